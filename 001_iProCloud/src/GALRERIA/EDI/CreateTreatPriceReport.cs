/*
 * Loads the treatment data for one survey year with a single dataset call and shows it as a master
 * list and a detail list. The list grid binds table 0 of the result. The detail grid is a filtered
 * view over table 2, keyed by the focused row's GalreriaDayID. mdsData is the state the two
 * handlers share, so the detail stays empty until Open has run. Excel export writes only the list
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDI
{
    /// <summary>
    /// 진료비실태조사: 조사 연도의 6월·12월 진료(CreateTreatPriceReport 페이지 Open: 표 0 진료일별 금액, 표 2 진료 내역)를
    /// 보여 주고 엑셀로 낸다. 진료를 고르면 그날의 내역이 아래에 나온다.
    /// </summary>
    public class CreateTreatPriceReport : XtraForm
    {
        private readonly DBService.dbGALRERIAEdi _dbGALRERIAEdi = new DBService.dbGALRERIAEdi();
        private DataSet mdsData;

        public CreateTreatPriceReport()
        {
            InitializeComponent();
            // Adds six years, newest first, so index 0 is the current year and index 5 is five
            // years back.
            for (int year = DateTime.Today.Year; year >= DateTime.Today.Year - 5; year--) cboYear.Properties.Items.Add(year.ToString());
            // Through June (month 1 to 6) index 1, the previous year, is chosen; from July on,
            // index 0, the current year. For example, month 3 selects index 1.
            cboYear.SelectedIndex = DateTime.Today.Month > 6 ? 0 : 1;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            mdsData = _dbGALRERIAEdi.ExecuteDataSet("CreateTreatPriceReport", "Open", new List<MySqlParameter> { new MySqlParameter("@iYear", cboYear.Text) });
            // The detail is cleared before the new list is bound, so rows from the previous
            // dataset never sit under the new list.
            grdDetail.DataSource = null;
            grdList.DataSource = mdsData.Tables[0];
            // The handler ignores both arguments, so calling it directly syncs the detail to
            // whatever row is focused now.
            grdListView_FocusedRowChanged(null, null);
        }

        private void grdListView_FocusedRowChanged(object sender, EventArgs e)
        {
            // A negative handle means no real data row is focused, for example when the list is
            // empty.
            if (mdsData == null || grdListView.FocusedRowHandle < 0) { grdDetail.DataSource = null; return; }
            DataView dv = new DataView(mdsData.Tables[2]);
            // This builds a filter such as "GalreriaDayID = 42" on a new view, so table 2 itself
            // stays unfiltered for later rows.
            dv.RowFilter = "GalreriaDayID = " + Convert.ToInt32(grdListView.GetFocusedRowCellValue("GalreriaDayID"));
            grdDetail.DataSource = dv;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GridObjectMgr.FunctionExcel(grdList, "진료비실태조사_" + cboYear.Text, "");
        }

        private PanelControl panelTop;
        private LabelControl lblYear;
        private ComboBoxEdit cboYear;
        private SimpleButton btnOpen;
        private SimpleButton btnExcel;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdListView;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDetailView;

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl(); this.lblYear = new LabelControl(); this.cboYear = new ComboBoxEdit();
            this.btnOpen = new SimpleButton(); this.btnExcel = new SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl(); this.grdListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdDetail = new DevExpress.XtraGrid.GridControl(); this.grdDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.lblYear.Text = "조사 연도";
            this.lblYear.SetBounds(10, 12, 60, 16);
            this.cboYear.Name = "cboYear";
            this.cboYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboYear.SetBounds(74, 9, 80, 22);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Text = "조회";
            this.btnOpen.SetBounds(162, 7, 70, 26);
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Text = "엑셀";
            this.btnExcel.SetBounds(236, 7, 70, 26);
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            this.panelTop.Controls.AddRange(new Control[] { lblYear, cboYear, btnOpen, btnExcel });
            this.grdList.Name = "grdList";
            this.grdList.MainView = this.grdListView;
            this.grdListView.GridControl = this.grdList;
            this.grdListView.OptionsBehavior.Editable = false;
            this.grdListView.OptionsView.ShowGroupPanel = false;
            this.grdListView.FocusedRowChanged += (s, e) => grdListView_FocusedRowChanged(s, e);
            CreateInsuranceCharge.AddColumns(this.grdListView, new[] { "TreatDate", "ChartID", "Name", "TotalPrice", "SelfPrice", "UnionPrice", "NonInsPrice" },
                new[] { "진료일", "차트번호", "이름", "총진료비", "본인부담", "공단부담", "비급여" });
            this.grdList.Dock = DockStyle.Fill;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.MainView = this.grdDetailView;
            this.grdDetailView.GridControl = this.grdDetail;
            this.grdDetailView.OptionsBehavior.Editable = false;
            this.grdDetailView.OptionsView.ShowGroupPanel = false;
            CreateInsuranceCharge.AddColumns(this.grdDetailView, new[] { "DCode1", "ItemsCode", "ItemsName", "Count", "Days", "OneTimeMediDose", "Price", "InsuranceDiv" },
                new[] { "상병", "코드", "명칭", "횟수", "일수", "1회투여량", "금액", "구분" });
            this.grdDetail.Dock = DockStyle.Bottom;
            this.grdDetail.Height = 260;
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.panelTop);
            this.Name = "CreateTreatPriceReport";
            this.Text = "진료비실태조사";
            this.ResumeLayout(false);
        }
    }
}
