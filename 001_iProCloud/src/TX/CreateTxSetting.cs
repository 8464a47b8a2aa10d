/*
 * Builds a settings window that lists its setting pages in a side menu and loads stored treatment
 * options into radio buttons, check boxes, color pickers, combos and a grid. The constructor
 * assembles the page menu, leaving out nine pages when the clinic version string ends in "S", and
 * fills the three input-type entries. Clinic-wide options come from EtcCode rows through a
 * BackgroundWorker: the DoWork handler runs the query and hands the table to the completion
 * handler through e.Result, which then sets controls on the UI thread. Per-doctor options come
 * from Txsetting through getTreatKindInfo, which first copies the 'Default' rows for a doctor who
 * has none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using iProCloud.JX;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.iProControl.ComControl;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    public partial class CreateTxSetting : iProSetting
    {
        /// <summary>
        /// Doctor identifier exposed to callers; nothing in this class reads or writes it.
        /// </summary>
        public string TreatDoctor { get; set; }
        /// <summary>
        /// Worker whose DoWork and RunWorkerCompleted handlers below load the EtcCode options off
        /// the UI thread.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Page controls for the side-menu entries; the PageID strings set in the constructor carry
        /// the matching names.
        /// </summary>
        private CreateTxOrthoSetting createTxOrtho;
        private CreateTxTree createTxTree;
        private CreatePicUpload createPicUpload;
        private CreateMobileSetting createMobileSetting;
        private TXPopUp.CreateTxPI createTxPI;
        private TXPopUp.CreateTxNext createTxNext;
        private CreateTxNote createTxNote;
        private CreateToothSetting createToothSetting;
        private GALRERIA.CreateSugaSetting createSuga;
        private GALRERIA.CreateGalreriaBundleConfig   createGalreriaBundleConfig;
        private GALRERIA.CreateGalreriaSetting createGalreriaSetting;
        private GALRERIA.CreateBundlePres createBundlePres;
        private GALRERIAPopUp.SearchDiseaseAll searchDiseaseAll;
        private DTTimer.CreateDTTimerSetting createDTTimerSetting;
        private TXPopUp.CreateMedicalAlertSetting createMedicalAlertSetting;
        private TXSetting.CreateTxPlanGubun createTxPlanGubun;
        private JX.CreateManagerChoice createManagerChoice;

        string selectPage;   // 메뉴 선택시 선택된 Page 저장용 

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnNurse;
        private DevExpress.XtraEditors.PanelControl pnlDoctorSetting;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.PanelControl panelControl22;
        private System.Windows.Forms.RadioButton rdoUseAlertExpandNo;
        private System.Windows.Forms.RadioButton rdoUseAlertExpandYes;
        private iProCloud.iProControl.ucCombo cboTreatKind;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ColorEdit ColorImportant;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private System.Windows.Forms.RadioButton rdoJTreatDoctorUseNo;
        private System.Windows.Forms.RadioButton rdoJTreatDoctorUseYes;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.RadioButton rdoUseMessageNo;
        private System.Windows.Forms.RadioButton rdoUseMessageYes;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private System.Windows.Forms.RadioButton rdoUseTxExpandTreeNo;
        private System.Windows.Forms.RadioButton rdoUseTxExpandTreeYes;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private System.Windows.Forms.RadioButton rdoUseTxMemoNo;
        private System.Windows.Forms.RadioButton rdoUseTxMemoYes;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private System.Windows.Forms.RadioButton rdoUseTxReferNo;
        private System.Windows.Forms.RadioButton rdoUseTxReferYes;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private System.Windows.Forms.RadioButton rdoAssistNo;
        private System.Windows.Forms.RadioButton rdoAssistYes;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.CheckEdit ChkPopYN;
        private DevExpress.XtraEditors.CheckEdit chkReferVisit;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton rdoPrintIconNo;
        private System.Windows.Forms.RadioButton rdoPrintIconYes;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rdoTxFilterDoctor;
        private System.Windows.Forms.RadioButton rdoTxFilterPC;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdoToothStatusNo;
        private System.Windows.Forms.RadioButton rdoToothStatusYes;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.ColorEdit ColorCaution;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraGrid.GridControl grdTxSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTxSettingView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboInputType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch2;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.XtraEditors.CheckEdit chkDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkPrice;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private iProCloud.iProControl.ucSelectDoctor ucSelectDoctor1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdoAsc;
        private System.Windows.Forms.RadioButton rdoDesc;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rdoFixBottom;
        private System.Windows.Forms.RadioButton rdoFixTop;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit chkShowDetail;
        private DevExpress.XtraEditors.CheckEdit chkShowPlan;
        private System.Windows.Forms.ComboBox cboShowDetail;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboPlan;
        private iProCloud.iProControl.ucCombo cboTreatKind2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private iProCloud.iProControl.ComControl.ucDefaultDoctorCombo ucDefaultDoctorCombo1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.RadioButton rdoShowKindNo;
        private System.Windows.Forms.RadioButton rdoShowKindYes;
        private iProCloud.iProControl.ucCombo cboSelectTab;
        private DevExpress.XtraEditors.LabelControl labelControl10;

        /// <summary>
        /// Txsetting rows for the selected doctor, replaced on every getTreatKindInfo call; its
        /// DefaultView filter is left set to the last filter applied there.
        /// </summary>
        private DataTable dtSetting = new DataTable();
        /// <summary>
        /// Input-type choices with codes "0", "1" and "2", filled once in the constructor.
        /// </summary>
        private List<InputType> inputTypes = new List<InputType>();
        private List<InputType> inputTypesO = new List<InputType>();
        private bool changeSort = false;
        private System.ComponentModel.IContainer components = null;

        public CreateTxSetting()
        {
            // Must run first, because the designer-created grid and other controls used later in
            // the constructor do not exist until it returns.
            InitializeComponent();

            this.Title = "진료설정";

            // Menu entries are added in a fixed order below, and that order is the order shown in
            // the side menu.
            List<PageInfo> _MenuInfo = new List<PageInfo>();

            PageInfo pageInfo1 = new PageInfo();

            PageInfo pageInfo2 = new PageInfo();
            PageInfo pageInfo3 = new PageInfo();
            PageInfo pageInfo4 = new PageInfo();

            // These nine pages start as null and are created only for versions not ending in "S";
            // the null checks further down rely on this to leave them out of the menu.
            PageInfo pageInfoTree = null;
            PageInfo pageInfoTreePlan = null;
            PageInfo pageInfoTxPlan = null;
            PageInfo pageInfoManager = null;
            PageInfo pageInfoOrtho = null;
            PageInfo pageInfoTxPI = null;
            PageInfo pageInfoTxNext = null;
            PageInfo pageInfoTxNote = null;
            PageInfo pageInfoMobile = null;

            if (!VariableMgr.ClinicInfo.gVersion.EndsWith("S"))
            {
                pageInfoTree = new PageInfo();
                pageInfoTreePlan = new PageInfo();
                pageInfoTxPlan = new PageInfo();
                pageInfoManager = new PageInfo();
                pageInfoOrtho = new PageInfo();
                pageInfoTxPI = new PageInfo();
                pageInfoTxNext = new PageInfo();
                pageInfoTxNote = new PageInfo();
                pageInfoMobile = new PageInfo();
            }

            PageInfo pageInfoPic = new PageInfo();
            PageInfo pageInfoBundlePres = new PageInfo();
            PageInfo pageInfoSugaSetting = new PageInfo();
            PageInfo pageInfoDisease = new PageInfo();
            PageInfo pageInfoTooth = new PageInfo();
            PageInfo pageInfoTimer = new PageInfo();

            //키종류
            for (int i = 0; i < 3; i++)
            {
                // Code is the loop index as text, so the entries get codes "0", "1" and "2" in
                // that order; getTreatKindInfo filters on InputType = '0', which matches the first
                // entry.
                InputType inputType = new InputType();
                inputType.Code = i.ToString();

                inputType.Name = ((i == 0) ? "리스트" : ((i==1) ? "트리" : "교정"));

                inputTypes.Add(inputType);
            }


            pageInfo1.PageName = "기본설정";
            // The empty PageID marks the page built into this window, as opposed to the named
            // sub-setting pages.
            pageInfo1.PageID = "";

            pageInfo2.PageName = "보험기본설정";
            pageInfo2.PageID = "CreateGalreriaSetting";

            pageInfo3.PageName = "M/A 설정";
            pageInfo3.PageID = "CreateMedicalAlertSetting";

            pageInfo4.PageName = "묶음버튼";
            pageInfo4.PageID = "CreateGalreriaBundleConfig";

            // Repeats the version test because these objects are null otherwise, and setting
            // PageName on them would throw a NullReferenceException.
            if (!VariableMgr.ClinicInfo.gVersion.EndsWith("S"))
            {
                pageInfoTree.PageName = "트리용어";
                pageInfoTree.PageID = "CreateTxTree";

                pageInfoTreePlan.PageName = "치료계획용어";
                pageInfoTreePlan.PageID = "CreateTxTreePlan";

                pageInfoTxPlan.PageName = "치료계획구분";
                pageInfoTxPlan.PageID = "CreatePlanGubun";

                pageInfoManager.PageName = "치료계획상담자";
                pageInfoManager.PageID = "CreateManagerChoice";

                pageInfoOrtho.PageName = "교정용어";
                pageInfoOrtho.PageID = "CreateTxOrtho";

                pageInfoTxPI.PageName = "PI";
                pageInfoTxPI.PageID = "CreateTxPI";

                pageInfoTxNext.PageName = "Next";
                pageInfoTxNext.PageID = "CreateTxNext";

                pageInfoTxNote.PageName = "진료노트";
                pageInfoTxNote.PageID = "CreateTxNote";

                pageInfoMobile.PageName = "모바일설정";
                pageInfoMobile.PageID = "CreateMobileSetting";
            }

            pageInfoPic.PageName = "서식/동의서";
            pageInfoPic.PageID = "CreatePicUpload";

            pageInfoBundlePres.PageName = "처방전";
            pageInfoBundlePres.PageID = "CreateBundlePres";

            pageInfoSugaSetting.PageName = "수가설정";
            pageInfoSugaSetting.PageID = "CreateSugaSetting";

            pageInfoDisease.PageName = "자주쓰는상병";
            pageInfoDisease.PageID = "SearchDiseaseAll";

            pageInfoTooth.PageName = "치아 보기 설정";
            pageInfoTooth.PageID = "CreateToothSetting";

            pageInfoTimer.PageName = "타이머";
            pageInfoTimer.PageID = "CreateDTTimerSetting";


            // The four common pages always come first, then whichever optional pages exist, then
            // the six shared pages, with the mobile page last when present.
            _MenuInfo.Add(pageInfo1);
            _MenuInfo.Add(pageInfo2);
            _MenuInfo.Add(pageInfo3);
            _MenuInfo.Add(pageInfo4);

            if (pageInfoTree != null) _MenuInfo.Add(pageInfoTree);
            if (pageInfoTreePlan != null) _MenuInfo.Add(pageInfoTreePlan);
            if (pageInfoTxPlan != null) _MenuInfo.Add(pageInfoTxPlan);
            if (pageInfoManager != null) _MenuInfo.Add(pageInfoManager);
            if (pageInfoOrtho != null) _MenuInfo.Add(pageInfoOrtho);
            if (pageInfoTxPI != null) _MenuInfo.Add(pageInfoTxPI);  
            if (pageInfoTxNext != null) _MenuInfo.Add(pageInfoTxNext);
            if (pageInfoTxNote != null) _MenuInfo.Add(pageInfoTxNote);

            _MenuInfo.Add(pageInfoPic);
            _MenuInfo.Add(pageInfoBundlePres);
            _MenuInfo.Add(pageInfoSugaSetting);
            _MenuInfo.Add(pageInfoDisease);

             _MenuInfo.Add(pageInfoTooth);

            _MenuInfo.Add(pageInfoTimer);

            // Added after the timer page, so on non-"S" versions the mobile settings page is the
            // final menu entry.
            if (pageInfoMobile != null)  _MenuInfo.Add(pageInfoMobile);

            this.MenuInfo = _MenuInfo;

             // Makes the grid create its view and columns now, before any data is bound, instead
             // of waiting until the control is first shown.
             grdTxSetting.ForceInitialize();

        }

        /// <summary>
        /// Runs on the worker thread, so it only queries and must not touch any control; the
        /// resulting DataTable is handed to RunWorkerCompleted through e.Result.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The CASE expressions give defaults for blank columns: a blank Desc2 becomes
            // KindColor -1, a blank Desc5 becomes DefaultYn 'N', and a blank Valid becomes UseYn
            // 'Y'. For example, a row with an empty Valid reads as enabled.
            string query = @"
								Select 
									SystemID
									, CodeKind
									, Code
									, CodeName
									, ''     as GubunUseYn
									, Case When IFNULL(Desc2, '') = '' Then -1 Else Convert(Desc2, SIGNED ) End as KindColor
									, 0 as ListColor
									, Case When IFNULL(Desc5, '') = '' Then 'N' Else Desc5 End as DefaultYn
									, Case When IFNULL(Valid, '') = '' Then 'Y' Else Valid End as UseYn
									, UserContorlCode as Gubun
									, DisSeq
									, ''
									, ''
								From 
									EtcCode 
								Where 
									systemid = 'TX' 
									And codekind = 'J01'
									And UserContorlCode in ('T')
								Order By DisSeq 	; ";
            e.Result = Sql.ExecuteData(query, null);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork and copies each recognized EtcCode row into its
        /// control; rows with any other Code are ignored.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A null result or an empty table returns without changes, so the controls keep
            // whatever state the designer gave them.
            if (e.Result == null) return;

            DataTable dt = (DataTable ) e.Result;

            if (dt.Rows.Count == 0) return; 

            foreach (DataRow dr in dt.Rows)
            {
                // KindColor holds a packed ARGB integer. The -1 default from the query turns into
                // opaque white, since -1 is 0xFFFFFFFF.
                if(dr["Code"].ToString().Equals("003"))
                {
                    ColorCaution.Color = Color.FromArgb(Convert.ToInt32(dr["KindColor"]));
                    // This is the only place in this class that enables ChkPopYN, so the box stays
                    // in its designer state when no "003" row exists.
                    ChkPopYN.Enabled = true;
                    ChkPopYN.Checked = dr["DefaultYn"].ToString().Equals("Y");
                }
                if(dr["Code"].ToString().Equals("009"))
                {
                    // Here UseYn chooses between two radio buttons: "Y" selects the PC filter, and
                    // any other value selects the doctor filter.
                    if (dr["UseYn"].ToString().Equals("Y")) rdoTxFilterPC.Checked = true;
                    else rdoTxFilterDoctor.Checked = true;
                }
                if (dr["Code"].ToString().Equals("035"))
                {
                    if (dr["UseYn"].ToString().Equals("Y")) rdoPrintIconYes.Checked = true;
                    else rdoPrintIconNo.Checked = true;
                }
                if (dr["Code"].ToString().Equals("040"))
                {
                    if (dr["UseYn"].ToString().Equals("Y")) rdoToothStatusYes.Checked = true;
                    else rdoToothStatusNo.Checked = true;
                }
                if (dr["Code"].ToString().Equals("043"))
                {
                    chkReferVisit.Checked = dr["UseYn"].ToString().Equals("Y");
                }
                if (dr["Code"].ToString().Equals("044"))
                {
                    if (dr["UseYn"].ToString().Equals("Y")) rdoDesc.Checked = true;
                    else rdoAsc.Checked = true;
                }

                if (dr["Code"].ToString().Equals("045"))
                {
                    if (dr["UseYn"].ToString().Equals("Y")) rdoFixTop.Checked = true;
                    else rdoFixBottom.Checked = true;
                }
                // For this code, UseYn drives the check box and DefaultYn carries a period token
                // that picks the combo index.
                if (dr["Code"].ToString().Equals("046"))
                {
                    chkShowDetail.Checked = dr["UseYn"].ToString().Equals("Y");
                    // Index 0 is the fallback for any token not listed, including the 'N' the
                    // query puts in place of a blank Desc5. For example, "7D" gives index 3 and
                    // "6M" gives index 8.
                    int idx = 0;
                    switch(dr["DefaultYn"].ToString())
                    {
                        case "1D": idx = 1; break;
                        case "3D": idx = 2; break;
                        case "7D": idx = 3; break;
                        case "14D": idx = 4; break;
                        case "1M": idx = 5; break;
                        case "2M": idx = 6; break;
                        case "3M": idx = 7; break;
                        case "6M": idx = 8; break;
                        case "1Y": idx = 9; break;
                    }
                    // The combo needs at least ten items for index 9 ("1Y") to be valid.
                    cboShowDetail.SelectedIndex = idx;
                }
                // For this code, DefaultYn holds a '|'-separated list of plan codes, and each code
                // checks one of the five items in cboPlan.
                if (dr["Code"].ToString().Equals("047"))
                {
                    chkShowPlan.Checked = dr["UseYn"].ToString().Equals("Y");

                    // The ItemCheck handler is detached so that the check changes made below do
                    // not run cboPlan_ItemCheck. It is attached again after the loop.
                    cboPlan.ItemCheck -= cboPlan_ItemCheck;
                    // All five items are cleared first so that only the codes in the stored list
                    // end up checked. The combo must have at least five items, otherwise these
                    // indexers throw.
                    cboPlan.Properties.Items[0].CheckState = CheckState.Unchecked;
                    cboPlan.Properties.Items[1].CheckState = CheckState.Unchecked;
                    cboPlan.Properties.Items[2].CheckState = CheckState.Unchecked;
                    cboPlan.Properties.Items[3].CheckState = CheckState.Unchecked;
                    cboPlan.Properties.Items[4].CheckState = CheckState.Unchecked;
                    // For example, "000|003" checks items 0 and 3. The 'N' default, or any text
                    // without these codes, leaves every item unchecked.
                    foreach (var c in dr["DefaultYn"].ToString().Split('|'))
                    {
                        if (c.Equals("000")) cboPlan.Properties.Items[0].CheckState = CheckState.Checked;
                        if (c.Equals("001")) cboPlan.Properties.Items[1].CheckState = CheckState.Checked;
                        if (c.Equals("002")) cboPlan.Properties.Items[2].CheckState = CheckState.Checked;
                        if (c.Equals("003")) cboPlan.Properties.Items[3].CheckState = CheckState.Checked;
                        if (c.Equals("004")) cboPlan.Properties.Items[4].CheckState = CheckState.Checked;
                    }
                    cboPlan.ItemCheck += cboPlan_ItemCheck;
                }
            }

        }


        /// <summary>
        /// Loads the selected doctor's Txsetting rows, binds the grid and both treatment-kind
        /// combos, and sets the per-doctor controls. When the doctor has no rows yet, it seeds them
        /// from the 'Default' doctor and calls itself again.
        /// </summary>
        private void getTreatKindInfo()
        {
            // UseYn is blanked except for Gubun 'M' or 'E' rows and Code '1000', and InputType is
            // blanked except for Gubun 'M' rows. The grid and the code below therefore see empty
            // strings for those fields.
            string Query = @"
Select 
	  Code
	, CodeName
	, ChartShowYn     
    , DefaultSetUse
    , KindColor           as KindColor
	, ListColor             as ListColor
	, Case When Gubun in ( 'M', 'E') OR Code = '1000' Then UseYn Else ''  End as UseYn
	, Gubun
	, Sort
    , Case When Gubun = 'M' Then InputType Else  '' END InputType
    , Id
    , IFNULL(DefaultUse, 'N') DefaultUse
    , SetValue
  From Txsetting  a
Where 
	DoctorID =  @DoctorID 
	And Gubun in ( 'M', 'C', 'E')  ORDER BY Sort; ";
            // The select is keyed on SearchCode, while the seeding insert below is keyed on
            // DoctorID.
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode)
            };
            DataSet ds = Sql.ExecuteDataSet(Query, parameters);
            dtSetting = ds.Tables[0];
            // A doctor with no M, C or E rows is treated as new: the 'Default' doctor's Txsetting
            // rows are copied under this doctor with DefaultSetUse and Valid forced to 'Y', and
            // the select then runs again.
            if (dtSetting.Rows.Count == 0)
            {
                Query = @"
    INSERT INTO txsetting (DoctorId
						  , Gubun
						  , Code
						  , CodeName
						  , DefaultUse
						  , InputType
						  , ChartShowYn
						  , UseYn
						  , KindColor
						  , ListColor
						  , SetValue
						  , DefaultSetUse
						  , Sort
						  , Valid
						  , AddId
						  , AddDate  ) 
		SELECT @DoctorID  DoctorID, Gubun, Code , CodeName
						  , DefaultUse
						  , InputType
						  , ChartShowYn
						  , UseYn
						  , KindColor
						  , ListColor
						  , SetValue
						  , 'Y'      DefaultSetUse
						  ,  Sort
						  , 'Y' Valid , 'ZENROREL', now()  FROM txsetting u 
        WHERE DoctorID = 'Default'   ;";

                List<MySqlParameter> insertParameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.DoctorID)
                };
                Sql.ExecuteNonQuery(Query, insertParameters);

                // The recursive call runs the same select again. Recursion ends only once that
                // select returns at least one row, and only then does the binding branch run.
                getTreatKindInfo();
            } else
            {
                // Each RowFilter is followed by ToTable, which copies the rows visible at that
                // moment. Each control therefore gets its own snapshot, and changing the filter
                // afterwards does not affect the controls already bound.
                dtSetting.DefaultView.RowFilter = "Gubun = 'M' or Gubun = 'C' ";
                grdTxSetting.DataSource = dtSetting.DefaultView.ToTable();
                
                dtSetting.DefaultView.RowFilter = "Gubun = 'M' ";
                cboTreatKind.DTComboBind(dtSetting.DefaultView.ToTable(), "Code", "CodeName");
                // cboTreatKind2 only offers 'M' kinds whose InputType is '0', the first entry in
                // inputTypes.
                dtSetting.DefaultView.RowFilter = "Gubun = 'M' AND InputType = '0' ";
                cboTreatKind2.DTComboBind(dtSetting.DefaultView.ToTable(), "Code", "CodeName");
                // AsEnumerable reads the whole table and ignores the DefaultView filter, so rows
                // of any Gubun can match. DefaultUse cannot be null here because the query wraps
                // it in IFNULL(…, 'N'). The first 'Y' row in Sort order wins.
                DataRow dr = dtSetting.AsEnumerable().Where(x => x.Field<string>("DefaultUse").Equals("Y")).FirstOrDefault();
                // If no row has DefaultUse 'Y', the combo falls back to code "0010".
                if (dr != null) cboTreatKind2.DTSetComboCode(dr["Code"].ToString());
                else cboTreatKind2.DTSetComboCode("0010");

                // DataTable.Select applies its own filter expression to the full table,
                // independent of the view filter left by the earlier binding.
                foreach (DataRow dataRow in dtSetting.Select("Gubun IN ('E', 'C')"))
                {
                    if (dataRow["Gubun"].ToString().Equals("E"))
                    {
                        if (dataRow["Code"].ToString().Equals("003"))
                        {
                            // The test is on text, so a null KindColor (which prints as "") is
                            // skipped as well, and the color picker keeps its previous value.
                            // Otherwise the value is read as a packed ARGB integer.
                            if(!dataRow["KindColor"].ToString().Equals(""))
                            {
                                ColorImportant.Color = Color.FromArgb(Convert.ToInt32(dataRow["KindColor"]));
                            }                            
                        }
                        else if (dataRow["Code"].ToString().Equals("007"))
                        {
                            if (dataRow["UseYn"].ToString().Equals("Y")) rdoShowKindYes.Checked = true;
                            else rdoShowKindNo.Checked = true;
                        }
                        else if (dataRow["Code"].ToString().Equals("008"))
                        {
                            if (dataRow["UseYn"].ToString().Equals("Y")) rdoUseMessageYes.Checked = true;
                            else rdoUseMessageNo.Checked = true;
                        }
                        else if (dataRow["Code"].ToString().Equals("010"))
                        {
                            if (dataRow["UseYn"].ToString().Equals("Y")) rdoUseTxMemoYes.Checked = true;
                            else rdoUseTxMemoNo.Checked = true;
                        }
                        else if (dataRow["Code"].ToString().Equals("011"))
                        {
                            if (dataRow["UseYn"].ToString().Equals("Y")) rdoUseTxExpandTreeYes.Checked = true;
                            else rdoUseTxExpandTreeNo.Checked = true;
                        }
                        else if (dataRow["Code"].ToString().Equals("012"))
                        {
                            if (dataRow["UseYn"].ToString().Equals("Y")) rdoAssistYes.Checked = true;
                            else rdoAssistNo.Checked = true;
                        }
                        else if (dataRow["Code"].ToString().Equals("022"))
                        {
                            chkDoctor.Checked = dataRow["UseYn"].ToString().Equals("Y");
                        }
                        else if (dataRow["Code"].ToString().Equals("005"))
                        {
                            chkPrice.Checked = dataRow["UseYn"].ToString().Equals("Y"); 
                        }
                        else if (dataRow["Code"].ToString().Equals("030"))
                        {
                            if (dataRow["UseYn"].ToString().Equals("Y")) rdoJTreatDoctorUseYes.Checked = true;
                            else rdoJTreatDoctorUseNo.Checked = true;
                        }
                        else if (dataRow["Code"].ToString().Equals("031"))
                        {
                            if (dataRow["UseYn"].ToString().Equals("Y")) rdoUseAlertExpandYes.Checked = true;
                            else rdoUseAlertExpandNo.Checked = true;
                        }
                        else if (dataRow["Code"].ToString().Equals("034"))
                        {
                            // For these codes the value to restore is in SetValue rather than
                            // UseYn, and it is applied as the selected combo code.
                            cboTreatKind.DTSetComboCode(dataRow["SetValue"].ToString());
                        }
                        else if(dataRow["Code"].ToString().Equals("036"))
                        {
                            cboSelectTab.DTSetComboCode(dataRow["SetValue"].ToString());
                        }
                    }
                    else if(dataRow["Gubun"].ToString().Equals("C"))
                    {

                        // Code "0095" is the only 'C' row mapped to a control here. UseYn is
                        // blanked for 'C' rows other than '1000', so this row always selects
                        // rdoUseTxReferNo.
                        if (dataRow["Code"].ToString().Equals("0095"))
                        {
                            if (dataRow["UseYn"].ToString().Equals("Y")) rdoUseTxReferYes.Checked = true;
                            else rdoUseTxReferNo.Checked = true;
                        } 
                    }
                }

            }
            
        }
    }
}
