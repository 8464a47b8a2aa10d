using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 마약류 통보: 기간의 구입(PCM) 또는 처방 내역(CreateDrugNotify 페이지 Open, 코드·명칭 검색)을 보여 준다.
    /// </summary>
    public partial class CreateDrugNotify : XtraForm
    {
        private readonly DBService.dbGALRERIAEdi _dbGALRERIAEdi = new DBService.dbGALRERIAEdi();

        public CreateDrugNotify()
        {
            InitializeComponent();
            dteFrom.DateTime = DateTime.Today.AddMonths(-3);
            dteTo.DateTime = DateTime.Today;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iDateFrom", dteFrom.DateTime.ToString("yyyyMMdd")));
            param.Add(new MySqlParameter("@iDateTo", dteTo.DateTime.ToString("yyyyMMdd")));
            param.Add(new MySqlParameter("@iReportGubun", cboGubun.SelectedIndex == 0 ? "PCM" : "PRS"));
            param.Add(new MySqlParameter("@iConfirm", ""));
            param.Add(new MySqlParameter("@iReportType", ""));
            param.Add(new MySqlParameter("@iCode", txtSearch.Text.Trim()));
            System.Data.DataSet ds = _dbGALRERIAEdi.ExecuteDataSet("CreateDrugNotify", "Open", param);
            grdList.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private PanelControl panelTop;
        private DateEdit dteFrom;
        private DateEdit dteTo;
        private ComboBoxEdit cboGubun;
        private TextEdit txtSearch;
        private SimpleButton btnLoad;
        private DevExpress.XtraGrid.GridControl grdList;

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl(); this.dteFrom = new DateEdit(); this.dteTo = new DateEdit(); this.btnLoad = new SimpleButton(); this.txtSearch = new TextEdit(); this.cboGubun = new ComboBoxEdit();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.dteFrom.SetBounds(8, 9, 120, 22);
            this.dteTo.SetBounds(134, 9, 120, 22);
            this.btnLoad.Text = "조회";
            this.cboGubun.Properties.Items.AddRange(new object[] { "구입", "처방" });
            this.cboGubun.SelectedIndex = 0;
            this.cboGubun.SetBounds(262, 9, 80, 22);
            this.txtSearch.SetBounds(348, 9, 160, 22);
            this.btnLoad.SetBounds(516, 8, 70, 24);
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.panelTop.Controls.AddRange(new Control[] { dteFrom, dteTo, cboGubun, txtSearch, btnLoad });
            this.grdList.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdList.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.Name = "CreateDrugNotify";
            this.Text = "마약류";
            this.ResumeLayout(false);
        }
    }
}
