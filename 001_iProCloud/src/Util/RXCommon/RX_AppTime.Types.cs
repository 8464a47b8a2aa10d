using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.Util.RXCommon
{
    public partial class RX_AppTime
    {
        /// <summary>How the book is laid out: one column per doctor, per chair, per nurse or per weekday.</summary>
        public enum ViewMode { Doctor, Chair, Nurse, Weekly, Empty }

        public enum ClipboardAction { Empty, Copy, Cut }

        /// <summary>What was done to an appointment, reported to the screen that holds the book.</summary>
        public enum AppAction
        {
            신규예약, 신규예약2, 예약수정, 예약보기만, 접수예약, 예약이행접수X, 리콜이행접수X, 예약이행변경_CA, 예약이행변경_BA, 예약이행롤백,
            삭제, 제거, 보류함보내기, 예약순서올리기, 예약순서내리기, 예약순서초기화, DELETE, ALL_DELETE
        }

        /// <summary>The change history of one appointment, cached by Seq.</summary>
        public class AppHistory
        {
            public string Seq { get; set; }
            public string History { get; set; }
        }

        /// <summary>A patient's last "Next" treatment note and next appointment date, cached by patient ID.</summary>
        public class AppNext
        {
            public string ID { get; set; }
            public string Next { get; set; }
            public string NextAppDate { get; set; }
        }

        /// <summary>One day off of a staff member (Holiyday in the short date form).</summary>
        public class UserHoliday
        {
            public string DoctorID { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public string Holiyday { get; set; }
            public string Type { get; set; }
        }

        /// <summary>A questionnaire alert (star icon) of a patient with an appointment on the day.</summary>
        public class PatientQuestionAlert
        {
            public string ID { get; set; }
            public string PatientID => ID;
            public int ImgIndex { get; set; }
        }

        /// <summary>
        /// Which appointments the book (or its print) shows: visited, not yet visited, not kept (C/A, B/A),
        /// deleted, recalls and the print's third group. QueryString is the condition the pages put in
        /// "(… OR AppType = '11')".
        /// </summary>
        public class _AppType
        {
            public bool V, N, E, D, R, P;
            public string TreatmentKindQueryString = "";

            public _AppType(bool p_v = true, bool p_n = true, bool p_e = true, bool p_d = true, bool p_r = true, bool p_p = true)
            {
                V = p_v; N = p_n; E = p_e; D = p_d; R = p_r; P = p_p;
            }

            public string QueryString
            {
                get
                {
                    List<string> or = new List<string>();
                    if (V) or.Add("ChangeType = '9'");
                    if (N) or.Add("(ChangeType = '1' AND IFNULL(ExecuteFlag, '') IN ('', 'N'))");
                    if (E) or.Add("(ChangeType = '1' AND ExecuteFlag IN ('C', 'B'))");
                    if (D) or.Add("ChangeType = '2'");
                    return or.Count == 0 ? "1 = 0" : string.Join(" OR ", or);
                }
            }
        }

        /// <summary>The slot times of the book: interval (base appointment time) and first/last slot.</summary>
        public class _TreatmentTime
        {
            public DateTime TreatmentInterval = DateTime.MinValue.AddMinutes(30);
            public string TreatmentStartTime = "";
            public string TreatmentEndTime = "";

            public void SetTreatmentTime(string p_start, string p_end, string p_baseMinutes)
            {
                TreatmentStartTime = p_start;
                TreatmentEndTime = p_end;
                double minutes = StringExplnce.ToDouble(p_baseMinutes, 0d);
                TreatmentInterval = DateTime.MinValue.AddMinutes(minutes > 0 ? minutes : 30);
            }
        }

        /// <summary>The settings of the book, taken from the appointment setting and colour lists.</summary>
        public class _SettingValue
        {
            public ViewMode AppViewMode = ViewMode.Doctor;
            public string AppViewModeToStr => AppViewMode.ToString();
            public List<AppColor> AppColorList = new List<AppColor>();
            public List<AppColor> AppColorFList = new List<AppColor>();
            public Color GridOddColor = Color.White;
            public Color GridEvenColor = Color.White;
            public bool IsIncludeSunday;
            public bool ApptimeScrollMoveFlag = true;
            public bool AlterAppVisible;
            public bool UseCardPrinter;
            public bool UseInputMes;
            public bool UseSMS = true;
            public _TreatmentTime TreatmentTime = new _TreatmentTime();
        }

        /// <summary>Stops the blinking of a found appointment cell.</summary>
        /// <summary>The cell a dragged booking is over: drag state, grid cell and the row's time text.</summary>
        public class _DragFocusInfo
        {
            public bool DragStarted;
            public bool IsDraging;
            public int RowHandle;
            public int ColHandle;
            public string AppTime;
        }

        public class _CellBlinker
        {
            public int RowHandle = -1;
            public int ColHandle = -1;
            public Pen TickTockPen = new Pen(Color.Red, 2f);

            public void CancelBlink()
            {
                RowHandle = ColHandle = -1;
            }
        }

        /// <summary>The state of one book: settings, the day's appointments and the selected cell.</summary>
        public class AppVariables
        {
            public _SettingValue SettingValue = new _SettingValue();
            public _AppType AppType = new _AppType();
            public DataTable AppointmentData;
            public DataSet SelectedDoctor;
            public string ClickedDoctorID = "";
            public _SelectedCellDetails SelectedCell;
            public List<AppHistory> AppHistoryList = new List<AppHistory>();
            public List<AppNext> AppNextList = new List<AppNext>();
            public List<PatientQuestionAlert> PatientQuestionAlertData = new List<PatientQuestionAlert>();
            public _CellBlinker FindAppCellBlinker = new _CellBlinker();
            /// <summary>Per cell of the day grid, the Seq of the multi-slot booking that covers it ("Y" + Seq).</summary>
            public DataTable AppShadowDur;
            public _DragFocusInfo DragFocusInfo = new _DragFocusInfo();

            public void RefreshSetting(RXDataTables p_table)
            {
                AppointmentSetting s = p_table.SelectAppointmentSetting;
                SettingValue.AppColorList = p_table.AppColorInfo.Where(r => r.Gubun.Equals("B")).ToList();
                SettingValue.AppColorFList = p_table.AppColorInfo.Where(r => r.Gubun.Equals("F")).ToList();
                SettingValue.GridOddColor = Color.FromArgb(s.ColorCell1);
                SettingValue.GridEvenColor = Color.FromArgb(s.ColorCell2);
                SettingValue.IsIncludeSunday = s.WeekSundayFlag == "Y";
                SettingValue.UseCardPrinter = p_table.SelectCardPrintSetting.UseFlag == "Y";
                SettingValue.TreatmentTime.SetTreatmentTime(s.StartAppTime, s.EndAppTime, s.BaseAppTime);
            }
        }

        /// <summary>
        /// The appointment of the selected cell (its row of the day's data; with no row, the appointment is
        /// read by Seq) and the patient who was selected before.
        /// </summary>
        public class _SelectedCellDetails
        {
            public string AppSeq { get; }
            public string CellText { get; }
            public DataRow mAppointmentData { get; }
            public int RowHandle { get; }
            public int ColHandle { get; }
            public DateTime SelectedDateTime { get; }
            public string OldPatientID { get; }
            public string OldPatientName { get; }
            public string OldPatientDoctor { get; }
            public string OldPatientNurse { get; }
            public string OldPatientShowApp { get; }
            public int AppColor { get; }
            public int AppColorF { get; }
            public string AppNote { get; }
            private readonly string _linkFlag, _linkey;

            public _SelectedCellDetails(string p_seq, string p_cellText, DataRow p_row, int p_rowHandle, int p_colHandle, DateTime p_dateTime,
                string p_oldID, string p_oldName, string p_oldDoctor, string p_oldNurse, string p_oldShowApp, int p_color, int p_colorF,
                string p_appNote, string p_linkFlag, string p_linkey)
            {
                AppSeq = p_seq; CellText = p_cellText; RowHandle = p_rowHandle; ColHandle = p_colHandle; SelectedDateTime = p_dateTime;
                OldPatientID = p_oldID; OldPatientName = p_oldName; OldPatientDoctor = p_oldDoctor; OldPatientNurse = p_oldNurse;
                OldPatientShowApp = p_oldShowApp; AppColor = p_color; AppColorF = p_colorF; AppNote = p_appNote;
                _linkFlag = p_linkFlag; _linkey = p_linkey;
                if (p_row == null && !string.IsNullOrEmpty(p_seq))
                {
                    DataTable dt = Sql.ExecuteData("SELECT * FROM AppTime WHERE Seq = @iSeq;", new List<MySqlParameter> { new MySqlParameter("@iSeq", p_seq) });
                    if (dt.Rows.Count > 0) p_row = dt.Rows[0];
                }
                mAppointmentData = p_row;
            }

            private string Col(string p_name)
            {
                return mAppointmentData != null && mAppointmentData.Table.Columns.Contains(p_name) ? mAppointmentData[p_name].ToString() : "";
            }

            public bool ExistData => mAppointmentData != null;
            public string PatientID => Col("ID");
            public string PatientName => Col("Name");
            public string AppType => Col("AppType");
            public string DoctorID => Col("DoctorID");
            public string NurseID => Col("NurseID");
            public string InputID => Col("InputID");
            public string SlotID => mAppointmentData != null && mAppointmentData.Table.Columns.Contains("Location") ? Col("Location") : Col("Slot");
            public string Duration => Col("Duration");
            public string AppDate => Col("AppDate").Replace("-", "");
            public string AppTime => Col("AppTime");
            public string TreatmentKind => Col("TreatmentKind");
            public string ChangeType => Col("ChangeType");
            public string ToDo => Col("Todo");
            public string ExecuteFlag => Col("ExecuteFlag");
            public string SMSSendYN => mAppointmentData != null && mAppointmentData.Table.Columns.Contains("SmsSendYN") ? Col("SmsSendYN") : Col("SMSSendYN");
            public string EtcAppType => Col("EtcAppType");
            public string AppGubun => string.IsNullOrEmpty(Col("AppGubun")) ? (TreatmentKind == "2" ? "R" : "A") : Col("AppGubun");
            public string AppLinkFlag => !string.IsNullOrEmpty(_linkFlag) ? _linkFlag : string.IsNullOrEmpty(Col("AppLinkFlag")) ? Col("GoodocAppFlag") : Col("AppLinkFlag");
            public string Linkey => !string.IsNullOrEmpty(_linkey) ? _linkey : string.IsNullOrEmpty(Col("Linkey")) ? Col("bot_type") : Col("Linkey");
        }
    }
}
