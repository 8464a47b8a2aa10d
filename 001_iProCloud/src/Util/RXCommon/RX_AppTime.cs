using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.Util.RXCommon
{
    /// <summary>
    /// Base of the appointment books (ucAppointment_echart, _ipro, _garsavik): the settings and lists they
    /// share, the selected patient, the drawing tools and the appointment changes they all make.
    /// </summary>
    public partial class RX_AppTime : XtraUserControl
    {
        /// <summary>The PC's name: doctor choice and column settings are kept per PC.</summary>
        public static string MachineName => Environment.MachineName;

        public DBService_RX mDBService = new DBService_RX();
        public RXDataTables mRXDataTables;
        public PatientInfo mSelectPatient = new PatientInfo();
        public bool mIsSelectedPatient = false;
        /// <summary>Set by Main while it hands the screen a new patient, so the screen skips its own reloads meanwhile.</summary>
        public bool isPaitnetChanging = false;
        /// <summary>Set while the book itself selects the patient in the main window, so it does not reload on that echo.</summary>
        public bool mNoSelectFlag = false;
        public List<UserHoliday> mUserHolidays = new List<UserHoliday>();

        /// <summary>
        /// Prints the appointment card (예약증) on the card terminal's printer, NICE or else Koces, as 상세수납's 다음예약 출력
        /// does: name, date (yyyyMMdd) and time. p_print: asked for (the menu, the editor's 예약증 button, or a patient who
        /// wants cards); p_saved: just booked, so the user is asked first. A cancelled or missed booking (C, B) gets none.
        /// </summary>
        protected void AlertAppPrintEvent(string p_name, string p_date, string p_time, string p_execute, bool p_saved, bool p_print, PatientInfo p_patient)
        {
            if (!p_print || p_execute == "C" || p_execute == "B") return;
            if (p_saved && iProMessageBox.Show(p_name + "님의 예약증을 출력하시겠습니까?", "예약증", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            string date = p_date.Length == 8 ? p_date.Insert(6, "-").Insert(4, "-") : p_date;
            if (VariableMgr.NICE.gUseFlag) new Receipt.Nice.NICEPrint(date, p_time, p_name);
            else Receipt.Koces.KocesUse.AppBillPrint(date, p_time, p_name);
        }

        private DataTable _treatFilter;
        /// <summary>
        /// The treatment kinds the book shows (Code, CodeName, Choice = "1" when ticked); built from the
        /// appointment types when empty, none ticked (all shown).
        /// </summary>
        public DataTable TreatFilter
        {
            get
            {
                if (_treatFilter == null)
                {
                    _treatFilter = new DataTable();
                    _treatFilter.Columns.Add("Code");
                    _treatFilter.Columns.Add("CodeName");
                    _treatFilter.Columns.Add("Choice");
                    foreach (AppointmentTypeList t in (mRXDataTables ?? (mRXDataTables = new RXDataTables())).AppointmentTypeInfo)
                        _treatFilter.Rows.Add(t.Code, t.Remark, "0");
                }
                return _treatFilter;
            }
            set { _treatFilter = value; }
        }

        #region 그리기
        protected Font mFont => RXCommon.mFont;
        protected Font mFontB => RXCommon.mFontB;
        protected Font alphaFont => RXCommon.mFontBAlphabet;
        protected StringFormat mSFcenter => RXCommon.mSFcenter;
        protected StringFormat mNoWrapSF = new StringFormat(StringFormatFlags.NoWrap);
        protected Pen mPenGray = new Pen(Color.Gray, 1f);
        protected Brush mFillEllipse_Brush_Yellow = new SolidBrush(Color.Yellow);
        protected Brush mFillEllipse_Brush_Red = new SolidBrush(Color.Red);
        protected Brush mFillEllipse_Brush_Green = new SolidBrush(Color.LimeGreen);
        protected Brush mFillEllipse_Brush_Blue = new SolidBrush(Color.DodgerBlue);
        protected Brush mFillEllipse_Brush_Violet = new SolidBrush(Color.Violet);
        protected Brush mFillEllipse_Brush_White = new SolidBrush(Color.White);

        /// <summary>A 16 x 16 swatch of the colour (an ARGB number as text) for a colour menu item.</summary>
        protected Bitmap DrawFilledRectangle(string p_color)
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush b = new SolidBrush(Color.FromArgb(IsNull.ToInt(p_color))))
            {
                g.FillRectangle(b, 0, 0, 15, 15);
                g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
            }
            return bmp;
        }

        /// <summary>Blanks as wide as the bold title, so the body drawn under it does not overlap it.</summary>
        protected string mfnGetBlankTitle(string p_title)
        {
            int width = TextRenderer.MeasureText(p_title, mFontB).Width;
            int blank = Math.Max(1, TextRenderer.MeasureText(" ", mFont).Width);
            return new string(' ', width / blank);
        }
        #endregion

        /// <summary>
        /// The text of an appointment cell: the patient (name, chart no., age/sex) as the first line, then the
        /// parts the appointment setting shows (AppCell…Visible).
        /// </summary>
        protected string DisplayCellText(ViewMode p_mode, string p_id, string p_doctor, string p_nurse, string p_time, string p_name, string p_duration,
            string p_chartid, string p_pinpo, string p_chair, string p_tel, string p_cell, string p_crmgubun, string p_birth, string p_tendency,
            string p_sp1, string p_sp2, string p_sp3, string p_sp4, string p_sp5, string p_sp6, string p_location, string p_todo, string p_input,
            string p_appnote, string p_apptype, string p_medicalalert, string p_execute)
        {
            AppointmentSetting s = mRXDataTables.SelectAppointmentSetting;
            string sep = s.CellOneLine == "Y" ? " " : "\r\n";
            string title = p_name;
            if (s.AppCellChartIDVisible && !string.IsNullOrEmpty(p_chartid)) title += "(" + p_chartid + ")";
            if (s.AppCellPinfoVisible == "Y" && !string.IsNullOrEmpty(p_pinpo)) title += " " + p_pinpo;
            if (s.AppCellBirthDayVisible && !string.IsNullOrEmpty(p_birth)) title += " " + p_birth;
            if (p_execute == "C" || p_execute == "B") title += " [" + p_execute + "A]";

            List<string> parts = new List<string>();
            if (s.AppDoctorVisible == "Y" && p_mode == ViewMode.Chair && !string.IsNullOrEmpty(p_doctor)) parts.Add(p_doctor);
            if (s.AppCellNurseVisible == "Y" && !string.IsNullOrEmpty(p_nurse)) parts.Add(p_nurse);
            if (s.AppCellChairVisible && !string.IsNullOrEmpty(p_chair)) parts.Add(p_chair);
            if (s.AppCellDurVisible == "Y" && !string.IsNullOrEmpty(p_duration)) parts.Add(p_duration + "분");
            if (s.AppCellPhoneVisible == "Y" && !string.IsNullOrEmpty(p_cell)) parts.Add(p_cell);
            if (s.AppCellTelVisible == "Y" && !string.IsNullOrEmpty(p_tel)) parts.Add(p_tel);
            if (s.AppCellPatientGubunVisivle == "Y" && !string.IsNullOrEmpty(p_crmgubun)) parts.Add(p_crmgubun);
            if (s.AppCellTendencyVisible && !string.IsNullOrEmpty(p_tendency)) parts.Add(p_tendency);
            string special = string.Join(",", new[] { p_sp1, p_sp2, p_sp3, p_sp4, p_sp5, p_sp6 }.Where(r => !string.IsNullOrEmpty(r)));
            if (!string.IsNullOrEmpty(special)) parts.Add(special);
            if (s.AppCellMedicalAlertVisible && !string.IsNullOrEmpty(p_medicalalert)) parts.Add(p_medicalalert);
            if (s.AppCellInputVisible && !string.IsNullOrEmpty(p_input)) parts.Add("(" + p_input + ")");

            string body = string.Join(" ", parts);
            if (s.AppCellTodoVisible == "Y" && !string.IsNullOrEmpty(p_todo)) body += (body.Length > 0 ? sep : "") + p_todo;
            if (s.AppCellNoteVisible == "Y" && !string.IsNullOrEmpty(p_appnote)) body += (body.Length > 0 ? sep : "") + p_appnote;
            return title + "\r\n" + body;
        }

        /// <summary>The book's start and end time ("HH:mm") on the weekday of the date, else the general ones.</summary>
        protected void GetStartEndAppTime(DateTime p_date, out string p_start, out string p_end)
        {
            AppointmentSetting s = mRXDataTables.SelectAppointmentSetting;
            string[][] days =
            {
                new[] { s.SunStartAppTime, s.SunEndAppTime }, new[] { s.MonStartAppTime, s.MonEndAppTime }, new[] { s.TueStartAppTime, s.TueEndAppTime },
                new[] { s.WedStartAppTime, s.WedEndAppTime }, new[] { s.ThurStartAppTime, s.ThurEndAppTime }, new[] { s.FriStartAppTime, s.FriEndAppTime },
                new[] { s.SatStartAppTime, s.SatEndAppTime },
            };
            string[] day = days[(int)p_date.DayOfWeek];
            p_start = string.IsNullOrEmpty(day[0]) ? s.StartAppTime : day[0];
            p_end = string.IsNullOrEmpty(day[1]) ? s.EndAppTime : day[1];
        }

        /// <summary>
        /// Loads the staff days off (DayOff) of a year around today into mUserHolidays, one entry per day off;
        /// the slot interval is the step of the book the days are shown in.
        /// </summary>
        protected void MakeUserHoliday(int p_hour, int p_minute)
        {
            mUserHolidays.Clear();
            DataTable dt = Sql.ExecuteData(@"
SELECT a.DoctorID, b.Name, a.Memo, a.DW, a.WB, a.Gubun, a.Type
     , DATE_FORMAT(GREATEST(a.StartDate, DATE_ADD(NOW(), INTERVAL -1 YEAR)), '%Y-%m-%d') StartDate
     , DATE_FORMAT(LEAST(a.EndDate, DATE_ADD(NOW(), INTERVAL 1 YEAR)), '%Y-%m-%d') EndDate
  FROM DayOff a
  JOIN Doctor b on a.DoctorID = b.DoctorID
 WHERE a.Valid = 'Y'
   AND a.EndDate > DATE_ADD(NOW(), INTERVAL -1 YEAR);");
            foreach (DataRow row in dt.Rows)
            {
                string gubun = row["Gubun"].ToString();
                List<DateTime> dates = gubun == "7" || gubun == "8"
                    ? Common.GetDateWeek(Convert.ToDateTime(row["StartDate"]), Convert.ToDateTime(row["EndDate"]), row["DW"].ToString(), gubun == "8" ? row["WB"].ToString() : "")
                    : new List<DateTime> { Convert.ToDateTime(row["StartDate"]) };
                foreach (DateTime date in dates)
                    mUserHolidays.Add(new UserHoliday
                    {
                        DoctorID = row["DoctorID"].ToString(),
                        Name = row["Name"].ToString(),
                        Description = row["Memo"].ToString(),
                        Holiyday = date.ToShortDateString(),
                        Type = row["Type"].ToString(),
                    });
            }
        }

        /// <summary>The doctors and nurses chosen for this PC's book (str_DoctorChoice_Sel: doctors, nurses, choices).</summary>
        protected DataSet mfnDBLoadSelectedDoctorNChair()
        {
            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iPcName", MachineName),
                new MySqlParameter("@iFormGubun", "A"),
                new MySqlParameter("@iWorkFlag", "0"),
            };
            return mDBService.ExecuteDataSet("str_DoctorChoice_Sel", "Q", param);
        }

        /// <summary>The user may change or add appointments (AppTimeAuthor Update and Insert).</summary>
        protected bool mfnAppUpInChk()
        {
            if (VariableMgr.AppTimeAuthor.Update && VariableMgr.AppTimeAuthor.Insert) return true;
            iProMessageBox.Show("예약 입력/수정 권한이 없습니다.", "권한");
            return false;
        }

        /// <summary>The user may delete appointments (AppTimeAuthor Delete).</summary>
        protected bool mfnAppDeleteChk()
        {
            if (VariableMgr.AppTimeAuthor.Delete) return true;
            iProMessageBox.Show("예약 삭제 권한이 없습니다.", "권한");
            return false;
        }

        /// <summary>
        /// Marks an appointment (or, for treatment kind "2", a recall) as kept without a visit (ChangeType 9), or takes
        /// that back when it already is; true when a row changed.
        /// </summary>
        public bool mfnDBSaveVisitExecute(string p_seq, string p_treatmentkind)
        {
            string table = p_treatmentkind == "2" ? "Recall" : "AppTime";
            string key = p_treatmentkind == "2" ? "RecallID" : "Seq";
            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iSeq", p_seq),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            return Sql.ExecuteNonQuery($@"
UPDATE {table}
   SET ChangeDate = NOW(), UpdID = @iUserID, UpdDate = NOW()
     , History = CASE WHEN ChangeType = '9' THEN '예약이행취소' ELSE '예약이행(접수X)' END
     , ChangeType = CASE WHEN ChangeType = '9' THEN '1' ELSE '9' END
 WHERE {key} = @iSeq AND Valid = 'Y';", param) > 0;
        }

        /// <summary>Sets the back (or, with p_font, the letter) colour of an appointment or recall.</summary>
        protected void mfnAppColorUpdateQuery(string p_treatmentkind, int p_color, string p_seq, bool p_font)
        {
            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iColor", p_color.ToString()),
                new MySqlParameter("@iSeq", p_seq),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            string column = p_font ? "AppColorF" : "AppColor";
            string table = p_treatmentkind == "2" ? "Recall" : "AppTime";
            string key = p_treatmentkind == "2" ? "RecallID" : "Seq";
            Sql.ExecuteNonQuery($"UPDATE {table} SET {column} = @iColor, UpdID = @iUserID, UpdDate = NOW() WHERE {key} = @iSeq;", param);
        }

        private Alert mPatientAlert;
        /// <summary>Closes the open caution pop-up and, for a patient with an appointment caution (ShowApp), shows it.</summary>
        protected void PatientAlertPopup(PatientInfo p_patient)
        {
            if (mPatientAlert != null && !mPatientAlert.IsDisposed) mPatientAlert.Close();
            mPatientAlert = null;
            if (p_patient == null || string.IsNullOrWhiteSpace(p_patient.ShowApp)) return;
            mPatientAlert = new Alert();
            mPatientAlert.Title = p_patient.Name + "님 예약시 유의하시기 바랍니다.";
            mPatientAlert.Message = p_patient.ShowApp;
            mPatientAlert.StartPosition = FormStartPosition.CenterScreen;
            mPatientAlert.Show();
        }

        /// <summary>The change history of an appointment (RXUtil.getHistory, cached in the list).</summary>
        protected string getHistory(List<AppHistory> p_list, string p_seq, string p_id, string p_keyvalue, bool p_recall, bool p_visit)
        {
            return RX.RXUtil.getHistory(p_list, p_seq, p_id, p_keyvalue, p_recall, p_visit);
        }

        /// <summary>
        /// Reads, once per patient, the last "Next" treatment note and the first appointment after the date into
        /// the list; true when the patient is in it.
        /// </summary>
        protected bool getNext(List<AppNext> p_list, string p_id, string p_date, bool p_recall)
        {
            if (p_list == null || string.IsNullOrEmpty(p_id)) return false;
            if (!p_list.Any(r => r.ID.Equals(p_id)))
            {
                List<MySqlParameter> param = new List<MySqlParameter> {
                    new MySqlParameter("@iID", p_id),
                    new MySqlParameter("@iDate", (p_date ?? "").Replace("-", "")),
                };
                DataTable dt = Sql.ExecuteData($@"
SELECT IFNULL((SELECT C66 FROM TX0124 WHERE C21 = @iID AND C85 = '0800' AND C76 = 'Y' ORDER BY C45 DESC LIMIT 1), '') as Next
     , IFNULL((SELECT DATE_FORMAT(MIN({(p_recall ? "RecallDate" : "AppDate")}), '%Y-%m-%d') FROM {(p_recall ? "Recall" : "AppTime")}
                WHERE ID = @iID AND Valid = 'Y' AND {(p_recall ? "RecallDate" : "AppDate")} > GREATEST(@iDate, DATE_FORMAT(NOW(), '%Y%m%d'))), '') as NextAppDate;", param);
                p_list.Add(new AppNext
                {
                    ID = p_id,
                    Next = dt.Rows.Count > 0 ? dt.Rows[0]["Next"].ToString() : "",
                    NextAppDate = dt.Rows.Count > 0 ? dt.Rows[0]["NextAppDate"].ToString() : "",
                });
            }
            return true;
        }

        /// <summary>
        /// After an appointment ("A": p_pseq the earlier, p_nseq the saved appointment) or a visit ("V": p_visitid)
        /// is saved, queues the clinic's automatic text when its template is on and the patient takes texts.
        /// </summary>
        public static void mfnAfterSendSMS(string p_gubun, string p_visitid, int p_pseq, int p_nseq, string p_id, string p_treatmentkind)
        {
            if (p_treatmentkind == "2") return;
            DBService_RX db = new DBService_RX();
            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iID", p_id),
                new MySqlParameter("@iPSeq", p_pseq),
                new MySqlParameter("@iNSeq", p_nseq),
                new MySqlParameter("@iSeq", p_nseq),
                new MySqlParameter("@iVisitID", p_visitid),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            DataTable dt = db.ExecuteData("str_CreateAfterSendSMS_Sel", p_gubun, param);
            if (dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains("MsgYN")) return;
            if (dt.Rows[0]["MsgYN"].ToString() == "Y" && dt.Rows[0]["ExistMsg"].ToString() != "Y")
                db.ExecuteData("str_CreateAfterSendSMS_Save", p_gubun, param);
        }
    }
}
