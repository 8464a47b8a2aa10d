/*
 * Defines the private helper types that the patient search control uses to describe columns, hold
 * result rows and load lookup lists for its combo boxes. ChangeWordFilter is a read-only column
 * descriptor, and CrmData is a flat row whose string properties are grouped by the T00 to T08
 * prefixes. AppVariables builds one _SettingValues as soon as it is constructed. That constructor
 * runs the database calls that fill four cached tables. Every other lookup property or method in
 * _SettingValues runs its query again on each access and returns a new DataTable. Most of those
 * lists begin with a blank row, and the T04 bundle groups form a cascade in which each level's
 * selected Code filters the next level.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.iProControl.CrmControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : UserControl
    {

        #region 전역변수

        private enum Type
        {
            None,
            Date,
            Time
        }
        private enum ComboItemType
        {
            Code, Name
        }

        /// <summary>
        /// Delegate type for a void method taking one DataTable, so such a method can be passed
        /// wherever a delegate is expected, for example to Control.Invoke.
        /// </summary>
        private delegate void Control_Invoker(DataTable p_SearchData);

        #region _######## 내부 함수 ########
        /// <summary>
        /// Immutable column descriptor: its five values are set only in the constructor and exposed
        /// through getters without setters, so an instance never changes after creation.
        /// </summary>
        private class ChangeWordFilter
        {
            private string _CAPTION;
            private string _FIELDNAME;
            private int _SORTNUM;
            private string _TOOLTIP;
            private string _TABGUBUN;
            public string CAPTION
            {
                get { return _CAPTION; }
            }

            public string FIELDNAME
            {
                get { return _FIELDNAME; }
            }

            public int SORTNUM
            {
                get { return _SORTNUM; }
            }

            public string TOOLTIP
            {
                get { return _TOOLTIP; }
            }
            public string TABGUBUN
            {
                get { return _TABGUBUN; }
            }

            /// <summary>
            /// Stores the arguments as given, with no checks; a null caption, field name, tooltip
            /// or tab value stays null, and the sort number is kept even if negative or duplicated.
            /// </summary>
            public ChangeWordFilter(string caption, string fieldname, int sortnum, string tooltip, string tabgubun)
            {
                _CAPTION = caption;
                _FIELDNAME = fieldname;
                _SORTNUM = sortnum;
                _TOOLTIP = tooltip;
                _TABGUBUN = tabgubun;
            }
        }

        /// <summary>
        /// Flat result row in which every value, including dates, times, prices and flags, is a
        /// string, so callers must parse or format them. Prefixes T00 to T08 group the fields by
        /// search area; the unprefixed fields stand outside those groups.
        /// </summary>
        private class CrmData
        {
            public string Chk { get; set; }
            public string QuerySubject { get; set; }
            public string QueryTime { get; set; }
            public string ID { get; set; }
            public string ChartID { get; set; }
            public string Name { get; set; }
            public string CellPhone { get; set; }
            public string GCellPhone { get; set; }
            public string AutoSmsSend { get; set; }
            public string GSmsSend { get; set; }
            public string T00DoctorName { get; set; }
            public string T00NurseName { get; set; }
            public string T00AGE { get; set; }
            public string T00Gender { get; set; }
            public string T00UNIONTYPE { get; set; }
            public string T00Addr { get; set; }
            public string T00SogaeType2 { get; set; }
            public string T00Tendency { get; set; }
            public string T00CrmGubun { get; set; }
            public string T00CounselFlag { get; set; }
            public string T00SpecialType1 { get; set; }
            public string T00SpecialType2 { get; set; }
            public string T00SpecialType3 { get; set; }
            public string T01OldNNew { get; set; }
            public string T01FirstDate { get; set; }
            public string T01LastDateTreatName { get; set; }
            public string T01TreatDate { get; set; }
            public string T01VisitDate { get; set; }
            public string T02SMSSendYN { get; set; }
            public string T02AppDate { get; set; }
            public string T02AppTime { get; set; }
            public string T02Doctor { get; set; }
            public string T02Slot { get; set; }
            public string T02Nurse { get; set; }
            public string T02Input { get; set; }
            public string T02TreatmentKind { get; set; }
            public string T02DetailAppType { get; set; }
            public string T02Color { get; set; }
            public string T02Todo { get; set; }
            public string T03SmsSendYN { get; set; }
            public string T03RecallDate { get; set; }
            public string T03RecallTime { get; set; }
            public string T03Doctor { get; set; }
            public string T03Slot { get; set; }
            public string T03Nurse { get; set; }
            public string T03Input { get; set; }
            public string T03Type { get; set; }
            public string T03TODO { get; set; }
            public string T03Color { get; set; }
            public string T03Contact { get; set; }
            public string T03Result { get; set; }
            public string T03Note { get; set; }
            public string T03RecallID { get; set; }
            public string T04TreatDate { get; set; }
            public string T04ItemsCode { get; set; }
            public string T04ItemsName { get; set; }
            public string T04Doctor { get; set; }
            public string T04LastDate { get; set; }
            public string T05SExamDate { get; set; }
            public string T05SExamDoctor { get; set; }
            public string T05SERemark { get; set; }
            public string T06TreatDate { get; set; }
            public string T06ReceiptDate { get; set; }
            public string T06ReceiptPrice { get; set; }
            public string T06ReceiptCode { get; set; }
            public string T07HAPPYCALLDATE { get; set; }
            public string T07HAPPYCALLNAME { get; set; }
            public string T07HAPPYCALLGUBUN { get; set; }
            public string T07HAPPYCALLDESC { get; set; }
            public string T07CONFIRM { get; set; }
            public string T07Manjok { get; set; }
            public string T07kind { get; set; }
            public string T07VOCDESC { get; set; }
            public string T07RESULT { get; set; }
            public string T08InterChartID { get; set; }
            public string T08InterName { get; set; }
            public string T08InterGubun { get; set; }
            public string T08InterFirstDate { get; set; }
            public string T08InterReceiptPrice { get; set; }
            public string T08Rst { get; set; }
            public string T08IntroNote { get; set; }
            public string BirthDate { get; set; }
            public string LastDate { get; set; }
            public string NextAppDate { get; set; }
            public string NextAppTime { get; set; }
            public string TotalMisu { get; set; }
            public string FirstDate { get; set; }
            public string T02ColorName { get; set; }
            public string T02Gubun { get; set; }
            public string T03ColorName { get; set; }
            public string T05SExamSchool { get; set; }
            public string T05SExamGrade { get; set; }
            public string T05SExamClass { get; set; }
            public string T05SExamNo { get; set; }
            public string T07VOCDATE { get; set; }
            public string NextRecallDate { get; set; }
            public string LastAppDate { get; set; }

            /// <summary>
            /// Leaves every property null; callers fill only the fields a search returns, so unset
            /// fields read as null rather than empty strings.
            /// </summary>
            public CrmData()
            {
            }
        }
        #endregion
        #region _######## Variables  ########
        /// <summary>
        /// Creating this object creates _SettingValues at once, so the constructor's database
        /// queries run at that moment, not on first use.
        /// </summary>
        private class AppVariables
        {
            internal _SettingValues Setting;

            internal AppVariables()
            {
                Setting = new _SettingValues();
            }
        }
        /// <summary>
        /// Lookup source for the search combos. Only the four DataTable fields are loaded once, in
        /// the constructor; every property below builds and runs its query on each read, so two
        /// reads give two separate tables that reflect the data at the time of each read.
        /// </summary>
        private class _SettingValues
        {
            /// <summary>
            /// Doctor list loaded once by a direct query in the constructor, not taken from the
            /// procedure result; null if the constructor returned early.
            /// </summary>
            internal DataTable DoctorCombo;
            /// <summary>
            /// Copy of result table 4 of the constructor's procedure call; null if that call
            /// returned nothing or fewer than five tables.
            /// </summary>
            internal DataTable RecallCombo;
            /// <summary>
            /// Set only when result table 6 has at least one row, so it can stay null even when the
            /// other fields are filled.
            /// </summary>
            internal DataTable AppColor;
            /// <summary>
            /// Visit colour list with a leading blank row; null if the constructor returned early.
            /// </summary>
            internal DataTable VisitColor;

            /// <summary>
            /// Built from literal rows with no table access; in the query text code '3' comes
            /// before code '2', and there is no blank row and no ORDER BY.
            /// </summary>
            internal DataTable T00_UnionTypeCombo
            {
                get
                {
                    string qry = " SELECT '0' Code, '일반' CodeName UNION ALL SELECT '1' Code, '건강보험' CodeName UNION ALL SELECT '3' Code, '건보(차상위)' CodeName UNION ALL SELECT '2' Code, '의료보호' CodeName ";

                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Mixes three literal rows with EtcCode kind A07. The first literal row has Desc2 '',
            /// and the other two carry Desc2 '0' and '1', each with DisSeq 0 and Code ''. Sorting
            /// by Desc2, DisSeq, Code puts the '' row first and places each of the other two at the
            /// head of its Desc2 group, ahead of any entry in that group whose DisSeq is 0 or more.
            /// For example, the '0' label row sorts before an entry with Desc2 '0' and DisSeq 1.
            /// Rows marked unused with 'Y' are dropped.
            /// </summary>
            internal DataTable T00_SogaeType
            {
                get
                {
                    string qry = " SELECT '' CodeName " +
                                 "      , '' Code " +
                                 "      , 0 DisSeq " +
                                 "      , '' Desc2 " +
                                 " UNION ALL " +
                                 " SELECT '-----무연고-----' CodeName " +
                                 "      , '' Code " +
                                 "      , 0 DisSeq " +
                                 "      , '0' Desc2 " +
                                 " UNION ALL " +
                                 " SELECT '-----연  고-----' CodeName " +
                                 "      , '' Code " +
                                 "      , 0 DisSeq " +
                                 "      , '1' Desc2 " +
                                 " UNION ALL " +
                                 " SELECT CodeName " +
                                 "      , Code " +
                                 "      , DisSeq " +
                                 "      , Desc2 " +
                                 "   FROM EtcCode " +
                                 "  WHERE SystemID = 'RX' " +
                                 "    AND CodeKind = 'A07' " +
                                 "    AND UnUseYn <> 'Y' " +
                                 " ORDER BY Desc2, DisSeq, Code ";

                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Calls procedure str_ComboBind in mode "E" with system RX and code kind A10. The
            /// shape of the result, including whether a blank row is added, comes from the
            /// procedure. The other "E" properties differ only in their code kind.
            /// </summary>
            internal DataTable T00_Tendency
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", "RX"));
                    procParams.Add(new MySqlParameter("@iCodeKind", "A10"));
                    return mDBService.ExecuteData("str_ComboBind", "E", procParams);
                }
            }
            /// <summary>
            /// The blank row has DisSeq 0 and Code '', so it sorts ahead of every A03 entry whose
            /// DisSeq is 0 or greater.
            /// </summary>
            internal DataTable T00_CrmGubun
            {
                get
                {
                    string qry = " SELECT '' CodeName " +
                                 "      , '' Code " +
                                 "      , 0 DisSeq " +
                                 " UNION ALL " +
                                 " SELECT CodeName " +
                                 "      , Code " +
                                 "      , DisSeq " +
                                 "   FROM EtcCode " +
                                 "  WHERE SystemID = 'RX' " +
                                 "    AND CodeKind = 'A03' " +
                                 "    AND UnUseYn <> 'Y' " +
                                 " ORDER BY DisSeq, Code  ";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Same procedure call as T00_Tendency, with code kind A18.
            /// </summary>
            internal DataTable T00_Counsel
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", "RX"));
                    procParams.Add(new MySqlParameter("@iCodeKind", "A18"));
                    return mDBService.ExecuteData("str_ComboBind", "E", procParams);
                }
            }
            /// <summary>
            /// Column names come from the first SELECT of a UNION, so the third column is called
            /// DisSeq: the blank row holds -1 there, and the table rows fill it from
            /// SpecialType.Color. Sorting uses OrderBy, which is DisSeq for table rows and 0 for
            /// the blank row. The blank row therefore leads whenever all valid entries have an
            /// OrderBy of 0 or more.
            /// </summary>
            internal DataTable T00_SpecialType1
            {
                get
                {
                    string qry = " SELECT '' CodeName " +
                                 "      , '' Code " +
                                 "      , -1 DisSeq " +
                                 "      , 0 OrderBy " +
                                 " UNION ALL " +
                                 " SELECT CodeName " +
                                 "      , Code " +
                                 "      , Color " +
                                 "      , DisSeq OrderBy " +
                                 "   FROM SpecialType " +
                                 "  WHERE Valid = 'Y' " +
                                 " ORDER BY OrderBy, Code";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Same procedure call as T00_Tendency, with code kind A02.
            /// </summary>
            internal DataTable T00_SpecialType2
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", "RX"));
                    procParams.Add(new MySqlParameter("@iCodeKind", "A02"));
                    return mDBService.ExecuteData("str_ComboBind", "E", procParams);
                }
            }
            /// <summary>
            /// Same procedure call as T00_Tendency, with code kind A23.
            /// </summary>
            internal DataTable T00_SpecialType3
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", "RX"));
                    procParams.Add(new MySqlParameter("@iCodeKind", "A23"));
                    return mDBService.ExecuteData("str_ComboBind", "E", procParams);
                }
            }
            /// <summary>
            /// Same procedure call as T00_Tendency, with code kind A31.
            /// </summary>
            internal DataTable T00_SpecialType4
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", "RX"));
                    procParams.Add(new MySqlParameter("@iCodeKind", "A31"));
                    return mDBService.ExecuteData("str_ComboBind", "E", procParams);
                }
            }
            /// <summary>
            /// Same procedure call as T00_Tendency, with code kind A32.
            /// </summary>
            internal DataTable T00_SpecialType5
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", "RX"));
                    procParams.Add(new MySqlParameter("@iCodeKind", "A32"));
                    return mDBService.ExecuteData("str_ComboBind", "E", procParams);
                }
            }
            /// <summary>
            /// Same procedure call as T00_Tendency, with code kind A33.
            /// </summary>
            internal DataTable T00_SpecialType6
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", "RX"));
                    procParams.Add(new MySqlParameter("@iCodeKind", "A33"));
                    return mDBService.ExecuteData("str_ComboBind", "E", procParams);
                }
            }
            /// <summary>
            /// Uses str_ComboBind in mode "D" with an empty system ID; code kind "0" here and "3"
            /// in T00_Assist select the two staff lists the procedure returns.
            /// </summary>
            internal DataTable T00_Doctor
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", ""));
                    procParams.Add(new MySqlParameter("@iCodeKind", "0"));
                    return mDBService.ExecuteData("str_ComboBind", "D", procParams);
                }
            }
            internal DataTable T00_Assist
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", ""));
                    procParams.Add(new MySqlParameter("@iCodeKind", "3"));
                    return mDBService.ExecuteData("str_ComboBind", "D", procParams);
                }
            }
            /// <summary>
            /// Sends the same parameters as T00_Doctor, so it runs the identical call; each read
            /// still gives its own table.
            /// </summary>
            internal DataTable T02_Doctor
            {
                get
                {
                    List<MySqlParameter> procParams = new List<MySqlParameter>();
                    procParams.Add(new MySqlParameter("@iUnUseYn", ""));
                    procParams.Add(new MySqlParameter("@iSystemID", ""));
                    procParams.Add(new MySqlParameter("@iCodeKind", "0"));
                    return mDBService.ExecuteData("str_ComboBind", "D", procParams);
                }
            }
            /// <summary>
            /// Chair list for one doctor, headed by a blank row. A null doctor id is sent as "", so
            /// the parameter is always bound; with "" the result is normally just the blank row.
            /// </summary>
            internal DataTable T02_Chair(string doctorid)
            {
                string qry = " SELECT '' Code " +
                                 "      , '' CodeName " +
                                 " UNION ALL " +
                                 " SELECT Seq Code " +
                                 "      , ChairName CodeName " +
                                 "   FROM SetDoctorChair " +
                                 "  WHERE DoctorID = @DoctorID ";

                List<MySqlParameter> qryParams = new List<MySqlParameter>();
                // Converts null to "" so the named parameter always has a value when the query
                // runs.
                qryParams.Add(new MySqlParameter("@DoctorID", doctorid ?? ""));
                return Sql.ExecuteData(qry, qryParams);
            }
            /// <summary>
            /// Picks assistant staff by counting valid rows with NurseYN 'Y'. When that count is 0,
            /// Gubun must be '3' and NurseYN is not checked, because it is compared with itself.
            /// When the count is 1 or more, Gubun is compared with itself and NurseYN must be 'Y'.
            /// In both cases Gubun '0', empty or null is excluded. For example, with no valid
            /// nurses, only rows with Gubun '3' remain.
            /// </summary>
            internal DataTable T02_Asisst
            {
                get
                {
                    string qry = " SELECT '' Code " +
                                 "      , '' CodeName " +
                                 " UNION ALL " +
                                 " SELECT DoctorID " +
                                 "      , Name " +
                                 "   FROM Doctor " +
                                 "  WHERE Valid = 'Y' " +
                                 "    AND IFNULL(Gubun,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0 " +
                                 "  	  						   THEN '3' " +
                                 "  	  						   ELSE IFNULL(Gubun,'') END " +
                                 "    AND IFNULL(NurseYN,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0 " +
                                 "  	  						         THEN IFNULL(NurseYN,'') " +
                                 "  	  						         ELSE 'Y' END " +
                                 "    AND IFNULL(Gubun,'') NOT IN ('0','') " +
                                 " ORDER BY CodeName";

                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Lists active users (WorkFlag '1', Valid not 'N'; a null Valid counts as kept). If no
            /// valid row has InputYN 'Y', InputYN is not checked and Gubun '0' is excluded.
            /// Otherwise only InputYN 'Y' rows are kept, and the excluded Gubun becomes '', which
            /// drops empty or null Gubun.
            /// </summary>
            internal DataTable T02_AppUser
            {
                get
                {
                    string qry = " SELECT '' as Code " +
                                 "      , '' as CodeName " +
                                 " UNION ALL " +
                                 " SELECT a.DoctorId as Code " +
                                 "      , a.Name as CodeName " +
                                 "   FROM Doctor a " +
                                 "  WHERE a.WorkFlag = '1' " +
                                 "    AND IFNULL(a.Valid,'') <> 'N' " +
                                 "    AND IFNULL(a.InputYN,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE InputYN = 'Y' AND Valid = 'Y') = 0 " +
                                 "  	 						     THEN IFNULL(a.InputYN,'') " +
                                 "  	 						     ELSE 'Y' END " +
                                 "    AND IFNULL(a.Gubun,'') <> CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE InputYN = 'Y' AND Valid = 'Y') = 0 " +
                                 "  	 						   THEN '0' " +
                                 "  	 						   ELSE '' END " +
                                 " ORDER BY CodeName";

                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// EtcCode kind A14 without the entry whose name is '리콜'. There is no ORDER BY, so the
            /// row order is whatever the database returns.
            /// </summary>
            internal DataTable T02_TreatmentCombo
            {
                get
                {
                    string qry = " SELECT '' Code " +
                                 "      , '' CodeName " +
                                 " UNION ALL " +
                                 " SELECT Code " +
                                 "      , CodeName " +
                                 "   FROM EtcCode " +
                                 "  WHERE SystemID = 'RX' " +
                                 "    AND CodeKind = 'A14' " +
                                 "    AND CodeName <> '리콜'";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// The first SELECT names the second column CodeName, so AppointmentType.Remark appears
            /// under CodeName.
            /// </summary>
            internal DataTable T02_TreatmentDetailCombo
            {
                get
                {
                    string qry = " SELECT '' Code " +
                                 "      , '' CodeName " +
                                 " UNION ALL " +
                                 " SELECT Code " +
                                 "      , Remark " +
                                 "   FROM AppointmentType " +
                                 "  WHERE Valid = 'Y'";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Placeholder row has code '000', an empty name, a NULL colour and DisSeq 0; it sorts
            /// first among DisSeq-0 rows only against codes that compare above '000'. IFNULL turns
            /// null codes and names from AppColor into '', so the caller never sees a null in those
            /// two columns for real rows.
            /// </summary>
            internal DataTable T02_AppColor
            {
                get
                {
                    string qry = "SELECT	'000'					as Code " +
                                 "		,	''						as CodeName " +
                                 "		,	NULL					as Color " +
                                 "		,	0						as DisSeq " +
                                 "UNION All " +
                                 " SELECT	IFNULL(Code, '')		as Code " +
                                 "		 ,	IFNULL(CodeName, '')	as CodeName " +
                                 "		 ,	Color	 " +
                                 "		 ,	DisSeq " +
                                 "  FROM	AppColor " +
                                 " WHERE	Valid = 'Y' " +
                                 " ORDER	BY DisSeq, Code";

                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Three fixed choices: '0' for all, then 'C' and 'B'; there is no blank row.
            /// </summary>
            internal DataTable T02_ExecuteFlag
            {
                get
                {
                    string qry = " SELECT '0' Code " +
                                 "      , '전체' CodeName " +
                                 " UNION ALL " +
                                 " SELECT 'C','C/A' " +
                                 " UNION ALL " +
                                 " SELECT 'B','B/A'";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Three fixed search modes whose captions say: '1' keeps the earliest time per date,
            /// '2' keeps one booking on the earliest date in the period, and '3' returns every
            /// booking.
            /// </summary>
            internal DataTable T02_SearchGubun
            {
                get
                {
                    string qry = " SELECT '1' Code " +
                                 "      , '날짜별로 제일빠른시간 한건만 조회' CodeName " +
                                 " UNION ALL " +
                                 " SELECT '2' " +
                                 "      , '조회기간내의 제일빠른 날짜의 시간예약 한건만 조회' " +
                                 " UNION ALL " +
                                 " SELECT '3' " +
                                 "      , '예약데이터 전부 조회'";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// No blank row. ORDER BY 3, 1 sorts by column position, DisSeq then Code; IFNULL keeps
            /// rows whose UnUseYn is null.
            /// </summary>
            internal DataTable T03_RecallList
            {
                get
                {
                    string qry = " SELECT a.Code as Code " +
                                 "      , a.CodeName as CodeName " +
                                 "      , a.DisSeq   as DisSeq " +
                                 "   FROM EtcCode a " +
                                 "  WHERE a.SystemID = 'RX' " +
                                 "    AND a.CodeKind = 'A08' " +
                                 "    AND IFNULL(a.UnUseYn,'') <> 'Y' " +
                                 " ORDER BY 3, 1 ";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Fixed contact states 'Y', 'N' and 'C', with no blank row.
            /// </summary>
            internal DataTable T03_Contact
            {
                get
                {
                    string qry = " SELECT 'Y' Code " +
                                 "      , '했음' CodeName " +
                                 " UNION ALL " +
                                 " SELECT 'N' " +
                                 "      , '안했음' " +
                                 " UNION ALL " +
                                 " SELECT 'C' " +
                                 "      , '안됐음'";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Doctors with Gubun '0' whose employment window covers today, compared as yyyyMMdd
            /// strings from date_format. If WorkFlag is '1' and EnterDate is not a date, a start
            /// sentinel passes the first test. If WorkFlag is '1' or RetireDate is not a date, an
            /// end sentinel passes the second test. The \r\n pieces only break the query text into
            /// lines.
            /// </summary>
            internal DataTable T04_GroupIDDoctorID
            {
                get
                {
                    string qry = " \r\n " +
                               "      SELECT '' Code , '' CodeName UNION ALL \r\n " +
                               "      SELECT DoctorID AS Code , Name AS CodeName \r\n " +
                               "           FROM Doctor \r\n " +
                               "          WHERE Valid = 'Y' \r\n " +
                               "            AND Gubun = '0' \r\n " +
                               "            AND CASE WHEN Workflag = '1' AND ISDATE(EnterDate) = 0 THEN '20000101' ELSE EnterDate END <= date_format(Now(), '%Y%m%d' ) \r\n " +
                               "            AND (CASE WHEN Workflag = '1' OR ISDATE(RetireDate) = 0 THEN '99991231' ELSE RetireDate END >= date_format(Now(), '%Y%m%d') )   ";
                    return GetDataTable(qry);
                }
            }

            /// <summary>
            /// First level of the bundle-group cascade: GroupDiv 1 groups owned by the doctor. A
            /// chosen Code here is the UpperGroupID for T04_GroupIDMid, and that level's Code is
            /// the UpperGroupID for T04_GroupID. The blank row has DoctorID '', so sorting by
            /// DoctorID puts it first.
            /// </summary>
            internal DataTable T04_GroupIDTab(string groupiddoctorid)
            {
                string qry = " SELECT '' AS Code, '' AS CodeName, '' AS DoctorID, 0 AS DisSeqH " +
                             " UNION ALL " +
                             " SELECT GroupId AS Code, GroupName AS CodeName, DoctorID, DisSeqH " +
                             "   FROM BundleGroupCode " +
                             "  WHERE Valid = 'Y' " +
                             "    AND GroupDiv = 1 " +
                             "    AND DoctorID = @DoctorID " +
                             " ORDER BY DoctorID, DisSeqH ";

                List<MySqlParameter> qryParams = new List<MySqlParameter>();
                // Null becomes "", which matches no owner id unless one is stored as empty,
                // leaving only the blank row.
                qryParams.Add(new MySqlParameter("@DoctorID", groupiddoctorid ?? ""));
                return Sql.ExecuteData(qry, qryParams);
            }

            /// <summary>
            /// Second cascade level: GroupDiv 2 children of the chosen tab, ordered by DisSeqV,
            /// with the blank row at DisSeqV 0.
            /// </summary>
            internal DataTable T04_GroupIDMid(string tabgroupid)
            {
                string qry = " SELECT '' AS Code, '' AS CodeName, 0 as DisSeqV " +
                             " UNION ALL " +
                             " SELECT GroupId AS Code, GroupName AS CodeName, DisSeqV " +
                             "   FROM BundleGroupCode " +
                             "  WHERE Valid = 'Y' " +
                             "    AND GroupDiv = 2 " +
                             "    AND UpperGroupID = @UpperGroupID " +
                             " ORDER BY DisSeqV   ";

                List<MySqlParameter> qryParams = new List<MySqlParameter>();
                qryParams.Add(new MySqlParameter("@UpperGroupID", tabgroupid ?? ""));
                return Sql.ExecuteData(qry, qryParams);
            }

            /// <summary>
            /// Third cascade level: GroupDiv 3 children of the chosen middle group, ordered by
            /// DisSeqH.
            /// </summary>
            internal DataTable T04_GroupID(string groupid)
            {
                string qry = " SELECT '' AS Code, '' AS CodeName, 0 as DisSeqH " +
                             " UNION ALL " +
                             " SELECT GroupId AS Code, GroupName AS CodeName, DisSeqH " +
                             "   FROM BundleGroupCode " +
                             "  WHERE Valid = 'Y' " +
                             "    AND GroupDiv = 3 " +
                             "    AND UpperGroupID = @UpperGroupID " +
                             " ORDER BY DisSeqH   ";

                List<MySqlParameter> qryParams = new List<MySqlParameter>();
                qryParams.Add(new MySqlParameter("@UpperGroupID", groupid ?? ""));
                return Sql.ExecuteData(qry, qryParams);
            }
            /// <summary>
            /// One row per distinct ItemsCode found in valid detail rows with InsuranceDiv 1 under
            /// valid day and number rows. GROUP BY collapses the repeats, and the final ORDER BY
            /// covers the whole UNION, so the blank row with name '' comes first.
            /// </summary>
            internal DataTable T04_Item
            {
                get
                {
                    string qry = " SELECT '' as Code, '' as CodeName "
                                                + " UNION ALL "
                                                + " SELECT c.ItemsCode as Code "
                                                + "	 , dbo.fn_toSugaName(c.ItemsCode, 1) AS CodeName "
                                                + "   FROM GalreriaTreatDay a "
                                                + "		INNER JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayID AND b.Valid = 'Y' "
                                                + "		INNER JOIN GalreriaTreatDetail c ON b.GalreriaDayid = c.GalreriaDAyId AND b.GalreriaTreatID = c.GalreriaTreatID AND c.Valid = 'Y' "
                                                + "  WHERE c.InsuranceDiv = 1 "
                                                + "    AND a.Valid = 'Y' "
                                                + "  GROUP BY c.ItemsCode "
                                                + "  ORDER BY CODENAME ";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Re-runs the T04_Item query, so both combos get identical but separate tables.
            /// </summary>
            internal DataTable T04_NoVisit
            {
                get
                {
                    return T04_Item;
                }
            }
            /// <summary>
            /// Requires UnUseYn to equal 'N' and Valid 'Y'. Unlike the lists that test UnUseYn
            /// &lt;&gt; 'Y', a row with a null UnUseYn is left out here.
            /// </summary>
            internal DataTable T04_Able
            {
                get
                {
                    string qry = " SELECT '' as Code, '' as CodeName " +
                                 " UNION ALL SELECT Code, CodeName "
                               + "   FROM EtcCode "
                               + "  WHERE SystemID = 'RX' "
                               + "    AND CodeKind = 'D08' "
                               + "    AND UnUseYn = 'N' "
                               + "    AND Valid = 'Y' ";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Same pattern as T04_Able, but reads system GALRERIA, kind A34, with no ORDER BY.
            /// </summary>
            internal DataTable T05_School
            {
                get
                {
                    string qry = " SELECT '' as Code, '' as CodeName " +
                                 " UNION ALL SELECT Code, CodeName "
                               + "   FROM EtcCode "
                               + "  WHERE SystemID = 'GALRERIA' "
                               + "    AND CodeKind = 'A34' "
                               + "    AND UnUseYn = 'N' "
                               + "    AND Valid = 'Y' ";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Same pattern as T04_Able, with kind D09.
            /// </summary>
            internal DataTable T05_ResultType
            {
                get
                {
                    string qry = " SELECT '' as Code, '' as CodeName " +
                                 " UNION ALL SELECT Code, CodeName "
                               + "   FROM EtcCode "
                               + "  WHERE SystemID = 'RX' "
                               + "    AND CodeKind = 'D09' "
                               + "    AND UnUseYn = 'N' "
                               + "    AND Valid = 'Y' ";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Same pattern as T04_Able, with kind B01.
            /// </summary>
            internal DataTable T06_ReceiptKind
            {
                get
                {
                    string qry = " SELECT '' as Code, '' as CodeName " +
                                 " UNION ALL SELECT Code, CodeName "
                               + "   FROM EtcCode "
                               + "  WHERE SystemID = 'RX' "
                               + "    AND CodeKind = 'B01' "
                               + "    AND UnUseYn = 'N' "
                               + "    AND Valid = 'Y' ";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Column names follow the blank first SELECT, so the result columns are Code and
            /// CodeName; only valid HappyCallGubun rows are added.
            /// </summary>
            internal DataTable T07_HappyCallType
            {
                get
                {
                    string qry = " SELECT '' as Code, '' as CodeName " +
                                 " UNION ALL SELECT HappyCallGubun AS Code, GUBUNNAME AS Code "
                               + "   FROM HappyCallGubun "
                               + "  WHERE Valid = 'Y' ";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Filters kind F03 by Desc1 equal to the value passed; null becomes "", which normally
            /// leaves just the blank row.
            /// </summary>
            internal DataTable T07_VocKind(string gubun)
            {
                string qry = " SELECT '' as Code, '' as CodeName " +
                             " UNION ALL SELECT Code, CodeName "
                           + "   FROM EtcCode "
                           + "  WHERE SystemID = 'RX' "
                           + "    AND CodeKind = 'F03' "
                           + "    AND Desc1 = @Desc1 "
                           + "    AND UnUseYn = 'N' "
                           + "    AND Valid = 'Y' ";

                List<MySqlParameter> qryParams = new List<MySqlParameter>();
                qryParams.Add(new MySqlParameter("@Desc1", gubun ?? ""));
                return Sql.ExecuteData(qry, qryParams);
            }
            /// <summary>
            /// Three fixed codes '001', '003' and '005', with no blank row.
            /// </summary>
            internal DataTable T08_Gubun
            {
                get
                {
                    string qry = " SELECT '001' Code " +
                                 "      , '등록환자' CodeName " +
                                 " UNION ALL " +
                                 " SELECT '003' " +
                                 "      , '직원' " +
                                 " UNION ALL  " +
                                 " SELECT '005' " +
                                 "      , '미등록' ";

                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// System GALRERIA, kind A05, ordered by Code; the blank Code '' sorts first.
            /// </summary>
            internal DataTable T09_Dept
            {
                get
                {
                    string qry = " SELECT '' Code " +
                                 "      , '' CodeName " +
                                 " UNION ALL " +
                                 " SELECT Code " +
                                 "      , CodeName " +
                                 "   FROM EtcCode " +
                                 "  WHERE SystemID = 'GALRERIA' " +
                                 "    AND CodeKind = 'A05' " +
                                 "    AND UnUseYn <> 'Y' " +
                                 " ORDER BY Code ";

                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// System JX, kind J06; the blank row has DisSeq 0 and Code '', so it leads any entry
            /// with DisSeq 0 or more.
            /// </summary>
            internal DataTable T09_Gubun
            {
                get
                {
                    string qry = " SELECT '' CodeName " +
                                 "      , '' Code " +
                                 "      , 0 DisSeq" +
                                 " UNION ALL " +
                                 " SELECT CodeName" +
                                 "      , Code" +
                                 "      , DisSeq" +
                                 "   FROM EtcCode" +
                                 "  WHERE SystemID = 'JX' " +
                                 "    AND CodeKind = 'J06' " +
                                 "    AND UnUseYn <> 'Y' " +
                                 " ORDER BY DisSeq, Code ";

                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Fixed list: blank, '1' for employed (재직) and '0' for retired (퇴직).
            /// </summary>
            internal DataTable T09_Retire
            {
                get
                {
                    string qry = " SELECT '' CodeName" +
                                 "      , '' Code " +
                                 " UNION ALL " +
                                 " SELECT '재직' CodeName" +
                                 "      , '1' Code " +
                                 " UNION ALL " +
                                 " SELECT '퇴직' CodeName" +
                                 "      , '0' Code ";
                    return GetDataTable(qry);
                }
            }
            /// <summary>
            /// Field initializers run before the constructor body, so this instance already exists
            /// when the properties that call str_ComboBind are read.
            /// </summary>
            private DBService.DBService_RX mDBService = new DBService.DBService_RX();

            /// <summary>
            /// Loads the four cached tables. It calls the "QS" procedure first and stops if the
            /// result is missing or has fewer than five tables. Then it loads DoctorCombo by direct
            /// query, copies tables 4 and 6 out of the result and builds VisitColor.
            /// </summary>
            internal _SettingValues()
            {
                DBService.DBService_RX DBService = new DBService.DBService_RX();
                //전역변수 설정
                DataSet ds = DBService.ExecuteDataSet("str_VALDATEC_RX_CreateNewAppSet", "QS", null);
                
                // Early return leaves DoctorCombo, RecallCombo, AppColor and VisitColor all null,
                // so readers must handle null.
                if (ds == null || ds.Tables.Count < 5)
                    return;

                // In MySQL, '#' starts a comment that runs to the end of the line. The \r\n right
                // after the label ends that comment, so FROM and the rest of the query are still
                // parsed.
                DoctorCombo = Sql.ExecuteData(" SELECT a.DoctorId as DoctorId, a.`Name` as `Name` # 의사 콤보 가져오기\r\n" +
                                "  FROM Doctor a\r\n" +
                                " WHERE a.Gubun = '0'\r\n" +
                                "   AND a.WorkFlag = '1'\r\n" +
                                "   AND IFNULL(a.Valid,'') <> 'N'\r\n" +
                                " ORDER BY `Name`", null);
                // Copy gives a standalone table, so later changes to it do not touch the
                // procedure's DataSet and it outlives that set.
                RecallCombo = ds.Tables[4].Copy();

                // AppColor is assigned only when table 6 has rows; an empty table 6 leaves it
                // null.
                if (ds.Tables[6] != null && ds.Tables[6].Rows.Count > 0)
                    AppColor = ds.Tables[6].Copy();

                // The blank row has Color -1 and OrderBy -1, so it sorts ahead of every valid
                // colour whose DisSeq is 0 or more.
                string qry = " SELECT '' CodeName" +
                             "      , '' Code " +
                             "      , -1 Color " +
                             "      , -1 OrderBy ";

                qry += " UNION ALL " +
                       " SELECT CodeName " +
                       "      , Code " +
                       "      , Color " +
                       "      , DisSeq OrderBy " +
                       "   FROM VisitNewColor " +
                       "  WHERE Valid = 'Y' " +
                       " ORDER BY OrderBy, Code";

                // Copies the freshly queried table before storing it, so the cached VisitColor is
                // its own instance.
                VisitColor = GetDataTable(qry).Copy();
                DBService = null;
            }

            /// <summary>
            /// Shared helper for queries made only of literals: it passes null as the parameter
            /// list, so it suits no query that contains @ placeholders.
            /// </summary>
            internal DataTable GetDataTable(string qry)
            {
                return Sql.ExecuteData(qry, null);
            }
        }
        #endregion
        #endregion

    }
}
