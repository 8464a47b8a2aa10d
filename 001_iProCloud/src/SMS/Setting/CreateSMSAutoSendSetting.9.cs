/*
 * Loads the lookup tables and clinic values that an SMS auto-send setting form binds to, and
 * defines two helper types for that form. Creating an AppVariables builds a _SettingValues, whose
 * constructor runs two multi-statement SQL batches through Sql.ExecuteDataSet and six
 * str_ComboBind calls through DBService_RX, then stores each result in a field. All loading
 * happens inside that constructor, so each new AppVariables queries the database again.
 * RxComboItem wraps a display name, a code and an optional object for combo lists, and SMSMsgNew
 * holds the fields of one message setting.
 */
using iProCloud.DBService;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        private class AppVariables
        {
            /// <summary>
            /// Initializing this field runs every query in the _SettingValues constructor, so
            /// creating an AppVariables is a database round trip, and any query exception surfaces
            /// here.
            /// </summary>
            internal _SettingValues Setting = new _SettingValues();
        }

        private class _SettingValues
        {
            internal DataTable CT_SogaeType;
            internal DataTable CT_Tendency;
            internal DataTable CT_CrmGubun;
            internal DataTable CT_Counsel;
            internal DataTable CT_SpecialType1;
            internal DataTable CT_SpecialType2;
            internal DataTable CT_SpecialType3;
            internal DataTable CT_SpecialType4;
            public DataTable DoctorChoice;
            public DataTable DoctorCombo;
            public DataTable TreatmentCombo;
            public DataTable TreatmentDetailCombo;
            public DataTable RecallCombo;
            public DataTable TabPageInfo;

            public string SenderNo;
            public string ClinicName;
            public string ServerPath;
            public string CustNo;
            /// <summary>
            /// Used only for the str_ComboBind calls below; the SQL batches go through Sql instead.
            /// </summary>
            private DBService_RX mDBServiceRX = new DBService_RX();

            internal _SettingValues()
            {
                // The batch yields six result sets in this order: special types, A07 codes,
                // clinic, SMS setting, appointment types and D06 codes. In each UNION the column
                // names come from the first SELECT, and the blank first rows give the combos an
                // empty choice. In the A07 set, the two separator rows carry Desc2 '0' and '1'
                // with DisSeq 0 and Code '', so ORDER BY Desc2, DisSeq, Code places each one ahead
                // of the other codes in its Desc2 group, unless a code there has a negative
                // DisSeq.
                string mSql = "SELECT '' CodeName , '' Code, -1 DisSeq, 0 OrderBy " +
                            " UNION ALL " +
                            " SELECT CodeName , Code, Color, DisSeq OrderBy " +
                            "   FROM SpecialType WHERE Valid = 'Y' ORDER BY OrderBy, Code; " +
                            " SELECT '' CodeName , '' Code, 0 DisSeq, '' Desc2 " +
                            " UNION ALL " +
                            " SELECT '-----무연고-----' CodeName , '' Code, 0 DisSeq, '0' Desc2 " +
                            " UNION ALL " +
                            " SELECT '-----연  고-----' CodeName , '' Code, 0 DisSeq, '1' Desc2 " +
                            " UNION ALL " +
                            " SELECT CodeName , Code, DisSeq, Desc2 FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A07'    " +
                            "    AND UnUseYn <> 'Y' ORDER BY Desc2, DisSeq, Code; " +
                            " SELECT TelNo, ClinicName FROM Clinic;" +
                            " SELECT ServerPath, IFNULL(CustNo, '') as CustNo FROM SmsSetting;" +
                            " SELECT '' as Code, '' as CodeName, -1 DisSeq " +
                            " UNION ALL " +
                            " SELECT Code, Remark as CodeName, DisSeq " +
                            " FROM appointmenttype WHERE Valid = 'Y' ORDER BY DisSeq;" +
                            "SELECT Code, CodeName, ShortName FROM ETCCODE WHERE SystemID = 'RX' AND CodeKind = 'D06' AND UnUseYn = 'N' AND Valid = 'Y' ORDER BY DisSeq;";
                // The Tables indexes used below depend on the order of the statements in mSql, so
                // reordering or inserting a statement shifts every index.
                DataSet sSet = Sql.ExecuteDataSet(mSql);
                CT_SpecialType1 = sSet.Tables[0];
                // One parameter list is reused for all six calls, and only @iCodeKind at index 2
                // changes between them. Inserting a parameter before it would make the
                // paramList[2] assignments overwrite the wrong value.
                List<MySqlParameter> paramList = new List<MySqlParameter>();
                paramList.Add(new MySqlParameter("@iUnUseYn", ""));
                paramList.Add(new MySqlParameter("@iSystemID", "RX"));
                paramList.Add(new MySqlParameter("@iCodeKind", "A02"));
                CT_SpecialType2 = mDBServiceRX.ExecuteData("str_ComboBind", "E", paramList);
                paramList[2].Value = "A23";
                CT_SpecialType3 = mDBServiceRX.ExecuteData("str_ComboBind", "E", paramList);
                paramList[2].Value = "A31";
                CT_SpecialType4 = mDBServiceRX.ExecuteData("str_ComboBind", "E", paramList);
                paramList[2].Value = "A03";
                CT_CrmGubun = mDBServiceRX.ExecuteData("str_ComboBind", "E", paramList);
                paramList[2].Value = "A18";
                CT_Counsel = mDBServiceRX.ExecuteData("str_ComboBind", "E", paramList);
                paramList[2].Value = "A10";
                CT_Tendency = mDBServiceRX.ExecuteData("str_ComboBind", "E", paramList);
                CT_SogaeType = sSet.Tables[1];
                // Only the first row of Clinic and of SmsSetting is read. If either table is
                // empty, Rows[0] throws IndexOutOfRangeException and the constructor fails.
                SenderNo = sSet.Tables[2].Rows[0]["TelNo"].ToString();
                ClinicName = sSet.Tables[2].Rows[0]["ClinicName"].ToString();
                ServerPath = sSet.Tables[3].Rows[0]["ServerPath"].ToString();
                // IFNULL in the query turns a NULL CustNo into an empty string.
                CustNo = sSet.Tables[3].Rows[0]["CustNo"].ToString();
                TreatmentCombo = sSet.Tables[4];
                TabPageInfo = sSet.Tables[5];

                string mSql3 = "";
                mSql3 = @"
-- 의사 콤보 가져오기
SELECT a.DoctorId as DoctorId, a.Name as Name    
  FROM Doctor a   
 WHERE a.Gubun = '0'     
   AND a.WorkFlag = '1'     
   AND IFNULL(a.Valid,'') <> 'N' 
ORDER BY Name;

-- 일반/수술에 대한 진료종류 2
SELECT '' as Code, '' as CodeName, ''  as DisSeq
UNION ALL
SELECT a.Code as Code, a.Remark as CodeName, a.DisSeq as DisSeq
  FROM AppointmentType a
 WHERE a.Valid = 'Y'
 ORDER BY DisSeq, Code;

-- 리콜종류  
SELECT '' as Code, '' as CodeName, 0  as DisSeq
UNION ALL
SELECT a.Code as Code, a.CodeName as CodeName, a.DisSeq   as DisSeq
  FROM EtcCode a
 WHERE a.SystemID = 'RX'
   AND a.CodeKind = 'A08'
   AND IFNULL(a.UnUseYn,'') <> 'Y'
 ORDER BY DisSeq, Code;";
                DataSet retDs = Sql.ExecuteDataSet(mSql3);
                // If the second batch returns null or fewer than three tables, the constructor
                // returns early. In that case DoctorCombo, TreatmentDetailCombo, RecallCombo and
                // DoctorChoice stay null, while the fields set above keep their values.
                if (retDs == null || retDs.Tables.Count < 3)
                    return;
                DoctorCombo = retDs.Tables[0];
                // This holds the same appointment types as TreatmentCombo, but its blank row has
                // DisSeq '' rather than -1, and rows with equal DisSeq are ordered by Code.
                TreatmentDetailCombo = retDs.Tables[1];
                RecallCombo = retDs.Tables[2];

                // DoctorChoice is built in memory rather than queried. Its codes A, S and N are
                // labelled all doctors, selected doctors only and excluding selected doctors.
                DataTable dt = new DataTable();
                dt.Columns.Add("Code");
                dt.Columns.Add("CodeName");
                DataRow row = dt.NewRow();
                // The row is attached before its values are set, which works because DataRow
                // assignments write to the attached row. AcceptChanges then marks all three rows
                // Unchanged, so the table starts with no pending edits.
                dt.Rows.Add(row);
                row["Code"] = "A";
                row["CodeName"] = "전체";
                row = dt.NewRow();
                dt.Rows.Add(row);
                row["Code"] = "S";
                row["CodeName"] = "선택의사만";
                row = dt.NewRow();
                dt.Rows.Add(row);
                row["Code"] = "N";
                row["CodeName"] = "선택의사제외";
                dt.AcceptChanges();
                DoctorChoice = dt;
            }
        }

        class RxComboItem
        {
            public string Name;
            public string Code;
            public object Data;
            public RxComboItem(string p_name, string p_code) : this(p_name, p_code, null) { }
            public RxComboItem(string p_name, string p_code, object p_obj)
            {
                Name = p_name;
                Code = p_code;
                Data = p_obj;
            }
            /// <summary>
            /// Returning Name makes a combo that lists these objects display the name rather than
            /// the type name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
            public override bool Equals(object obj)
            {
                if (!(obj is RxComboItem)) return false;
                RxComboItem itm = obj as RxComboItem;
                // Name and Code are compared as strings, but Data is compared as object with ==,
                // which is reference equality. So two items whose Data holds separately boxed
                // equal integers are not equal.
                if (itm.Name == Name && itm.Code == Code && itm.Data == Data) return true;
                return false;
            }
            public override int GetHashCode()
            {

                return base.GetHashCode();
            }
            /// <summary>
            /// When p_isCompareCode is true, the string is compared with Code, otherwise with Name.
            /// For an item named "Kim" with code "D01", Equals("D01", true) is true and
            /// Equals("D01", false) is false. A null p_NorC throws, because Equals is called on it.
            /// </summary>
            public bool Equals(string p_NorC, bool p_isCompareCode)
            {
                if (p_isCompareCode) return p_NorC.Equals(Code);
                return p_NorC.Equals(Name);
            }
        }
        /// <summary>
        /// Holds one message setting in fields: its text and validity, send term and per-weekday
        /// send times, output formats, and patient filter codes, most of them kept as strings.
        /// </summary>
        class SMSMsgNew
        {
            public string MsgID;
            public string MsgGubun;
            public string MsgSubject;
            public string Comments;
            public string Valid;
            public string AddID;
            public DateTime AddDate;
            public string UpdID;
            public DateTime UpdDate;
            public string SendFlag;
            public string TermType;
            public int TermDate;
            public string SendTimeType;
            public string SendTimeTOT;
            public string SendTimeMON;
            public string SendTimeTUE;
            public string SendTimeWED;
            public string SendTimeTHU;
            public string SendTimeFRI;
            public string SendTimeSAT;
            public string SendTimeSUN;
            public string DFormat;
            public string TFormat;
            public string DaysFormat;
            public string FilePath;
            public string SendTelNo;
            public string LMSYN;
            public int DisSeq;
            public string SogaeType1;
            public string SogaeType2;
            public string Tendency;
            public string CrmGubun;
            public string CounselFlag;
            public string SpecialType1;
            public string SpecialType2;
            public string SpecialType3;
            public string SpecialType4;
            public string DoctorChoice;
            public string DoctorID;
            public string AppTreatmentKind;
            public string AppDetailAppType;
            public string RecType;
            public string Agreement;
            public string Child;
            public string Code;
            public string Parents;
            public string VisitExecuteFlag;
            public string NewPatientFlag;

            /// <summary>
            /// k_MsgID is a separate field from MsgID, and nothing in this file sets either one.
            /// </summary>
            public string k_MsgID;
        }
    }
}
