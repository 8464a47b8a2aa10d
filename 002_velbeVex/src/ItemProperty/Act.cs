/*
 * Holds the properties of one act item in static fields, so the whole process shares a single
 * current act record. A caller sets Code and then calls LoadTimeCode with an apply date.
 * LoadTimeCode searches InsDataSet._dtAct for the newest row of that code whose ApplyDate is not
 * after the given date, and copies that row's columns into the fields. If no row matches, it falls
 * back to mfnLoadTimeCodeDB. That method queries the database through DBGalreria, adds the first
 * returned row to _dtAct, and refreshes the fields from that row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;


namespace velbeVex.ItemProperty
{
    /// <summary>
    /// 행위 항목속성 bean.
    /// </summary>
    public class Act
    {
        /// <summary>
        /// This is the lookup key that LoadTimeCode and mfnLoadTimeCodeDB read, so Code must be set
        /// before either is called. A successful load overwrites it with the Code column of the
        /// chosen row.
        /// </summary>
        private static string _strCode;
        /// <summary>
        /// 행위코드
        /// </summary>
        public static string Code
        {
            get { return Act._strCode; }
            set { Act._strCode = value; }
        }

        /// <summary>
        /// The field is static but backs an instance property. Every Act instance and every static
        /// member therefore read and write one shared value. The same holds for each instance
        /// property below.
        /// </summary>
        private static int _intDepartment = 0;
        public int Department
        {
            get { return Act._intDepartment; }
            set { Act._intDepartment = value; }
        }

        private static string _strClause;
        /// <summary>
        /// 행위 조문번호
        /// </summary>
        public static string Clause
        {
            get { return Act._strClause; }
            set { Act._strClause = value; }
        }

        private static string _strItem;
        /// <summary>
        /// 행위 항번호
        /// </summary>
        public static string Item
        {
            get { return Act._strItem; }
            set { Act._strItem = value; }
        }

        private static string _strClassNum;
        /// <summary>
        /// 분류번호
        /// </summary>
        public string ClassNum
        {
            get { return Act._strClassNum; }
            set { Act._strClassNum = value; }
        }

        private static string _strName;
        /// <summary>
        /// 행위명
        /// </summary>
        public static string Name
        {
            get { return Act._strName; }
            set { Act._strName = value; }
        }

        private static int _intOnetwoDiv = 0;
        /// <summary>
        /// 수가구분
        /// </summary>
        public static int OneTwoDiv
        {
            get { return Act._intOnetwoDiv; }
            set { Act._intOnetwoDiv = value; }
        }

        private static int _intOperationDiv = 0;
        /// <summary>
        /// 수술구분
        /// </summary>
        public static int OperationDiv
        {
            get { return Act._intOperationDiv; }
            set { Act._intOperationDiv = value; }
        }

        private static string _strCalcCodeName;
        /// <summary>
        /// 보건사무용 항목
        /// </summary>
        public string CalcCodeName
        {
            get { return Act._strCalcCodeName; }
            set { Act._strCalcCodeName = value; }
        }

        private static string _strValid;
        public string Valid
        {
            get { return Act._strValid; }
            set { Act._strValid = value; }
        }

        private static string _strApplyDate;
        /// <summary>
        ///적용시작일
        /// </summary>
        public string ApplyDate
        {
            get { return Act._strApplyDate; }
            set { Act._strApplyDate = value; }
        }

        private static double _dblPrice = 0;
        /// <summary>
        /// 수가
        /// </summary>
        public double Price
        {
            get { return Act._dblPrice; }
            set { Act._dblPrice = value; }
        }

        private static double _dblPoint = 0;
        /// <summary>
        /// 월시점수
        /// </summary>
        public double Point
        {
            get { return Act._dblPoint; }
            set { Act._dblPoint = value; }
        }

        private static string _strCalcFlag;
        /// <summary>
        /// 산정영역
        /// </summary>
        public static string CalcFlag
        {
            get { return Act._strCalcFlag; }
            set { Act._strCalcFlag = value; }
        }

        private static string _strAllUnderA;
        /// <summary>
        /// 전부삭감-건강
        /// </summary>
        public static string AllUnderA
        {
            get { return Act._strAllUnderA; }
            set { Act._strAllUnderA = value; }
        }

        private static string _strAllUnderB;
        /// <summary>
        /// 전부삭감-자동차
        /// </summary>
        public static string AllUnderB
        {
            get { return Act._strAllUnderB; }
            set { Act._strAllUnderB = value; }
        }

        private static string _strAllUnderE;
        /// <summary>
        /// 전부삭감-보훈
        /// </summary>
        public static string AllUnderE
        {
            get { return Act._strAllUnderE; }
            set { Act._strAllUnderE = value; }
        }

        private static string _strDuplicationYN;
        /// <summary>
        /// 중복여부
        /// </summary>
        public static string DuplicationYN
        {
            get { return Act._strDuplicationYN; }
            set { Act._strDuplicationYN = value; }
        }

        private static int _intMediPayDiv = 0;
        /// <summary>
        /// 급여구분
        /// </summary>
        public static int MediPayDiv
        {
            get { return Act._intMediPayDiv; }
            set { Act._intMediPayDiv = value; }
        }

        private static string _strAddTreat;
        /// <summary>
        /// 가산내역
        /// </summary>
        public static string AddTreat
        {
            get { return Act._strAddTreat; }
            set { Act._strAddTreat = value; }
        }

        /// <summary>
        /// 시계열코드 데이타 검색
        /// </summary>
        /// <param name="astrApplyDate">적용일자</param>
        public static void LoadTimeCode(string astrApplyDate)
        {
            // When no in-memory act table exists, nothing is read and every field keeps its
            // previous value.
            if (InsDataSet._dtAct != null)
            {
                // Suppose the rows for the code have ApplyDate "100", "200" and "300", and the
                // request is "250". The filter keeps "100" and "200", and descending order puts
                // "200" first. Convert.ToInt32 throws FormatException on a non-numeric date, and
                // Field<string> throws if the column is not a string column.
                var result = from a in InsDataSet._dtAct.AsEnumerable() where a.Field<string>("Code") == Act._strCode && Convert.ToInt32(a.Field<string>("ApplyDate")) <= Convert.ToInt32(astrApplyDate) orderby a.Field<string>("ApplyDate") descending select a;

                // Any row passing the filter means memory already holds a version valid on that
                // date, so the database is not queried.
                if (result.Count() > 0)
                {
                    // The sort compares ApplyDate as strings. That order agrees with the numeric
                    // filter only while every date has the same number of digits.
                    DataRow resDr = result.FirstOrDefault();

                    _strCode = resDr["Code"].ToString();
                    // int.Parse throws FormatException on an empty or non-numeric value. When that
                    // happens, the fields assigned above already hold new values and the rest keep
                    // old ones.
                    _intDepartment = int.Parse(resDr["Department"].ToString());
                    _strClause = resDr["Clause"].ToString();
                    _strItem = resDr["Item"].ToString();
                    _strClassNum = resDr["ClassNum"].ToString();
                    _strName = resDr["Name"].ToString();
                    _intOnetwoDiv = int.Parse(resDr["OneTwoDiv"].ToString());
                    _intOperationDiv = int.Parse(resDr["OperationDiv"].ToString());
                    _strCalcCodeName = resDr["CalcCodeName"].ToString();
                    _strValid = resDr["valid"].ToString();
                    _strApplyDate = resDr["ApplyDate"].ToString();
                    _dblPrice = float.Parse(resDr["Price"].ToString());
                    _dblPoint = float.Parse(resDr["Point"].ToString());
                    _strCalcFlag = resDr["CalcFlag"].ToString();
                    _strAllUnderA = resDr["AllUnderA"].ToString();
                    _strAllUnderB = resDr["AllUnderB"].ToString();
                    _strAllUnderE = resDr["AllUnderE"].ToString();
                    _strDuplicationYN = resDr["DuplicationYN"].ToString();
                    _strAddTreat = resDr["AddTreat"].ToString();
                    _intMediPayDiv = int.Parse(resDr["MediPayDiv"].ToString());
                }
                else
                {
                    //현재 메모리 데이타에 해당항목이 없을경우 db에서 검색.
                    mfnLoadTimeCodeDB(astrApplyDate, Act._strCode);
                }
            }
        }

        public static void mfnLoadTimeCodeDB(string astrApplyDate, string astrCode)
        {
            DBGalreria dbAct = new DBGalreria();

            List<MySqlParameter> spParam = new List<MySqlParameter>();
            spParam.Add(new MySqlParameter("@iCurDate", astrApplyDate));
            spParam.Add(new MySqlParameter("@iCurCode", astrCode));
            DataTable drAct = dbAct.ExecuteData("ItemProperty", "Act", spParam);

            //행위 검색

            if (drAct.Rows.Count > 0)
            {
                // The first result seeds memory by copying the whole returned table. Its columns
                // then define the schema that every later appended row must fit.
                if (InsDataSet._dtAct == null)
                    InsDataSet._dtAct = drAct.Copy();

                else
                {
                    // NewRow takes the columns of the in-memory table. Every column name assigned
                    // below must exist there, or the DataRow indexer throws ArgumentException.
                    DataRow row = InsDataSet._dtAct.NewRow();

                    row["Code"] = drAct.Rows[0]["Code"].ToString();
                    // Numeric columns are parsed back to int before they are stored. The table's
                    // column type must accept an int, and int.Parse fails on an empty value.
                    row["Department"] = int.Parse(drAct.Rows[0]["Department"].ToString());
                    row["Clause"] = drAct.Rows[0]["Clause"].ToString();
                    row["Item"] = drAct.Rows[0]["Item"].ToString();
                    row["ClassNum"] = drAct.Rows[0]["ClassNum"].ToString();
                    row["Name"] = drAct.Rows[0]["Name"].ToString();
                    row["OneTwoDiv"] = int.Parse(drAct.Rows[0]["OneTwoDiv"].ToString());
                    row["OperationDiv"] = int.Parse(drAct.Rows[0]["OperationDiv"].ToString());
                    row["CalcCodeName"] = drAct.Rows[0]["CalcCodeName"].ToString();
                    row["valid"] = drAct.Rows[0]["valid"].ToString();
                    row["ApplyDate"] = drAct.Rows[0]["ApplyDate"].ToString();
                    row["Price"] = float.Parse(drAct.Rows[0]["Price"].ToString());
                    row["Point"] = float.Parse(drAct.Rows[0]["Point"].ToString());
                    row["CalcFlag"] = drAct.Rows[0]["CalcFlag"].ToString();
                    row["AllUnderA"] = drAct.Rows[0]["AllUnderA"].ToString();
                    row["AllUnderB"] = drAct.Rows[0]["AllUnderB"].ToString();
                    row["AllUnderE"] = drAct.Rows[0]["AllUnderE"].ToString();
                    row["DuplicationYN"] = drAct.Rows[0]["DuplicationYN"].ToString();
                    row["AddTreat"] = drAct.Rows[0]["AddTreat"].ToString();
                    row["MediPayDiv"] = int.Parse(drAct.Rows[0]["MediPayDiv"].ToString());

                    // The shared fields are set from the same first row, so the current record
                    // matches the row being added to memory.
                    _strCode = drAct.Rows[0]["Code"].ToString();
                    _intDepartment = int.Parse(drAct.Rows[0]["Department"].ToString());
                    _strClause = drAct.Rows[0]["Clause"].ToString();
                    _strItem = drAct.Rows[0]["Item"].ToString();
                    _strClassNum = drAct.Rows[0]["ClassNum"].ToString();
                    _strName = drAct.Rows[0]["Name"].ToString();
                    _intOnetwoDiv = int.Parse(drAct.Rows[0]["OneTwoDiv"].ToString());
                    _intOperationDiv = int.Parse(drAct.Rows[0]["OperationDiv"].ToString());
                    _strCalcCodeName = drAct.Rows[0]["CalcCodeName"].ToString();
                    _strValid = drAct.Rows[0]["valid"].ToString();
                    _strApplyDate = drAct.Rows[0]["ApplyDate"].ToString();
                    _dblPrice = float.Parse(drAct.Rows[0]["Price"].ToString());
                    _dblPoint = float.Parse(drAct.Rows[0]["Point"].ToString());
                    _strCalcFlag = drAct.Rows[0]["CalcFlag"].ToString();
                    _strAllUnderA = drAct.Rows[0]["AllUnderA"].ToString();
                    _strAllUnderB = drAct.Rows[0]["AllUnderB"].ToString();
                    _strAllUnderE = drAct.Rows[0]["AllUnderE"].ToString();
                    _strDuplicationYN = drAct.Rows[0]["DuplicationYN"].ToString();
                    _strAddTreat = drAct.Rows[0]["AddTreat"].ToString();
                    _intMediPayDiv = int.Parse(drAct.Rows[0]["MediPayDiv"].ToString());

                    // Adding comes last. If the table rejects the row, for example on a
                    // constraint, the fields above already hold the new values.
                    InsDataSet._dtAct.Rows.Add(row);
                }
            }
        }
    }
}
