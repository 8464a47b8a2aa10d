using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 의료비 소득공제: 수납기간의 수납 내역(CreateMedPayDed 페이지 Open)을 보여 준다.
    /// </summary>
    public partial class CreateMedPayDed : XtraForm
    {
        private readonly DBService.dbGALRERIAEdi _dbGALRERIAEdi = new DBService.dbGALRERIAEdi();

        public CreateMedPayDed()
        {
            InitializeComponent();
            dteFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dteTo.DateTime = DateTime.Today;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iDateF", dteFrom.DateTime.ToString("yyyyMMdd")));
            param.Add(new MySqlParameter("@iDateT", dteTo.DateTime.ToString("yyyyMMdd")));
            grdList.DataSource = _dbGALRERIAEdi.ExecuteData("CreateMedPayDed", "Open", param);
        }

        private PanelControl panelTop;
        private DateEdit dteFrom;
        private DateEdit dteTo;
        private SimpleButton btnLoad;
        private DevExpress.XtraGrid.GridControl grdList;

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl(); this.dteFrom = new DateEdit(); this.dteTo = new DateEdit(); this.btnLoad = new SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.dteFrom.SetBounds(8, 9, 120, 22);
            this.dteTo.SetBounds(134, 9, 120, 22);
            this.btnLoad.Text = "조회";
            this.btnLoad.SetBounds(262, 8, 70, 24);
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.panelTop.Controls.AddRange(new Control[] { dteFrom, dteTo, btnLoad });
            this.grdList.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdList.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.Name = "CreateMedPayDed";
            this.Text = "의료비소득공제";
            this.ResumeLayout(false);
        }
    }
}
