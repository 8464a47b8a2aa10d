/*
 * Shows one day's patient visits in a DevExpress grid, loaded by a single MySQL query on the date
 * in dteVisit and then narrowed in memory by the status check-combo, the doctor filter button and,
 * in popup mode, a search box. Date changes, the refresh button, status changes, doctor changes
 * and ICommon notifications all go through VisitOpen, which rebinds the grid and stores the active
 * filter in grdVisit.Tag for the search box to build on. Context-menu items move the focused visit
 * between states through RX_Visit.VisitStatusChange and, on "OK", broadcast a refresh and notify
 * the main form. F2 or the memo item opens the grid's edit form, and ValidateRow saves the memo.
 * Load must run before the menu or memo actions, because it creates mRXCommon.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Interface;
using iProCloud.iProControl.ComControl;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen;
using welroRen.Control;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace iProCloud.iProControl.RxControl
{
    public partial class ucVisitList : XtraUserControl, ICommon
    {
        //주접수리스트
        private RX_Visit mRXCommon = null;

        #region 외부호출가능한 속성

        /// <summary>
        /// 버튼 클릭시 발생하는 이벤트
        /// </summary>
        [Description("버튼 클릭시 발생하는 이벤트")]
        public event SelectPatientEventHandler DTSelectPatientValue;
        public delegate void SelectPatientEventHandler(object sender, SearchPatient.SelectPatientEventArgs e);

        /// <summary>
        /// Subkey under Main.RegistryPath in HKLM that holds the saved doctor filter; when null or
        /// empty, the filter is neither read nor written.
        /// </summary>
        public string mDocPath { get; set; }
        bool isLoad = false;

        /// <summary>
        /// When true, a double-click puts the patient ID in the parent form's Tag and closes it
        /// with OK instead of sending the ID to the main form.
        /// </summary>
        public bool NotSendPatientInfo { get; set; } = false;

        #region 
        /// <summary>
        /// Set true only while a successful status change runs its refresh and main-form callbacks;
        /// each handler resets it to false before returning.
        /// </summary>
        internal bool mVisitChanged = false;
        /// <summary>
        /// Chooses the first status selection in bindCombo: true selects codes 0, 1 and 2, false
        /// selects all four.
        /// </summary>
        public bool ShowTreatY { get; set; } = false;
        /// <summary>
        /// Row handle saved before the memo edit form opens and restored after ValidateRow, because
        /// VisitOpen rebinds the grid and loses the focus.
        /// </summary>
        int mFocusedRowHandle = -1;

        #endregion
        /// <summary>
        /// Popup mode hides the date panel, the refresh button and most columns, blocks the context
        /// menu and shows the search/close panel.
        /// </summary>
        public bool mPopup { get; set; } = false;
        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        public ucVisitList()
        {
            InitializeComponent();

            // Right-clicking the grid opens cmsMenu, and cmsMenu_Opening then decides whether the
            // menu shows and which items it contains.
            grdVisit.ContextMenuStrip = cmsMenu;
            // Lets F2 start the memo edit while the context menu is open, as well as from the
            // grid.
            cmsMenu.KeyDown += CmsMenu_KeyDown;

            // Any exception from this layout adjustment is swallowed, leaving the designer layout
            // unchanged.
            try
            {
                // On a display ratio above 1, the date picker is widened by 10 and the arrow
                // buttons, picker, status combo and doctor button are each moved 10 to the right
                // within their own panels; for example, btnLeft moves from X 72 to 82.
                if (iProCloud.Util.Common.Ratio > 1)
                {
                    dteVisit.Width += 10;
                    btnLeft.Location = new System.Drawing.Point(btnLeft.Location.X + 10, btnLeft.Location.Y);
                    dteVisit.Location = new System.Drawing.Point(dteVisit.Location.X + 10, dteVisit.Location.Y);
                    btnRight.Location = new System.Drawing.Point(btnRight.Location.X + 10, btnRight.Location.Y);
                    cboStatus.Location = new System.Drawing.Point(cboStatus.Location.X + 10, cboStatus.Location.Y);
                    ucVisitDoc.Location = new System.Drawing.Point(ucVisitDoc.Location.X + 10, ucVisitDoc.Location.Y);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 접수 목록 조회
        /// </summary>
        /// <returns></returns>
        public bool VisitOpen()
        {
            // Returns one row per valid Visit on the chosen date, joined to a valid Patient and
            // excluding visits with ExecuteFlag 'Y'. The date literal is the short date with '-'
            // removed, so a yyyy-MM-dd culture pattern gives yyyyMMdd. WaitTime is the number of
            // minutes from VisitTime to now, or to TreatTime once TreatFlag is 'Y', clamped to
            // 0..600: a visit 45 minutes ago gives 45, one 11 hours ago gives 600. State and
            // StateOrder follow the flags in the order Home > Close > Treat > waiting, and the
            // rows sort by that order. Age is (visit yyyyMMdd − birth yyyyMMdd)/10000 floored, so
            // a gap of 339995 gives 33.
            string sSql =  $@"  SELECT	a.ID
		,	a.ChartID
		,	a.Name
		,	(	SELECT	Name
				  FROM	Doctor x
				 WHERE	x.DoctorID = b.DoctorID)   Doctor	
		,	( CASE	WHEN IFNULL(b.AppTimeID, 0) = 0 THEN ''
					ELSE (CASE	b.Gubun WHEN 'A' THEN (SELECT c.AppTime FROM AppTime c WHERE c.Seq = b.AppTimeID)
										WHEN 'R' THEN (SELECT c.RecallTime FROM Recall c WHERE c.RecallID = b.AppTimeID)
										ELSE b.Gubun
										END	)
					END )					AppDateTime
		, b.VisitTime
        , b.VisitDate
        , CASE WHEN  TreatFlag != 'Y' THEN 	
                ( CASE	WHEN TIMESTAMPDIFF(MINUTE,CONVERT( concat(DATE_FORMAT(VisitDate, '%Y-%m-%d'), ' ', b.VisitTime), DATETIME), now()) > 600 THEN 600
							WHEN TIMESTAMPDIFF(MINUTE,CONVERT( concat(DATE_FORMAT(VisitDate, '%Y-%m-%d'), ' ', b.VisitTime), DATETIME), now()) < 0 THEN 0
							ELSE TIMESTAMPDIFF(MINUTE,CONVERT( concat(DATE_FORMAT(VisitDate, '%Y-%m-%d'), ' ', b.VisitTime), DATETIME), now())
							END )
                   ELSE 
                CASE	WHEN TimeStampDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(b.VisitDate, '%Y-%m-%d'),  ' ',  b.VisitTime), DATETIME), CONVERT(CONCAT(DATE_FORMAT(b.VisitDate, '%Y-%m-%d'), ' ', b.TreatTime), DATETIME)) > 600 THEN 600
			                WHEN TimeStampDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(b.VisitDate, '%Y-%m-%d'),  ' ',  b.VisitTime), DATETIME), CONVERT(CONCAT(DATE_FORMAT(b.VisitDate, '%Y-%m-%d'), ' ', b.TreatTime), DATETIME)) < 0 THEN 0
			                ELSE TimeStampDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(b.VisitDate, '%Y-%m-%d'),  ' ',  b.VisitTime), DATETIME), CONVERT(CONCAT(DATE_FORMAT(b.VisitDate, '%Y-%m-%d'), ' ', b.TreatTime), DATETIME))
			                END
                END  as WaitTime
		,	VisitID
		,	( SELECT ( CASE	WHEN VisitTodoFlag = 'Y'
							THEN REPLACE(b.Memo, CHAR(13)+CHAR(10), ' ')
							ELSE ( CASE	WHEN  b.Gubun = 'A'
										THEN (	SELECT	REPLACE(c.Todo, CHAR(13)+CHAR(10), ' ')
												  FROM	AppTime c
												 WHERE	c.Seq = b.AppTimeID )
										WHEN  b.Gubun = 'B'  
										THEN (	SELECT	REPLACE(c.Todo, CHAR(13)+CHAR(10), ' ')
												  FROM	Recall c
												 WHERE c.RecallID = b.AppTimeID )
										ELSE '' END )
							END )
			   FROM	AppointmentSetting )							ToDo

		,	( CASE	WHEN DATE_FORMAT(a.FirstDate, '%Y%m%d')  = b.VisitDate THEN '신환' ELSE '구환'END )		SinGuYN

		,	( CASE	WHEN a.Gender = 'F' THEN '여자' ELSE '남자' END)											Gender
		,	CASE WHEN IFNULL(a.BirthDate, '') = '' THEN '0' ELSE CONVERT(FLOOR((CAST(REPLACE(b.VisitDate, '-', '') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000), CHAR) END Age

		-- ,	 fn_PatientAge(a.ID) Age
		,	( CASE	WHEN DATE_FORMAT(a.FirstDate, '%Y%m%d') = b.VisitDate
					THEN (CASE	WHEN IFNULL(b.AppTimeID, 0) = 0 THEN '당일신환'
								ELSE (CASE	WHEN DATE_FORMAT(a.FirstDate, '%Y%m%d') = b.VisitDate
											THEN (CASE b.Gubun WHEN 'A' THEN '예약신환' WHEN 'R' THEN '리콜신환' ELSE '?신환' END)
											ELSE (CASE b.Gubun WHEN 'A' THEN '예약접수' WHEN 'R' THEN '리콜접수' ELSE '?접수' END)
											END )
								END )
					ELSE (CASE	WHEN IFNULL(b.AppTimeID, 0) = 0 THEN '당일접수'
								ELSE (CASE b.Gubun WHEN 'A' THEN '예약접수' WHEN 'R' THEN '리콜접수' ELSE '??접수' END)
								END )
					END ) as AppGubun

		,	DateSeq	

		,	IFNULL(b.DoctorID, '')									DoctorID

		,	( CASE	WHEN IFNULL(b.AppTimeID, 0) = 0 THEN ''
					ELSE IFNULL(( CASE	b.Gubun WHEN 'A' THEN (SELECT (SELECT ChairName FROM SetDoctorChair x WHERE x.DoctorID = b.DoctorID AND Seq = c.Slot) FROM AppTime c WHERE c.Seq = b.AppTimeID)
												WHEN 'R' THEN (SELECT (SELECT ChairName FROM SetDoctorChair x WHERE x.DoctorID = b.DoctorID AND Seq = c.Slot) FROM Recall c WHERE c.RecallID = b.AppTimeID)
												ELSE b.Gubun
												END ), '다른의사체어')
					END	) as 						Slot

		,	IFNULL((SELECT	(	SELECT	Remark 
								  FROM	AppointmentType
								 WHERE	Code = c.DetailAppType
							)
					  FROM	AppTime c
					 WHERE	c.Seq = b.AppTimeID), '')				Gubun2

		,	IFNULL(b.VisitColor, '')								VisitColor

		,	IFNULL(b.PcName, '')								    PcName

		, CASE	WHEN DelayTime < 0 THEN CONCAT(ABS(DelayTime), '분 전 접수')
				WHEN DelayTime > 0 THEN CONCAT(ABS(DelayTime), '분 후 접수')
                ELSE '정시 접수' END as DelayTime

		,	CASE WHEN IFNULL(b.NurseID, '') = '' THEN '' ELSE (SELECT Name FROM Doctor x WHERE x.DoctorID = b.NurseID) END as Nurse

		,	(	SELECT	Name
				  FROM	Doctor x
				 WHERE	x.DoctorID = b.DoctorID)									Doctor_H

		,	(	SELECT CodeName
				  FROM EtcCode 
				 WHERE SystemID = 'GALRERIA' AND CodeKind = 'A05' AND UnUseYn <> 'Y' 
				 AND Code in (SELECT Kwa FROM Doctor WHERE DoctorID = b.DoctorID))					Kwa_H

		,	IFNULL((SELECT	MAX('Y')
				  FROM	DurDisease x
				 WHERE	x.ID = b.ID AND x.DurDate = b.VisitDate AND Valid = 'Y'), '') DUR

        , VisitFlag, TreatFlag, CloseFlag, HomeFlag
        , CASE WHEN  HomeFlag = 'Y' THEN  '완료'
                    WHEN  CloseFlag = 'Y' THEN '진료완료'
                    WHEN  TreatFlag = 'Y' THEN '진료'
                    ELSE '대기'  END State
		, AppTimeID
        , Gubun
          , CASE WHEN  HomeFlag = 'Y' THEN  4
                    WHEN  CloseFlag = 'Y' THEN 3
                    WHEN  TreatFlag = 'Y' THEN 2
                    ELSE 1  END StateOrder
  FROM (				
		SELECT	VisitID
			 , ID
			 , VisitDate
			 , VisitTime
			 , AppTimeID
			 , IFNULL(DoctorID,'')		DoctorID
			 , DateSeq
			 , Memo
			 , VisitNewColor as VisitColor
			 , (CASE WHEN IFNULL(FirstPcName,'')= '' THEN PcName ELSE FirstPcName END  ) as PcName
			 , IFNULL(NurseID,'')		NurseID
             , VisitFlag, TreatFlag, CloseFlag, HomeFlag, Gubun
			 , CONVERT((CASE	WHEN IFNULL(AppTimeID, 0) = 0 THEN '0'
								ELSE (CASE	Gubun WHEN 'A'
											THEN TIMESTAMPDIFF(MINUTE, CONVERT((SELECT CONCAT(DATE_FORMAT(appdate, '%Y-%m-%d'), ' ', apptime) FROM apptime WHERE seq = AppTimeID), DATETIME)
																					, CONVERT(CONCAT(DATE_FORMAT(VisitDate, '%Y-%m-%d'), ' ', VisitTime), DateTime))
											ELSE TIMESTAMPDIFF(MINUTE, CONVERT((SELECT CONCAT(DATE_FORMAT(RecallDate, '%Y-%m-%d'), ' ', RecallTime) FROM recall WHERE recallID = AppTimeID), DATETIME)
																					, CONVERT(CONCAT(DATE_FORMAT(VisitDate, '%Y-%m-%d'), ' ', VisitTime), DateTime))
											END )
								END ) ,char(5)) as DelayTime , TreatTime
		  FROM Visit
		 WHERE VisitDate = '{dteVisit.Value.ToShortDateString().Replace("-", "")}'
		   AND Valid = 'Y'
		   AND IFNULL(ExecuteFlag, '') <> 'Y' ) b
  JOIN Patient a ON a.ID = b.ID AND a.Valid = 'Y'
 ORDER BY StateOrder, b.DateSeq, VisitTime, VisitID	;";

            // The whole day is always fetched; status and doctor filtering happen on the client
            // below.
            DataTable dt = Sql.ExecuteData(sSql);

                // With nothing selected in the status combo, the query table is bound as is, and
                // the doctor filter is not applied.
                if (cboStatus.DTSelectedValue().Equals(""))
            {
                grdVisit.DataSource = dt;
            }
            else
            {
                string sqlStatus = "";
                // Selected codes arrive joined by '§', so "0§2" splits into "0" and "2".
                string[] kindStatus = cboStatus.DTSelectedValue().Split('§');
                // All four codes selected means no status condition; sqlStatus stays empty, and
                // only a doctor filter can still narrow the rows.
                if (kindStatus.Length == 4)
                {
                }
                else if (kindStatus.Length == 1)
                {
                    // A single code maps to one flag condition, and a code outside 0–3 leaves the
                    // filter empty.
                    if (kindStatus[0].Equals("0"))
                        sqlStatus = string.Format("VisitFlag = 'Y' AND  CloseFlag <> 'Y' AND  TreatFlag <> 'Y' AND HomeFlag <> 'Y' ");
                    if (kindStatus[0].Equals("1"))
                        sqlStatus = string.Format("CloseFlag <> 'Y' AND  TreatFlag = 'Y' AND HomeFlag <> 'Y' ");
                    if (kindStatus[0].Equals("2"))
                        sqlStatus = string.Format("CloseFlag = 'Y'  AND HomeFlag <>  'Y'  ");
                    if (kindStatus[0].Equals("3"))
                        sqlStatus = string.Format("HomeFlag = 'Y'  ");
                }
                else
                {
                    // Several codes are OR-ed, each in parentheses; "0§2" gives the waiting
                    // condition OR "( CloseFlag = 'Y' AND HomeFlag <> 'Y' )".
                    for (int i = 0; i < kindStatus.Length; i++)
                    {
                        if (sqlStatus.Length > 0) sqlStatus += " OR ";
                        if (kindStatus[i] == "0")
                            sqlStatus += "( VisitFlag = 'Y' AND  CloseFlag<> 'Y' AND  TreatFlag<> 'Y' AND HomeFlag <> 'Y' )";
                        if (kindStatus[i] == "1")
                            sqlStatus += "( CloseFlag<> 'Y' AND  TreatFlag = 'Y' AND HomeFlag <> 'Y' )";
                        if (kindStatus[i] == "2")
                            sqlStatus += "( CloseFlag = 'Y'  AND HomeFlag <>  'Y'  )";
                        if (kindStatus[i] == "3")
                            sqlStatus += "(HomeFlag = 'Y' )";
                    }
                }

                // The doctor filter is AND-ed onto any status condition; the comma-separated IDs
                // become a quoted IN list, so "D1,D2" turns into IN ( 'D1','D2' ).
                if (!string.IsNullOrWhiteSpace(ucVisitDoc.SelectDoctors))
                {
                    if (!string.IsNullOrEmpty(sqlStatus)) sqlStatus = "(" + sqlStatus + ") AND ";
                    sqlStatus += $"DoctorID IN ( '{ucVisitDoc.SelectDoctors.Replace(",", "','")}' ) ";
                }

                // The filter string is kept in grdVisit.Tag so that txtSearch_KeyDown can combine
                // it with a keyword. ToTable then copies only the matching rows, so the grid is
                // bound to a new filtered table.
                grdVisit.Tag = dt.DefaultView.RowFilter = sqlStatus;
                grdVisit.DataSource = dt.DefaultView.ToTable();
            }
            // Resizes the row indicator to fit the new row count.
            iProCloud.Util.GridObjectMgr.SetIndicatorWidth(grdVisitView);
            // Always returns true; an exception thrown by the query reaches the caller.
            return true;
        }


        /// <summary>
        /// Any patient-selection notification from the main form reloads the whole list; the id is
        /// not used.
        /// </summary>
        void ICommon.SendSearchedPatientInfo(string id)
        {
            VisitOpen();
        }

        /// <summary>
        /// Builds the status items with codes "0"–"3" for 대기, 진료, 진료완료 and 완료, the same codes that
        /// VisitOpen turns into flag conditions.
        /// </summary>
        private void bindCombo()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");

            for (int i = 0; i < 4; i++)
            {
                DataRow dr = dt.NewRow();
                dr["Code"] = i.ToString();
                dr["CodeName"] = i == 0 ? "대기" : i == 1 ? "진료" : i == 2 ? "진료완료" : "완료";
                dt.Rows.Add(dr);
            }
            cboStatus.DTComboBind(dt, "Code", "CodeName");

            // ShowTreatY leaves 완료 (code 3) unselected; otherwise every status is selected, which
            // means no status filter.
            if (ShowTreatY)
            {
                cboStatus.DTSetValue("0§1§2");
            }
            else cboStatus.DTSelectAll();
            // Setting the date raises DteVisit_ValueChanged when the value differs, and that
            // handler runs the first VisitOpen.
            dteVisit.Value = DateTime.Now;
        }


        /// <summary>
        /// 컨트롤 로드
        /// </summary>
        private void ucVisit_Load(object sender, EventArgs e)
        {
            // mRXCommon is created here rather than in the constructor, so the status and memo
            // actions depend on Load having run.
            mRXCommon = new RX_Visit();
            mRXCommon.mLogFormName = "접수리스트";
            
            // Reads the saved doctor filter before bindCombo, so it is already in place when
            // bindCombo's date assignment triggers the first query.
            GetRegVisitDoc();
            
            // VisitMemoChange also checks mVisitTodoFlag, so F2 is blocked when this item is
            // hidden.
            if (!mRXCommon.mVisitTodoFlag) StripVisitMemo.Visible = false;
            
            bindCombo();

            // Attached only after bindCombo, so the selection made there raises no VisitOpen call
            // from this handler.
            cboStatus.DTComboSelectedValue += CboStatus_DTComboSelectedValue;

            ucVisitDoc.DTDoctorSelected += UcVisitDoc_DTDoctorSelected;
            ucVisitDoc.DTDoctorClick += UcVisitDoc_DTDoctorClick;

            isLoad = true;

            if (mPopup)
            {
                pnlDate.Visible = false;
                btnRefresh.Visible = false;
                for (int i = 0; i < grdVisitView.Columns.Count; i++)
                {
                    // Keeps the designer visibility of Col1, Col2, Col3, ColMemo and Col9 and
                    // hides every other column. Col9 starts hidden, so it stays hidden. The test
                    // is a substring match against the list string.
                    if ("Col1,Col2,Col3,ColMemo,Col9".Contains(grdVisitView.Columns[i].Name))
                    {
                        continue;
                    }
                    grdVisitView.Columns[i].Visible = false;
                }
            }
            else
            {
                // The search box and close button are used only in popup mode.
                pnlRight.Visible = false;
            }
        }

        private void DteVisit_ValueChanged(object sender, EventArgs e)
        {
            // Every date change, including those from the arrow buttons, queries the database
            // again.
            VisitOpen();
        }


        private void CboStatus_DTComboSelectedValue(object sender, iProCloud.iProControl.ComControl.ucCheckCombo.ComboBoxEventArgs e)
        {
            VisitOpen();
        }

        private void UcVisitDoc_DTDoctorSelected(object Sender, EventArgs e)
        {
            // Returns before VisitOpen, so without mDocPath this handler neither saves the
            // selection nor refreshes the list.
            if (string.IsNullOrEmpty(mDocPath)) return;
            RegistryKey r = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\" + mDocPath, true);
            // Saves SelectDoctors without its first character, or an empty string when nothing is
            // selected.
            r.SetValue("FilterVisitDoctor", ucVisitDoc.SelectDoctors.Length > 0 ? ucVisitDoc.SelectDoctors.Substring(1) : "");
            r.Dispose();
            VisitOpen();
        }

        private void UcVisitDoc_DTDoctorClick(object Sender, EventArgs e)
        {
            // Reloads the saved filter into ucVisitDoc whenever the button raises DTDoctorClick.
            GetRegVisitDoc();
        }

        private void GetRegVisitDoc()
        {
            //의료인 필터 레지스터 정보 받기
            if (string.IsNullOrEmpty(mDocPath)) return;

            // Opens the subkey for writing and creates it when it does not exist yet.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\" + mDocPath, true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\" + mDocPath);
            
            if (key != null)
            {
                // A missing value leaves the doctor button's current selection unchanged.
                if (key.GetValue("FilterVisitDoctor") != null) ucVisitDoc.SelectDoctors = key.GetValue("FilterVisitDoctor").ToString();

                key.Dispose();
            }
        }
        /// <summary>
        /// 인덱스 넘버가 0부터 시작을 1부터 시작으로 바꿈
        /// </summary>
        private void GrdVisitView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            iProCloud.Util.GridObjectMgr.SetIndicatorWidth(grdVisitView, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            VisitOpen();
        }


        private void GrdVisitView_DoubleClick(object sender, EventArgs e)
        {
           
        }

        private void cmsMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // No menu appears without a focused data row or in popup mode.
            if (grdVisitView.FocusedRowHandle < 0 || mPopup)
                e.Cancel = true;
            else
                cmsMenuvisible();
        }

        private void cmsMenuvisible()
        {
            // Shows only the transitions allowed from the focused State: 대기 gets cancel and send;
            // 진료 gets undo-send and treatment-done; 진료완료 gets undo and done; 완료 gets undo-done.
            // Any other value keeps the previous visibility, and StripVisitMemo is left as Load
            // set it.
            string visitStatus = grdVisitView.GetFocusedRowCellValue("State").ToString();
            if (visitStatus.StartsWith("대기"))
            {
                StripVisit1.Visible = true;
                StripVisit2.Visible = true;
                StripVisit3.Visible = false;
                StripVisit4.Visible = false;
                StripVisit5.Visible = false;
                StripVisit6.Visible = false;
                StripVisit7.Visible = false;
            }
            else if (visitStatus.Equals("진료"))
            {
                StripVisit1.Visible = false;
                StripVisit2.Visible = false;
                StripVisit3.Visible = true;
                StripVisit4.Visible = true;
                StripVisit5.Visible = false;
                StripVisit6.Visible = false;
                StripVisit7.Visible = false;
            }
            else if (visitStatus.Equals("진료완료"))
            {
                StripVisit1.Visible = false;
                StripVisit2.Visible = false;
                StripVisit3.Visible = false;
                StripVisit4.Visible = false;
                StripVisit5.Visible = true;
                StripVisit6.Visible = true;
                StripVisit7.Visible = false;
            }
            else if (visitStatus.Equals("완료"))
            {
                StripVisit1.Visible = false;
                StripVisit2.Visible = false;
                StripVisit3.Visible = false;
                StripVisit4.Visible = false;
                StripVisit5.Visible = false;
                StripVisit6.Visible = false;
                StripVisit7.Visible = true;
            }
        }

        private void StripVisit1_Click(object sender, EventArgs e)
        {
            // Unlike ChangeVistiStatus2, the cancel path does not call VisitOpen itself; on
            // success it relies on the main form's reload and patient callbacks.
            int visitId = Convert.ToInt32(grdVisitView.GetFocusedRowCellValue("VisitID"));
            string id = IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("ID"), "", false);
            string chartId = IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("ChartID"), "", false);
            string name = IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("Name"), "", false);

            string visitRtn = mRXCommon.VisitStatusChange(VisitStatus.접수취소, visitId, id, chartId, name);

            if (visitRtn.Equals("OK"))
            {
                mVisitChanged = true;

                // Broadcasts a DoRefresh message carrying "접수" so that other clients reload their
                // visit lists.
                CMessage message = new CMessage(MessageType.DoRefresh, System.Net.IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                message.AddData("접수");
                Main.SendMessage(message);

                ((IVisit)Program.MainForm).SendVisitReload();
               
                ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdVisitView.GetFocusedRowCellValue("ID").ToString());
            }
            else
                iProMessageBox.Show(visitRtn, "", MessageBoxButtons.OK, MessageBoxIcon.None);

            mVisitChanged = false;
        }

        private void StripVisit2_Click(object sender, EventArgs e)
        {
            ChangeVistiStatus2(VisitStatus.진료실보내기);
        }

        private void StripVisit3_Click(object sender, EventArgs e)
        {
            ChangeVistiStatus2(VisitStatus.진료실보내기취소);
        }

        private void StripVisit4_Click(object sender, EventArgs e)
        {
            ChangeVistiStatus2(VisitStatus.진료완료);
        }

        private void StripVisit5_Click(object sender, EventArgs e)
        {
            ChangeVistiStatus2(VisitStatus.진료완료취소);
        }

        private void StripVisit6_Click(object sender, EventArgs e)
        {
            ChangeVistiStatus2(VisitStatus.완료);
        }

        private void StripVisit7_Click(object sender, EventArgs e)
        {
            ChangeVistiStatus2(VisitStatus.완료취소);
        }

        /// <summary>
        /// Shared path for every transition except cancel: it reads the focused row's identifiers,
        /// applies the change and refreshes on "OK".
        /// </summary>
        private void ChangeVistiStatus2(VisitStatus p_visitstatus)
        {
            int visitId = Convert.ToInt32(grdVisitView.GetFocusedRowCellValue("VisitID"));
            string id = IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("ID"), "", false);
            string chartId = IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("ChartID"), "", false);
            string name = IsNull.ToStr(grdVisitView.GetFocusedRowCellValue("Name"), "", false);

            string visitRtn = mRXCommon.VisitStatusChange(p_visitstatus, visitId, id, chartId, name);
            // A null or empty result shows nothing and refreshes nothing.
            if (!string.IsNullOrEmpty(visitRtn))
            {
                if (visitRtn.Equals("OK"))
                {
                    mVisitChanged = true;

                    // 리프레시
                    VisitOpen();

                    CMessage message = new CMessage(MessageType.DoRefresh, System.Net.IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                    message.AddData("접수");
                    Main.SendMessage(message);

                    // The main form's visit view is reloaded only when the changed visit belongs
                    // to the patient currently selected in Main.
                    if (Main.SelectPatientInfo != null && Main.SelectPatientInfo.ID == id)
                        ((IVisit)Program.MainForm).SendVisitReload();
                }
                else
                    iProMessageBox.Show(visitRtn, "", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            mVisitChanged = false;
        }

        private void StripVisitMemo_Click(object sender, EventArgs e)
        {
            VisitMemoChange();
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Only moves the picker; DteVisit_ValueChanged then requeries.
            dteVisit.Value = dteVisit.Value.AddDays(-1);
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            dteVisit.Value = dteVisit.Value.AddDays(+1);
        }

        private void grdVisitView_EditFormPrepared(object sender, EditFormPreparedEventArgs e)
        {
            // Chart number and name appear in the edit form but are disabled. Every other column
            // except ColMemo is hidden from the form, so the memo is the only editable field.
            e.BindableControls[Col1].Enabled = e.BindableControls[Col2].Enabled = false;
        }


        private void GrdVisitView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles, such as group rows, keep their default colors.
            if (e.RowHandle < 0) return;

            try
            {

                // Text color follows State: red for waiting, green for treatment, blue for
                // treatment done, and black for anything else, including 완료. A null State is
                // caught below and leaves the appearance unchanged.
                string visitStatus = grdVisitView.GetRowCellValue(e.RowHandle, "State").ToString();
                if (visitStatus.Equals("대기"))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                else if (visitStatus.Equals("진료"))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                }
                else if (visitStatus.Equals("진료완료"))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
                else
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (NullReferenceException)
            {

            }

        }

        private void CmsMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.F2))
                VisitMemoChange();
        }

        private void grdVisitView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.F2))
                VisitMemoChange();

        }

        private void VisitMemoChange()
        {
            // No rows, or memo support turned off in RX_Visit, means no edit form.
            if (grdVisitView.RowCount <= 0 || !mRXCommon.mVisitTodoFlag) return;

            mFocusedRowHandle = grdVisitView.FocusedRowHandle;
            // The inline edit mode and ColMemo's AllowEdit are switched on only around
            // ShowEditForm and then restored. Because the designer turned off double-click, Enter
            // and F2 for the edit form, this method is the only way into it.
            grdVisitView.OptionsBehavior.EditingMode = GridEditingMode.EditFormInplaceHideCurrentRow;

            ColMemo.OptionsColumn.AllowEdit = true;
            grdVisitView.ShowEditForm();

            grdVisitView.OptionsBehavior.EditingMode = GridEditingMode.Default;

            ColMemo.OptionsColumn.AllowEdit = false;

        }


        /// <summary>
        /// 클릭해서 선택한 환자 정보를 전송
        /// </summary>
        private void grdVisitView_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left double-click on a data row acts; clicks on empty grid space or with no
            // focused row are ignored.
            if (e.Button == MouseButtons.Left)
            {
                if (e.Clicks == 2)
                {
                    if (iProCloud.Util.GridObjectMgr.CheckEmptyRow(sender, e.Location))
                        return;
                    if (grdVisitView.FocusedRowHandle < 0) return;

                    if (NotSendPatientInfo)
                    {
                        // DialogResult OK closes the parent when it is a modal dialog, returning
                        // the ID through its Tag.
                        if (Parent.IsForm())
                        {
                            ((Form)Parent).Tag = grdVisitView.GetFocusedRowCellValue("ID").ToString();
                            ((Form)Parent).DialogResult = DialogResult.OK;
                        }
                        return;
                    }

                    ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdVisitView.GetFocusedRowCellValue("ID").ToString());
                    // After notifying the main form, a parent dialog is also closed with OK.
                    if (Parent.IsForm()) ((Form)Parent).DialogResult = DialogResult.OK;
             
                }
            }
        }

        /// <summary>
        /// 접수 메모를 항목이 하나인 경우 입력창을 조금 더 길게
        /// </summary>
        private void grdVisitView_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            // Widens the popup edit form to 520, titles it with the patient name and relabels its
            // update and cancel buttons, found by walking the container and panel controls by
            // type.
            e.EditForm.Width = 520;
           
            e.EditForm.Text = grdVisitView.GetFocusedRowCellValue("Name").ToString() + " 접수메모 변경";
            
            e.EditForm.MaximizeBox =  false;
            e.EditForm.CloseBox = false;
            // 수정/취소 버튼의 텍스트를 변경한다
            foreach (Control Item in e.EditForm.Controls)
            {
                if (Item.GetType() == typeof(DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer))
                {
                    foreach (Control item in Item.Controls)
                    {
                        if (item.GetType() == typeof(PanelControl))
                        {
                            foreach (Control it in item.Controls)
                            {
                                if (it.GetType().Name == "EditFormUpdateButton")
                                {
                                    SimpleButton btn = (SimpleButton)it;
                                    btn.Text = "수정";
                                }
                                else if (it.GetType().Name == "EditFormCancelButton")
                                {
                                    SimpleButton btn = (SimpleButton)it;
                                    btn.Text = "취소";
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 접수 메모를 변경한다
        /// </summary>
        private void grdVisitView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // ValidateRow also fires for ordinary row validation, so only an open edit form leads
            // to a memo save.
            if (!grdVisitView.IsEditFormVisible) return;

            DataRow dr = ((DataRowView)e.Row).Row;

            string visitRtn = mRXCommon.VisitMemoChange( IsNull.ToStr(dr["VisitID"], "", false),
                grdVisitView.GetFocusedRowCellValue("ID").ToString(),
                grdVisitView.GetFocusedRowCellValue("ChartID").ToString(),
                IsNull.ToStr(dr["ToDo"], "", false));

            if (!visitRtn.Equals("OK"))
                iProMessageBox.Show(visitRtn, "접수메모 수정 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // A successful save reloads the list and the main form's visit view; the saved
                // focus is then put back on the rebuilt grid.
                VisitOpen();
                ((IVisit)Program.MainForm).SendVisitReload();
            }
            grdVisitView.FocusedRowHandle = mFocusedRowHandle;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Works on the table currently bound, which is either the full query table or
                // VisitOpen's filtered copy; grdVisit.Tag holds the status and doctor filter.
                DataTable dt = grdVisit.DataSource as DataTable;
                string status = IsNull.ToStr(grdVisit.Tag, "", false);

                // Empty text leaves only the stored filter, which clears a previous search.
                if (!string.IsNullOrWhiteSpace(txtSearch.Text))
                {
                    if (!string.IsNullOrEmpty(status)) status = "(" + status + ") AND ";
                    // Single quotes are doubled for the RowFilter expression, so O'Neil becomes
                    // O''Neil; the keyword is matched anywhere in Name or ChartID.
                    string keyword = txtSearch.Text.Trim().Replace("'", "''");
                    status += $" (Name LIKE '%{keyword}%' OR ChartID LIKE '%{keyword}%')";
                }


                dt.DefaultView.RowFilter = status;
            }
            // Runs on every key press, not only Return, so the indicator width follows the visible
            // row count.
            iProCloud.Util.GridObjectMgr.SetIndicatorWidth(grdVisitView);
        }

        private void searchControl1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string t = e.Button.Kind.ToString();
        }

        private void searchControl1_Properties_Click(object sender, EventArgs e)
        {
            int t = ((MouseEventArgs)e).Delta;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close button dismisses a parent dialog with Cancel, and does nothing when the
            // parent is not a form.
            if (Parent.IsForm()) ((Form)Parent).DialogResult = DialogResult.Cancel;
        }
    }
}
