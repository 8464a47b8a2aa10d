/*
 * Holds the properties of one medicine item in static fields, shared by the whole process. A
 * caller sets Code and calls LoadTimeCode with an apply date. LoadTimeCode picks, from
 * InsDataSet._dtMedicine, the newest row of that code whose ApplyDate is not after the date, and
 * copies its columns into the fields. When the table is missing or has no such row, the private
 * mfnLoadTimeCodeDB queries the database, stores the first returned row in memory and fills the
 * fields from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;


namespace velbeVex.ItemProperty
{
    /// <summary>
    /// 약제파일 - 항목속성 Class
    /// </summary>
    public class Medicine
    {
        /// <summary>
        /// This is the lookup key read by LoadTimeCode, so set it first. After a successful load it
        /// holds the Code column of the chosen row.
        /// </summary>
        private static string _strCode;
        /// <summary>
        /// 약제코드
        /// </summary>
        public static string Code
        {
            get { return Medicine._strCode; }
            set { Medicine._strCode = value; }
        }

        private static string _strClause;
        /// <summary>
        /// 조문번호
        /// </summary>
        public static string Clause
        {
            get { return Medicine._strClause; }
            set { Medicine._strClause = value; }
        }

        private static string _strItem;
        /// <summary>
        /// 항번호
        /// </summary>
        public static string Item
        {
            get { return Medicine._strItem; }
            set { Medicine._strItem = value; }
        }

        private static string _strName;
        /// <summary>
        /// 코드명칭
        /// </summary>
        public static string Name
        {
            get { return Medicine._strName; }
            set { Medicine._strName = value; }
        }

        private static string _strMajorComponent;
        /// <summary>
        /// 주성분명
        /// </summary>
        public static string MajorComponent
        {
            get { return Medicine._strMajorComponent; }
            set { Medicine._strMajorComponent = value; }
        }

        private static int _intCodeDiv = 0;
        /// <summary>
        /// 코드구분
        /// </summary>
        public static int CodeDiv
        {
            get { return Medicine._intCodeDiv; }
            set { Medicine._intCodeDiv = value; }
        }

        private static int _intMediPaydiv = 0;
        /// <summary>
        /// 급여구분
        /// </summary>
        public static int MediPaydiv
        {
            get { return Medicine._intMediPaydiv; }
            set { Medicine._intMediPaydiv = value; }
        }

        private static string _strMediPayDivNm;
        /// <summary>
        /// 급여구분 명칭
        /// </summary>
        public static string MediPayDivNm
        {
            get { return Medicine._strMediPayDivNm; }
            set { Medicine._strMediPayDivNm = value; }
        }

        private static string _strApplyDate;
        /// <summary>
        /// 적용시작일
        /// </summary>
        public static string ApplyDate
        {
            get { return Medicine._strApplyDate; }
            set { Medicine._strApplyDate = value; }
        }

        private static int _intMaxPrice = 0;
        /// <summary>
        /// 정부고시금액
        /// </summary>
        public static int MaxPrice
        {
            get { return Medicine._intMaxPrice; }
            set { Medicine._intMaxPrice = value; }
        }

        /// <summary>
        /// This field starts as the empty string, whereas the other string fields start as null.
        /// HoardDiv is an instance property over it, so all instances share the value.
        /// </summary>
        private static string _strHoardDiv = "";
        /// <summary>
        /// 재고여부
        /// </summary>
        public string HoardDiv
        {
            get { return Medicine._strHoardDiv; }
            set { Medicine._strHoardDiv = value; }
        }

        private static string _strAllUnderA;
        /// <summary>
        /// 전부삭감-건강
        /// </summary>
        public static string AllUnderA
        {
            get { return Medicine._strAllUnderA; }
            set { Medicine._strAllUnderA = value; }
        }

        private static string _strAllUnderB;
        /// <summary>
        /// 전부삭감-자동차
        /// </summary>
        public static string AllUnderB
        {
            get { return Medicine._strAllUnderB; }
            set { Medicine._strAllUnderB = value; }
        }

        private static string _strAllUnderD;
        /// <summary>
        /// 전부삭감-산재
        /// </summary>
        public static string AllUnderD
        {
            get { return Medicine._strAllUnderD; }
            set { Medicine._strAllUnderD = value; }
        }

        private static string _strAllUnderE;
        /// <summary>
        /// 전부삭감-보훈
        /// </summary>
        public static string AllUnderE
        {
            get { return Medicine._strAllUnderE; }
            set { Medicine._strAllUnderE = value; }
        }

        private static string _strDuplicationYN;
        /// <summary>
        /// 중복여부
        /// </summary>
        public static string DuplicationYN
        {
            get { return Medicine._strDuplicationYN; }
            set { Medicine._strDuplicationYN = value; }
        }

        /// <summary>
        /// 시계열코드 데이타 검색
        /// </summary>
        /// <param name="astrApplyDate">적용일자</param>
        public static void LoadTimeCode(string astrApplyDate)
        {
            // When no in-memory medicine table exists yet, the else branch below queries the
            // database directly.
            if (InsDataSet._dtMedicine != null)
            {
                // For rows dated "100", "200" and "300" and a request of "250", the filter keeps
                // "100" and "200", and the descending sort returns "200" first. The sort compares
                // strings, so it matches the numeric filter only for dates of equal length.
                var result = from m in InsDataSet._dtMedicine.AsEnumerable() where m.Field<string>("Code") == Medicine._strCode && Convert.ToInt32(m.Field<string>("ApplyDate")) <= Convert.ToInt32(astrApplyDate) orderby m.Field<string>("ApplyDate") descending select m;

                if (result.Count() > 0)
                {
                    DataRow resDr = result.FirstOrDefault();

                    _strCode = resDr["Code"].ToString();
                    _strClause = resDr["Clause"].ToString();
                    _strItem = resDr["Item"].ToString();
                    _strName = resDr["Name"].ToString();
                    // int.Parse throws FormatException on an empty or non-numeric value, which
                    // leaves the earlier fields already changed.
                    _intCodeDiv = int.Parse(resDr["CodeDiv"].ToString());
                    _intMediPaydiv = int.Parse(resDr["MediPayDiv"].ToString());
                    _strApplyDate = resDr["ApplyDate"].ToString();
                    _strMediPayDivNm = resDr["MediPayDivNm"].ToString();
                    _strMajorComponent = resDr["MajorComponent"].ToString();
                    // If MaxPrice holds a decimal or double, Convert.ToInt32 rounds to the nearest
                    // integer, with halves going to even, so 2.5 becomes 2 and 3.5 becomes 4. A
                    // string value must be a whole number, and DBNull throws InvalidCastException.
                    _intMaxPrice = Convert.ToInt32(resDr["MaxPrice"]);
                    _strHoardDiv = resDr["HoardDiv"].ToString();
                    _strAllUnderA = resDr["AllUnderA"].ToString();
                    _strAllUnderB = resDr["AllUnderB"].ToString();
                    _strAllUnderD = resDr["AllUnderD"].ToString();
                    _strAllUnderE = resDr["AllUnderE"].ToString();
                    // The column is spelled DuplicationYn here. A DataRow name lookup ignores case
                    // when only one column matches, so it still finds a column named
                    // DuplicationYN.
                    _strDuplicationYN = resDr["DuplicationYn"].ToString();
                }
                else
                {
                    //현재 메모리 데이타에 해당항목이 없을경우 db에서 검색.
                    mfnLoadTimeCodeDB(astrApplyDate, Medicine._strCode);
                }
            }
            else
                mfnLoadTimeCodeDB(astrApplyDate, Medicine._strCode);
        }

        /// <summary>
        /// 시계열코드 데이타 검색 db
        /// </summary>
        /// <param name="astrApplyDate">적용일자</param>
        private static void mfnLoadTimeCodeDB(string astrApplyDate, string astrCode)
        {
            // The page id "ItemProperty" and tag "Medicine" choose the statement that DBGalreria
            // runs. The apply date and the code are bound to @iCurDate and @iCurCode. An empty
            // result leaves memory and the fields untouched.
            DBGalreria dbAct = new DBGalreria();

            List<MySqlParameter> spParam = new List<MySqlParameter>();
            spParam.Add(new MySqlParameter("@iCurDate", astrApplyDate));
            spParam.Add(new MySqlParameter("@iCurCode", astrCode));
            DataTable drAct = dbAct.ExecuteData("ItemProperty", "Medicine", spParam);

            if (drAct.Rows.Count > 0)
            {
                // The first result seeds memory with a copy of the whole returned table, whose
                // columns fix the schema for later rows.
                if (InsDataSet._dtMedicine == null)
                {
                    InsDataSet._dtMedicine = drAct.Copy();
                }
                else
                {
                    // Only the first returned row is appended. Each column name set below must
                    // already exist in the in-memory table.
                    DataRow row = InsDataSet._dtMedicine.NewRow();

                    row["Code"] = drAct.Rows[0]["Code"].ToString();
                    row["Clause"] = drAct.Rows[0]["Clause"].ToString();
                    row["Item"] = drAct.Rows[0]["Item"].ToString();
                    row["Name"] = drAct.Rows[0]["Name"].ToString();
                    // The name is spelled CodeDIv. It resolves because column lookup is
                    // case-insensitive when the name is unambiguous.
                    row["CodeDIv"] = int.Parse(drAct.Rows[0]["CodeDIv"].ToString());
                    row["MediPayDiv"] = int.Parse(drAct.Rows[0]["MediPayDiv"].ToString());
                    row["MediPayDivNm"] = drAct.Rows[0]["MediPayDivNm"].ToString();
                    row["ApplyDate"] = drAct.Rows[0]["ApplyDate"].ToString();
                    row["MajorComponent"] = drAct.Rows[0]["MajorComponent"].ToString();
                    row["MaxPrice"] = Convert.ToInt32(drAct.Rows[0]["MaxPrice"]);
                    row["HoardDiv"] = drAct.Rows[0]["HoardDiv"].ToString();
                    row["AllUnderA"] = drAct.Rows[0]["AllUnderA"].ToString();
                    row["AllUnderB"] = drAct.Rows[0]["AllUnderB"].ToString();
                    row["AllUnderD"] = drAct.Rows[0]["AllUnderD"].ToString();
                    row["AllUnderE"] = drAct.Rows[0]["AllUnderE"].ToString();
                    row["DuplicationYn"] = drAct.Rows[0]["DuplicationYn"].ToString();

                    // The row is added before the fields are set, so a rejected row leaves the
                    // previous record in the fields.
                    InsDataSet._dtMedicine.Rows.Add(row);
                }

                // These assignments run on both branches above. The shared fields therefore
                // reflect the fetched row whether memory was just created or extended.
                _strCode = drAct.Rows[0]["Code"].ToString();
                _strClause = drAct.Rows[0]["Clause"].ToString();
                _strItem = drAct.Rows[0]["Item"].ToString();
                _strName = drAct.Rows[0]["Name"].ToString();
                _intCodeDiv = int.Parse(drAct.Rows[0]["CodeDIv"].ToString());
                _intMediPaydiv = int.Parse(drAct.Rows[0]["MediPayDiv"].ToString());
                _strApplyDate = drAct.Rows[0]["ApplyDate"].ToString();
                _strMediPayDivNm = drAct.Rows[0]["MediPayDivNm"].ToString();
                _strMajorComponent = drAct.Rows[0]["MajorComponent"].ToString();
                _intMaxPrice = Convert.ToInt32(drAct.Rows[0]["MaxPrice"]);
                _strHoardDiv = drAct.Rows[0]["HoardDiv"].ToString();
                _strAllUnderA = drAct.Rows[0]["AllUnderA"].ToString();
                _strAllUnderB = drAct.Rows[0]["AllUnderB"].ToString();
                _strAllUnderD = drAct.Rows[0]["AllUnderD"].ToString();
                _strAllUnderE = drAct.Rows[0]["AllUnderE"].ToString();
                _strDuplicationYN = drAct.Rows[0]["DuplicationYn"].ToString();
            }
        }
    }

}
