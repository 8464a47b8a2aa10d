/*
 * SMSMsgNew is one row of the SMSMsgNew table, holding its send schedule, date and time formats
 * and filter columns; SMSMsgNewData loads the valid rows. Constructing SMSMsgNewData runs GetDate
 * with no extra condition, so Datas holds every valid row right away. Later GetDate calls narrow
 * or refresh the same list in place. Datas never queries by itself and only shows a message box
 * when the list is empty.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Model
{
    /// <summary>
    /// Row type only; SMSMsgNewData.GetDate fills each instance from the column of the same name.
    /// </summary>
    public class SMSMsgNew
    {
        public string MsgID { get; set; }
        public string MsgGubun { get; set; }
        public string MsgSubject { get; set; }
        public string Comments { get; set; }
        public string Valid { get; set; }
        public string SendFlag { get; set; }
        public string TermType { get; set; }
        /// <summary>
        /// TermDate and DisSeq are the only integer properties; their column text is converted with
        /// ToInt.
        /// </summary>
        public int TermDate { get; set; }
        public string SendTimeType { get; set; }
        public string SendTimeTOT { get; set; }
        public string SendTimeMON { get; set; }
        public string SendTimeTUE { get; set; }
        public string SendTimeWED { get; set; }
        public string SendTimeTHU { get; set; }
        public string SendTimeFRI { get; set; }
        public string SendTimeSAT { get; set; }
        public string SendTimeSUN { get; set; }
        public string DFormat { get; set; }
        public string TFormat { get; set; }
        public string DaysFormat { get; set; }
        public string FilePath { get; set; }
        public string SendTelNo { get; set; }
        public string LMSYN { get; set; }
        public int DisSeq { get; set; }
        public string SogaeType1 { get; set; }
        public string SogaeType2 { get; set; }
        public string Tendency { get; set; }
        public string CrmGubun { get; set; }
        public string CounselFlag { get; set; }
        public string SpecialType1 { get; set; }
        public string SpecialType2 { get; set; }
        public string SpecialType3 { get; set; }
        public string SpecialType4 { get; set; }
        public string DoctorChoice { get; set; }
        public string DoctorID { get; set; }
        public string AppTreatmentKind { get; set; }
        public string RecType { get; set; }
        public string Agreement { get; set; }
        public string Child { get; set; }
        public string Parents { get; set; }
        public string VisitExecuteFlag { get; set; }
        public string NewPatientFlag { get; set; }
        /// <summary>
        /// Holds the k_MsgID column as text, the same column name that KMsgSetlistData.GetDate
        /// filters its table by.
        /// </summary>
        public string k_MsgID { get; set; }
    }



    public class SMSMsgNewData
    {
        /// <summary>
        /// The single list instance handed out by Datas; GetDate clears and refills it but never
        /// replaces it after creation.
        /// </summary>
        private List<SMSMsgNew> mData;

        public SMSMsgNewData()
        {
            // Loading in the constructor fills Datas before first use, unlike KMsgSetlistData,
            // which needs an explicit GetDate call.
            GetDate("");
        }

        public List<SMSMsgNew> Datas
        {
            get
            {
                // An empty list is still returned after the message box, so callers must handle a
                // zero count themselves.
                if (mData == null || mData.Count == 0)
                {
                    // 데이터가 없습니다. 안내
                    welroRen.Control.iProMessageBox.Show("알림톡 상용구가 없습니다", "알림톡 상용구");
                }
                return mData;
            }
        }


        // 파라미터
        // p_and : " AND 조건")

        public void GetDate(string p_and = "")
        {
            // p_and is pasted verbatim after the Valid filter, so it must begin with AND. For
            // example, " AND LMSYN = 'Y'" yields "SELECT * FROM SMSMsgNew WHERE Valid = 'Y'  AND
            // LMSYN = 'Y';". An empty p_and leaves only the Valid filter.
            DataTable dtData = Sql.ExecuteData($"SELECT * FROM SMSMsgNew WHERE Valid = 'Y' {p_and};");
            // The query runs before the list is cleared, so if it throws, Datas keeps the rows
            // from the previous load.
            if (mData == null)
            { mData = new List<SMSMsgNew>(); }
            else
            { mData.Clear(); }

            foreach (DataRow dr in dtData.Rows)
            {
                // DFormat and TFormat are read through ToStr with "002" as its first argument, and
                // DaysFormat with "001"; the other text columns use plain ToString.
                mData.Add(new SMSMsgNew
                {
                    MsgID = dr["MsgID"].ToString(),
                    MsgGubun = dr["MsgGubun"].ToString(),
                    MsgSubject = dr["MsgSubject"].ToString(),
                    Comments = dr["Comments"].ToString(),
                    Valid = dr["Valid"].ToString(),
                    SendFlag = dr["SendFlag"].ToString(),
                    TermType = dr["TermType"].ToString(),
                    TermDate = dr["TermDate"].ToString().ToInt(),
                    SendTimeType = dr["SendTimeType"].ToString(),
                    SendTimeTOT = dr["SendTimeTOT"].ToString(),
                    SendTimeMON = dr["SendTimeMON"].ToString(),
                    SendTimeTUE = dr["SendTimeTUE"].ToString(),
                    SendTimeWED = dr["SendTimeWED"].ToString(),
                    SendTimeTHU = dr["SendTimeTHU"].ToString(),
                    SendTimeFRI = dr["SendTimeFRI"].ToString(),
                    SendTimeSAT = dr["SendTimeSAT"].ToString(),
                    SendTimeSUN = dr["SendTimeSUN"].ToString(),
                    DFormat = dr["DFormat"].ToStr("002", false),
                    TFormat = dr["TFormat"].ToStr("002", false),
                    DaysFormat = dr["DaysFormat"].ToStr("001", false),
                    FilePath = dr["FilePath"].ToString(),
                    SendTelNo = dr["SendTelNo"].ToString(),
                    LMSYN = dr["LMSYN"].ToString(),
                    DisSeq = dr["DisSeq"].ToString().ToInt(),
                    SogaeType1 = dr["SogaeType1"].ToString(),
                    SogaeType2 = dr["SogaeType2"].ToString(),
                    Tendency = dr["Tendency"].ToString(),
                    CrmGubun = dr["CrmGubun"].ToString(),
                    CounselFlag = dr["CounselFlag"].ToString(),
                    SpecialType1 = dr["SpecialType1"].ToString(),
                    SpecialType2 = dr["SpecialType2"].ToString(),
                    SpecialType3 = dr["SpecialType3"].ToString(),
                    SpecialType4 = dr["SpecialType4"].ToString(),
                    DoctorChoice = dr["DoctorChoice"].ToString(),
                    DoctorID = dr["DoctorID"].ToString(),
                    AppTreatmentKind = dr["AppTreatmentKind"].ToString(),
                    RecType = dr["RecType"].ToString(),
                    Agreement = dr["Agreement"].ToString(),
                    Child = dr["Child"].ToString(),
                    Parents = dr["Parents"].ToString(),
                    VisitExecuteFlag = dr["VisitExecuteFlag"].ToString(),
                    NewPatientFlag = dr["NewPatientFlag"].ToString(),
                    k_MsgID = dr["k_MsgID"].ToString(),
                });
            }
        }
    }
}
