using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 재료대 통보: 구입기간의 치료재료 구입 내역(CreateTreatMaterialNotify 페이지 Select1, 재료 검색)을 보여 준다.
    /// </summary>
    public partial class CreateTreatMaterialNotify : XtraForm
    {
        private readonly DBService.dbGALRERIAEdi _dbGALRERIAEdi = new DBService.dbGALRERIAEdi();

        public CreateTreatMaterialNotify()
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
            param.Add(new MySqlParameter("@iGubun", ""));
            param.Add(new MySqlParameter("@iSearchMaterial", txtSearch.Text.Trim()));
            grdList.DataSource = _dbGALRERIAEdi.ExecuteData("CreateTreatMaterialNotify", "Select1", param);
        }

        private PanelControl panelTop;
        private DateEdit dteFrom;
        private DateEdit dteTo;
        private TextEdit txtSearch;
        private SimpleButton btnLoad;
        private DevExpress.XtraGrid.GridControl grdList;

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl(); this.dteFrom = new DateEdit(); this.dteTo = new DateEdit(); this.btnLoad = new SimpleButton(); this.txtSearch = new TextEdit();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.dteFrom.SetBounds(8, 9, 120, 22);
            this.dteTo.SetBounds(134, 9, 120, 22);
            this.btnLoad.Text = "조회";
            this.txtSearch.SetBounds(262, 9, 160, 22);
            this.btnLoad.SetBounds(430, 8, 70, 24);
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.panelTop.Controls.AddRange(new Control[] { dteFrom, dteTo, txtSearch, btnLoad });
            this.grdList.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdList.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.Name = "CreateTreatMaterialNotify";
            this.Text = "재료";
            this.ResumeLayout(false);
        }
    }
}
