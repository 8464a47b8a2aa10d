/*
 * Loads, draws and resets the data of the appointment detail popup form. EventInit attaches every
 * BackgroundWorker's DoWork and completion handlers and the combo selection handlers.
 * GridRunWorker then starts the workers, but only for a selected patient, and each completion
 * handler binds the DataTable it returns to its grid. ControlClear and PatientInfoClear put
 * controls and the patient fields of mAppData back to blank. ControlDataInit builds the color,
 * time slot, duration, staff and fulfillment combos from the settings in mRXDataTables and from
 * direct queries.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 예약 상세 팝업창
    /// </summary>
    public partial class CreateSetApp : XtraForm
    {
        #region # Event #
        /// <summary>
        /// AppTimeGrid CustomDrawCell
        /// </summary>
        private void grdAppTimeView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are skipped, so the cell lookups below only read real data
            // rows.
            if (grdAppTimeView.RowCount <= 0 || e.RowHandle <= -1) return;

            // A red line is drawn under the last row of each run of consecutive rows whose
            // NextLine is "11", which visually closes that block.
            if (grdAppTimeView.GetRowCellValue(e.RowHandle, "NextLine").ToString().Equals("11"))
            {
                // RowCount < RowHandle + 2 means this is the last row; with 5 rows, handle 4 gives
                // 5 < 6 and returns, while handle 3 gives 5 < 5, so row 4's NextLine decides.
                if (grdAppTimeView.RowCount < e.RowHandle + 2 || grdAppTimeView.GetRowCellValue(e.RowHandle + 1, "NextLine").ToString().Equals("11")) return;

                // The event fires per cell, so drawing under each cell, starting one pixel left of
                // its bounds, joins into one line across the whole row.
                e.Cache.DrawLine(mRedPen, new Point(e.Bounds.X - 1, e.Bounds.Bottom), new Point(e.Bounds.Right, e.Bounds.Bottom));
            }
        }

        /// <summary>
        /// AppTimeGrid RowStyle
        /// </summary>
        private void grdAppTimeView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (grdAppTimeView.RowCount <= 0 || e.RowHandle <= -1) return;

            // Rows whose Visit value is "접수" get a light gray background; all other rows keep the
            // default style.
            if (grdAppTimeView.GetRowCellValue(e.RowHandle, "Visit").ToString().Equals("접수"))
                e.Appearance.BackColor = Color.FromArgb(240, 240, 240);
        }

        /// <summary>
        /// AppHistoryGrid 완료 이벤트
        /// </summary>
        private void BackgroundWorker_AppTimeHistory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result shows a count of zero and leaves the history grid's previous data
            // source in place.
            if (e.Result == null)
            {
                dnlAppTimeHistory.Text = $"▷ 현재예약변경이력 (총 0회 변경)";
            }
            else
            {
                // The change count is the number of rows the history query returned.
                dnlAppTimeHistory.Text = string.Format($"▷ 현재예약변경이력 (총 {(e.Result as DataTable).Rows.Count.ToString()}회 변경)");
                grdAppTimeHistory.DataSource = (e.Result as DataTable);
            }
        }

        /// <summary>
        /// 해당 환자 리콜 리스트
        /// </summary>
        private void BackgroundWorker_Recall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The as cast yields null for any result that is not a DataTable, which clears the
            // grid.
            grdRecall.DataSource = (e.Result as DataTable);
        }
        /// <summary>
        /// 해당 환자 넥스트 리스트
        /// </summary>
        private void BackgroundWorker_Next_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            grdNext.DataSource = (e.Result as DataTable);
        }
        /// <summary>
        /// 해당 환자 통화메모 리스트
        /// </summary>
        private void BackgroundWorker_CallNote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            grdCallNote.DataSource = (e.Result as DataTable);
        }
        /// <summary>
        /// 해당 환자 예약메모 리스트
        /// </summary>
        private void BackgroundWorker_PatientNote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            grdPatientNote.DataSource = (e.Result as DataTable);
        }
        #endregion
        #region # Function #
        /// <summary>
        /// 이벤트 초기화
        /// </summary>
        private void EventInit()
        {
            // Each call adds the handlers again, so this must run once per form instance or every
            // worker completion would be handled twice.
            BackgroundWorker_SettingData.DoWork += BackgroundWorker_SettingData_DoWork;
            BackgroundWorker_SettingData.RunWorkerCompleted += BackgroundWorker_SettingData_RunWorkerCompleted;

            BackgroundWorker_AppTime.DoWork += BackgroundWorker_AppTime_DoWork;
            BackgroundWorker_AppTime.RunWorkerCompleted += BackgroundWorker_AppTime_RunWorkerCompleted;
            BackgroundWorker_AppTimeHistory.DoWork += BackgroundWorker_AppTimeHistory_DoWork;
            BackgroundWorker_AppTimeHistory.RunWorkerCompleted += BackgroundWorker_AppTimeHistory_RunWorkerCompleted;
            BackgroundWorker_Recall.DoWork += BackgroundWorker_Recall_DoWork;
            BackgroundWorker_Recall.RunWorkerCompleted += BackgroundWorker_Recall_RunWorkerCompleted;
            BackgroundWorker_Next.DoWork += BackgroundWorker_Next_DoWork;
            BackgroundWorker_Next.RunWorkerCompleted += BackgroundWorker_Next_RunWorkerCompleted;
            BackgroundWorker_CallNote.DoWork += BackgroundWorker_CallNote_DoWork;
            BackgroundWorker_CallNote.RunWorkerCompleted += BackgroundWorker_CallNote_RunWorkerCompleted;
            BackgroundWorker_PatientNote.DoWork += BackgroundWorker_PatientNote_DoWork;
            BackgroundWorker_PatientNote.RunWorkerCompleted += BackgroundWorker_PatientNote_RunWorkerCompleted;

            cboAppEtcType.DTComboSelectedValue += CboAppEtcType_DTComboSelectedValue;
            cboAppTime.DTComboSelectedValue += CboAppTime_DTComboSelectedValue;
            cboDuration.DTComboSelectedValue += CboDuration_DTComboSelectedValue;
            cboDoctor.DTComboSelectedValue += CboDoctor_DTComboSelectedValue;
            cboTodoList.DTComboSelectedValue += CboTodoList_DTComboSelectedValue;
            cboTodoList.DorpDownRows = 11;
        }

        /// <summary>
        /// GridBackGroundWorker 호출
        /// </summary>
        private void GridRunWorker()
        {
            // Without a patient ID no worker starts, and every grid keeps whatever it showed
            // before.
            if (mSearchPatient != null && !string.IsNullOrEmpty(mSearchPatient.ID))     //  환자 정보가 체크 되어있으면 해당 환자에 대한 정보 표시
            {
                // RunWorkerAsync throws when a worker is still running, so a repeated call skips
                // busy workers and their grids get only the result of the query already in
                // progress.
                if (!BackgroundWorker_SettingData.IsBusy) BackgroundWorker_SettingData.RunWorkerAsync();        //  일반 설정 Background 호출

                if (!BackgroundWorker_AppTime.IsBusy) BackgroundWorker_AppTime.RunWorkerAsync();                //  내원이력
                if (!BackgroundWorker_AppTimeHistory.IsBusy) BackgroundWorker_AppTimeHistory.RunWorkerAsync();  //  현재예약변경이력
                if (!BackgroundWorker_Recall.IsBusy) BackgroundWorker_Recall.RunWorkerAsync();                  //  리콜
                if (!BackgroundWorker_Next.IsBusy) BackgroundWorker_Next.RunWorkerAsync();                      //  NEXT
                if (!BackgroundWorker_CallNote.IsBusy) BackgroundWorker_CallNote.RunWorkerAsync();              //  통화 메모
                if (!BackgroundWorker_PatientNote.IsBusy) BackgroundWorker_PatientNote.RunWorkerAsync();        //  환자 메모
            }
        }

        /// <summary>
        /// 콘트롤 초기화
        /// </summary>
        private void ControlClear()
        {
            //  픽쳐 박스
            Size = new Size(1000, 760);
            TopMost = false;
            picKakao.Visible = picNaver.Visible = false;
            //  radioButton
            rdoAppKind.SelectedIndexChanged -= rdoAppKind_SelectedIndexChanged;
            // The handler is detached while the index is reset, so resetting to 0 does not run
            // rdoAppKind_SelectedIndexChanged; it is reattached right after.
            rdoAppKind.SelectedIndex = 0;
            rdoAppKind.SelectedIndexChanged += rdoAppKind_SelectedIndexChanged;
            //  Date
            dteAppDate.DateTime = DateTime.Now;

            //  Combo
            cboDuration.DTComboClear();
            // IncludeBlank is set before DTComboBind so the rebinding of the doctor list uses it.
            cboDoctor.IncludeBlank = false;
            cboDoctor.DTComboBind();
            cboNurse.DTSetComboIndex(0);
            cboInput.DTSetComboIndex(0);
            btnTreatmentKind1.Text = "";
            btnTreatmentKind2.Text = "";
            btnTreatmentKind3.Text = "";
            btnTreatmentKind4.Text = "";
            cboTreatmentKind.DTComboClear();

            // Color.Empty returns each color button and the color combos to their default
            // appearance.
            btnBackColor1.Appearance.BackColor = Color.Empty;
            btnBackColor2.Appearance.BackColor = Color.Empty;
            btnBackColor3.Appearance.BackColor = Color.Empty;
            btnBackColor4.Appearance.BackColor = Color.Empty;
            btnBackColor5.Appearance.BackColor = Color.Empty;
            cboBackColor.BackColor = Color.Empty;
            btnFontColor1.Appearance.BackColor = Color.Empty;
            btnFontColor2.Appearance.BackColor = Color.Empty;
            btnFontColor3.Appearance.BackColor = Color.Empty;
            btnFontColor4.Appearance.BackColor = Color.Empty;
            btnFontColor5.Appearance.BackColor = Color.Empty;
            cboFontColor.BackColor = Color.Empty;

            ucMiniTeeth1.Clear();
            ucMiniTeeth1.ShowSetting = false;

            cboTodoList.DTComboClear();
            grdTodo.DataSource = null;
            mmoTodo.Text = "";
            mmoAppNote.Text = "";

            cboFulfillment.DTComboClear();
        }

        /// <summary>
        /// 환자정보 초기화
        /// </summary>
        private void PatientInfoClear(bool p_patientnameClear = true)
        {
            cboAppEtcType.DTSetComboIndex(0);
            // An empty PatientInfo is assigned and getMedicalAlert is called so the alert control
            // redraws with no patient before it is disabled.
            ucMedicalAlert1.PatientInfo = new PatientInfo();
            ucMedicalAlert1.TreatDoctor = "";
            ucMedicalAlert1.getMedicalAlert();
            ucMedicalAlert1.Enabled = false;

            // The name box is cleared when the caller asks, or when a patient was already linked;
            // with false and no linked patient, typed text stays. This must run before mAppData.ID
            // is blanked below.
            if (p_patientnameClear || !string.IsNullOrEmpty(mAppData.ID)) txtPatientName.Text = "";

            mAppData.ID = "";
            mAppData.Name = "";
            lblChartID.Text = "";
            lblPatientInfo.Text = "";
            txtPhone.Text = "";
            // SMS sending stays disabled and the phone box read-only until a patient is selected
            // again.
            btnSmsSend.Enabled = false;
            txtPhone.ReadOnly = true;
            lblSelectPatient.Visible = true;
        }

        /// <summary>
        /// 데이터 초기화
        /// </summary>
        private void ControlDataInit()
        {
            // AppColorInfo is split by Gubun into background ("B") and font ("F") lists.
            mBackColorList = mRXDataTables.AppColorInfo.Where(r => r.Gubun.Equals("B")).ToList();
            mFontColorList = mRXDataTables.AppColorInfo.Where(r => r.Gubun.Equals("F")).ToList();
            // A placeholder with Code "0", an empty name and Color 0 is put at index 0 of both
            // lists, so the first combo entry means no color.
            mBackColorList.Insert(0, new AppColor() { Code = "0", CodeName = "", Color = 0 });
            mFontColorList.Insert(0, new AppColor() { Code = "0", CodeName = "", Color = 0 });

            // UNION ALL adds a blank entry, and ORDER BY DisSeq sorts the whole union; the blank
            // row (DisSeq 0) comes first only while real rows have DisSeq above 0.
            DataTable AppEtcType = Sql.ExecuteData(@"
SELECT '' as CodeName
	 , '' as Code, 0  as DisSeq, 0  as EtcColor UNION ALL
SELECT CodeName, Code, DisSeq, Color
  FROM AppSetColor
 WHERE Valid ='Y'
 ORDER BY DisSeq;", null);
            cboAppEtcType.DTComboBind(AppEtcType, "Code", "CodeName");
            cboAppEtcType.DTSetComboIndex(0);

            AppEtcType.Dispose();

            DataTable AppTime = new DataTable();
            AppTime.Columns.Add("Code");
            AppTime.Columns.Add("CodeName");

            // Start and end are today's date plus the "HH:mm" setting strings with ":00" appended.
            string StartTime = DateTime.Today.ToString("yyyy-MM-dd") + " " + mRXDataTables.SelectAppointmentSetting.StartAppTime + ":00";
            DateTime EndTime = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd") + " " + mRXDataTables.SelectAppointmentSetting.EndAppTime + ":00");
            int BaseAppTime = StringExplnce.ToInt(mRXDataTables.SelectAppointmentSetting.BaseAppTime, 0);
            int AppTerm = mRXDataTables.SelectAppointmentSetting.AppTerm;
            int TreatTerm = mRXDataTables.SelectAppointmentSetting.TreatTerm;

            DataRow AppTimeRow;
            // Slots run from start in AppTerm steps and exclude the end; with 09:00, 18:00 and 30
            // this gives 09:00, 09:30 … 17:30, 18 rows. AppTerm must be above zero for the loop to
            // advance.
            for (DateTime i = Convert.ToDateTime(StartTime); i < EndTime; i = i.AddMinutes(AppTerm))
            {
                AppTimeRow = AppTime.NewRow();
                // Code holds the plain "HH:mm" value, while the display text uses the form's
                // Format pattern.
                AppTimeRow[0] = i.ToString("HH:mm");
                AppTimeRow[1] = i.ToString(Format);
                AppTime.Rows.Add(AppTimeRow);
            }

            // With 30-minute slots and a saved time of 10:15, no CodeName matches, so a 10:15 row
            // is appended after 17:30 rather than sorted into place.
            if (!string.IsNullOrEmpty(mAppData.ApTime))     // 예약 시간이 리스트와 다를수 있음
            {
                DateTime ChartAppTime = DateTime.Parse(mAppData.ApTime);
                if (AppTime.Select("CodeName = '" + ChartAppTime.ToString(Format) + "'").Count() == 0)
                {
                    AppTimeRow = AppTime.NewRow();
                    AppTimeRow[0] = ChartAppTime.ToString("HH:mm");
                    AppTimeRow[1] = ChartAppTime.ToString(Format);
                    AppTime.Rows.Add(AppTimeRow);
                }
            }

            cboAppTime.DTComboBind(AppTime, "Code", "CodeName");
            // Index 0, the first slot, is selected here, not the saved appointment time.
            cboAppTime.DTSetComboIndex(0);

            DataTable Duration = new DataTable();
            Duration.Columns.Add("Code");
            Duration.Columns.Add("CodeName");

            // Durations step by TreatTerm while below 720; TreatTerm 30 yields 30, 60 … 690, 23
            // rows, each shown with a "분" suffix.
            for (int i = TreatTerm; i < 720; i += TreatTerm)
            {
                AppTimeRow = Duration.NewRow();
                AppTimeRow[0] = i.ToString();
                AppTimeRow[1] = i.ToString() + "분";
                Duration.Rows.Add(AppTimeRow);
            }

            cboDuration.DTComboBind(Duration, "Code", "CodeName");
            cboDuration.DTSetComboIndex(0);

            // The four quick buttons are filled only when more than three durations exist;
            // TreatTerm 30 gives 30, 60, 90 and 120, while TreatTerm 180 gives 3 rows and leaves
            // the buttons unchanged.
            if (Duration.Rows.Count > 3)
            {
                btnDuration1.Text = Duration.Rows[0][0].ToString();
                btnDuration2.Text = Duration.Rows[1][0].ToString();
                btnDuration3.Text = Duration.Rows[2][0].ToString();
                btnDuration4.Text = Duration.Rows[3][0].ToString();

                // For a saved appointment, a duration off the TreatTerm grid (for example 45 with
                // TreatTerm 30) is appended to the same table after binding, and only inside the
                // more-than-three branch.
                if (!string.IsNullOrEmpty(mAppData.Seq))
                {
                    if (Duration.Select("Code = '" + mAppData.Duration.ToString() + "'").Count() == 0)
                    {
                        AppTimeRow = Duration.NewRow();
                        AppTimeRow[0] = mAppData.Duration.ToString();
                        AppTimeRow[1] = mAppData.Duration.ToString() + "분";
                        Duration.Rows.Add(AppTimeRow);
                    }
                }
            }

            Duration.Dispose();

            string defaultDoc = mRXDataTables.DoctorInfo.Where(r => r.DefaultFlag.Equals("Y")).FirstOrDefault().DoctorID;

            AppNurseBind();
            AppInputBind();

            ComboColorBinding(cboBackColor, mBackColorList);
            ComboColorBinding(cboFontColor, mFontColorList);

            TreatmentKindBind();
            AppNoteGroupBind();

            GridDataSet("");

            // The fulfillment options come from a literal query with an empty code ("없음") first,
            // which index 0 then selects.
            DataTable FulfillmentInfo = Sql.ExecuteData("SELECT '' as Code, '없음' as CodeName UNION ALL SELECT 'C' as Code, 'CA' as CodeName UNION ALL SELECT 'B' as Code, 'BA' as CodeName ;", null);
            cboFulfillment.DTComboBind(FulfillmentInfo, "Code", "CodeName");
            cboFulfillment.DTSetComboIndex(0);
            FulfillmentInfo.Dispose();

            SelectTypePic(mAppData.AppLinkFlag, mAppData.Linkey);
        }

        /// <summary>
        /// 담당자 바인딩
        /// </summary>
        private void AppNurseBind()
        {
            DataTable NurseInfo = new DataTable();
            NurseInfo.Columns.Add("Code");
            NurseInfo.Columns.Add("CodeName");

            // NurseYN stays false when ManagerSettingInfo has no "NurseYN" entry; otherwise it is
            // true only for UseYn "Y".
            bool NurseYN = false;

            if (mRXDataTables.ManagerSettingInfo.Where(r => r.Manager.Equals("NurseYN")).FirstOrDefault() != null)
                NurseYN = mRXDataTables.ManagerSettingInfo.Where(r => r.Manager.Equals("NurseYN")).FirstOrDefault().UseYn.Equals("Y");

            // A left join of staff to their "N" sort rows; DefaultIfEmpty keeps staff without a
            // sort row, and several matching sort rows would list the same person several times.
            var Data = mRXDataTables.DoctorInfo.GroupJoin(mRXDataTables.ManagerSortInfo,
                                                          Nur => new { Nur.DoctorID, Gubun = "N" },
                                                          mng => new { mng.DoctorID, mng.Gubun },
                                                          (Nur, jointable) => new { Nur, jointable })
                                        .SelectMany(a => a.jointable.DefaultIfEmpty(), (a, left) => new { a, left })
                                        .Where(a => a.a.Nur.Workflag.Equals("1") && (NurseYN ? a.a.Nur.NurseYN.Equals("Y") : a.a.Nur.Gubun.Equals("3")))
                                        .Select(a => new { CodeName = a.a.Nur.Name, Code = a.a.Nur.DoctorID, Gubun = 'N', DisSeq = NurseYN ? (a.left == null ? 0 : a.left.DisSeq) : a.a.Nur.NurseSort.ToInt() });

            // OrderBy is stable, so staff with equal DisSeq keep their DoctorInfo order.
            foreach (var o in Data.OrderBy(o => o.DisSeq).ToList())
            {
                DataRow NurseRow = NurseInfo.NewRow();
                NurseRow["Code"]     = o.Code;
                NurseRow["CodeName"] = o.CodeName;

                NurseInfo.Rows.Add(NurseRow);
            }

            DataRow BlankRow = NurseInfo.NewRow();
            (BlankRow[0], BlankRow[1]) = ("", "");
            // The blank row is inserted at position 0 after sorting, so the index 0 selection
            // below picks no nurse.
            NurseInfo.Rows.InsertAt(BlankRow, 0);
            NurseInfo.AcceptChanges();

            cboNurse.DorpDownRows = 7;
            cboNurse.DTComboBind(NurseInfo, "Code", "CodeName");
            cboNurse.DTSetComboIndex(0);
            NurseInfo.Dispose();
        }

        /// <summary>
        /// 접수자 바인딩
        /// </summary>
        private void AppInputBind()
        {
            DataTable AppInputBind = new DataTable();
            AppInputBind.Columns.Add("Code");
            AppInputBind.Columns.Add("CodeName");

            bool InputYN = false;

            // A missing "InputYN" setting leaves InputYN false.
            if(mRXDataTables.ManagerSettingInfo.Where(r => r.Manager.Equals("InputYN")).FirstOrDefault() != null)
                InputYN = mRXDataTables.ManagerSettingInfo.Where(r => r.Manager.Equals("InputYN")).FirstOrDefault().UseYn.Equals("Y");

            // Same left join as the nurse list but on sort rows with Gubun "I", and the order
            // always comes from the joined DisSeq, with 0 when no sort row exists.
            var Data = mRXDataTables.DoctorInfo.GroupJoin(mRXDataTables.ManagerSortInfo,
                                                          doc => new { doc.DoctorID, Gubun = "I" },
                                                          mng => new { mng.DoctorID, mng.Gubun },
                                                          (doc, jointable) => new { doc, jointable })
                                        .SelectMany(a => a.jointable.DefaultIfEmpty(), (a, left) => new { a, left })
                                        .Where(a => a.a.doc.Workflag.Equals("1") && (a.a.doc.InputYN.Contains(InputYN ? "Y" : "")))
                                        .Select(a => new { CodeName = a.a.doc.Name, Code = a.a.doc.DoctorID, Gubun = 'N', DisSeq = (a.left == null ? 0 : a.left.DisSeq) });

            foreach (var o in Data.OrderBy(o => o.DisSeq).ToList())
            {
                DataRow InputRow = AppInputBind.NewRow();
                InputRow["Code"] = o.Code;
                InputRow["CodeName"] = o.CodeName;

                AppInputBind.Rows.Add(InputRow);
            }

            DataRow Input = AppInputBind.NewRow();
            Input[0] = "";
            Input[1] = "";

            // The blank entry goes to the top so the index 0 selection leaves no one chosen;
            // unlike the nurse list, AcceptChanges is not called here.
            AppInputBind.Rows.InsertAt(Input, 0);
            cboInput.DTComboBind(AppInputBind, "Code", "CodeName");
            cboInput.DTSetComboIndex(0);
            AppInputBind.Dispose();
        }
        #endregion
    }
}
