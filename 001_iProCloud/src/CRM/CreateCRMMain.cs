/*
 * Hosts the CRM screen as a DevExpress user control: an automatic-search grid with per-category
 * summary tiles, a grid of created CRM entries, a lazily built patient detail page, and tab pages
 * that embed the recall, happy call, customer opinion, CID list and SMS send list forms. The
 * constructor builds the layout and embeds those forms, and initCrmInfo loads the CRM settings,
 * the doctor and confirm-code lookups and the SMS message IDs. Loading the automatic grid runs as
 * a chain of workers: bgWorker's completion binds its DataTable and starts bgUerAddCrm. Its
 * completion rebinds the grid to crmAutoQueries, rebuilds the summary tiles and starts
 * bgPatientInfo. Tab changes drive which bottom buttons are shown or enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.iProControl;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
using iProCloud.iProControl.CrmControl;

namespace iProCloud.CRM
{
    public partial class CreateCRMMain : DevExpress.XtraEditors.XtraUserControl, iProCloud.Interface.ICommon, iProCloud.Interface.ISelectSubMenu
    {
        /// <summary>
        /// Serves both CrmUser queries in initCrmInfo: "S" returns the settings rows and "D"
        /// returns the confirm codes.
        /// </summary>
        DBService.DBCRMSetting _CRM;
        /// <summary>
        /// Created the first time tabCRMpage3 is selected, then kept and reused on later visits.
        /// </summary>
        iProCloud.iProControl.CrmControl.ucCrmPatientSearchDetail mCrmPatientSearchDetail;
        /// <summary>
        /// The embedded child forms are created in init, each placed in its own tab page, and
        /// re-bound by initCrmInfo.
        /// </summary>
        private CreateHappyCall HappyCall;
        private CreateCustomerOpinion CustomerOpinion;
        private CreateRecall recall;
        private CreateCIDList CIDList;
        private iProCloud.SMS.CreateSMSSendList SMSSendList;
        /// <summary>
        /// Rebuilt by each initCrmInfo call from the CrmUser "S" rows; its GubunName values fill
        /// cboGubun.
        /// </summary>
        private List<CrmSetting> crmSettings;
        /// <summary>
        /// Written only by the SelectPatient setter.
        /// </summary>
        private string patientID;
        /// <summary>
        /// Workers run in a fixed chain: bgWorker's completion starts bgUerAddCrm, and that
        /// worker's completion starts bgPatientInfo with the argument true.
        /// </summary>
        private BackgroundWorker bgWorker;
        private BackgroundWorker bgUerAddCrm;
        private BackgroundWorker bgPatientInfo;
        private BackgroundWorker bgInsertAutoCrm;
        private Dictionary<string, string> dicNextApp;
        private Dictionary<string, string> dicNextRecall;
        /// <summary>
        /// Bound to grdAutoSearch when bgUerAddCrm completes; MakeSumData and the click handlers
        /// read it back by casting the grid's DataSource to List&lt;CrmAutoQuery&gt;.
        /// </summary>
        private List<CrmAutoQuery> crmAutoQueries;
        private List<SendSms> mSendSmsList;
        private DevExpress.XtraEditors.SidePanel pnlTopBottom;
        private DevExpress.XtraEditors.SimpleButton btnCreateCustomerOpnion;
        private DevExpress.XtraEditors.SimpleButton btnCreateHappyCall;
        private DevExpress.XtraEditors.SimpleButton btnSendSMS;
        private DevExpress.XtraEditors.SimpleButton btnCreateRecall;
        private DevExpress.XtraEditors.SimpleButton btnComfirm;
        private DevExpress.XtraEditors.SimpleButton btnUnComfirm;
        private DevExpress.XtraGrid.GridControl grdAutoSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAutoSearchView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.TileItem tileItem12;
        private DevExpress.XtraEditors.SidePanel pnlCRMSaveTop;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtName2;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraTab.XtraTabControl tabCRM;
        private DevExpress.XtraTab.XtraTabPage tabCRMpage1;
        private DevExpress.XtraTab.XtraTabPage tabCRMpage2;
        private DevExpress.XtraTab.XtraTabPage tabCRMpage3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
        private DevExpress.XtraEditors.SidePanel pnlCommonBottom;
        private iProCloud.iProControl.CrmControl.ucCrmPatientInfo ucCrmPatientInfo1;
        private DevExpress.XtraGrid.GridControl grdSum;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraEditors.SidePanel pnlAutoSearchTopTop;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SidePanel pnlAutoSearchTopTopLeft2;
        private System.Windows.Forms.RadioButton rdoConfirmN;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoConfirmY;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SidePanel pnlAutoSearchTopTopLeft;
        private iProCloud.iProControl.ComControl.ucSearchDate2 ucApplyDate;
        private iProCloud.iProControl.ucDoctorCombo ucDoctorCombo1;
        private iProCloud.iProControl.ucCombo cboConfirm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.GridControl grdCrm;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCrmView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraEditors.SimpleButton btnCreateRecall2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private iProCloud.iProControl.ucDoctorCombo ucDoctorCombo2;
        private DevExpress.XtraEditors.CheckEdit chkU;
        private DevExpress.XtraEditors.CheckEdit chkC;
        private DevExpress.XtraEditors.CheckEdit chkSMS;
        private DevExpress.XtraEditors.CheckEdit chkVoc;
        private DevExpress.XtraEditors.CheckEdit chkHappy;
        private DevExpress.XtraEditors.CheckEdit chkRecall;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private iProCloud.iProControl.ucCombo cboConfirm2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboConfirmID2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboConfirmID;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private System.Windows.Forms.ComboBox cboGubun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboDoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboDoc2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraTab.XtraTabPage tabCRMpageRecall;
        private DevExpress.XtraTab.XtraTabPage tabCRMpageHappyCall;
        private DevExpress.XtraTab.XtraTabPage tabCRMpageCustomerOpnion;
        private DevExpress.XtraTab.XtraTabPage tabCRMpageCID;
        private DevExpress.XtraTab.XtraTabPage tabCRMpageSMS;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem item_Patient;
        private System.Windows.Forms.ToolStripMenuItem item_Recall;
        private System.Windows.Forms.ToolStripMenuItem item_Happy;
        private System.Windows.Forms.ToolStripMenuItem item_Customer;
        private System.Windows.Forms.ToolStripMenuItem item_SMS;
        private System.Windows.Forms.ToolStripMenuItem item_Check;
        private System.Windows.Forms.ToolStripMenuItem item_UnCheck;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem item_Patient2;
        private System.Windows.Forms.ToolStripMenuItem item_Recall2;
        private System.Windows.Forms.ToolStripMenuItem item_Happy2;
        private System.Windows.Forms.ToolStripMenuItem item_Customer2;
        private System.Windows.Forms.ToolStripMenuItem item_SMS2;
        private DevExpress.XtraEditors.SimpleButton btnExcel2;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnCrmOpen;

        /// <summary>
        /// These message IDs are cleared and refilled from the valid SMSMSGNew rows in initCrmInfo;
        /// a category with no valid row keeps the empty string.
        /// </summary>
        private string msgID003 = string.Empty;
        private string msgID004 = string.Empty;
        /// <summary>
        /// Set from TermDate of the "004" row, and only when such a row exists.
        /// </summary>
        private int mID004Term = 0;
        private string msgID006 = string.Empty;
        private int ComfireFocusedRowHandle = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Write-only property. A null value is ignored; otherwise the patient's ID is stored
        /// before the whole PatientInfo is passed to SendSearchedPatientInfo.
        /// </summary>
        public PatientInfo SelectPatient
        {
            set
            {
                if (value != null)
                {
                    patientID = value.ID;
                    SendSearchedPatientInfo(value);
                }
            }
        }

        public CreateCRMMain()
        {
            // InitializeComponent must run first, because init adds forms to the designer-created
            // tab pages and calls ucApplyDate.Init.
            InitializeComponent();
            _CRM = new DBCRMSetting();
            init();
        }

        /// <summary>
        /// The null check keeps repeated calls from creating a second bgPatientInfo or attaching
        /// its handlers twice. Each child form is turned into a borderless, non-top-level,
        /// fill-docked form before it is added to a tab page's Controls; WinForms refuses to add a
        /// top-level form as a child control.
        /// </summary>
        void init()
        {
            if (bgPatientInfo == null)
            {
                bgPatientInfo = new BackgroundWorker();
                bgPatientInfo.DoWork += new DoWorkEventHandler(BgPatientInfo_DoWork);
                bgPatientInfo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgPatientInfo_RunWorkerCompleted);
            }
            // Applies the button layout for tab index 0 so the bottom bar matches the page shown
            // first.
            TabButtonVisible(0);
            recall = new CreateRecall();
            recall.FormBorderStyle = FormBorderStyle.None;
            recall.TopLevel = false;
            recall.Dock = DockStyle.Fill;
            (tabCRMpageRecall).Controls.Add(recall);
            recall.Show();
            recall.BringToFront();

            HappyCall = new CreateHappyCall();
            HappyCall.FormBorderStyle = FormBorderStyle.None;
            HappyCall.TopLevel = false;
            HappyCall.Dock = DockStyle.Fill;

            (tabCRMpageHappyCall).Controls.Add(HappyCall);
            HappyCall.Show();
            HappyCall.BringToFront();


            CustomerOpinion = new CreateCustomerOpinion();
            CustomerOpinion.FormBorderStyle = FormBorderStyle.None;
            CustomerOpinion.TopLevel = false;
            CustomerOpinion.Dock = DockStyle.Fill;

            (tabCRMpageCustomerOpnion).Controls.Add(CustomerOpinion);
            CustomerOpinion.Show();
            CustomerOpinion.BringToFront();

            CIDList = new CreateCIDList();
            CIDList.FormBorderStyle = FormBorderStyle.None;
            CIDList.TopLevel = false;
            CIDList.Dock = DockStyle.Fill;

            (tabCRMpageCID).Controls.Add(CIDList);
            CIDList.Show();
            CIDList.BringToFront();

            SMSSendList = new SMS.CreateSMSSendList();
            SMSSendList.FormBorderStyle = FormBorderStyle.None;
            SMSSendList.TopLevel = false;
            SMSSendList.Dock = DockStyle.Fill;

            (tabCRMpageSMS).Controls.Add(SMSSendList);
            SMSSendList.Show();
            SMSSendList.BringToFront();

            ucApplyDate.Init();


        }

        private void sidePanel1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds crmSettings from the CrmUser "S" rows and maps each Gubun code to a display
        /// label. The chain tests exact codes first (New, Recall, Intro, NoV, Happy, Voc) and then
        /// substrings in order: Last, App, Area, Plan, Treat. A code containing both "App" and
        /// "Treat" therefore gets the App label, because that test comes first. A code that matches
        /// nothing gets "". UseToday is true only for exactly "Y". Seq and Days go through
        /// Convert.ToInt32, which throws on a DBNull value.
        /// </summary>
        void initCrmInfo()
        {
            DataTable dt = _CRM.ExecuteData("CrmUser", "S");
            crmSettings = dt.Rows.Cast<DataRow>().Select(dr => new CrmSetting
            {
                Seq = Convert.ToInt32(dr["Seq"]),
                Title = dr["Title"].ToString(),
                Type = dr["Type"].ToString(),
                Doctors = dr["Doctors"].ToString(),
                Filter = dr["Filter"].ToString(),
                Days = Convert.ToInt32(dr["Days"]),
                Gubun = dr["Gubun"].ToString(),
                GubunName = (dr["Gubun"].ToString() == "New" ? "신환" : dr["Gubun"].ToString() == "Recall" ? "리콜" : dr["Gubun"].ToString() == "Intro" ? "소개자" : dr["Gubun"].ToString() == "NoV" ? "미내원"
                : dr["Gubun"].ToString() == "Happy" ? "해피콜" : dr["Gubun"].ToString() == "Voc" ? "고객신문고" : dr["Gubun"].ToString().Contains("Last") ? "치료중단" : dr["Gubun"].ToString().Contains("App") ? "예약"
                : dr["Gubun"].ToString().Contains("Area") ? "지역" : dr["Gubun"].ToString().Contains("Plan") ? "치료계획" : dr["Gubun"].ToString().Contains("Treat") ? "진료" : ""),
                Flag1 = dr["Flag1"].ToString(),
                UseToday = dr["UseToday"].ToString().Equals("Y")
            }).ToList<CrmSetting>();
            // The list is cleared before refilling so repeated calls do not duplicate entries; an
            // empty first item is added ahead of the distinct labels.
            cboGubun.Items.Clear();
            var gubuns = crmSettings.Select(c => c.GubunName).Distinct().ToList<string>();
            cboGubun.Items.Add("");
            foreach (string gubun in gubuns)
            {
                cboGubun.Items.Add(gubun);
            }

            // Only doctors whose Gubun is "0" are put in the lookup table. The same table backs
            // both grid lookups, which show Name and store DoctorID.
            DataTable dtCol = new DataTable();
            dtCol.Columns.Add("DoctorID");
            dtCol.Columns.Add("Name");
            DataRow drCol;
            foreach (var item in CommonFunction.DoctorList.Where(d => d.Gubun == "0").ToList())
            {
                drCol = dtCol.NewRow();
                drCol["DoctorID"] = item.DoctorID;
                drCol["Name"] = item.Name;
                dtCol.Rows.Add(drCol);
            }
            GridObjectMgr.SetComboBind(ref cboDoc, dtCol, "Name", "DoctorID");
            GridObjectMgr.SetComboBind(ref cboDoc2, dtCol, "Name", "DoctorID");
            // The confirm-code table feeds the two combos and the two grid lookups. The combos
            // show Code as value and CodeName as text.
            dt = _CRM.ExecuteData("CrmUser", "D");
            cboConfirm.DTComboBind(dt, "Code", "CodeName");
            cboConfirm2.DTComboBind(dt, "Code", "CodeName");

            // The drop-down height is capped at 8 rows. For example, 5 codes show 5 rows, and 12
            // codes show 8 rows with scrolling.
            cboConfirm.DorpDownRows = dt.Rows.Count < 8 ? dt.Rows.Count : 8;
            cboConfirm2.DorpDownRows = dt.Rows.Count < 8 ? dt.Rows.Count : 8;

            GridObjectMgr.SetComboBind(ref cboConfirmID, dt, "CodeName", "Code");
            GridObjectMgr.SetComboBind(ref cboConfirmID2, dt, "CodeName", "Code");


            // Fetches the valid message rows for categories 003, 004 and 006. If several valid
            // rows share a category, the loop keeps the last one read.
            dt = Sql.ExecuteData(@"SELECT MSGID , MsgGubun, TermDate FROM SMSMSGNew where MsgGubun in ('003', '004','006') AND Valid = 'Y' ; ");
            // The IDs are reset first so that a category with no valid row this time does not keep
            // an ID from an earlier call.
            msgID006 = msgID004 = msgID003 = "";
            foreach (DataRow dr in dt.Rows)
            {
                switch (dr["MsgGubun"].ToString())
                {
                    case "003":
                        msgID003 = dr["MSGID"].ToString();
                        break;
                    case "004":
                        msgID004 = dr["MSGID"].ToString();
                        mID004Term = Convert.ToInt32(dr["TermDate"]);
                        break;
                    case "006":
                        msgID006 = dr["MSGID"].ToString();
                        break;
                }
            }

            // Each embedded form re-binds its own lookups once the shared settings are loaded. The
            // null checks cover calls made before init has created them. SMSSendList is not
            // re-bound here.
            if (HappyCall != null) HappyCall.initBind();
            if (CustomerOpinion != null) CustomerOpinion.initBind();
            if (recall != null) recall.initBind();
            if (CIDList != null) CIDList.initBind();
            // Only the table last assigned to dt, the SMSSendList query result, is disposed here.
            dt.Dispose();
        }

        /// <summary>
        /// All three context buttons are hidden first, and then TabButtonVisible sets the layout by
        /// index. After that, the page-name checks adjust buttons again. tabCRMpage1 re-shows
        /// confirm and unconfirm. tabCRMpage2 returns early with the index layout unchanged.
        /// tabCRMpage3 builds the detail control once and hides btnCreateRecall2. Every other page
        /// shows the delete button.
        /// </summary>
        private void tabCRM_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            btnDelete.Visible = false;
            btnComfirm.Visible = false;
            btnUnComfirm.Visible = false;

            TabButtonVisible(tabCRM.SelectedTabPageIndex);

            if (e.Page.Name == "tabCRMpage1")
            {
                btnComfirm.Visible = true;
                btnUnComfirm.Visible = true;
            }
            else if (e.Page.Name == "tabCRMpage2")
            {
                return;
            }
            else if (e.Page.Name == "tabCRMpage3")
            {
                if (mCrmPatientSearchDetail == null)
                {
                    mCrmPatientSearchDetail = new ucCrmPatientSearchDetail();
                    tabCRMpage3.Controls.Add(mCrmPatientSearchDetail);
                    mCrmPatientSearchDetail.Dock = DockStyle.Fill;
                }
                btnCreateRecall2.Visible = false;
            }
            else
            {
                btnDelete.Visible = true;
            }
        }

        /// <summary>
        /// With no rows, the second recall button is disabled. Otherwise the button is re-evaluated
        /// only when the click lands on the Chk column. It is enabled only when no checked row has
        /// a Gubun other than "리콜". Chk is compared as the string "True". For example, if three
        /// rows are checked and one has Gubun "신환", the count is 1 and the button is disabled.
        /// </summary>
        private void grdAutoSearchView_Click(object sender, EventArgs e)
        {
            if (grdAutoSearchView.RowCount <= 0)
            {
                btnCreateRecall2.Enabled = false;
                return;
            }

            if (grdAutoSearchView.FocusedColumn.FieldName.Equals("Chk"))
            {
                btnCreateRecall2.Enabled = (from c in (List<CrmAutoQuery>)grdAutoSearch.DataSource
                                            where c.Chk == "True" && c.Gubun != "리콜"
                                            select c).Count() <= 0;
                return;
            }
        }

        /// <summary>
        /// Ignores clicks that are not on a data row. The main form is told to load the patient
        /// only when the row's ID differs from the patient already selected, which avoids reloading
        /// the same patient.
        /// </summary>
        private void grdAutoSearchView_DoubleClick(object sender, EventArgs e)
        {
            if (grdAutoSearchView.FocusedRowHandle < 0) return;
            if (!Main.SelectPatientInfo.ID.Equals(grdAutoSearchView.GetFocusedRowCellValue("ID").ToString()))
                ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(grdAutoSearchView.GetFocusedRowCellValue("ID").ToString());
        }

        /// <summary>
        /// Maps the tab index to a button layout. Index 0 is the automatic grid: confirm and
        /// unconfirm are shown, and the second recall button follows the same checked-row rule as
        /// the grid click. Index 1 is the created grid: the second recall button is enabled only
        /// when the focused row's Gubun is "리콜". Index 2 hides that button. Indices 3 to 7, the
        /// embedded form tabs, show delete and leave the other buttons at their defaults. Any other
        /// index changes nothing.
        /// </summary>
        private void TabButtonVisible(int p_tabindex)
        {
            switch (p_tabindex)
            {
                case 0: //자동
                    BottomButtonVisible(false, true, true, true, true, true, true, true);
                    if (grdAutoSearchView.RowCount > 0)
                        btnCreateRecall2.Enabled = (from c in (List<CrmAutoQuery>)grdAutoSearch.DataSource
                                                    where c.Chk == "True" && c.Gubun != "리콜"
                                                    select c).Count() <= 0;
                    break;
                case 1: //생성
                    BottomButtonVisible(false, true, true, true, true, true, false, false);
                    if (grdCrmView.RowCount > 0)
                        btnCreateRecall2.Enabled = grdCrmView.GetFocusedRowCellValue("Gubun").ToString().Equals("리콜");
                    break;
                case 2:
                    BottomButtonVisible(false, true, false, true, true, true, false, false);
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    BottomButtonVisible(true, true, false);
                    break;
            }
        }

        /// <summary>
        /// The arguments follow the order delete, recall, second recall, happy call, customer
        /// opinion, SMS, unconfirm, confirm. Omitted trailing arguments show the happy call,
        /// opinion and SMS buttons and hide unconfirm and confirm.
        /// </summary>
        private void BottomButtonVisible(bool p_delete, bool p_createrecall, bool p_createrecall2,
            bool p_createhappycall = true, bool p_createcustomeropnion = true, bool p_sendsms = true,
            bool p_uncomfirm = false, bool p_comfirm = false)
        {
            btnDelete.Visible = p_delete;
            btnCreateRecall.Visible = p_createrecall;
            btnCreateRecall2.Visible = p_createrecall2;

            btnCreateHappyCall.Visible = p_createhappycall;
            btnCreateCustomerOpnion.Visible = p_createcustomeropnion;
            btnSendSMS.Visible = p_sendsms;
            btnUnComfirm.Visible = p_uncomfirm;
            btnComfirm.Visible = p_comfirm;
        }

        /// <summary>
        /// Builds the summary table for the tile view: a total row followed by eleven category
        /// labels, each given a Cnt of "confirmed/total". For example, 10 rows with 4 marked
        /// ConfirmYN "Y" give the total row "4/10". A label with 3 rows, 1 of them confirmed, gives
        /// "1/3". The total counts every row, including rows whose Gubun matches none of the
        /// labels.
        /// </summary>
        private void MakeSumData()
        {
            var dt1 = new DataTable();
            dt1.Columns.Add("Gubun");
            dt1.Columns.Add("Cnt");
            DataRow dr = dt1.NewRow();
            dr = dt1.NewRow();
            dr["Gubun"] = "전체";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "신환";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "리콜";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "소개자";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "미내원";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "해피콜";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "고객신문고";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "예약";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "진료";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "치료계획";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "지역";
            dt1.Rows.Add(dr);
            dr = dt1.NewRow();
            dr["Gubun"] = "치료중단";
            dt1.Rows.Add(dr);

            // When the grid is empty, the counts are skipped and every Cnt stays empty.
            if (grdAutoSearchView.RowCount > 0)
            {
                var list = (List<CrmAutoQuery>)grdAutoSearchView.DataSource;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (dt1.Rows[i]["Gubun"].ToString().Equals("전체"))
                    {
                        dt1.Rows[i]["Cnt"] = (from c in list
                                              where c.ConfirmYN == "Y"
                                              select c).Count()
                                              + "/" + list.Count;
                    }
                    else
                    {
                        dt1.Rows[i]["Cnt"] = (from c in list
                                              where c.Gubun == dt1.Rows[i]["Gubun"].ToString() && c.ConfirmYN == "Y"
                                              select c).Count()
                                              + "/" + (from c in list
                                                       where c.Gubun == dt1.Rows[i]["Gubun"].ToString()
                                                       select c).Count();
                    }
                }
            }

            // Keeps the previously focused tile across rebinding, so the filter the user picked
            // survives a refresh. The first build starts at the total row, index 0. The focused
            // row's label is then passed to ApplyFilter.
            int focusindex = 0;
            if (grdSum.DataSource != null)
            {
                focusindex = tileView1.FocusedRowHandle;
            }
            grdSum.DataSource = dt1;
            tileView1.FocusedRowHandle = focusindex;
            if (dt1.Rows[focusindex]["Gubun"].ToString() == "")
                ApplyFilter("");
            else
                ApplyFilter(dt1.Rows[focusindex]["Gubun"].ToString());
        }

        /// <summary>
        /// The grid is cleared before the worker's DataTable is bound, and the recall button is
        /// disabled until a selection re-enables it. bgUerAddCrm is created and wired on first use.
        /// The IsBusy check matters because calling RunWorkerAsync on a running BackgroundWorker
        /// throws InvalidOperationException.
        /// </summary>
        private void BgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            grdAutoSearch.DataSource = null;
            btnCreateRecall2.Enabled = false;


            grdAutoSearch.DataSource = (DataTable)e.Result;

            if (bgUerAddCrm == null)
            {
                bgUerAddCrm = new System.ComponentModel.BackgroundWorker();
                bgUerAddCrm.DoWork += new System.ComponentModel.DoWorkEventHandler(BgUerAddCrm_DoWork);
                bgUerAddCrm.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BgUerAddCrm_RunWorkerCompleted);
            }
            if (!bgUerAddCrm.IsBusy)
                bgUerAddCrm.RunWorkerAsync();
        }

        /// <summary>
        /// Final step of the load chain. The grid is rebound from the DataTable to crmAutoQueries
        /// and its filter string is cleared, after which MakeSumData rebuilds the tiles and applies
        /// the focused tile's category. The patient info worker then starts with true as its
        /// argument, unless it is already running.
        /// </summary>
        private void BgUerAddCrm_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            grdAutoSearch.DataSource = crmAutoQueries;

            grdAutoSearchView.ActiveFilterString = "";
            btnCreateRecall2.Enabled = false;
            MakeSumData();
            if (!bgPatientInfo.IsBusy)
                bgPatientInfo.RunWorkerAsync(true);
        }
    }
}
