/*
 * Shows the current patient's related records in a tab pane, one grid per tab, and labels tabs
 * with row counts in a name(count) form such as "수납(3)". Callers pass a patient ID through
 * SendSearchedPatientInfo. An empty ID unbinds the grids and strips the counts. A real ID goes to
 * Open, which starts one lazily created BackgroundWorker per tab and synchronously forwards the ID
 * to the introducer, CC and memo child controls. Two reserved strings, "Receipt" and
 * "InsuranceHistory", reload a single grid and its label without changing mPatientID. Tab labels
 * are found by matching a caption fragment, and clearing later cuts them back at the first '('.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using iProCloud.Interface;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.Util;
using iProCloud.iProControl.RxControl.Patient.CreatePatient;
using iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage;
using System.ComponentModel.Design;
using DevExpress.XtraLayout;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>
    /// 좌측 환자정보 탭 PatientInfo
    /// </summary>
    public partial class ucPatientInfo : DevExpress.XtraEditors.XtraUserControl, ICommon
    {
        /// <summary>
        /// Background loaders, one per tab. Each stays null until the first Open creates it and
        /// attaches its handlers, and later Open calls reuse that same instance.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerVisit;
        private System.ComponentModel.BackgroundWorker backgroundWorkerInsuranceHistory;
        private System.ComponentModel.BackgroundWorker backgroundWorkerAPP;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRecall;
        private System.ComponentModel.BackgroundWorker backgroundWorkerReceiptStatus;
        private System.ComponentModel.BackgroundWorker backgroundWorkerFamily;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSMS;
        private System.ComponentModel.BackgroundWorker backgroundWorkerHappyCall;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCustomer;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCraft;
        /// <summary>
        /// Holds the tab pages whose PageText gets a count suffix. Pages are located by searching
        /// their Caption text, so changing a caption in the designer stops its count from being
        /// updated.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageVisit;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageFamily;
        private DevExpress.XtraGrid.GridControl grdFamily;
        private DevExpress.XtraGrid.Views.Grid.GridView grdFamilyView;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn ColName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn119;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageIntro;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageAppTime;
        private DevExpress.XtraGrid.GridControl grdAppData;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAppDataView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn121;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn122;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageReceipt;
        private DevExpress.XtraGrid.GridControl grdReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView grdReceiptView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageSMS;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageCraft;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager1;
        private DevExpress.Utils.VisualEffects.Badge badgeVisit;
        private DevExpress.Utils.VisualEffects.Badge badgeAppTime;
        private DevExpress.Utils.VisualEffects.Badge badgeReceipt;
        private DevExpress.Utils.VisualEffects.Badge badgeFamily;
        private DevExpress.Utils.VisualEffects.Badge badgeSms;
        private DevExpress.Utils.VisualEffects.Badge badgeCraft;
        private DevExpress.XtraGrid.GridControl grdPInfoTp_SMS;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPInfoTp_SMSView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl pnlIntroducer;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageRecall;
        private DevExpress.XtraGrid.GridControl grdRecall;
        private DevExpress.XtraGrid.Views.Grid.GridView grdRecallView;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraEditors.PanelControl pnlFamily;
        private DevExpress.XtraEditors.PanelControl pnlRecall;
        private DevExpress.XtraEditors.SimpleButton btnRecallDetail;
        private DevExpress.XtraEditors.SimpleButton btnRecallAdd;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageInsuranceHistory;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdVisit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVisitView;
        private DevExpress.XtraGrid.Columns.GridColumn Col1;
        private DevExpress.XtraGrid.Columns.GridColumn Col2;
        private DevExpress.XtraGrid.Columns.GridColumn Col5;
        private DevExpress.XtraGrid.Columns.GridColumn Col3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn Col13;
        private DevExpress.XtraGrid.Columns.GridColumn Col4;
        private DevExpress.XtraGrid.Columns.GridColumn Col6;
        private DevExpress.XtraGrid.Columns.GridColumn Col19;
        private DevExpress.XtraGrid.Columns.GridColumn Col7;
        private DevExpress.XtraGrid.Columns.GridColumn Col8;
        private DevExpress.XtraGrid.Columns.GridColumn Col9;
        private DevExpress.XtraGrid.Columns.GridColumn Col10;
        private DevExpress.XtraGrid.Columns.GridColumn Col11;
        private DevExpress.XtraGrid.Columns.GridColumn Col12;
        private DevExpress.XtraGrid.Columns.GridColumn Col14;
        private DevExpress.XtraGrid.Columns.GridColumn Col15;
        private DevExpress.XtraGrid.Columns.GridColumn Col16;
        private DevExpress.XtraGrid.Columns.GridColumn Col17;
        private DevExpress.XtraGrid.Columns.GridColumn Col18;
        private DevExpress.XtraGrid.Columns.GridColumn Col20;
        private DevExpress.XtraGrid.Columns.GridColumn Col22;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboNurse;
        private DevExpress.XtraGrid.GridControl grdInsInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdInsInfoView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraEditors.SimpleButton btnFamilyAdd;
        private DevExpress.XtraEditors.SimpleButton btnFamilyDel;
        private DevExpress.XtraEditors.SimpleButton btnInsHisDel;
        private DevExpress.XtraEditors.SimpleButton btnRecallUpd;
        private DevExpress.XtraEditors.SimpleButton btnRecallDel;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageHappy;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageOpinion;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnHappyCallUpd;
        private DevExpress.XtraEditors.SimpleButton btnHappyCallDel;
        private DevExpress.XtraEditors.SimpleButton btnHappyCallAdd;
        private DevExpress.XtraGrid.GridControl grdHappyCall;
        private DevExpress.XtraGrid.Views.Grid.GridView grdHappyCallView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCustomerUpd;
        private DevExpress.XtraEditors.SimpleButton btnCustomerDel;
        private DevExpress.XtraEditors.SimpleButton btnCustomerAdd;
        private DevExpress.XtraGrid.GridControl grdCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCustomerView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.SimpleButton btnFamilyUpd;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageCCNEXT;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.GridControl grdCraft;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCraftView;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 가족추가ToolStripMenuItem;
        private DevExpress.Utils.ToolTipController TtcFamily;

        /// <summary>
        /// 환자 ID
        /// </summary>
        public string mPatientID { get; set; }

        /// <summary>
        /// 디비 서비스
        /// </summary>
        iProCloud.DBService.DBService_RX _dbService = new iProCloud.DBService.DBService_RX();
        /// <summary>
        /// 데이터셋
        /// </summary>
        DataSet mDataSet = new DataSet();

        /// <summary>
        /// IntroducerMgr 생성
        /// </summary>
        CRMTp_Main mIntroducer = new CRMTp_Main();        

        /// <summary>
        /// Child control created together with this control. At the end of each Open it gets
        /// Main.SelectPatientInfo, is expanded, and then receives the patient ID.
        /// </summary>
        private ucPatient_CC mCCNext = new ucPatient_CC();
        /// <summary>
        /// Memo child control. Open sends it the same patient ID right after the CC control gets
        /// it.
        /// </summary>
        private ucPatient_Memo mMemo = new ucPatient_Memo();

        /// <summary>
        /// Written by TabVisible on every call, whether or not that call goes on to run InitTab.
        /// </summary>
        private bool mCCNextVisible = false;
        /// <summary>
        /// Set alongside mCCNextVisible by TabVisible, from its p_memo argument.
        /// </summary>
        private bool mMemoVisible = false;

        /// <summary>
        /// DataSet Count
        /// </summary>
        int mDataSetCount = 0;

        /// <summary>
        /// Component 오브젝트
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Only builds the designer layout. No worker is created and no data is loaded until a
        /// non-empty patient ID arrives through SendSearchedPatientInfo.
        /// </summary>
        public ucPatientInfo()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Takes no arguments and only recomputes the introducer tab label from
        /// mIntroducer.PatientCount, so it can run any time that count may have changed.
        /// </summary>
        private void MIntroducer_RefreshEvent()
        {
            this.IntroducerCount();
        }
        /// <summary>
        /// 검색된 환자정보 정보 (외부에서 환자 선택시 처리)
        /// </summary>
        /// <param name="id">환자 ID</param>
        public void SendSearchedPatientInfo(string id)
        {
            // The two reserved values are tested before the patient branch, so "Receipt" and
            // "InsuranceHistory" act as refresh commands and are never stored in mPatientID.
            if (id.Equals("Receipt"))
            {
                // GetDataTable is given "S" here, and the returned table is bound directly to the
                // receipt grid. The row count below is then read back from that same bound table.
                grdReceipt.DataSource = GetDataTable("S");

                // Linear scan over the pages. Only the first page whose Caption contains "수납" is
                // relabeled, because of the break below.
                for (int i = 0; i < tabPane1.Pages.Count; i++)
                {
                    if (tabPane1.Pages[i].Caption.Contains("수납"))
                    {
                        // The count goes into PageText while Caption stays untouched, so this same
                        // Caption search still matches on the next refresh. For example, 3 receipt
                        // rows give "수납(3)".
                        tabPane1.Pages[i].PageText = "수납(" + (grdReceipt.DataSource as DataTable).Rows.Count.ToString() + ")";
                        // Stops after the first match, so if two captions contained the text, only
                        // the earlier page would show the count.
                        break;
                    }
                }
            }
            else if (id.Equals("InsuranceHistory"))
            {
                // Reloads only the insurance grid, passing "Q3" to GetDataTable. The visit,
                // appointment and other grids keep their current rows.
                grdInsInfo.DataSource = GetDataTable("Q3");

                // Same first-match scan as the receipt case, this time keyed on a Caption
                // containing "보험".
                for (int i = 0; i < tabPane1.Pages.Count; i++)
                {
                    if (tabPane1.Pages[i].Caption.Contains("보험"))
                    {
                        // Same name(count) form as the receipt tab. For example, 2 rows give
                        // "보험(2)".
                        tabPane1.Pages[i].PageText = "보험(" + (grdInsInfo.DataSource as DataTable).Rows.Count.ToString() + ")";
                        break;
                    }
                }
            }
            else
            {
                // Stored before the empty check, so a null or empty ID also replaces the
                // previously selected patient ID.
                this.mPatientID = id;

                // A null or empty ID means no patient. The grids are unbound immediately on the
                // calling thread, and no background worker is started.
                if (string.IsNullOrEmpty(id))
                {
                    // Setting DataSource to null empties each grid. Only the grids assigned in
                    // this block are unbound here.
                    grdVisit.DataSource = null;
                    grdInsInfo.DataSource = null;
                    grdAppData.DataSource = null;
                    grdReceipt.DataSource = null;

                    grdFamily.DataSource = null;

                    // The introducer control is cleared by sending it an empty string rather than
                    // null.
                    this.mIntroducer.SendSearchedPatientInfo("");

                    grdPInfoTp_SMS.DataSource = null;

                    // Removes every count suffix, including the introducer label written by
                    // IntroducerCount. For example, "수납(3)" is cut back to "수납".
                    for (int i = 0; i < tabPane1.Pages.Count; i++)
                    {
                        // Pages with null PageText or no '(' are left alone. Text is cut at the
                        // first '(', so a tab name that itself contained '(' would also be
                        // shortened.
                        if (tabPane1.Pages[i].PageText != null && tabPane1.Pages[i].PageText.IndexOf('(') >= 0)
                            tabPane1.Pages[i].PageText = tabPane1.Pages[i].PageText.Substring(0, tabPane1.Pages[i].PageText.IndexOf('('));
                    }

                }
                else
                    Open();
            }
        }
        /// <summary>
        /// CCNext와 Memo 탭 보이기 여부
        /// </summary>
        /// <param name="p_ccnext"></param>
        /// <param name="p_memo"></param>
        /// <param name="p_reset"></param>
        /// <param name="p_init"></param>
        public void TabVisible(bool p_ccnext, bool p_memo, bool p_reset, bool p_init)
        {

            // Both flags are stored before the p_init test, so a call with p_init false still
            // records the new visibility choices.
            mCCNextVisible = p_ccnext;
            mMemoVisible = p_memo;

            // InitTab runs only when p_init is true, and p_reset is handed to it unchanged.
            if (p_init)
                InitTab(p_reset);

        }
        /// <summary>
        /// 환자정보를 보여 준다. (오른쪽 5개 공통으로 사용)
        /// </summary>
        public void Open()
        {
            // Removes every table from the shared mDataSet before any worker starts, so tables
            // from the previous patient are not left in it.
            this.mDataSet.Tables.Clear();

            //내원이력
            if (this.backgroundWorkerVisit == null)
            {
                // Created on first use only. The null check keeps the DoWork and
                // RunWorkerCompleted handlers from being attached twice, which would make each
                // load run and complete twice.
                this.backgroundWorkerVisit = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerVisit.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerVisit_DoWork);
                this.backgroundWorkerVisit.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerVisit_RunWorkerCompleted);
                // Enabling progress and cancellation lets the worker's handlers call
                // ReportProgress or CancelAsync without BackgroundWorker throwing
                // InvalidOperationException.
                this.backgroundWorkerVisit.WorkerReportsProgress = true;
                this.backgroundWorkerVisit.WorkerSupportsCancellation = true;
            }

            // RunWorkerAsync throws InvalidOperationException if the worker is already running,
            // hence the IsBusy guard. If the previous patient's visit load is still busy, this
            // Open starts no new visit run.
            if (!backgroundWorkerVisit.IsBusy)
                backgroundWorkerVisit.RunWorkerAsync();

            //보험이력
            if (this.backgroundWorkerInsuranceHistory == null)
            {
                // Insurance history worker, created and guarded the same way. The workers run in
                // parallel, so their completion handlers can fire in any order.
                this.backgroundWorkerInsuranceHistory = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerInsuranceHistory.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerInsuranceHistory_DoWork);
                this.backgroundWorkerInsuranceHistory.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerInsuranceHistory_RunWorkerCompleted);
                this.backgroundWorkerInsuranceHistory.WorkerReportsProgress = true;
                this.backgroundWorkerInsuranceHistory.WorkerSupportsCancellation = true;
            }

            // A load still running from an earlier Open is left to finish, and no second insurance
            // run is queued for this call.
            if (!backgroundWorkerInsuranceHistory.IsBusy)
                backgroundWorkerInsuranceHistory.RunWorkerAsync();



            //APP
            if (this.backgroundWorkerAPP == null)
            {
                // Worker for the appointment tab, created once and wired exactly like the visit
                // worker.
                this.backgroundWorkerAPP = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerAPP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerAPP_DoWork);
                this.backgroundWorkerAPP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerAPP_RunWorkerCompleted);
                this.backgroundWorkerAPP.WorkerReportsProgress = true;
                this.backgroundWorkerAPP.WorkerSupportsCancellation = true;
            }

            // Guarded by IsBusy, like the other workers, to avoid the exception from starting a
            // busy worker.
            if (!backgroundWorkerAPP.IsBusy)
                backgroundWorkerAPP.RunWorkerAsync();

            //리콜
            if (this.backgroundWorkerRecall == null)
            {
                // Recall worker, created once with its own DoWork and completion handlers.
                this.backgroundWorkerRecall = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerRecall.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerRecall_DoWork);
                this.backgroundWorkerRecall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerRecall_RunWorkerCompleted);
                this.backgroundWorkerRecall.WorkerReportsProgress = true;
                this.backgroundWorkerRecall.WorkerSupportsCancellation = true;
            }

            // Started only when idle. A busy recall worker from the previous patient is not
            // restarted here.
            if (!backgroundWorkerRecall.IsBusy)
                backgroundWorkerRecall.RunWorkerAsync();

            //수납
            if (this.backgroundWorkerReceiptStatus == null)
            {
                // Receipt worker. SendSearchedPatientInfo("Receipt") bypasses it and reloads the
                // receipt grid synchronously instead.
                this.backgroundWorkerReceiptStatus = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerReceiptStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerReceiptStatus_DoWork);
                this.backgroundWorkerReceiptStatus.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerReceiptStatus_RunWorkerCompleted);
                this.backgroundWorkerReceiptStatus.WorkerReportsProgress = true;
                this.backgroundWorkerReceiptStatus.WorkerSupportsCancellation = true;
            }

            // If Open is called from the UI thread, BackgroundWorker raises RunWorkerCompleted
            // back on that thread, so completion handlers can touch the grids.
            if (!backgroundWorkerReceiptStatus.IsBusy)
                backgroundWorkerReceiptStatus.RunWorkerAsync();

            //가족
            if (this.backgroundWorkerFamily == null)
            {
                // Family worker, created once and reused on every later Open.
                this.backgroundWorkerFamily = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerFamily.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerFamily_DoWork);
                this.backgroundWorkerFamily.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerFamily_RunWorkerCompleted);
                this.backgroundWorkerFamily.WorkerReportsProgress = true;
                this.backgroundWorkerFamily.WorkerSupportsCancellation = true;
            }

            // After the family worker is started, the introducer control is sent the patient ID
            // synchronously on the calling thread, not through a worker.
            if (!backgroundWorkerFamily.IsBusy)
                backgroundWorkerFamily.RunWorkerAsync();

            //환자 소개
            this.mIntroducer.SendSearchedPatientInfo(this.mPatientID);

            //SMS
            if (this.backgroundWorkerSMS == null)
            {
                // SMS worker. Unlike the introducer call just above, the SMS list loads in the
                // background.
                this.backgroundWorkerSMS = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerSMS.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerSMS_DoWork);
                this.backgroundWorkerSMS.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerSMS_RunWorkerCompleted);
                this.backgroundWorkerSMS.WorkerReportsProgress = true;
                this.backgroundWorkerSMS.WorkerSupportsCancellation = true;
            }

            // Not started while a previous SMS load is still busy.
            if (!backgroundWorkerSMS.IsBusy)
                backgroundWorkerSMS.RunWorkerAsync();


            //기공
            if (this.backgroundWorkerCraft == null)
            {
                // Worker for the craft tab, created and wired once like the others.
                this.backgroundWorkerCraft = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerCraft.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerCraft_DoWork);
                this.backgroundWorkerCraft.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerCraft_RunWorkerCompleted);
                this.backgroundWorkerCraft.WorkerReportsProgress = true;
                this.backgroundWorkerCraft.WorkerSupportsCancellation = true;
            }

            // Same IsBusy guard as every other worker started in Open.
            if (!backgroundWorkerCraft.IsBusy)
                backgroundWorkerCraft.RunWorkerAsync();

            //해피콜
            if (this.backgroundWorkerHappyCall == null)
            {
                // Happy-call worker, created on first use.
                this.backgroundWorkerHappyCall = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerHappyCall.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerHappyCall_DoWork);
                this.backgroundWorkerHappyCall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerHappyCall_RunWorkerCompleted);
                this.backgroundWorkerHappyCall.WorkerReportsProgress = true;
                this.backgroundWorkerHappyCall.WorkerSupportsCancellation = true;
            }

            // Started only when idle, like the other loaders.
            if (!backgroundWorkerHappyCall.IsBusy)
                backgroundWorkerHappyCall.RunWorkerAsync();


            //고객의견
            if (this.backgroundWorkerCustomer == null)
            {
                // Customer worker, the last one Open creates. All ten worker fields follow the
                // same create-once, start-when-idle pattern.
                this.backgroundWorkerCustomer = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorkerCustomer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerCustomer_DoWork);
                this.backgroundWorkerCustomer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerCustomer_RunWorkerCompleted);
                this.backgroundWorkerCustomer.WorkerReportsProgress = true;
                this.backgroundWorkerCustomer.WorkerSupportsCancellation = true;
            }

            // After this start, Open returns without waiting for any worker. Callers see empty or
            // old grid contents until each completion handler runs.
            if (!backgroundWorkerCustomer.IsBusy)
                backgroundWorkerCustomer.RunWorkerAsync();

            // The CC control is given Main.SelectPatientInfo and expanded before it receives the
            // patient ID, so it holds both when its own SendSearchedPatientInfo runs.
            mCCNext.PatientInfo = Main.SelectPatientInfo;
            // Called on every Open, so the CC control is expanded again each time a patient is
            // opened.
            this.mCCNext.Expand();
            ((ICommon)this.mCCNext).SendSearchedPatientInfo(IsNull.ToStr(this.mPatientID, "", false));
            ((ICommon)this.mMemo).SendSearchedPatientInfo(IsNull.ToStr(this.mPatientID, "", false));

        }
        #region========================================================> IntroducerCount
        /// <summary>
        /// 카운트
        /// </summary>
        private void IntroducerCount()
        {
            // Scans for the first page whose Caption contains "소개" and rewrites its label from the
            // introducer's PatientCount.
            for (int i = 0; i < tabPane1.Pages.Count; i++)
            {
                // Matching on Caption rather than PageText works even after the label has been
                // rewritten or stripped.
                if (tabPane1.Pages[i].Caption.Contains("소개"))
                {
                    // A zero count leaves no suffix. For example, PatientCount 4 gives "소개(4)",
                    // while 0 gives plain "소개".
                    tabPane1.Pages[i].PageText = "소개" + (this.mIntroducer.PatientCount > 0 ? "(" + this.mIntroducer.PatientCount.ToString() + ")" : "");
                    // Only the first matching page is updated.
                    break;
                }
            }
        }
        #endregion
    }
}
