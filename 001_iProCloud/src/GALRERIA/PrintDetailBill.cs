/*
 * Lets the user pick one of a patient's valid insurance treatment days on a single date and
 * preview its 진료비 명세서. The constructor turns the given date into eight yyyyMMdd digits. Load fills
 * the grid from GalreriaTreatDay for that patient and date. The preview button builds the report
 * from the focused row's GalreriaDayId and the serial number typed in the top box.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 명세서: 환자의 그 날 보험 진료(GalreriaTreatDay)를 골라 진료비 명세서(Report.PrintDetailBill)를 미리 보고 출력한다.
    /// </summary>
    public partial class PrintDetailBill : XtraForm
    {
        private string _date;
        private PatientInfo _patient;

        public PrintDetailBill(string strDate, PatientInfo patient)
        {
            InitializeComponent();
            // DateTime.Parse throws on text it cannot read, so the caller must pass a parsable
            // date; the query then compares TreatDate against the eight-digit form.
            _date = DateTime.Parse(strDate).ToString("yyyyMMdd");
            _patient = patient;
        }

        private void PrintDetailBill_Load(object sender, EventArgs e)
        {
            // Without a patient there is nothing to query, so the form closes itself during load.
            if (_patient == null) { this.Close(); return; }
            this.Text = "명세서 - " + _patient.Name;
            // Only rows with Valid = 'Y' are listed. GalreriaDayId has no grid column but is still
            // read from the focused row by field name for the preview.
            GrdDay.DataSource = Sql.ExecuteData(@"SELECT GalreriaDayId, TreatDate, TotalTreatFee, UnionFee, SelfFee
                                                   FROM GalreriaTreatDay WHERE ID = @iID AND TreatDate = @iDate AND Valid = 'Y'",
                new List<MySqlParameter> { new MySqlParameter("@iID", _patient.ID), new MySqlParameter("@iDate", _date) });
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            object dayID = GrdDayView.GetFocusedRowCellValue("GalreriaDayId");
            // Null here means the grid gave no value for a focused day, so no report is built.
            if (dayID == null)
            {
                welroRen.Control.iProMessageBox.Show("출력할 진료가 없습니다.", "명세서");
                return;
            }
            // The serial text is passed exactly as typed, even when empty.
            var report = new Report.PrintDetailBill(_patient.ID, dayID.ToString(), txtSerial.Text);
            report.patient = _patient;
            report.ShowPreviewDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl GrdDay;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdDayView;

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.GrdDay = new DevExpress.XtraGrid.GridControl();
            this.GrdDayView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.txtSerial);
            this.panelControl1.Controls.Add(this.btnPreview);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(480, 40);
            this.txtSerial.Location = new System.Drawing.Point(8, 9);
            this.txtSerial.Size = new System.Drawing.Size(120, 22);
            this.txtSerial.ToolTip = "연번호";
            this.btnPreview.Location = new System.Drawing.Point(330, 7);
            this.btnPreview.Size = new System.Drawing.Size(70, 26);
            this.btnPreview.Text = "미리보기";
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            this.btnClose.Location = new System.Drawing.Point(406, 7);
            this.btnClose.Size = new System.Drawing.Size(64, 26);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.GrdDay.Dock = DockStyle.Fill;
            this.GrdDay.MainView = this.GrdDayView;
            this.GrdDayView.GridControl = this.GrdDay;
            this.GrdDayView.OptionsBehavior.Editable = false;
            this.GrdDayView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "TreatDate", "진료일자" }, { "TotalTreatFee", "총진료비" }, { "UnionFee", "공단부담" }, { "SelfFee", "본인부담" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.GrdDayView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(480, 240);
            this.Controls.Add(this.GrdDay);
            this.Controls.Add(this.panelControl1);
            this.Name = "PrintDetailBill";
            this.Text = "명세서";
            this.Load += new EventHandler(this.PrintDetailBill_Load);
            this.ResumeLayout(false);
        }
    }
}
