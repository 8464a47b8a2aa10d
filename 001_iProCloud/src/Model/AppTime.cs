/*
 * Holds one appointment record and, on the same instance, a list of appointments read from the
 * Apptime table. GetDate builds a parameterized SELECT, either by date or date range with optional
 * patient and validity filters, or by one Seq or KeyValue. It runs the query through
 * Sql.ExecuteData and refills the instance's list with a new AppTime for each row. Datas hands
 * that list out and shows a message box when it is missing or empty. Clear resets only the
 * instance's own record fields to fixed defaults. Each GetDate call replaces the previous result
 * in the same list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <summary>
    /// An instance plays two roles: its private fields form one appointment, and mData holds loaded
    /// rows. The rows GetDate adds are separate AppTime objects whose own mData is never set, so it
    /// stays null.
    /// </summary>
    public class AppTime
    {
        /// <summary>
        /// PK SEQ ex)1646446292201
        /// FK All Table
        /// Gubun None
        /// PK
        /// A 20
        /// </summary>
        private String _seq;
        /// <summary>
        /// FK IE
        /// Gubun None
        /// PK
        /// A 8
        /// </summary>
        private String _appDate;
        /// <summary>
        /// FK
        /// IE
        /// Gubun None
        /// PK
        /// A 5
        /// </summary>
        private String _apTime;
        /// <summary>
        /// 환자id FK All Table
        /// Gubun None
        ///  A 8 Default '00000000'
        /// </summary>
        private String _id;
        /// <summary>
        /// 환자이름 FK
        /// Gubun None
        ///  A 20
        /// </summary>
        private String _name;
        /// <summary>
        /// FK IE
        /// 의사 Gubun Doctor
        /// 담당의
        /// </summary>
        private String _doctorID;
        /// <summary>
        /// FK IE
        /// Gubun None
        ///  N 2 Default 30
        /// </summary>
        private int _duration;
        private String _todo;
        private String _appType;
        private DateTime _changeDate;
        private String _changeType;
        private String _execFlag;
        private String _slot;
        private String _visitDate;
        private String _valid;
        private String _keyValue;
        private String _addID;
        private DateTime _addDate;
        private String _updID;
        private DateTime _updDate;
        private String _changePreType;
        /// <summary>
        /// 분진/촬영/내원
        /// </summary>
        private String _etcAppType;
        private String _nonePatientPhone;
        /// <summary>
        /// 내원경로
        /// </summary>
        private String _treatmentKind;
        private String _executeFlag;
        private String _etcAppSeq;
        private String _sMSSendYN;
        /// <summary>
        /// Both color values are parsed from the column text by StringExplnce.ToInt, with 0 passed
        /// as the fallback.
        /// </summary>
        private int _appColor;
        private int _appColorF;

        private String _appNote;
        private String _nurseID;
        private String _inputID;
        /// <summary>
        /// These two fields are read from columns whose names differ from the properties:
        /// _appLinkFlag comes from GoodocAppFlag and _linkey from Bot_type.
        /// </summary>
        private String _appLinkFlag;
        private String _linkey;
        private int _sort;
        private String _cancelNote;
        /// <summary>
        /// The result list of the last GetDate call. It is created on the first call and cleared,
        /// not replaced, on later calls, so a reference taken earlier from Datas also sees later
        /// reloads.
        /// </summary>
        private List<AppTime> mData;

        public List<AppTime> Datas
        {
            get
            {
                // The check runs on every read. Before any GetDate the list is null, and a query
                // with no rows leaves it empty; either way a modal "no reservation information"
                // box appears and the null or empty list is still returned.
                if (mData == null || mData.Count == 0)
                    iProMessageBox.Show("예약정보가 없습니다", "예약", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);

                return mData;
            }
        }
        public String Seq { get => _seq; set => _seq = value; }
        public String AppDate { get => _appDate; set => _appDate = value; }
        public String ApTime { get => _apTime; set => _apTime = value; }
        public String ID { get => _id; set => _id = value; }
        public String Name { get => _name; set => _name = value; }
        public String DoctorID { get => _doctorID; set => _doctorID = value; }
        public int Duration { get => _duration; set => _duration = value; }
        public String Todo { get => _todo; set => _todo = value; }
        public String AppType { get => _appType; set => _appType = value; }
        public DateTime ChangeDate { get => _changeDate; set => _changeDate = value; }
        public String ChangeType { get => _changeType; set => _changeType = value; }
        public String ExecFlag { get => _execFlag; set => _execFlag = value; }
        public String Slot { get => _slot; set => _slot = value; }
        public String VisitDate { get => _visitDate; set => _visitDate = value; }
        public String Valid { get => _valid; set => _valid = value; }
        public String KeyValue { get => _keyValue; set => _keyValue = value; }
        public String AddID { get => _addID; set => _addID = value; }
        public DateTime AddDate { get => _addDate; set => _addDate = value; }
        public String UpdID { get => _updID; set => _updID = value; }
        public DateTime UpdDate { get => _updDate; set => _updDate = value; }
        public String ChangePreType { get => _changePreType; set => _changePreType = value; }
        public String EtcAppType { get => _etcAppType; set => _etcAppType = value; }
        public String NonePatientPhone { get => _nonePatientPhone; set => _nonePatientPhone = value; }
        public String TreatmentKind { get => _treatmentKind; set => _treatmentKind = value; }
        public String ExecuteFlag { get => _executeFlag; set => _executeFlag = value; }
        public String EtcAppSeq { get => _etcAppSeq; set => _etcAppSeq = value; }
        public String SMSSendYN { get => _sMSSendYN; set => _sMSSendYN = value; }
        public int AppColor { get => _appColor; set => _appColor = value; }
        public int AppColorF { get => _appColorF; set => _appColorF = value; }
        public string AppNote { get => _appNote; set => _appNote = value; }
        public string NurseID { get => _nurseID; set => _nurseID = value; }
        public string InputID { get => _inputID; set => _inputID = value; }
        public string AppLinkFlag { get => _appLinkFlag; set => _appLinkFlag = value; }
        public string Linkey { get => _linkey; set => _linkey = value; }
        public int Sort { get => _sort; set => _sort = value; }
        public string CancelNote { get => _cancelNote; set => _cancelNote = value; }

        /// <summary>
        /// p_seq "0" selects the date search: p_date alone matches one AppDate, p_date with
        /// p_todate matches an inclusive BETWEEN range, p_pid narrows to one patient, and p_all
        /// false keeps only Valid = 'Y'. Any other p_seq drops all of those filters and fetches
        /// rows whose KeyValue (isKeyValue true) or Seq equals p_seq.
        /// </summary>
        public void GetDate(String p_date, String p_seq = "0", String p_todate = "", String p_pid = "", Boolean p_all = true, Boolean isKeyValue = false)
        {
            DateTime temp;
            // When p_date does not parse, today's date is used instead. Its text follows the
            // current culture's short date format, and removing '-' turns a yyyy-MM-dd pattern
            // into yyyyMMdd.
            if (!DateTime.TryParse(p_date, out temp)) p_date = DateTime.Now.ToShortDateString().Replace("-", "");

            var param = new List<MySqlParameter>();
            // "1 = 1" lets every optional filter below be appended uniformly as " AND ...".
            String sql = "SELECT * FROM Apptime WHERE 1 = 1 ";            
            if (p_seq.Equals("0"))
            {                
                if (String.IsNullOrEmpty(p_todate))
                    sql = sql + " AND AppDate = @p_date ";
                else
                {
                    sql = sql + " AND AppDate Between @p_date AND @p_todate ";
                    param.Add(new MySqlParameter("@p_todate", p_todate));
                }
                param.Add(new MySqlParameter("@p_date", p_date));


                if (!String.IsNullOrEmpty(p_pid))
                {
                    sql = sql + " AND ID = @p_pid ";
                    param.Add(new MySqlParameter("@p_pid", p_pid));
                }

                if (!p_all)
                    sql += " AND Valid = 'Y' ";
            }
            else
            {
                // This replaces the whole statement, so the date, patient and validity filters are
                // discarded. Only the column name is spliced in, and it is one of two fixed
                // literals; the value itself stays a parameter.
                sql = "SELECT * FROM Apptime WHERE " + (isKeyValue ? "KeyValue" : "Seq") + " = @p_seq";
                param.Add(new MySqlParameter("@p_seq", p_seq));
            }

            // The ORDER BY is appended in both branches, so results come sorted by date, then
            // time, then patient ID.
            var dt = Sql.ExecuteData(sql + " ORDER BY APPDATE, APPTIME, ID;", param);
            // The existing list is cleared and reused rather than replaced; see mData.
            if (mData == null)
                mData = new List<AppTime>();
            else
                mData.Clear();


            foreach (DataRow row in dt.Rows)
            {
                // String columns go through ToString, so a DBNull value becomes an empty string.
                // The three dates are converted from their text with default(DateTime) as the
                // fallback, and the integer columns fall back to 0. The AppTime column fills
                // _apTime.
                mData.Add(new AppTime()
                {
                    _seq = row["SEQ"].ToString(),
                    _appDate = row["AppDate"].ToString(),
                    _apTime = row["AppTime"].ToString(),
                    _id = row["ID"].ToString(),
                    _name = row["Name"].ToString(),
                    _doctorID = row["DoctorId"].ToString(),
                    _duration = IsNull.ToInt(row["Duration"], 0),
                    _todo = row["Todo"].ToString(),
                    _appType = row["AppType"].ToString(),
                    _changeDate = IsNull.ToDateTime(row["ChangeDate"].ToString(), default),
                    _changeType = row["ChangeType"].ToString(),
                    _execFlag = row["ExecFlag"].ToString(),
                    _slot = row["Slot"].ToString(),
                    _visitDate = row["VisitDate"].ToString(),
                    _valid = row["Valid"].ToString(),
                    _keyValue = row["KeyValue"].ToString(),
                    _addID = row["AddId"].ToString(),
                    _addDate = IsNull.ToDateTime(row["AddDate"].ToString(), default),
                    _updID = row["UpdId"].ToString(),
                    _updDate = IsNull.ToDateTime(row["UpdDate"].ToString(), default),
                    _changePreType = row["ChangePreType"].ToString(),
                    _etcAppType = row["EtcAppType"].ToString(),
                    _nonePatientPhone = row["NonePatientPhone"].ToString(),
                    _treatmentKind = row["TreatmentKind"].ToString(),
                    _executeFlag = row["ExecuteFlag"].ToString(),
                    _etcAppSeq = row["EtcAppSeq"].ToString(),
                    _sMSSendYN = row["SMSSendYN"].ToString(),
                    _appColor = StringExplnce.ToInt(row["AppColor"].ToString(), 0),
                    _appColorF = StringExplnce.ToInt(row["AppColorF"].ToString(), 0),
                    _appNote = row["AppNote"].ToString(),
                    _nurseID = row["NurseID"].ToString(),
                    _inputID = row["InputID"].ToString(),
                    _appLinkFlag = row["GoodocAppFlag"].ToString(),
                    _linkey = row["Bot_type"].ToString(),
                    _sort = IsNull.ToInt(row["Sort"], 0),
                    _cancelNote = row["CancelNote"].ToString()
                });
            }
        }

        /// <summary>
        /// Touches only this instance's fields and leaves mData alone. The defaults are AppDate
        /// "19000101", time "00:00", Duration 30, AppType "0", ChangeType "1", Valid "Y" and
        /// SMSSendYN "N". AddDate is set to the current time, while ChangeDate and UpdDate get
        /// DateTime.MinValue from new DateTime().
        /// </summary>
        public void Clear()
        {
            _seq = "";
            _appDate = "19000101";
            _apTime = "00:00";
            _id = "";
            _name = "";
            _doctorID = "";
            _duration = 30;
            _todo = "";
            _appType = "0";
            _changeDate = new DateTime();
            _changeType = "1";
            _execFlag = "";
            _slot = "";
            _visitDate = "";
            _valid = "Y";
            _keyValue = "";
            _addID = "";
            _addDate = DateTime.Now;
            _updID = "";
            _updDate = new DateTime();
            _changePreType = "";
            _etcAppType = "";
            _nonePatientPhone = "";
            _treatmentKind = "";
            _executeFlag = "";
            _etcAppSeq = "";
            _sMSSendYN = "N";
            _appColor = 0;
            _appColorF = 0;
            _appNote = "";
            _nurseID = "";
            _inputID = "";
            _appLinkFlag = "";
            _linkey = "";
            _sort = 0;
            _cancelNote = "";
        }

    }
}
