/*
 * Loads one DataSet for a date range and a gubun value through the "Load" query of dbGALRERIAMain
 * when the form is built, then binds different tables of that set to grids as the user switches
 * tabs. grdList is shared by several tabs and is unbound on every switch before the chosen tab
 * rebinds it. Item tabs apply filter strings built from radio buttons and a search box to
 * gridView1, and clicking an item row runs a separate "TreatDetail" query into gridControl2. The
 * check tabs record their caption in mstrselectedPage, clear ChkResult and start a
 * BackgroundWorker. Each constructor must call mfnCommonOpen before the tab handler, because the
 * handler reads mdsAll.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.DBService;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public partial class ReadGalreriaChargeCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Database service used for both the "Load" and "TreatDetail" queries; each constructor
        /// creates it before any query runs.
        /// </summary>
        dbGALRERIAMain _dbGALRERIA;
        /// <summary>
        /// Result of the "Load" query. The tab handler reads tables 5, 6 and 7 by index, each
        /// behind a table-count check, and it stays null until mfnCommonOpen runs.
        /// </summary>
        DataSet mdsAll = null;
        BackgroundWorker Loadworker;
        /// <summary>
        /// Page the tab handler falls back to when it is called with null event args, as both
        /// constructors do.
        /// </summary>
        DevExpress.XtraTab.XtraTabPage mSelectTab;
        Wating wating;
        GridView _selectGrid;
        DevExpress.XtraEditors.XtraForm _TxChart;
        iProCloud.iProControl.TxControl.ucChart _Chart;

        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn188;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn189;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn190;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraEditors.SidePanel pnlAutoSearchTopTopLeft;
        private DevExpress.XtraEditors.SimpleButton btnReLoad;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.RadioButton rdoU15;
        private System.Windows.Forms.RadioButton rdoSc;
        private DevExpress.XtraGrid.Columns.GridColumn colGongDan;
        private DevExpress.XtraEditors.SimpleButton btnSC;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SidePanel sidePanel4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.SidePanel sidePanel5;
        private System.Windows.Forms.RadioButton rdoMedicine;
        private System.Windows.Forms.RadioButton rdoMaterial;
        private System.Windows.Forms.RadioButton rdoAct;
        private System.Windows.Forms.RadioButton rdoDCode;
        private DevExpress.XtraEditors.ButtonEdit txtSearch;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SidePanel sidePanel3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SidePanel sidePanel6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SidePanel sidePanel7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SidePanel sidePanel8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SidePanel sidePanel9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private System.Windows.Forms.DateTimePicker dteVisit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private System.Windows.Forms.RadioButton rdoGongdan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Windows.Forms.ContextMenuStrip contTreat;
        private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 보험입력ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 전자차트ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;

        public string[] mstrDate = new string[2];
        public string mstrGubun = string.Empty;
        /// <summary>
        /// Caption of the check tab whose background run was last started; it is reset to empty on
        /// every tab change, so it holds a value only while a check tab is selected.
        /// </summary>
        string mstrselectedPage = "";

        public bool GenChk { get; set; }
        public bool MediChk { get; set; }
        public bool VetChk { get; set; }

        List<ChkResultList> ChkResult = new List<ChkResultList>();  // 조회결과 출력

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens with today as both ends of the range and an empty gubun, and shows the auto-search
        /// panel.
        /// </summary>
        public ReadGalreriaChargeCheck()
        {
            InitializeComponent();

            this._dbGALRERIA = new dbGALRERIAMain();

            this.colGongDan.Visible = false;
            this.pnlAutoSearchTopTopLeft.Visible = true;

            // ToShortDateString follows the current culture, so removing '-' gives plain digits
            // only when the short date pattern uses hyphens, e.g. yyyy-MM-dd becomes yyyyMMdd.
            mstrDate[0] = DateTime.Now.ToShortDateString().Replace("-", "");
            mstrDate[1] = DateTime.Now.ToShortDateString().Replace("-", "");
            mstrGubun = "";

            mfnCommonOpen();
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;

            mSelectTab = this.xtraTabPage2;
            // Calling the handler with null args makes it use mSelectTab, so the first tab's data
            // is bound without waiting for a user event.
            xtraTabControl1_SelectedPageChanged(null, null);
        }

        /// <summary>
        /// Opens with a range and gubun supplied by the caller and hides the auto-search panel.
        /// </summary>
        public ReadGalreriaChargeCheck(string[] astrDate, string astrGubun, bool bolCharge = false)
        {
            InitializeComponent();

            this._dbGALRERIA = new dbGALRERIAMain();

            this.colGongDan.Visible = false;
            this.pnlAutoSearchTopTopLeft.Visible = false;

            mstrGubun = astrGubun;

            // The caller's array reference is stored as is, so the caller and this form share the
            // same two-element array.
            mstrDate = astrDate;

            mfnCommonOpen();
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;

            mSelectTab = this.xtraTabPage2;
            xtraTabControl1_SelectedPageChanged(null, null);
        }

        /// <summary>
        /// Runs the "Load" query once with the date range and gubun and replaces mdsAll; tab
        /// switches only rebind tables of this set and do not query again.
        /// </summary>
        void mfnCommonOpen()
        {
            List<MySqlParameter> lstSql = new List<MySqlParameter>();

            lstSql.Add(new MySqlParameter("@iDateF", mstrDate[0].ToString()));
            lstSql.Add(new MySqlParameter("@iDateT", mstrDate[1].ToString()));
            lstSql.Add(new MySqlParameter("@iUnionGubun", mstrGubun));

            mdsAll = _dbGALRERIA.ExecuteDataSet(this.Name, "Load", lstSql);
        }

        /// <summary>
        /// Does nothing when no data was loaded; otherwise it creates a new BackgroundWorker on
        /// every call and starts it, so the check for the current tab runs off the UI thread.
        /// </summary>
        void mfnChargeChkList()
        {
            if (mdsAll == null || mdsAll.Tables.Count < 1) return;

            Loadworker = new BackgroundWorker();
            Loadworker.DoWork += Loadworker_DoWork;
            Loadworker.RunWorkerCompleted += Loadworker_RunWorkerCompleted;
            Loadworker.WorkerReportsProgress = true;
            Loadworker.WorkerSupportsCancellation = true;

            if (Loadworker.IsBusy != true)
            {
                Loadworker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Builds a filter on InsuranceDiv from the checked radio: rdoDCode gives '0', rdoAct '1',
        /// rdoMedicine '2' and rdoMaterial '3'. It then adds a name-or-code match when the search
        /// box has text.
        /// </summary>
        void mfnDCodeActMatMediFilter()
        {
            string stride = string.Empty;
            // Unbinds the detail grid so details of an item picked under the previous filter are
            // not left on screen.
            this.gridControl2.DataSource = null;

            stride = "InsuranceDiv = ";
            if(this.rdoDCode.Checked) stride += "'0' ";
            if(this.rdoAct.Checked) stride += "'1' ";
            if(this.rdoMedicine.Checked) stride += "'2' ";
            if(this.rdoMaterial.Checked) stride += "'3' ";

            if (!string.IsNullOrEmpty(txtSearch.Text))
            {
                // Doubling single quotes keeps the text inside the filter's string literal; with
                // rdoMedicine and "O'X" the filter becomes InsuranceDiv = '2' AND (ItemsName Like
                // '%O''X%' OR ItemsCode Like '%O''X%').
                string search = txtSearch.Text.ToString().Replace("'", "''");
                if (stride.Length > 0) stride += "AND ";
                stride += "(ItemsName Like '%" + search + "%' OR ItemsCode Like '%" + search + "%')";
            }
            if(string.IsNullOrEmpty(stride)) this.gridView1.ClearColumnsFilter(); else this.gridView1.ActiveFilterString = stride;
        }

        /// <summary>
        /// Moves the visit date back by one day.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            dteVisit.Value = dteVisit.Value.AddDays(-1); 
        }

        /// <summary>
        /// Moves the visit date forward by one day.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            dteVisit.Value = dteVisit.Value.AddDays(1);
        }

        /// <summary>
        /// Picks the page from the event args, or from mSelectTab when args are null, and binds
        /// data by matching the page caption. The first two captions bind tables directly, and the
        /// check captions start the background run.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Both resets happen before the caption checks, so a tab that binds nothing leaves
            // grdList empty and mstrselectedPage blank.
            mstrselectedPage = "";
            this.grdList.DataSource = null;

            // With null args and no stored tab there is no page to read.
            if (e == null && mSelectTab == null) return;
            DevExpress.XtraTab.XtraTabPage selectedPage = e == null? mSelectTab : e.Page;
            colNote.Visible = true;

           if(selectedPage.Text == "상병/행위/재료/약제")
            {
                grdList.Visible = false;
                // The item tab binds table 7 only when the set has at least eight tables, then
                // applies the current radio and search filter at once.
                if (mdsAll.Tables.Count > 7)
                {
                    this.gridControl1.DataSource = mdsAll.Tables[7];
                    mfnDCodeActMatMediFilter();
                }
            }
            else
            {
                grdList.Visible = true;
            }

            if (selectedPage.Text == "공단등록확인")
            {
                // Shows the extra column only on this tab and places the note column just before
                // it.
                colGongDan.Visible = true;
                this.colGongDan.VisibleIndex = 5;
                this.colNote.VisibleIndex = 4;
                if (mdsAll.Tables.Count > 7)
                {
                    // Table 6 feeds both the grid and the per-code totals that the radio captions
                    // show below.
                    grdList.DataSource = mdsAll.Tables[6];

                    // Compute counts non-null GalreriaDayID values among rows whose code has the given
                    // prefix; the totals are shown on the filter radios.
                    rdoSc.Text = "치석제거(전악) : " + mdsAll.Tables[6].Compute("Count(GalreriaDayID)", "ItemsCode LIKE 'U2233%'").ToString() + "건";
                    rdoU15.Text = "틀니유지관리 : " + mdsAll.Tables[6].Compute("Count(GalreriaDayID)", "ItemsCode LIKE 'U15%'").ToString() + "건";
                }
            }
            else
            {
                colGongDan.Visible = false;
            }

           // The input-omission tab binds table 5 and hides the note column.
           if(selectedPage.Text == "입력누락점검" && mdsAll.Tables.Count > 6)
            {
                this.colNote.Visible = false;
                grdList.DataSource = mdsAll.Tables[5];
            }
           else if(selectedPage.Text == "청구오류" || selectedPage.Text == "진료확인" || selectedPage.Text.Contains("내역설명") || selectedPage.Text == "상병확인")
            {
                // Old results are cleared and the caption is stored before the worker starts, so
                // the run sees which check tab asked for it.
                ChkResult.Clear();
                mstrselectedPage = selectedPage.Text;

                mfnChargeChkList();
            }
        }

        private void frmGalreriaCheck_SizeChanged(object sender, EventArgs e)
        {
            // The grid fills the client width and leaves 102 pixels of height; a 600-pixel-high
            // client area gives a 498-pixel grid.
            this.grdList.Size = new Size(this.ClientSize.Width, this.ClientSize.Height - 102);
        }

        private void btnSC_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("SC", "BBB320M01", null, "");
        }

        /// <summary>
        /// One handler serves rdoGongdan, rdoSc and rdoU15; it detaches from all three first so the
        /// Checked changes made below do not re-enter it.
        /// </summary>
        private void rdoGongdan_CheckedChanged(object sender, EventArgs e)
        {
            this.rdoGongdan.CheckedChanged -= new System.EventHandler(this.rdoGongdan_CheckedChanged);
            this.rdoSc.CheckedChanged -= new System.EventHandler(this.rdoGongdan_CheckedChanged);
            this.rdoU15.CheckedChanged -= new System.EventHandler(this.rdoGongdan_CheckedChanged);

            // rdoGongdan shows every row of gridView14 by clearing its filter.
            if (this.rdoGongdan.Checked)
            {
                this.rdoSc.Checked = false;
                this.rdoU15.Checked = false;
                this.gridView14.ClearColumnsFilter();
            }
            else
            {
                // Otherwise only one of rdoSc and rdoU15 stays checked, and the filter follows it.
                this.rdoGongdan.Checked = false;

                if (this.rdoSc.Checked) this.rdoU15.Checked = false;
                else if (this.rdoU15.Checked) this.rdoSc.Checked = false;

                // rdoSc keeps codes starting with U2233 and every other case keeps codes starting
                // with U15, matching the prefixes counted on the radio captions.
                this.gridView14.ActiveFilterString = this.rdoSc.Checked ? "ItemsCode LIKE 'U2233%'" : "ItemsCode LIKE 'U15%'";
            }

            // Reattaches the handler to all three radios so later user clicks reach it again.
            this.rdoGongdan.CheckedChanged += new System.EventHandler(this.rdoGongdan_CheckedChanged);
            this.rdoSc.CheckedChanged += new System.EventHandler(this.rdoGongdan_CheckedChanged);
            this.rdoU15.CheckedChanged += new System.EventHandler(this.rdoGongdan_CheckedChanged);
        }

        /// <summary>
        /// Queries the details of the focused item for the current date range; an empty grid skips
        /// the query.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount <= 0) return;

            List<MySqlParameter> lstSql = new List<MySqlParameter>();
            lstSql.Add(new MySqlParameter("@iDateF", mstrDate[0].ToString()));
            lstSql.Add(new MySqlParameter("@iDateT", mstrDate[1].ToString()));
            // Sends "D" when the rdoDCode radio is checked and an empty string for the other item
            // kinds.
            lstSql.Add(new MySqlParameter("@iGubun", this.rdoDCode.Checked ? "D" : ""));
            lstSql.Add(new MySqlParameter("@iItemCode", gridView1.GetFocusedRowCellValue("ItemsCode").ToString()));

            DataTable dt = _dbGALRERIA.ExecuteData(this.Name, "TreatDetail", lstSql);

            // The detail grid shows only the latest query result, replacing whatever the previous
            // click bound.
            this.gridControl2.DataSource = dt;
        }
    }
}
