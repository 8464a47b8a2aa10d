/*
 * Lists the drug lines of valid prescriptions, with the patient's chart number and name, for a
 * chosen date range. Nothing loads until the read button is pressed.
 */
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 처방전 조회: 기간 안에 발행된 처방전(Prescription)의 약품을 환자별로 보여 준다.
    /// </summary>
    public partial class ReadPrescription : XtraForm
    {
        public ReadPrescription()
        {
            InitializeComponent();
            // Both pickers start at today, so the first read covers only today.
            dteFrom.DateTime = DateTime.Today;
            dteTo.DateTime = DateTime.Today;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Dates are sent as yyyyMMdd strings, so TreatDate is compared in that form. BETWEEN
            // includes both ends, and a start after the end gives no rows. Sorting by PresId then
            // ListIndex keeps each prescription's lines together and in order.
            GrdPres.DataSource = Sql.ExecuteData(@"SELECT a.TreatDate, b.ChartID, b.Name, a.Code, a.CodeName, a.OneTimeMediDose, a.Count, a.Days, a.PresId
                                                    FROM Prescription a JOIN Patient b ON a.ID = b.ID
                                                   WHERE a.Valid = 'Y' AND a.TreatDate BETWEEN @iDateF AND @iDateT
                                                   ORDER BY a.TreatDate, b.Name, a.PresId, a.ListIndex",
                new List<MySqlParameter> { new MySqlParameter("@iDateF", dteFrom.DateTime.ToString("yyyyMMdd")), new MySqlParameter("@iDateT", dteTo.DateTime.ToString("yyyyMMdd")) });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DateEdit dteFrom;
        private DevExpress.XtraEditors.DateEdit dteTo;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl GrdPres;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdPresView;

        /// <summary>
        /// Grid column field names must match the SELECT's column names, or those columns show
        /// empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dteFrom = new DevExpress.XtraEditors.DateEdit();
            this.dteTo = new DevExpress.XtraEditors.DateEdit();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.GrdPres = new DevExpress.XtraGrid.GridControl();
            this.GrdPresView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.dteFrom);
            this.panelControl1.Controls.Add(this.dteTo);
            this.panelControl1.Controls.Add(this.btnRead);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(760, 40);
            this.dteFrom.Location = new System.Drawing.Point(8, 9);
            this.dteFrom.Size = new System.Drawing.Size(110, 22);
            this.dteTo.Location = new System.Drawing.Point(124, 9);
            this.dteTo.Size = new System.Drawing.Size(110, 22);
            this.btnRead.Location = new System.Drawing.Point(240, 7);
            this.btnRead.Size = new System.Drawing.Size(60, 26);
            this.btnRead.Text = "조회";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnClose.Location = new System.Drawing.Point(688, 7);
            this.btnClose.Size = new System.Drawing.Size(64, 26);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.GrdPres.Dock = DockStyle.Fill;
            this.GrdPres.MainView = this.GrdPresView;
            this.GrdPresView.GridControl = this.GrdPres;
            this.GrdPresView.OptionsBehavior.Editable = false;
            this.GrdPresView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "TreatDate", "진료일자" }, { "ChartID", "차트번호" }, { "Name", "환자명" }, { "Code", "코드" }, { "CodeName", "약품명" }, { "OneTimeMediDose", "1회투약량" }, { "Count", "횟수" }, { "Days", "일수" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.GrdPresView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.GrdPres);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadPrescription";
            this.Text = "처방전 조회";
            this.ResumeLayout(false);
        }
    }
}
