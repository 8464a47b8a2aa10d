/*
 * Shows the latest implant or denture fees for this clinic's kind and the patient's share of each.
 * On load it reads the clinic kind once, then shows implant fees. Each button re-runs one of two
 * queries through dbGALRERIAMain, keyed by the form's Name. SelfPrice is filled from the spin rate
 * only when rows load, so a new rate shows after the next button press.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 틀니/임플란트 수가조회: 기관 종별에 맞는 틀니(UA*) 또는 임플란트(UB*) 최근 수가를 보여 주고,
    /// 본인부담률로 본인부담금(SelfPrice)을 계산한다 (page ReadDentImpExample:ImpCalc/DentCalc).
    /// </summary>
    public partial class ReadDentImpExample : XtraForm
    {
        private dbGALRERIAMain _db = new dbGALRERIAMain();
        /// <summary>
        /// Stays "0" unless the Clinic query returns a row.
        /// </summary>
        private string _clinicKind = "0";

        public ReadDentImpExample()
        {
            InitializeComponent();
        }

        private void ReadDentImpExample_Load(object sender, EventArgs e)
        {
            // MAX with IFNULL always yields one row, so an empty Clinic table or all-null kinds
            // give '0'.
            DataTable dt = Sql.ExecuteData("SELECT IFNULL(MAX(ClinicKind), '0') FROM Clinic", null);
            if (dt.Rows.Count > 0) _clinicKind = dt.Rows[0][0].ToString();
            mfnOpen(true);
        }

        private void mfnOpen(bool bolImp)
        {
            var param = new List<MySqlParameter> { new MySqlParameter("@ClinicKind", _clinicKind) };
            DataTable dt;
            if (bolImp)
            {
                param.Add(new MySqlParameter("@OperationFlag", 99));
                dt = _db.ExecuteData(Name, "ImpCalc", param);
            }
            else
            {
                foreach (string g in new[] { "3", "5", "1", "2" }) param.Add(new MySqlParameter("@DentGubun" + g, g));
                param.Add(new MySqlParameter("@DentTemp3", "31"));
                param.Add(new MySqlParameter("@DentTemp1", "11"));
                dt = _db.ExecuteData(Name, "DentCalc", param);
            }
            // The spin holds a percent, so the default 30 becomes 0.30.
            decimal rate = spnRate.Value / 100m;
            foreach (DataRow r in dt.Rows)
                r["SelfPrice"] = Math.Truncate(Convert.ToDecimal(r["Price"]) * rate / 10m) * 10m;
            GrdPrice.DataSource = dt;
        }

        private void btnImp_Click(object sender, EventArgs e) { mfnOpen(true); }
        private void btnDent_Click(object sender, EventArgs e) { mfnOpen(false); }
        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }

        private PanelControl panelControl1;
        private SpinEdit spnRate;
        private DevExpress.XtraGrid.GridControl GrdPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdPriceView;

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.spnRate = new SpinEdit();
            this.GrdPrice = new DevExpress.XtraGrid.GridControl();
            this.GrdPriceView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(640, 40);
            this.spnRate.Location = new System.Drawing.Point(8, 9);
            this.spnRate.Size = new System.Drawing.Size(70, 22);
            this.spnRate.Value = 30;
            this.spnRate.ToolTip = "본인부담률(%)";
            this.panelControl1.Controls.Add(this.spnRate);
            string[] texts = { "임플란트", "틀니", "닫기" };
            EventHandler[] clicks = { btnImp_Click, btnDent_Click, btnClose_Click };
            for (int i = 0; i < texts.Length; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(i == 2 ? 566 : 84 + i * 78, 7);
                btn.Size = new System.Drawing.Size(72, 26);
                btn.Text = texts[i];
                btn.Click += clicks[i];
                this.panelControl1.Controls.Add(btn);
            }
            this.GrdPrice.Dock = DockStyle.Fill;
            this.GrdPrice.MainView = this.GrdPriceView;
            this.GrdPriceView.GridControl = this.GrdPrice;
            this.GrdPriceView.OptionsBehavior.Editable = false;
            this.GrdPriceView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "Code", "코드" }, { "Name", "명칭" }, { "ApplyDate", "적용일자" }, { "Price", "수가" }, { "SelfPrice", "본인부담금" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                if (i >= 3)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n0";
                }
                this.GrdPriceView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.GrdPrice);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadDentImpExample";
            this.Text = "틀니/임플란트 수가조회";
            this.Load += new EventHandler(this.ReadDentImpExample_Load);
            this.ResumeLayout(false);
        }
    }
}
