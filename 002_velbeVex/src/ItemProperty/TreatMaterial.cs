/*
 * Holds the properties of one treatment material item in static fields shared across the process.
 * A caller sets Code and calls LoadTimeCode with an apply date. LoadTimeCode takes the newest row
 * of that code in InsDataSet._dtMaterial whose ApplyDate is not after the date, and copies its
 * columns into the fields. If memory holds no such row, mfnLoadTimeCodeDB queries the database,
 * adds the first returned row to memory and sets the fields from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;


namespace velbeVex.ItemProperty
{
    /// <summary>
    /// (치료재료파일)항목속성 Class
    /// </summary>
    public class TreatMaterial
    {
        /// <summary>
        /// This is the lookup key read by LoadTimeCode, so it must be set before the call. After a
        /// load it holds the Code column of the chosen row.
        /// </summary>
        private static string _strCode;
        /// <summary>
        /// 치료재료코드
        /// </summary>
        public static string Code
        {
            get { return TreatMaterial._strCode; }
            set { TreatMaterial._strCode = value; }
        }

        private static string _strClause;
        /// <summary>
        /// 조문번호
        /// </summary>
        public static string Clause
        {
            get { return TreatMaterial._strClause; }
            set { TreatMaterial._strClause = value; }
        }

        private static string _strItem;
        /// <summary>
        /// 항번호
        /// </summary>
        public static string Item
        {
            get { return TreatMaterial._strItem; }
            set { TreatMaterial._strItem = value; }
        }

        private static string _strName;
        /// <summary>
        /// 코드명칭
        /// </summary>
        public static string Name
        {
            get { return TreatMaterial._strName; }
            set { TreatMaterial._strName = value; }
        }

        private static int _intCodeDiv = 0;
        /// <summary>
        /// 코드구분
        /// </summary>
        public static int CodeDiv
        {
            get { return TreatMaterial._intCodeDiv; }
            set { TreatMaterial._intCodeDiv = value; }
        }

        private static int _intMediPaydiv = 0;
        /// <summary>
        /// 급여구분
        /// </summary>
        public static int MediPaydiv
        {
            get { return TreatMaterial._intMediPaydiv; }
            set { TreatMaterial._intMediPaydiv = value; }
        }

        /// <summary>
        /// The field is static but backs the instance property ApplyDate, so every instance sees
        /// the date of the last loaded row.
        /// </summary>
        private static string _strApplyDate;
        /// <summary>
        /// 적용시작일
        /// </summary>
        public string ApplyDate
        {
            get { return TreatMaterial._strApplyDate; }
            set { TreatMaterial._strApplyDate = value; }
        }

        private static string _strStandard;
        /// <summary>
        /// 규격
        /// </summary>
        public static string Standard
        {
            get { return TreatMaterial._strStandard; }
            set { TreatMaterial._strStandard = value; }
        }

        private static string _strCalcFlag;
        /// <summary>
        /// 산정영역
        /// </summary>
        public static string CalcFlag
        {
            get { return TreatMaterial._strCalcFlag; }
            set { TreatMaterial._strCalcFlag = value; }
        }

        private static string _strAllUnderA;
        /// <summary>
        /// 전부삭감-건강
        /// </summary>
        public static string AllUnderA
        {
            get { return TreatMaterial._strAllUnderA; }
            set { TreatMaterial._strAllUnderA = value; }
        }

        private static string _strAllUnderB;
        /// <summary>
        /// 전부삭감-자동차
        /// </summary>
        public static string AllUnderB
        {
            get { return TreatMaterial._strAllUnderB; }
            set { TreatMaterial._strAllUnderB = value; }
        }

        private static string _strDuplicationYN;
        /// <summary>
        /// 중복여부
        /// </summary>
        public static string DuplicationYN
        {
            get { return TreatMaterial._strDuplicationYN; }
            set { TreatMaterial._strDuplicationYN = value; }
        }

        /// <summary>
        /// 시계열코드 데이타 검색
        /// </summary>
        /// <param name="astrApplyDate">적용일자</param>
        public static void LoadTimeCode(string astrApplyDate)
        {
            // With no in-memory material table, nothing is read and every field keeps its previous
            // value.
            if (InsDataSet._dtMaterial != null)
            {
                // Rows dated "100", "200" and "300" with a request of "250" leave "100" and "200",
                // and "200" comes first. A non-numeric date makes Convert.ToInt32 throw
                // FormatException.
                var result = from m in InsDataSet._dtMaterial.AsEnumerable() where m.Field<string>("Code") == TreatMaterial._strCode && Convert.ToInt32(m.Field<string>("ApplyDate")) <= Convert.ToInt32(astrApplyDate) orderby m.Field<string>("ApplyDate") descending select m;

                if (result.Count() > 0)
                {
                    DataRow resDr = result.FirstOrDefault();

                    _strCode = resDr["Code"].ToString();
                    _strClause = resDr["Clause"].ToString();
                    _strItem = resDr["Item"].ToString();
                    _strName = resDr["Name"].ToString();
                    // int.Parse throws FormatException on an empty or non-numeric value, leaving
                    // earlier fields already changed.
                    _intCodeDiv = int.Parse(resDr["CodeDiv"].ToString());
                    _intMediPaydiv = int.Parse(resDr["MediPayDiv"].ToString());
                    _strApplyDate = resDr["ApplyDate"].ToString();
                    _strStandard = resDr["Standard"].ToString();
                    _strCalcFlag = resDr["CalcFlag"].ToString();
                    _strAllUnderA = resDr["AllUnderA"].ToString();
                    _strAllUnderB = resDr["AllUnderB"].ToString();
                    _strDuplicationYN = resDr["DuplicationYN"].ToString();
                }
                else
                {
                    //현재 메모리 데이타에 해당항목이 없을경우 db에서 검색.
                    mfnLoadTimeCodeDB(astrApplyDate, TreatMaterial._strCode);
                }
            }
        }

        private static void mfnLoadTimeCodeDB(string astrApplyDate, string astrCode)
        {
            DBGalreria dbAct = new DBGalreria();

            List<MySqlParameter> spParam = new List<MySqlParameter>();
            spParam.Add(new MySqlParameter("@iCurDate", astrApplyDate));
            spParam.Add(new MySqlParameter("@iCurCode", astrCode));
            DataTable drAct = dbAct.ExecuteData("ItemProperty", "Material", spParam);

            if (drAct.Rows.Count > 0)
            {
                // The first result seeds memory with a copy of the whole returned table, and its
                // columns fix the schema for appended rows.
                if (InsDataSet._dtMaterial == null)
                    InsDataSet._dtMaterial = drAct.Copy();

                else
                {
                    // Only the first returned row is appended. Each name assigned below must exist
                    // as a column in memory.
                    DataRow row = InsDataSet._dtMaterial.NewRow();

                    row["Code"] = drAct.Rows[0]["Code"].ToString();
                    row["Clause"] = drAct.Rows[0]["Clause"].ToString();
                    row["Item"] = drAct.Rows[0]["Item"].ToString();
                    row["Name"] = drAct.Rows[0]["Name"].ToString();
                    // The name is spelled CodeDIv. Column lookup ignores case when only one column
                    // matches, so it resolves to CodeDiv.
                    row["CodeDIv"] = int.Parse(drAct.Rows[0]["CodeDIv"].ToString());
                    row["MediPayDiv"] = int.Parse(drAct.Rows[0]["MediPayDiv"].ToString());
                    row["ApplyDate"] = drAct.Rows[0]["ApplyDate"].ToString();
                    // Unit, MaxPrice and Price are kept only in the row in memory. No field of
                    // this class holds them.
                    row["Unit"] = drAct.Rows[0]["Unit"].ToString();
                    row["MaxPrice"] = drAct.Rows[0]["MaxPrice"].ToString();
                    row["Price"] = drAct.Rows[0]["Price"].ToString();
                    row["Standard"] = drAct.Rows[0]["Standard"].ToString();
                    row["CalcFlag"] = drAct.Rows[0]["CalcFlag"].ToString();
                    row["AllUnderA"] = drAct.Rows[0]["AllUnderA"].ToString();
                    row["AllUnderB"] = drAct.Rows[0]["AllUnderB"].ToString();
                    row["DuplicationYN"] = drAct.Rows[0]["DuplicationYN"].ToString();

                    // The fields take the same first row, so the current record matches the row
                    // being added.
                    _strCode = drAct.Rows[0]["Code"].ToString();
                    _strClause = drAct.Rows[0]["Clause"].ToString();
                    _strItem = drAct.Rows[0]["Item"].ToString();
                    _strName = drAct.Rows[0]["Name"].ToString();
                    _intCodeDiv = int.Parse(drAct.Rows[0]["CodeDIv"].ToString());
                    _intMediPaydiv = int.Parse(drAct.Rows[0]["MediPayDiv"].ToString());
                    _strApplyDate = drAct.Rows[0]["ApplyDate"].ToString();
                    _strStandard = drAct.Rows[0]["Standard"].ToString();
                    _strCalcFlag = drAct.Rows[0]["CalcFlag"].ToString();
                    _strAllUnderA = drAct.Rows[0]["AllUnderA"].ToString();
                    _strAllUnderB = drAct.Rows[0]["AllUnderB"].ToString();
                    _strDuplicationYN = drAct.Rows[0]["DuplicationYN"].ToString();

                    // Adding comes last. If the table rejects the row, the fields above already
                    // hold the new values.
                    InsDataSet._dtMaterial.Rows.Add(row);
                }
            }
        }
    }
}
