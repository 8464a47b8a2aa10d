/*
 * Shows the medicines of one saved prescription and prints an English version of it. Callers set
 * SelectPatient, TreatDate, Seq and Doctor before showing the form, because Load passes them to
 * query "Q" and fills the grid from the first result table. Print runs a second query, builds an
 * XtraReport in code with header, detail and footer bands, and opens its preview. mfnLabel places
 * every label on those bands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 영문 처방전: 저장된 처방전(진료일, 순번)의 약품과 영문 약품명(page CreateEngPrescription:Q)을 보여 주고,
    /// 영문 처방전(page PrintEngPrescription:PrintData)을 미리 보고 출력한다.
    /// </summary>
    public partial class CreateEngPrescription : XtraForm
    {
        private dbGALRERIAMain _db = new dbGALRERIAMain();

        public PatientInfo SelectPatient { get; set; }
        public string Seq { get; set; }
        public string Doctor { get; set; }
        public string TreatDate { get; set; }

        public CreateEngPrescription()
        {
            InitializeComponent();
        }

        private void CreateEngPrescription_Load(object sender, EventArgs e)
        {
            // Name is "CreateEngPrescription", set in InitializeComponent before Load fires.
            // SelectPatient must already be set here.
            DataSet ds = _db.ExecuteDataSet(Name, "Q", new List<MySqlParameter>
            {
                new MySqlParameter("@iID", SelectPatient.ID), new MySqlParameter("@iTreatDate", TreatDate),
                new MySqlParameter("@iSeq", Seq), new MySqlParameter("@iDoctor", Doctor),
            });
            GrdMedicine.DataSource = ds.Tables[0];
            // Load expects a second result table. When it has a row, that row's Name is appended
            // to the window title; otherwise the title stays as InitializeComponent set it.
            if (ds.Tables[1].Rows.Count > 0) this.Text = "영문 처방전 - " + ds.Tables[1].Rows[0]["Name"];
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Table 0 holds the medicine rows that repeat in the detail band. Table 1 holds the
            // clinic details used in the header.
            DataSet ds = _db.ExecuteDataSet("PrintEngPrescription", "PrintData", new List<MySqlParameter> { new MySqlParameter("@iTreatDate", TreatDate), new MySqlParameter("@iSeq", Seq) });
            var report = new XtraReport();
            var header = new ReportHeaderBand { HeightF = 140F };
            var detail = new DetailBand { HeightF = 20F };
            var footer = new ReportFooterBand { HeightF = 60F };
            report.Bands.AddRange(new Band[] { header, detail, footer });
            report.DataSource = ds.Tables[0];
            DataRow clinic = ds.Tables[1].Rows.Count > 0 ? ds.Tables[1].Rows[0] : null;
            mfnLabel(header, "PRESCRIPTION", 0, 0, 700, 35, 16F, true);
            if (clinic != null)
                mfnLabel(header, string.Format("{0}  (No. {1})  Tel {2}  Fax {3}  {4}", clinic["ClinicEName"], clinic["ClinicNo"], clinic["TelNo"], clinic["Fax"], clinic["Email"]), 0, 45, 700, 22, 9F, false);
            mfnLabel(header, "Patient: " + SelectPatient.Name + "    Date: " + TreatDate, 0, 72, 700, 22, 9F, false);
            string[] caps = { "No", "Medicine", "Dose", "Times/day", "Days", "Total" };
            string[] fields = { "N", "Name", "OneTimeMediDose", "Count", "Days", "TotalAmount" };
            // The widths add up to 700, the width of the title lines. The six columns therefore
            // start at x = 0, 40, 400, 470, 550 and 630.
            float[] w = { 40, 360, 70, 80, 70, 80 };
            float x = 0;
            for (int i = 0; i < fields.Length; i++)
            {
                mfnLabel(header, caps[i], x, 115, w[i], 25, 9F, true).Borders = DevExpress.XtraPrinting.BorderSide.All;
                var lbl = mfnLabel(detail, "", x, 0, w[i], 20, 9F, false);
                lbl.Borders = DevExpress.XtraPrinting.BorderSide.All;
                // Each detail label binds its Text to one field of the report's DataSource, so the
                // detail band prints once per row of table 0.
                lbl.DataBindings.Add("Text", null, fields[i]);
                x += w[i];
            }
            // The doctor name and license number come from the first medicine row; with no rows
            // the footer stays blank.
            if (ds.Tables[0].Rows.Count > 0)
                mfnLabel(footer, "Doctor: " + ds.Tables[0].Rows[0]["DoctorName"] + "   License No. " + ds.Tables[0].Rows[0]["LicenseNo"], 0, 20, 700, 22, 9F, false);
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Creates a label at the given position and size in Arial, bold or regular, and adds it to
        /// the band. It returns the label so callers can still set borders or bindings.
        /// </summary>
        private static XRLabel mfnLabel(Band band, string text, float x, float y, float w, float h, float size, bool bold)
        {
            var lbl = new XRLabel { Text = text, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(w, h),
                Font = new DevExpress.Drawing.DXFont("Arial", size, bold ? DevExpress.Drawing.DXFontStyle.Bold : DevExpress.Drawing.DXFontStyle.Regular) };
            band.Controls.Add(lbl);
            return lbl;
        }

        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }

        private DevExpress.XtraGrid.GridControl GrdMedicine;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdMedicineView;

        private void InitializeComponent()
        {
            this.GrdMedicine = new DevExpress.XtraGrid.GridControl();
            this.GrdMedicineView = new DevExpress.XtraGrid.Views.Grid.GridView();
            var panel = new PanelControl();
            this.SuspendLayout();
            panel.Dock = DockStyle.Bottom;
            panel.Size = new System.Drawing.Size(560, 40);
            string[] texts = { "출력", "닫기" };
            EventHandler[] clicks = { btnPrint_Click, btnClose_Click };
            for (int i = 0; i < 2; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(416 + i * 72, 7);
                btn.Size = new System.Drawing.Size(66, 26);
                btn.Text = texts[i];
                btn.Click += clicks[i];
                panel.Controls.Add(btn);
            }
            this.GrdMedicine.Dock = DockStyle.Fill;
            this.GrdMedicine.MainView = this.GrdMedicineView;
            this.GrdMedicineView.GridControl = this.GrdMedicine;
            this.GrdMedicineView.OptionsBehavior.Editable = false;
            this.GrdMedicineView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "Code", "코드" }, { "CodeName", "약품명" }, { "EName", "영문명" } };
            for (int i = 0; i < 3; i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.GrdMedicineView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.GrdMedicine);
            this.Controls.Add(panel);
            this.Name = "CreateEngPrescription";
            this.Text = "영문 처방전";
            this.Load += new EventHandler(this.CreateEngPrescription_Load);
            this.ResumeLayout(false);
        }
    }
}
