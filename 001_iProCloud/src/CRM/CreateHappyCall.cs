/*
 * Shows happy-call records in a grid and lets staff filter, check, bulk-process, delete, export
 * and act on them from a context menu. mfnCommonOpen loads the rows for the chosen date type and
 * range through DBCRMSetting. It then starts up to two BackgroundWorkers that fill the BeforeDate,
 * NextAppDate and NextRecallDate cells, each only when its column is visible. The search panel's
 * Enabled flag doubles as a busy flag: a load clears it, and WorkerRunCompleted sets it again once
 * neither worker is busy. Filtering happens in the view through ActiveFilterString, and each
 * filter change resets the string-valued Chk column that the selection-based actions read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using iProCloud.Interface;
using iProCloud.iProControl.ComControl;
using iProCloud.iProControl;
using iProCloud.DBService;
using iProCloud.Util;

using iProCloud.Model;
using iProCloud.SMS;

using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.CRM
{
    public partial class CreateHappyCall : XtraForm
    {
        //----------------------------------------------------------------------
        // 변수 선언
        //----------------------------------------------------------------------   
        #region 여기는 변수선언 입니다.
        private DBCRMSetting _CRM;
        /// <summary>
        /// Fills dicNextApp and dicNextRecall; mfnCommonOpen starts it only when the
        /// next-appointment or next-recall column is visible.
        /// </summary>
        private BackgroundWorker mainWorker;
        /// <summary>
        /// Looks up each happy call's previous visit date; mfnCommonOpen starts it only when the
        /// BeforeDate column is visible.
        /// </summary>
        private BackgroundWorker BeforeVisitWorker;

        /// <summary>
        /// Maps patient ID to the earliest future appointment date as yyyy-MM-dd text. It is
        /// written on the worker thread in MainWorker_DoWork and read only in the completion
        /// handler, which runs after DoWork has finished.
        /// </summary>
        private Dictionary<string, string> dicNextApp;
        /// <summary>
        /// Maps patient ID to the earliest future recall date; it is filled and read the same way
        /// as dicNextApp.
        /// </summary>
        private Dictionary<string, string> dicNextRecall;

        // 서치조건 초기화 여부 변수
        private bool initForm = false;
        #endregion
        //----------------------------------------------------------------------
        //
        //----------------------------------------------------------------------   
        #region 이벤트 정의
        //----------------------------------------------------------------------
        // Constructor
        //----------------------------------------------------------------------           
        public CreateHappyCall()
        {
            // Creates the designer controls first, because every later line in the constructor and
            // the Load handler uses them.
            InitializeComponent();

            _CRM = new DBCRMSetting();

            // Both workers are created once and reused for every search; the IsBusy checks in
            // mfnCommonOpen keep a second run from starting while one is still active.
            BeforeVisitWorker = new BackgroundWorker();
            BeforeVisitWorker.DoWork += BeforeVisitWorker_DoWork;
            BeforeVisitWorker.RunWorkerCompleted += BeforeVisitWorker_RunWorkerCompleted;

            mainWorker = new BackgroundWorker();
            mainWorker.DoWork += MainWorker_DoWork;
            mainWorker.RunWorkerCompleted += MainWorker_RunWorkerCompleted;

            initForm = true;

            this.Load += (s, e) =>
            {
                // Fills the doctor, category, processor and status combos and the grid's user
                // lookup before the user can search.
                initBind();

                // These three combos are hooked only after initBind has filled them, so events
                // raised while binding do not reach Filter. All three share one handler, which
                // just calls Filter.
                cboConfirmID.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboConfirmID_DTComboSelectedValue);
                cboGubun.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboConfirmID_DTComboSelectedValue);
                cboResult.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboConfirmID_DTComboSelectedValue);
            };
        }

        /// <summary>
        /// Opens the happy-call popup for a patient with an empty sequence and reloads the list
        /// when the popup returns OK. A blank or whitespace patientID does nothing.
        /// </summary>
        public void SelectedDataUpdate(string btnName = "", string patientID = "")
        {
            if (string.IsNullOrWhiteSpace(patientID)) return;

            CreateHappyCallPopUp frm = new CreateHappyCallPopUp(patientID, "");
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK) mfnCommonOpen();
        }

        /// <summary>
        /// Returns the checked rows reduced to eleven patient and SMS columns, or null when no data
        /// source is bound or nothing is checked. Chk holds the strings "True" and "False", which
        /// is why the select compares text. ToTable(true, ...) keeps distinct rows only, so two
        /// checked calls for one patient with equal values in those columns yield a single row.
        /// </summary>
        internal DataTable ReturnSelectData()
        {
            if (grdHappyCall.DataSource == null || (grdHappyCall.DataSource as DataTable).Select("Chk = 'True'").Count() <= 0) return null;

            DataView a = new DataView((grdHappyCall.DataSource as DataTable).Select("Chk = 'True'").CopyToDataTable());
            DataTable dt = a.ToTable(true, new string[]{ "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone", "GSmsSend", "GCellPhone" });

            return dt;
        }

        /// <summary>
        /// Returns the patient IDs of checked rows in DataTable order, or null when the view shows
        /// no rows or nothing is checked. Duplicates are kept, so a patient with two checked calls
        /// appears twice.
        /// </summary>
        public string[] ReturnSelectIDs()
        {
            if( grdHappyCallView.RowCount == 0 ) return null;

            List<string> lstItem = (grdHappyCall.DataSource as DataTable).AsEnumerable().Where(s => s.Field<string>("Chk").Equals("True")).Select(s => s.Field<string>("ID")).ToList();

            if (lstItem.Count < 1) return null;

            string[] result = new string[lstItem.Count];

            int i = 0;
            foreach (string item in lstItem)
            {
                result[i] = item;
                i++;
            }
            return result;
        }

        /// <summary>
        /// Saves the view layout with this form's Name as the key, the same key LoadGridColunm
        /// reads back.
        /// </summary>
        public void SaveGridColunm()
        {
            GridObjectMgr.saveLayout(this.Name, grdHappyCallView, true, true);
        }

        public void LoadGridColunm()
        {
            GridObjectMgr.loadLayout(this.Name, grdHappyCallView);
        }

        /// <summary>
        /// Closes an open column chooser and saves the layout; when no chooser is shown it does
        /// nothing.
        /// </summary>
        public void closeEditForm()
        {
            if (grdHappyCallView.CustomizationForm != null)
            {
                grdHappyCallView.CustomizationForm.Close();
                SaveGridColunm();
            }
        }

        public object getHappyCallDataSource()
        {
            return grdHappyCall.DataSource;
        }

        /// <summary>
        /// Deletes the checked happy calls after a Yes/No prompt whose default button is No. One
        /// five-parameter array is built per checked row, and all of them go to a single
        /// _CRM.ExecuteNonQuery call with "D". A negative result is reported as a delete error;
        /// anything else shows the success message and reloads.
        /// </summary>
        public void ListRemove()
        {
            if (grdHappyCallView.RowCount == 0) return;
            if ((grdHappyCall.DataSource as DataTable).Select("Chk = 'True'").Length == 0) return;

            if (iProMessageBox.Show("해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "해피콜 삭제",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.None,
                                 MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            DataTable dt = grdHappyCall.DataSource as DataTable;

            ArrayList Params = new ArrayList();

            for (int i = 0; i < grdHappyCallView.RowCount; i++)
            {
                if (!dt.Rows[i]["Chk"].ToString().Equals("True")) continue;

                MySqlParameter[] Param = new MySqlParameter[5];

                Param[0] = new MySqlParameter("@iSeq", grdHappyCallView.GetRowCellValue(i, "Seq"));
                Param[1] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                Param[2] = new MySqlParameter("@iID", grdHappyCallView.GetRowCellValue(i, "ID"));
                // WriteDate is sent without dashes, so a displayed yyyy-MM-dd value reaches the
                // query as yyyyMMdd.
                Param[3] = new MySqlParameter("@iWriteDate", grdHappyCallView.GetRowCellValue(i, "WriteDate").ToString().Replace("-", ""));
                Param[4] = new MySqlParameter("@iType", "H");

                Params.Add(Param);
            }
            int result = _CRM.ExecuteNonQuery(this.Name, "D", Params);
            if (result < 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRDEL, "");
            }
            else
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_DELETE, "");
                mfnCommonOpen();
            }
        }

        /// <summary>
        /// Binds the search combos and the grid's user lookup. The first table of the "Q" dataset
        /// supplies the happy-call categories. The CrmUser list feeds both cboConfirmID and
        /// repositoryItemLookUpEdit1, which the grid uses to show names for the InputID and
        /// ConfirmID codes.
        /// </summary>
        public void initBind()
        {
            #region 진료의사
            cboDoctor.DTComboBind();
            cboDoctor.PopupWidth = cboDoctor.Width;
            #endregion
            #region 상담구분 구분, 처리결과, 처리자
            DataSet ds = _CRM.ExecuteDataSet(this.Name, "Q", null);
            GridObjectMgr.SetucComboBind(cboGubun, ds.Tables[0], "Code", "CodeName", false, false);
            ds.Dispose();

            DataTable dtUser = _CRM.ExecuteData("CrmUser", "D", null);
            GridObjectMgr.SetucComboBind(cboConfirmID, dtUser, "Code", "CodeName", false, false);
            GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit1, dtUser, "CodeName", "Code");
            dtUser.Dispose();

            // The status list is built locally. "A" (all) is the one code that Filter and the
            // BeforeDate query skip. Choosing "" (none) therefore filters to rows whose
            // ConfirmCode is empty, while N is incomplete and Y is complete.
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("Code");
            dt1.Columns.Add("CodeName");
            DataRow dr1 = dt1.NewRow();
            dr1["Code"] = "A";
            dr1["CodeName"] = "전체";
            dt1.Rows.Add(dr1);

            DataRow dr2 = dt1.NewRow();
            dr2["Code"] = "";
            dr2["CodeName"] = "없음";
            dt1.Rows.Add(dr2);

            DataRow dr3 = dt1.NewRow();
            dr3["Code"] = "N";
            dr3["CodeName"] = "미완료";
            dt1.Rows.Add(dr3);

            DataRow dr4 = dt1.NewRow();
            dr4["Code"] = "Y";
            dr4["CodeName"] = "완료";
            dt1.Rows.Add(dr4);

            GridObjectMgr.SetucComboBind(cboResult, dt1, "Code", "CodeName", false, false);

            dt1.Dispose();
            #endregion
        }

        #endregion
        //----------------------------------------------------------------------
        // 일반 함수 정의
        //----------------------------------------------------------------------   
        #region 여기부터 사용자 정의 함수입니다.
        public void mfnCommonOpen()
        {
            // Re-entry guard: the panel stays disabled until both workers finish, so a search
            // started while they are still running returns here.
            if (!pnlSearchHappyCall.Enabled) return;

            grdHappyCall.DataSource = null;
            pnlSearchHappyCall.Enabled = false;

            // Date type 0, 1 or 2 follows the scheduled-date, registration-date and
            // processing-date radio buttons; when neither of the first two is checked, 2 is used.
            string date = "0";
            if (rdoDate_0.Checked) date = "0";
            else if (rdoDate_1.Checked) date = "1";
            else date = "2";

            List<MySqlParameter> Params = new List<MySqlParameter>
            {
                new MySqlParameter("@iDateType", date),
                new MySqlParameter("@iFrom", ucSearchDate1.DTFrom),
                new MySqlParameter("@iTo", ucSearchDate1.DTTo),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            // The main query runs synchronously on the UI thread; only the extra date columns are
            // filled later by the workers.
            grdHappyCall.DataSource = _CRM.ExecuteData(this.Name, "Q", Params);

            // When the BeforeDate column is hidden, no lookup runs and the column keeps whatever
            // the main query returned.
            if (!BeforeVisitWorker.IsBusy && gridColumnBD.Visible)
            {
                pgpBeforeDate.Visible = true;
                BeforeVisitWorker.RunWorkerAsync();
            }

            if (!mainWorker.IsBusy && (gridColumnNAD.Visible || gridColumnNRD.Visible))
            {
                pgpNextDate.Visible = true;
                mainWorker.RunWorkerAsync();
            }

            // RunWorkerAsync sets IsBusy at once, so the panel is re-enabled here only when
            // neither worker was started; otherwise WorkerRunCompleted re-enables it.
            if (!mainWorker.IsBusy && !BeforeVisitWorker.IsBusy) pnlSearchHappyCall.Enabled = true;

            // Applies the current search fields to the freshly loaded rows, which also unchecks
            // every row.
            Filter();
        }
        #endregion
        //----------------------------------------------------------------------
        // 비동기 Worker 정의
        //----------------------------------------------------------------------
        #region
        //----------------------------------------------------------------------
        // 조회하기     
        //----------------------------------------------------------------------
        private void btnSearch_Click(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }
        //----------------------------------------------------------------------
        // 전진료일 조회       
        //----------------------------------------------------------------------
        private void BeforeVisitWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Finds, per happy call, the latest valid visit on or before its WriteDate, limited to
            // Gubun 'H' and the selected range. Because the visit conditions sit in WHERE, a call
            // with no such visit returns no row, and its grid cell keeps the value it was loaded
            // with.
            string mfnSql = @"
SELECT a.Seq
 	 , DATE_FORMAT(MAX(v.VisitDate), '%Y-%m-%d') as BeforeDate
  FROM HappyCall a
  JOIN Patient b on a.ID = b.ID
  LEFT JOIN Visit v ON v.id = b.id
 WHERE a.Valid = 'Y'
   AND v.VisitDate <= a.WriteDate AND v.Valid = 'Y'
   AND a.Gubun = 'H'";
            // 처리 상태
            if (!cboResult.SearchCode.Equals("A")) mfnSql += string.Format(@"
   AND a.Confirm = '{0}'", cboResult.SearchCode);

            // The range placeholders are appended after the status clause has already been
            // formatted, so the final string.Format fills only these two.
            mfnSql += @"
   AND a.WriteDate Between '{0}' AND '{1}'
 GROUP BY a.Seq
 ORDER BY a.WriteDate;";

            // The result is keyed by Seq with the BeforeDate text as value, which is how the
            // completion handler looks it up.
            e.Result = Sql.ExecuteData(string.Format(mfnSql, ucSearchDate1.DTFrom, ucSearchDate1.DTTo), "Seq", "BeforeDate");
        }

        /// <summary>
        /// Writes BeforeDate into the grid rows whose Seq appears in the result. An exception in
        /// that loop is shown in a message box instead of being thrown, and the progress panel is
        /// hidden either way.
        /// </summary>
        private void BeforeVisitWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                Dictionary<string, string> dicBV = e.Result as Dictionary<string, string>;

                if (dicBV.Count > 0)
                {
                    try
                    {
                        // Rows are walked by view row index, so only the rows the current filter
                        // shows are updated.
                        for (int i = 0; i < grdHappyCallView.RowCount; i++)
                        {
                            if (dicBV.ContainsKey(grdHappyCallView.GetRowCellValue(i, "Seq").ToString()))
                                grdHappyCallView.SetRowCellValue(i, "BeforeDate", dicBV[grdHappyCallView.GetRowCellValue(i, "Seq").ToString()]);
                        }
                    }
                    catch (Exception ex)
                    {
                        iProMessageBox.Show(ex.Message, "");
                    }
                }
            }
            pgpBeforeDate.Visible = false;
            // The worker clears IsBusy before this event is raised, so the check in
            // WorkerRunCompleted already counts this worker as idle.
            WorkerRunCompleted();
        }
        //----------------------------------------------------------------------
        // 다음진료일 조회       
        //----------------------------------------------------------------------
        private void MainWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //  다음 예약일, 리콜일
            dicNextApp = Sql.ExecuteData(
                string.Format(@"SELECT ID, DATE_FORMAT(MIN(AppDate ), '%Y-%m-%d') NextAppDate
                                  FROM AppTime
                                 WHERE AppDate > '{0}' AND Valid = 'Y' 
                              GROUP BY ID ",
                                 DateTime.Now.ToShortDateString().Replace("-", "")), "ID", "NextAppDate");

            // Both queries take, per patient, the earliest valid date strictly after today. Today
            // comes from ToShortDateString with the dashes removed and is compared as text against
            // AppDate and RecallDate.
            dicNextRecall = Sql.ExecuteData(
                string.Format(@"SELECT ID, DATE_FORMAT(MIN(RecallDate ), '%Y-%m-%d') NextRecallDate
                                  FROM Recall
                                 WHERE RecallDate > '{0}' AND Valid = 'Y' 
                              GROUP BY ID ",
                                DateTime.Now.ToShortDateString().Replace("-", "")), "ID", "NextRecallDate");
        }

        /// <summary>
        /// Looks up each visible row by patient ID, so every happy call of the same patient gets
        /// the same next appointment and recall dates.
        /// </summary>
        private void MainWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            for (int i = 0; i < grdHappyCallView.RowCount; i++)
            {
                if (dicNextApp.ContainsKey(grdHappyCallView.GetRowCellValue(i, "ID").ToString()))
                    grdHappyCallView.SetRowCellValue(i, "NextAppDate", dicNextApp[grdHappyCallView.GetRowCellValue(i, "ID").ToString()]);

                if (dicNextRecall.ContainsKey(grdHappyCallView.GetRowCellValue(i, "ID").ToString()))
                    grdHappyCallView.SetRowCellValue(i, "NextRecallDate", dicNextRecall[grdHappyCallView.GetRowCellValue(i, "ID").ToString()]);
            }

            pgpNextDate.Visible = false;
            WorkerRunCompleted();
        }

        /// <summary>
        /// Shared finish step for both workers: whichever completes last re-enables the search
        /// panel and refreshes the view so the cells written by the workers are shown.
        /// </summary>
        private void WorkerRunCompleted()
        {
            // 둘다 종료인지 체크
            if (!mainWorker.IsBusy && !BeforeVisitWorker.IsBusy)
            {
                pnlSearchHappyCall.Enabled = true;

                grdHappyCallView.RefreshData();
            }
        }
        #endregion
        //----------------------------------------------------------------------
        // 그리드 이벤트 정의
        //----------------------------------------------------------------------        
        #region
        //----------------------------------------------------------------------
        // 컬럼 설정     
        //----------------------------------------------------------------------
        private void btnColumnChoice_Click(object sender, EventArgs e)
        {
            // Toggles the column chooser. Closing it here saves the layout, and closing also
            // raises HideCustomizationForm, which saves once more.
            if (grdHappyCallView.CustomizationForm == null)
            {
                grdHappyCallView.ShowCustomization();
            }
            else
            {
                grdHappyCallView.CustomizationForm.Close();
                SaveGridColunm();
            }
        }

        //----------------------------------------------------------------------
        // 각 그리드 클릭   
        //----------------------------------------------------------------------
        private void grdHappyCallView_DoubleClick(object sender, EventArgs e)
        {
            // DataRowCount counts data rows only, so an empty or fully filtered grid opens
            // nothing.
            if (grdHappyCallView.DataRowCount < 1) return;

            // Passing the row's Seq opens that existing call; SelectedDataUpdate passes an empty
            // Seq instead.
            CreateHappyCallPopUp frm = new CreateHappyCallPopUp(grdHappyCallView.GetFocusedRowCellValue("ID").ToString(),
                                                                grdHappyCallView.GetFocusedRowCellValue("Seq").ToString());
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK) mfnCommonOpen();
        }

        /// <summary>
        /// Opens the popup in batch mode with the Seq of each checked row. cnt is counted over the
        /// whole DataTable, while the loop walks view rows and reads Chk from the DataTable row at
        /// the same index.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (grdHappyCallView.RowCount <= 0) return;

            int cnt = (grdHappyCall.DataSource as DataTable).Select("Chk = 'True'").Length;

            if (cnt > 0)
            {
                DataTable dt = grdHappyCall.DataSource as DataTable;
                string[] seqs = new string[cnt];

                int p = 0;
                for (int i = 0; i < grdHappyCallView.RowCount; i++)
                {
                    if (!dt.Rows[i]["Chk"].ToString().Equals("True")) continue;

                    seqs[p] = grdHappyCallView.GetRowCellValue(i, "Seq").ToString();
                    p++;
                }

                CreateHappyCallPopUp frm = new CreateHappyCallPopUp(seqs, true);
                // When exactly one Seq was collected, the popup also gets that row's patient ID.
                // For example, one checked row with Seq 12 gives seqs {"12"} and the ID from that
                // row; with two or more, no ID is set.
                if (p == 1)
                {
                    for (int i = 0; i < grdHappyCallView.RowCount; i++)
                    {
                        if (dt.Rows[i]["Chk"].ToString().Equals("True"))
                        {
                            frm.SelectPatientInfo.ID = dt.Rows[i]["ID"].ToString();
                            break;
                        }
                    }
                }
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK) mfnCommonOpen();
            }
        }

        //----------------------------------------------------------------------
        // 행 번호 Custom Draw 셋팅
        //----------------------------------------------------------------------
        private void grdHappyCallView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbering and indicator width are delegated to GridObjectMgr.
            GridObjectMgr.SetIndicatorWidth(grdHappyCallView, e);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Closing the chooser raises HideCustomizationForm, which saves the layout.
            grdHappyCallView.CustomizationForm.Close();
        }

        private void grdHappyCallView_ShowCustomizationForm(object sender, EventArgs e)
        {
            // A 저장 (save) button is added each time the chooser opens. It only closes the chooser,
            // and the save happens through the hide event.
            SimpleButton b = new SimpleButton();
            b.Dock = DockStyle.Bottom;
            b.Text = "저장";
            b.Font = this.Font;
            b.Height = 30;
            b.Click += new EventHandler(Button_Click);
            grdHappyCallView.CustomizationForm.Controls.Add(b);
            // The chooser is placed 200 px left of and 20 px below the cursor and made 700 px
            // tall.
            grdHappyCallView.CustomizationForm.Location = new Point(MousePosition.X - 200, MousePosition.Y + 20);
            grdHappyCallView.CustomizationForm.Height = 700;
            grdHappyCallView.CustomizationForm.Text = "보고 싶은 컬럼을 드래그 하세요.";
        }

        private void grdHappyCallView_HideCustomizationForm(object sender, EventArgs e)
        {
            SaveGridColunm();
        }
        #endregion
        //----------------------------------------------------------------------
        // Event 함수 정의
        //----------------------------------------------------------------------           
        #region
        private void txtNameChart_EditValueChanged(object sender, EventArgs e)
        {
            // The designer wires the name/chart, content and processing-text boxes to this one
            // handler, so typing in any of them refilters.
            Filter();
        }

        private void cboDoctor_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            Filter();
        }
        #endregion
        //----------------------------------------------------------------------
        // Filter 함수 정의
        //----------------------------------------------------------------------           
        #region 여기부터 Filter 관련 함수입니다.
        private void cboConfirmID_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// Builds one AND-joined filter from seven search fields, skipping blank ones and the "A"
        /// status. For example, doctor D1 plus text "abc" gives "DoctorID = 'D1' AND (Name like
        /// '%abc%' OR ChartID like '%abc%') ". Text fields are trimmed and matched as substrings,
        /// while the dropdowns compare codes exactly.
        /// </summary>
        private void Filter()
        {
            string filterString = "";
            // 의사
            if (!string.IsNullOrEmpty(cboDoctor.SearchCode))
            {
                if (filterString.Length > 0) filterString = filterString + "AND ";
                filterString += "DoctorID = '" + cboDoctor.SearchCode + "' ";
            }
            // 이름, 차트번호
            if (!string.IsNullOrWhiteSpace(txtNameChart.Text))
            {
                if (filterString.Length > 0) filterString = filterString + "AND ";
                filterString += "(Name like '%" + txtNameChart.Text.Trim() + "%' OR ChartID like '%" + txtNameChart.Text.Trim() + "%') ";
            }
            // 처리자
            if (!string.IsNullOrEmpty(cboConfirmID.SearchCode))
            {
                if (filterString.Length > 0) filterString = filterString + "AND ";
                filterString += "ConfirmID = '" + cboConfirmID.SearchCode + "' ";
            }
            // 해피콜 구분
            if (!string.IsNullOrEmpty(cboGubun.SearchCode))
            {
                if (filterString.Length > 0) filterString = filterString + "AND ";
                filterString += "HappyCallGubunCode = '" + cboGubun.SearchCode + "' ";
            }
            // 해피콜관련 내용
            if (!string.IsNullOrWhiteSpace(txtGubunDetail.Text))
            {
                if (filterString.Length > 0) filterString = filterString + "AND ";
                filterString += "happycallName like '%" + txtGubunDetail.Text.Trim() + "%' ";
            }
            // 처리상태
            if (!cboResult.SearchCode.Equals("A"))
            {
                if (filterString.Length > 0) filterString = filterString + "AND ";
                filterString += "ConfirmCode = '" + cboResult.SearchCode + "' ";
            }
            // 처리내용
            if (!string.IsNullOrWhiteSpace(txtResult.Text))
            {
                if (filterString.Length > 0) filterString = filterString + "AND ";
                filterString += "Result like '%" + txtResult.Text.Trim() + "%' ";
            }

            grdHappyCallView.ActiveFilterString = filterString;
            // Hides the filter panel, so the expression is never shown under the grid; the search
            // controls are the only place it is set.
            grdHappyCallView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // Every filter change unchecks all rows, including rows the new filter hides, so bulk
            // actions never act on checks the user can no longer see.
            Chk_Clear();
        }

        /// <summary>
        /// Writes "False" into Chk for every DataTable row, visible or not; it returns at once when
        /// no data is bound.
        /// </summary>
        private void Chk_Clear()
        {
            if (grdHappyCall.DataSource == null) return;

            for (int i = 0; i < (grdHappyCall.DataSource as DataTable).Rows.Count; i++)
                (grdHappyCall.DataSource as DataTable).Rows[i]["Chk"] = "False";
        }
        #endregion
        //----------------------------------------------------------------------
        // Excel 작업
        //----------------------------------------------------------------------   
        #region
        public void FunctionExcel()
        {
            // Exports only when rows exist and InputDownComment returns true; the file name is
            // "CRM 해피콜_" followed by the current time as yyyyMMddHHmm.
            if( grdHappyCallView.RowCount > 0 )
            {
                if (Util.Common.InputDownComment("[CRM]해피콜", "E", grdHappyCallView.RowCount))
                    GridObjectMgr.FunctionExcel(grdHappyCall, string.Format("{0}_{1}", "CRM 해피콜", DateTime.Now.ToString("yyyyMMddHHmm")));
            }
        }
        #endregion
        //----------------------------------------------------------------------
        // 해피콜 등록 팝업
        //----------------------------------------------------------------------        
        #region 
        private void grdHappyCallView_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Dispatches on the menu item's Name, so each case must match a name given in the
        /// designer. Every action uses the focused row's patient ID; contextMenuStrip1_Opening lets
        /// the menu open only over a data cell.
        /// </summary>
        private void item_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            switch (item.Name)
            {
                case "item_Patient":
                    // 환자 선택
                    ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdHappyCallView.GetFocusedRowCellValue("ID").ToString());
                    break;

                case "item_Recall":
                    using (CreateRecallPopUp frm = new CreateRecallPopUp(grdHappyCallView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.ShowDialog();
                    }
                    break;

                case "item_Happy":
                    using (CreateHappyCallPopUp frm = new CreateHappyCallPopUp(grdHappyCallView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.ShowDialog();
                    }
                    break;

                case "item_Customer":
                    using (CreateCustomerOpinionPopUp frm = new CreateCustomerOpinionPopUp(grdHappyCallView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }
                    break;

                case "item_SMS":
                    // The SMS dialog gets a one-patient recipient list built from the grid data,
                    // with confirmation shown and the totals and doctor search turned off.
                    using (CreateSendSMS frm = new CreateSendSMS(""))
                    {
                        frm.SMSDeatil = false;
                        frm.CRMAuto = false;
                        frm.ShowConfirm = true;
                        frm.NoExecuteApp = false;
                        frm.SendSmsList = MakeSendSMSList(grdHappyCallView.GetFocusedRowCellValue("ID").ToString());
                        frm.ShowTotalMisu = false;
                        frm.SearchDoctor = false;

                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.ShowDialog();

                        // A Tag in the form "date/userID" records the send as the processing
                        // result through ConfirmResult; for example "A/B" passes A as confirmDate
                        // and B as confirmID. A null Tag returns, and the using block still
                        // disposes the dialog. A Tag without "/" records nothing.
                        if (frm.Tag == null) return;
                        string tagVal = frm.Tag.ToString();
                        if (tagVal.Contains("/")) ConfirmResult("문자 메시지 발송", tagVal.Split('/')[0], tagVal.Split('/')[1]);
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Builds the SMS recipient list for one patient from rows already in the grid data. The
        /// distinct projection collapses identical rows, so a patient with several calls normally
        /// becomes one recipient. Blank send flags default to "N", RecallID is empty and CrmKey is
        /// 0.
        /// </summary>
        private List<SendSms> MakeSendSMSList(string PatientID)
        {
            DataView dv = new DataView((grdHappyCall.DataSource as DataTable).Select("ID = '" + PatientID + "'").CopyToDataTable());
            DataTable dt = dv.ToTable(true, new string[] { "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone", "GSmsSend", "GCellPhone" });

            List<SendSms> rowList = new List<SendSms>();

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        SendSms item = new SendSms();

                        item.ID = IsNull.ToStr(r["ID"], "");
                        item.Name = IsNull.ToStr(r["Name"], "");
                        item.BirthDate = IsNull.ToStr(r["BirthDate"], "");
                        item.LastDate = IsNull.ToStr(r["LastDate"], "");
                        item.FirstDate = IsNull.ToStr(r["FirstDate"], "");
                        item.AutoSmsSend = string.IsNullOrWhiteSpace(r["AutoSmsSend"].ToString()) ? "N" : r["AutoSmsSend"].ToString();
                        item.KaKaoSend = string.IsNullOrWhiteSpace(r["KaKaoSend"].ToString()) ? "N" : r["KaKaoSend"].ToString();
                        item.CellPhone = IsNull.ToStr(r["CellPhone"], "");
                        item.GSmsSend = string.IsNullOrWhiteSpace(r["GSmsSend"].ToString()) ? "N" : r["GSmsSend"].ToString();
                        item.GCellPhone = string.IsNullOrWhiteSpace(r["GCellPhone"].ToString()) ? "" : r["GCellPhone"].ToString();
                        item.RecallID = "";
                        item.CrmKey = 0;

                        rowList.Add(item);
                    }
                }
            }
            return rowList;
        }

        /// <summary>
        /// Records an SMS send for the focused happy call in crmautoresult with type "S" and the
        /// call's Seq as DataKey. When the insert hits an existing key, the ON DUPLICATE KEY clause
        /// overwrites Type, ApplyDate, WriteDate, ConfirmID and DoctorID instead of adding a row.
        /// </summary>
        private void ConfirmResult(string msg, string confirmDate, string confirmID)
        {
            string mfnSql = "";

            List<MySqlParameter> mfnParam = new List<MySqlParameter>
            {
                new MySqlParameter("@iConfirmDate", confirmDate),
                new MySqlParameter("@iConfirmID", confirmID),
                new MySqlParameter("@iResult", string.Format("{0} {1}", Util.Common.getDateFormat(confirmDate, true), msg)),
                new MySqlParameter("@iLoginID", LoginInfo.UserID),
                new MySqlParameter("@iKey", Convert.ToInt32(grdHappyCallView.GetFocusedRowCellValue("Seq").ToString())),
                new MySqlParameter("@iCrmKey", MySqlDbType.Decimal),
                new MySqlParameter("@iID", grdHappyCallView.GetFocusedRowCellValue("ID").ToString()),
                new MySqlParameter("@iDoctorID", grdHappyCallView.GetFocusedRowCellValue("DoctorID").ToString()),
                new MySqlParameter("@iApplyDate", grdHappyCallView.GetFocusedRowCellValue("WriteDate").ToString()),
                new MySqlParameter("@iType", "S")
            };

            mfnSql = @"INSERT INTO crmautoresult (CrmKey, ID, Type, DataKey, ApplyDate, WriteDate, ConfirmID, DoctorID) 
                                           VALUES (@iCrmKey, @iID, @iType, @iKey , @iApplyDate, @iConfirmDate , @iConfirmID, @iDoctorID) 
                                    ON Duplicate KEY UPDATE Type =  @iType, ApplyDate = @iApplyDate , WriteDate = @iConfirmDate , ConfirmID  = @iConfirmID, DoctorID = @iDoctorID ; ";

            Sql.ExecuteNonQuery(mfnSql, mfnParam);
        }

        /// <summary>
        /// Converts the screen cursor position to grid coordinates and cancels the menu unless the
        /// point is inside a data cell; otherwise it gives the grid focus if it does not already
        /// have it.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Drawing.Point pt = grdHappyCall.PointToClient(Control.MousePosition);
            GridHitInfo info = grdHappyCallView.CalcHitInfo(pt);

            if (grdHappyCallView.RowCount <= 0 || info.InColumn || !info.InRowCell )
            {
                // 로우 데이터 없으면 메뉴 팝업 표출 안함
                e.Cancel = true;
            }
            else if (!grdHappyCall.IsFocused) grdHappyCall.Focus();
        }
        #endregion
    }
}
