/*
 * Sets up one stage list of the visit board and reads its rows. SetInit maps a stage number 1–4 to
 * the group title, the neighbouring-stage button captions and a default layout name. It then loads
 * the saved column layout and calls SetDateOpen. The read runs on backgroundWorker: DoWork calls
 * str_ReadVisitStatus_New with tag Q, the stage as V1–V4, the date and the doctor filter. On
 * completion the control hides its progress bar, re-enables itself, binds the table, restores the
 * focused row and raises SendFlag with the stage number. Column width and position changes save
 * the layout under mControlText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>
    /// 접수 현황의 한 단계(대기/진료/진료완료/완료) 목록: 생성, SetInit, 목록 읽기(str_ReadVisitStatus_New Q, V1~V4).
    /// </summary>
    public partial class ucVisit
    {
        /// <summary>
        /// The index is the stage number minus one; the neighbouring entries give the prev/next
        /// button captions.
        /// </summary>
        static readonly string[] StageTitles = { "대기", "진료", "진료완료", "완료" };

        public event EventSendFlag SendFlag;
        public event EventContextmenuUseFlag ContextmenuUseFlag;
        public event EventSelectGubunClear SelectGubunClear;
        public event EventSendReload SendReload;
        public event VisitAction EventAction;
        public event ControlFocused EventFocused;

        /// <summary>작업 로그 구분 (Main.MakeWorkLog 의 workType)</summary>
        enum LogType { UPDATE, ORDER }

        DBService.DBService_RX _dbService = new DBService.DBService_RX();
        BackgroundWorker backgroundWorker = new BackgroundWorker();
        VisitGubun mVisitGubun = VisitGubun.Empty;
        string mDateString = "";
        string mGroupTitle = "";
        string mSelectGubun = "1";
        string mSelectGubun_old = "1";
        bool mHipass = false;
        internal bool mMovePatientFlag = false;
        internal string mMovePatientID = "";
        /// <summary>대기시간 색 단계(분): 넘을수록 진한 색.</summary>
        readonly int[] aiWaitTime = { 10, 20, 30, 60 };
        List<VisitNewColor> VisitColorList = new List<VisitNewColor>();
        AppointmentSetting SelectAppointmentSetting;

        public string mVisitOrAppDoctor = "";
        /// <summary>컬럼 배치를 저장하는 이름.</summary>
        public string mControlText = "";
        /// <summary>
        /// After a reload this row is refocused only if it is above 0 and below the row count.
        /// </summary>
        public int mFocusedRowHandle = 0;

        /// <summary>고른 줄 강조: 초점이 다른 단계로 가면 끈다.</summary>
        public bool EnableFocusedRow
        {
            get { return grdVisitView.OptionsSelection.EnableAppearanceFocusedRow; }
            set { grdVisitView.OptionsSelection.EnableAppearanceFocusedRow = value; }
        }

        /// <summary>엑셀로 내보낼 목록.</summary>
        public DevExpress.XtraGrid.GridControl GetGrid
        {
            get { return grdVisit; }
        }

        public ucVisit()
        {
            InitializeComponent();
            // The doctor and nurse columns hold staff IDs; both look their names up among all staff.
            relupDoctor.DataSource = relupNurse.DataSource = Sql.ExecuteData("SELECT DoctorID Code, Name CodeName FROM Doctor;");
            // The worker handlers are attached once here, so each read reuses the same worker.
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
        }

        /// <summary>p_visitGubun: 1 대기, 2 진료, 3 진료완료, 4 완료. p_date: yyyyMMdd.</summary>
        public void SetInit(int p_visitGubun, string p_date)
        {
            // A stage outside 1–4 returns and leaves the control unchanged.
            if (p_visitGubun < 1 || p_visitGubun > 4) return;
            mVisitGubun = (VisitGubun)(p_visitGubun - 1);
            mGroupTitle = StageTitles[p_visitGubun - 1];
            grpVisit.Text = mGroupTitle;
            // Stage 2, for example, gives title "진료", prev "대기" and next "진료완료". Stage 1 hides
            // prev and stage 4 hides next.
            btnPrev.Text = p_visitGubun > 1 ? StageTitles[p_visitGubun - 2] : "";
            btnPrev.Visible = p_visitGubun > 1;
            btnNext.Text = p_visitGubun < 4 ? StageTitles[p_visitGubun] : "";
            btnNext.Visible = p_visitGubun < 4;
            // The default name is used only when the caller has not set mControlText before
            // SetInit.
            if (string.IsNullOrWhiteSpace(mControlText)) mControlText = "ucVisit" + p_visitGubun;
            SelectAppointmentSetting = new AppointmentSetting(true);
            GridObjectMgr.loadLayout(mControlText, grdVisitView);
            ColumnMove(false);
            ColumnSettingVisible();
            OptionRefreshData();
            SetDateOpen(mVisitOrAppDoctor, mSelectGubun, p_date);
        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the UI thread. The stage is sent as "V" plus its 1-based number, e.g.
            // 진료완료 gives "V3".
            e.Result = _dbService.ExecuteData("str_ReadVisitStatus_New", "Q", new List<MySqlParameter> {
                new MySqlParameter("@iWorkingTag", "Q"), new MySqlParameter("@iWorkingTag2", "V" + ((int)mVisitGubun + 1)),
                new MySqlParameter("@iVisitDate", mDateString), new MySqlParameter("@iVisitOrAppDoctor", mVisitOrAppDoctor),
                new MySqlParameter("@iUserID", LoginInfo.UserID) });
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgr1.Visible = false;
            this.Enabled = true;   // a move disables the board until this reload ends
            // A failed read clears the grid instead of leaving the old rows.
            grdVisit.DataSource = e.Error == null ? e.Result as DataTable : null;
            if (mFocusedRowHandle > 0 && mFocusedRowHandle < grdVisitView.RowCount) grdVisitView.FocusedRowHandle = mFocusedRowHandle;
            IdentificationText();
            // Listeners receive the 1-based stage number, 1–4.
            if (SendFlag != null) SendFlag((int)mVisitGubun + 1);
        }

        private void grdVisitView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) PatientSelect();
        }

        /// <summary>컬럼 설정 창을 저장 없이 닫으면 컬럼을 다시 잠근다.</summary>
        private void grdVisitView_HideCustomizationForm(object sender, EventArgs e)
        {
            ColumnMove(false);
        }

        /// <summary>설정 창 밖에서 바꾼 컬럼 너비/위치도 저장한다.</summary>
        private void grdVisitView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // The layout is not saved while the customization form is open, nor while the progress
            // bar shows, which the reload hides only when it completes.
            if (grdVisitView.CustomizationForm == null && !pgr1.Visible) GridObjectMgr.saveLayout(mControlText, grdVisitView, false, true);
        }

        private void grdVisitView_ColumnPositionChanged(object sender, EventArgs e)
        {
            // This uses the same conditions as the width handler, so moves and resizes are saved
            // alike.
            if (grdVisitView.CustomizationForm == null && !pgr1.Visible) GridObjectMgr.saveLayout(mControlText, grdVisitView, false, true);
        }
    }
}
