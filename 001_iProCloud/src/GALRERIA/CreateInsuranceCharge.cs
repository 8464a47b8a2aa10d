using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 보험청구(건강보험·의료급여): 진료기간의 청구 집계(위)와 청구 대상 수진자(아래)를 보여 준다
    /// (CreateInsuranceCharge 페이지 ChargeGendMedi: 표 0 집계, 표 2 자격).
    /// </summary>
    public partial class CreateInsuranceCharge : XtraForm
    {
        private readonly DBService.dbGALRERIAMain _dbGALRERIA = new DBService.dbGALRERIAMain();

        public CreateInsuranceCharge()
        {
            InitializeComponent();
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dteFrom.DateTime = first;
            dteTo.DateTime = first.AddMonths(1).AddDays(-1);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iDateF", dteFrom.DateTime.ToString("yyyyMMdd")));
            param.Add(new MySqlParameter("@iDateT", dteTo.DateTime.ToString("yyyyMMdd")));
            param.Add(new MySqlParameter("@iGubun", "1"));
            param.Add(new MySqlParameter("@iChargeGubun", "001"));
            DataSet ds = _dbGALRERIA.ExecuteDataSet("CreateInsuranceCharge", "ChargeGendMedi", param);
            grdSum.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            grdPerson.DataSource = ds.Tables.Count > 2 ? ds.Tables[2] : null;
        }

        private PanelControl panelTop;
        private DateEdit dteFrom;
        private DateEdit dteTo;
        private SimpleButton btnLoad;
        private DevExpress.XtraGrid.GridControl grdSum;
        private DevExpress.XtraGrid.GridControl grdPerson;

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl(); this.dteFrom = new DateEdit(); this.dteTo = new DateEdit(); this.btnLoad = new SimpleButton();
            this.grdSum = new DevExpress.XtraGrid.GridControl(); this.grdPerson = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.dteFrom.SetBounds(8, 9, 120, 22);
            this.dteTo.SetBounds(134, 9, 120, 22);
            this.btnLoad.Text = "조회";
            this.btnLoad.SetBounds(262, 8, 70, 24);
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.panelTop.Controls.AddRange(new Control[] { dteFrom, dteTo, btnLoad });
            this.grdSum.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdSum.Dock = DockStyle.Top;
            this.grdSum.Height = 160;
            this.grdPerson.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdPerson.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.grdPerson);
            this.Controls.Add(this.grdSum);
            this.Controls.Add(this.panelTop);
            this.Name = "CreateInsuranceCharge";
            this.Text = "보험청구";
            this.ResumeLayout(false);
        }
    }
}
