/*
 * Shows clinic appointments in a DevExpress banded grid for a chosen date and view mode, and
 * raises events so a host form can react to selections and actions. A load starts in FunctionOpen,
 * which fixes the treatment-time range and starts a BackgroundWorker. The worker's DoWork fills
 * column info and appointment data into the shared mFv state, and RunWorkerCompleted then builds
 * the grid from that data, restores any saved focus position and notifies the host. The Load
 * handler must create mFv and set its init flag before the first FunctionOpen, or nothing is
 * loaded. WndProc keeps the control in the Windows clipboard viewer chain so a pending copy or cut
 * is dropped when another program takes the clipboard.
 */
using iProCloud.Interface;
using iProCloud.iProControl;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.DataFormats;
using static System.Windows.Forms.LinkLabel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using iProCloud.RX.RXApi;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Security.Policy;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {
        /// <summary>
        /// Shared state for settings, loaded data, the clipboard chain and the saved focus
        /// position. It is public so a host can supply one; Load and RefreshSetting only create a
        /// new one when it is still null.
        /// </summary>
        public RX_AppTime.AppVariables mFv;
        public delegate void SelectAppDataComplate();
        public event SelectAppDataComplate SelectedAppDataComplate;

        public delegate void ActionComplate(string p_key);
        public event ActionComplate ActionAppDateEvent;

        public delegate void ActionBindPatientData(string p_id);
        public event ActionBindPatientData BindPatientDataEvent;

        public delegate void ActionCellClick(string[] p_params);
        public event ActionCellClick ActionCellClickEvent;

        public delegate void ActionReserveSel();
        public event ActionReserveSel ReserveSelEvent;

        public delegate void ActionVisitPopup(string p_id, string p_callFrom);
        public event ActionVisitPopup VisitPopupEvent;

        public delegate void NextAppDateChange(string p_nextAppDateTxt);
        public event NextAppDateChange OnNextAppDateChange;

        public delegate void GridColumnChange(string[] p_columns);
        public event GridColumnChange OnGridColumnChange;

        #region << private field >>
        private Size mOldFormSize;
        public string mAppTime = "0000";
        /// <summary>
        /// Appointment sequence to refocus after a reload; it is read only when isEventNo is set,
        /// and RunWorkerCompleted clears it after use.
        /// </summary>
        private string mAppSeq = "";

        private string mClickedTime = string.Empty;
        /// <summary>
        /// One-shot row handle used by mfnMoveGridFocuse in place of the current-time row; it is
        /// reset to null after each use.
        /// </summary>
        private int? mScrollFocuseHandle = null;

        private BackgroundWorker backgroundLoadWorker;
        private iProCloud.RX.RXApi.ApiConnection mApiConn;

        private string ControlID = Guid.NewGuid().ToString();
        private string mOldUcPatientID = "";

        /// <summary>
        /// Arguments replayed into mfnFindApp at the end of each completed load while mFindFocus is
        /// true.
        /// </summary>
        private string mFindDoctorID, mFindDateString, mFindSeq, mFindUnRegName;
        private bool mFindIsUnReg, mFindFocus;
        private string mFindGubun;

        /// <summary>
        /// True from the start of DoWork until the end of RunWorkerCompleted, and also before the
        /// first load.
        /// </summary>
        public bool isLoad = true;
        private bool mButtonChange = false;
        private bool isEventNo = false;//"시간표에서 같은 시간대로 점프"
        private bool _popup = true;

        public bool mChkUnReg = false;
        public string mTxtUnRegName = "";

        /// <summary>
        /// Base grid row height, scaled in Load when Common.Ratio is above 1; for example, a ratio
        /// of 1.25 gives Ceiling(23.75) = 24.
        /// </summary>
        private int _rowHeight = 19;
        private bool DeskPatientSearch = false;
        private Random rnd = new Random();
        #endregion

        #region << controls >>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PnlLeft;
        private DevExpress.Utils.ToolTipController TtcAppSummary;
        private System.Windows.Forms.ContextMenuStrip CmsApp;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_새예약하기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약변경보기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약삭제;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_접수;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_접수취소;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약잘라내기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약복사하기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약붙여넣기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_복사잘라내기취소;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약변경취소;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_보류함보내기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약제거;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_전체예약현황조회;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_환자등록;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_선택한환자에게SMS발송;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_문자보내기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_치과안내;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_약도전송;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ContextMenuStrip CmsDrag;
        private System.Windows.Forms.ToolStripMenuItem TsmiDrag_여기로복사;
        private System.Windows.Forms.ToolStripMenuItem TsmiDrag_여기로이동;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem TsmiDrag_취소;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약미이행;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약이행_취소;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약이행_어김;
        private System.Windows.Forms.Timer TmrTimeIndicator;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약증출력;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_새예약하기2;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_취소_CABA취소;
        private System.Windows.Forms.Panel pnlAppMainGridPanel;
        private System.Windows.Forms.Panel pnlGrdApp;
        private DevExpress.XtraGrid.GridControl grdAppData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvAppData;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약이행접수X;
        private DevExpress.Utils.ToolTipController TtcVisitSummary;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약환자색상변경;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약순서초기화;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약순서내리기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약순서올리기;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_리콜이행접수X;
        private DevExpress.XtraEditors.PanelControl pnlAppTop;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnN;
        private DevExpress.XtraEditors.SimpleButton btnC;
        private DevExpress.XtraEditors.SimpleButton btnD;
        private DevExpress.XtraEditors.SimpleButton btnW;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_예약환자폰트색변경;
        private DevExpress.XtraEditors.DateEdit dteAppDate;
        private System.Windows.Forms.ToolStripMenuItem TsmiApp_PatientSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem TsmiGALRERIAShow;
        private System.Windows.Forms.ToolStripMenuItem TsmiTXShow;
        private System.Windows.Forms.ToolStripMenuItem TsmiReceiptShow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        #endregion

        public string mLogFilePath
        {
            get
            {
                // The date part comes from the current culture's short date format, with any
                // dashes removed before it becomes part of the log file name.
                return Application.StartupPath + "\\Logs\\LogApp" + DateTime.Now.ToShortDateString().Replace("-", "") + ".log";

            }
        }

        #region << property >>
        public DateTime Date
        {
            get
            {
                return dteAppDate.DateTime;
            }
            set
            {
                // Clears the clicked time and reloads right away, using the current view mode.
                mClickedTime = string.Empty;
                dteAppDate.DateTime = value;
                FunctionOpen();
            }
        }

        public RX_AppTime.ViewMode AppViewMode
        {
            get
            {
                return mFv.SettingValue.AppViewMode;
            }
            set
            {
                // The flag is raised when the mode changes, and also on every assignment while the
                // mode is already Weekly. Nothing in this setter lowers it again.
                if (mFv.SettingValue.AppViewMode != value || mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly)) mButtonChange = true;
                mFv.SettingValue.AppViewMode = value;
            }
        }

        public string AppViewModeToStr
        {
            get
            {
                return mFv.SettingValue.AppViewModeToStr;
            }
        }

        public DataTable AppShadowSeq
        {
            get
            {
                return mFv.AppShadowSeq;
            }
        }

        public DataRow GetAppDetail(int p_rowHandle, int p_colHandle)
        {
            return mFv.GetAppDetail(p_rowHandle, p_colHandle);
        }

        public _HightLigthGridHelper FindAppCellBlinker
        {
            get
            {
                return mFv.FindAppCellBlinker;
            }
        }

        public _SelectedCellDetails GetSelectedCell
        {
            get
            {
                return mFv.SelectedCell;
            }
        }

        public BandedGridView GetBandView
        {
            get
            {
                return bgvAppData;
            }
        }

        [System.ComponentModel.Category("TopMenu")]
        [System.ComponentModel.Description("AppDate, week,doc,chair,nur")]
        public bool TopMenu
        {
            get
            {
                return pnlAppTop.Visible;
            }
            set
            {
                // Besides showing the top panel, this value decides whether Load reads the
                // selected doctor and chair, and whether the panel is disabled and re-enabled
                // around each load.
                pnlAppTop.Visible = value;
                this.Invalidate();
            }
        }

        public bool mPopup
        {
            get
            {
                return _popup;
            }

            set
            {
                _popup = value;
            }
        }
        #endregion


        public ucAppointment_ipro()
        {
            InitializeComponent();

            backgroundLoadWorker = new System.ComponentModel.BackgroundWorker();
            backgroundLoadWorker.DoWork += new DoWorkEventHandler(backgroundLoadWorker_DoWork);
            backgroundLoadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundLoadWorker_RunWorkerCompleted);

            // mApiConn stays null unless Common.isApiInfo is set; RunWorkerCompleted checks the
            // same flag before it uses the connection.
            if (Common.isApiInfo) mApiConn = new ApiConnection(); ;

            this.Load += (s, e) =>
            {
                // Scales the row height only for ratios above 1, so smaller ratios keep the
                // 19-pixel default.
                if (Common.Ratio > 1) _rowHeight = StringExplnce.ToInt(Math.Ceiling(_rowHeight * Common.Ratio).ToString(), 0);
                mDBService = new iProCloud.DBService.DBService_RX();
                if (mFv == null) mFv = new RX_AppTime.AppVariables();
                if (mRXDataTables == null) mRXDataTables = new RXDataTables();
                mFv.RefreshSetting(mRXDataTables);
                mfnSetTimer();
                ViewModeSelect(mFv.SettingValue.DefaultViewMode);
                // Must be set before FunctionOpen below, because mfnLoadAppointment returns
                // without loading anything while IsInitOk is false.
                mFv.Flags.IsInitOk = true;
                FunctionInitControl();
                if (TopMenu) mFv.SelectedDoctor = mfnDBLoadSelectedDoctorNChair();
                // The first open after Load rebuilds the grid columns; later reloads through
                // ICommon or the focus helper turn this off.
                mColumnNewinit = true;
                FunctionOpen();
            };
        }

        #region << backgroundLoadWorker >>
        /// <summary>
        /// Runs on a worker thread and only fills mFv; all grid work waits for RunWorkerCompleted
        /// on the UI thread.
        /// </summary>
        private void backgroundLoadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            isLoad = true;
            mfnLoadAppointment("CreateSimpleAppointment");
            // Holidays are built from the hour and minute of the treatment interval, and only when
            // mPopup is true.
            if (mPopup) MakeUserHoliday(mFv.SettingValue.TreatmentTime.TreatmentInterval.Hour, mFv.SettingValue.TreatmentTime.TreatmentInterval.Minute);
        }
        /// <summary>
        /// Reruns the completion step synchronously with null arguments, so the grid is rebuilt
        /// from data already in mFv without querying it again.
        /// </summary>
        public void AppTypeChanged()
        {
            backgroundLoadWorker_RunWorkerCompleted(null, null);
        }

        private void backgroundLoadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The API connection is opened for the same From and To range the grid shows,
            // formatted as yyyyMMdd.
            if (Common.isApiInfo) mApiConn.OpenDB(1, mfnGetFromTo().From.ToString("yyyyMMdd"),mfnGetFromTo().To.ToString("yyyyMMdd"),-1);
            
            mfnMakeColumn(); 
            mfnMakeAppData();
            mfnMakeAppTimeZone();
            mfnSetGridStyle(bgvAppData);
            mfnMoveGridFocuse();
            mfnRegClipBoardChain();

            // The host is notified once the grid is built, but before the saved focus below is
            // restored.
            if (SelectedAppDataComplate != null) SelectedAppDataComplate();

            mOldFormSize = base.Size;
            grdAppData.Focus();

            if (TopMenu) pnlAppTop.Enabled = true;

            // This branch handles a jump to the same time slot: it searches for a row whose
            // first-column text matches the saved row and whose AppShadowSeq cell in the saved
            // column equals mAppSeq. When one is found, the saved row handle moves to it.
            if (this.isEventNo)
            {
                if (!string.IsNullOrEmpty(this.mAppSeq))
                {
                    for (int i = 0; i < this.bgvAppData.RowCount; i++)
                    {
                        if (this.bgvAppData.GetRowCellDisplayText(i, this.bgvAppData.Columns[0]) != this.bgvAppData.GetRowCellDisplayText(this.mFv.ModalMoreInfo.LastFocused_RowHandle, this.bgvAppData.Columns[0]))
                        {
                            continue;
                        }
                        if (this.mFv.AppShadowSeq.Rows[i][this.mFv.ModalMoreInfo.LastFocused_ColHandle].ToString().Equals(this.mAppSeq))
                        {
                            this.mFv.ModalMoreInfo.LastFocused_RowHandle = i;
                            break;
                        }
                    }
                }
                // Scrolls up when the focused row sits above the first visible row, so the focused
                // row stays in view.
                if (bgvAppData.TopRowIndex > bgvAppData.FocusedRowHandle) bgvAppData.TopRowIndex = bgvAppData.FocusedRowHandle;
                this.mAppSeq = "";
                this.isEventNo = false;
            }

            // The saved position is restored only when its three parts sum to non-zero, so row 0,
            // column 0 at top row 0 is treated as nothing saved. The values are zeroed afterwards
            // so each saved position is applied once.
            if (mFv.ModalMoreInfo.LastFocused_RowHandle + mFv.ModalMoreInfo.LastFocused_ColHandle + mFv.ModalMoreInfo.LastFocused_TopRowIndex != 0)
            {
                this.bgvAppData.TopRowIndex = mFv.ModalMoreInfo.LastFocused_TopRowIndex;
                this.bgvAppData.FocusedRowHandle = mFv.ModalMoreInfo.LastFocused_RowHandle;
                this.bgvAppData.FocusedColumn = this.bgvAppData.Columns[mFv.ModalMoreInfo.LastFocused_ColHandle];
                mFv.ModalMoreInfo.LastFocused_TopRowIndex = 0;
                mFv.ModalMoreInfo.LastFocused_RowHandle = 0;
                mFv.ModalMoreInfo.LastFocused_ColHandle = 0;
            }

            // mFindFocus is not cleared here, so the same find runs again after every later load
            // until other code resets it.
            if(mFindFocus) mfnFindApp(mFindDoctorID, mFindDateString, mFindSeq, mFindUnRegName, mFindIsUnReg, mFindGubun);

            isLoad = false;
        }
        #endregion
        /// <summary>
        /// The searched id is not used; the grid simply reloads without rebuilding its columns.
        /// </summary>
        void ICommon.SendSearchedPatientInfo(string id)
        {
            mColumnNewinit = false;
            FunctionOpen();
        }
        #region << UI Event >>
        private void FunctionInitControl()
        {
            mfnAppCalendar();

            // The tooltip pop delay is changed only when the setting enables it; otherwise the
            // designer value stays.
            if (mRXDataTables.SelectAppointmentSetting.UseTooltipSec) TtcAppSummary.AutoPopDelay = mRXDataTables.SelectAppointmentSetting.TooltipSec;
        }

        private void mfnAppCalendar()
        {
            dteAppDate.DateTime = DateTime.Today;
        }
        #endregion


        #region "XMDjs External Call"
        /// <summary>
        /// Reloads settings but keeps the current view mode, which RefreshSetting would otherwise
        /// replace. With a null table, the control refreshes its own tables or creates them; with a
        /// non-null table, it adopts the one passed in. History, next lists and the treatment
        /// filter are reset afterwards.
        /// </summary>
        public void RefreshSetting(iProCloud.Util.RXCommon.RXDataTables p_table)
        {
            if (this.mFv == null) this.mFv = new RX_AppTime.AppVariables();
            var viewmode = mFv.SettingValue.AppViewMode;
            if (p_table == null)
            {
                if (mRXDataTables == null) this.mRXDataTables = new iProCloud.Util.RXCommon.RXDataTables(); else this.mRXDataTables.Refresh();
                mFv.RefreshSetting(this.mRXDataTables);
            }
            else
            {
                this.mFv.RefreshSetting(p_table);
                this.mRXDataTables = p_table;
            }
            mFv.SettingValue.AppViewMode = viewmode;
            if (mRXDataTables.SelectAppointmentSetting.UseTooltipSec) TtcAppSummary.AutoPopDelay = mRXDataTables.SelectAppointmentSetting.TooltipSec;
            mFv.AppHistoryList.Clear();
            mFv.AppNextList.Clear();
            this.TreatFilter = null;
        }

        /// <summary>
        /// Sets the timer to fire at the next multiple of the slot duration. For example, with a
        /// duration of 10 at minute 23 and second 15, the interval is (10 - 3) * 60000 - 15000 =
        /// 405000 ms, which lands on minute 30.
        /// </summary>
        private void mfnSetTimer()
        {
            int gInt = mFv.SettingValue.GetDuration();
            int gTimerInterval = (gInt - (DateTime.Now.Minute % gInt)) * 60000;
            gTimerInterval -= ((DateTime.Now.Second) * 1000);

            this.TmrTimeIndicator.Interval = gTimerInterval;
            this.TmrTimeIndicator.Enabled = true;
        }

        /// <summary>
        /// Sets whether the columns are rebuilt before the parameterless open runs.
        /// </summary>
        public void FunctionOpen(bool p_columnNew)
        {
            mColumnNewinit = p_columnNew;
            FunctionOpen();
        }


        public bool FunctionOpen()
        {
            return FunctionOpen(dteAppDate.DateTime, mFv.SettingValue.AppViewMode);
        }

        /// <summary>
        /// Returns false and does nothing while a load is running, so the request is dropped, not
        /// queued. ViewMode.Empty keeps the current mode and date. Weekly uses the configured start
        /// and end times; the other modes take them from GetStartEndAppTime for the first day of
        /// the range.
        /// </summary>
        public bool FunctionOpen(DateTime p_date, RX_AppTime.ViewMode p_viewmode)
        {
            if (!backgroundLoadWorker.IsBusy)
            {
                isPaitnetChanging = false;
                if (TopMenu) pnlAppTop.Enabled = false;  //isLoad true 일 때 refresh적용이 안되서..!
                if (!p_viewmode.Equals(ViewMode.Empty))
                {
                    AppViewMode = p_viewmode;
                    dteAppDate.DateTime = p_date;
                }
                if (mFv.SettingValue.AppViewMode == RX_AppTime.ViewMode.Weekly) mFv.SettingValue.TreatmentTime.SetTreatmentTime(mRXDataTables.SelectAppointmentSetting.StartAppTime, mRXDataTables.SelectAppointmentSetting.EndAppTime, mRXDataTables.SelectAppointmentSetting.BaseAppTime);
                else
                {
                    string gStartAppTime = "";
                    string gEndAppTime = "";
                    GetStartEndAppTime(mfnGetFromTo().From, out gStartAppTime, out gEndAppTime);
                    mFv.SettingValue.TreatmentTime.SetTreatmentTime(gStartAppTime, gEndAppTime, mRXDataTables.SelectAppointmentSetting.BaseAppTime);
                }

                if (!backgroundLoadWorker.IsBusy) backgroundLoadWorker.RunWorkerAsync();

                return true;
            }
            else return false;
        }


        public void FunctionPrint(bool p_optionShow = false)
        {
            mfnPrint(p_optionShow);
        }

        public void SearchDate(DateTime p_date, RX_AppTime.ViewMode p_viewmode)
        {
            FunctionOpen(p_date, p_viewmode);
        }

        public DataTable AppointmentData
        {
            get
            {
                return mFv.AppointmentData;
            }
        }

        public bool FindPatient(string p_id)
        {
            // Single quotes are doubled so the id is read as a literal in the DataTable filter,
            // and a null id is searched as an empty string.
            if (mFv == null) return false;
            else return mFv.AppointmentData.Select("ID = '" + (p_id ?? "").Replace("'", "''") + "'").Count() > 0;
        }

        public void iStrParamSender(params string[] p_params)
        { }
        #endregion

        #region Clipboard
        /// <summary>
        /// WM_DRAWCLIPBOARD and WM_CHANGECBCHAIN are handled fully here and never reach
        /// base.WndProc; every other message does.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            switch (msg.Msg)
            {
                /*
                 * WM 처리하려는 코드가 늘어날 경우 받는 메시지의 종류를 구분해야 함
                 * WM_DRAWCLIPBOARD은 클립 보드 변경을 알리는 메시지
                 * WM_CHANGECBCHAIN은 체인
                 */
                #region WM_DRAWCLIPBOARD : 776
                case WM_DRAWCLIPBOARD:
                    {
                        IDataObject iData = Clipboard.GetDataObject();
                        // A clipboard without the ClipboardSeparator format means another source
                        // replaced it, so the control's pending copy or cut is cancelled.
                        if (!iData.GetDataPresent(ClipboardSeparator))
                        {
                            mfnCopyCutCancel();
                        }
                        // Passes the notification to the next viewer so the chain stays intact.
                        SendMessage(mFv.ClipboardViewerNext, msg.Msg, msg.WParam, msg.LParam);
                    }
                    break;
                #endregion

                #region WM_CHANGECBCHAIN : 781
                case WM_CHANGECBCHAIN:
                    // When the window leaving the chain is our successor, its successor becomes
                    // ours; otherwise the notice is passed down the chain.
                    if (msg.WParam == mFv.ClipboardViewerNext)
                        mFv.ClipboardViewerNext = msg.LParam;
                    else
                        SendMessage(mFv.ClipboardViewerNext, msg.Msg, msg.WParam, msg.LParam);
                    break;
                #endregion

                default:
                    base.WndProc(ref msg);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Returns at once until Load sets IsInitOk. Column info is stored before the appointment
        /// data.
        /// </summary>
        private void mfnLoadAppointment(string callfncname)
        {
            if (!mFv.Flags.IsInitOk) return;
            mFv.GridInfo = mfnDBLoadColumn();
            mFv.AppointmentData = mfnDBLoadAppointment(null, "");
        }

        public void mfnMoveGridFocuse()
        {
            BandedGridView lgv = bgvAppData;
            // The grid is rebound on every load, even when the scroll steps below are skipped.
            lgv.GridControl.DataSource = mFv.AppGridBind;

            if (!mFv.SettingValue.ApptimeScrollMoveFlag) return;
            // Scrolls only when a pending row handle exists or the date shown is today, and only
            // if the scroll-move setting is on.
            if (!mScrollFocuseHandle.HasValue && !mfnIsToday()) return;

            if (!(mFv.ModalMoreInfo.LastFocused_TopRowIndex > 0))
                lgv.FocusedRowHandle = mScrollFocuseHandle ?? mfnGetNowRow();

            lgv.MovePrev();
            lgv.MoveNext();

            // Puts the focused row second from the top. This is skipped when a saved top row
            // exists, since RunWorkerCompleted restores that row afterwards.
            if (lgv.FocusedRowHandle > 0 && !(mFv.ModalMoreInfo.LastFocused_TopRowIndex > 0)) lgv.TopRowIndex = lgv.FocusedRowHandle - 1;
            
            mScrollFocuseHandle = null;
            
        }

        private void mfnFocusLockedCommonOpen()
        {
            mfnFocusLockedCommonOpen("", false);
        }

        /// <summary>
        /// Saves the scroll, row and column before reloading so RunWorkerCompleted can restore
        /// them. Setting p_isSameTime asks for a jump to appointment p_appSeq within the same time
        /// slot. If the worker is busy, the saved values stay in mFv and are applied by the next
        /// completed load.
        /// </summary>
        private void mfnFocusLockedCommonOpen(string p_appSeq, bool p_isSameTime)
        {
            mFv.ModalMoreInfo.LastFocused_TopRowIndex = bgvAppData.TopRowIndex;
            mFv.ModalMoreInfo.LastFocused_RowHandle = bgvAppData.FocusedRowHandle;
            mFv.ModalMoreInfo.LastFocused_ColHandle = bgvAppData.FocusedColumn == null ? 0 : bgvAppData.FocusedColumn.ColumnHandle;
            isEventNo = p_isSameTime;
            mAppSeq = p_appSeq;
            mColumnNewinit = false;
            FunctionOpen();
        }
    }
}
