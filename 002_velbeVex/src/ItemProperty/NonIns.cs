/*
 * Holds the code, name, calculation flag and report flag of one non-covered item in static fields.
 * A caller sets Code and calls LoadTimeCode. LoadTimeCode finds the first row of that code in
 * InsDataSet._dtNonIns, ignoring the apply date, and copies its columns. When no row matches, it
 * asks the database through mfnLoadTimeCodeDB, which appends the first result to memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;


namespace velbeVex.ItemProperty
{
    /// <summary>
    /// 비급여 항목속성 bean.
    /// </summary>
    public class NonIns
    {
        private static DataTable _dtNonIns;

        /// <summary>
        /// This is the lookup key for LoadTimeCode. It is replaced by the Code column of the row
        /// found.
        /// </summary>
        private static string _strCode;
        /// <summary>
        /// 행위코드
        /// </summary>
        public static string Code
        {
            get { return NonIns._strCode; }
            set { NonIns._strCode = value; }
        }

        private static string _strName;
        /// <summary>
        /// 행위명
        /// </summary>
        public static string Name
        {
            get { return NonIns._strName; }
            set { NonIns._strName = value; }
        }

        private static string _strCalcFlag;
        /// <summary>
        /// 산정구분
        /// </summary>
        public static string CalcFlag
        {
            get { return NonIns._strCalcFlag; }
            set { NonIns._strCalcFlag = value; }
        }

        private static string _strSingoFlag;
        public static string Singo
        {
            get { return NonIns._strSingoFlag; }
            set { NonIns._strSingoFlag = value; }
        }

        /// <summary>
        /// 시계열코드 데이타 검색
        /// </summary>
        /// <param name="astrApplyDate">적용일자</param>
        public static void LoadTimeCode(string astrApplyDate)
        {
            if (InsDataSet._dtNonIns != null)
            {
                // Quotes are doubled so the code fits in a DataTable filter literal. A code O'K
                // becomes the filter Code = 'O''K', and a null code searches for the empty string.
                DataRow[] res = InsDataSet._dtNonIns.Select("Code = '" + (NonIns._strCode ?? string.Empty).Replace("'", "''") + "' ");

                if (res.Length > 0)
                {
                    _strCode = res[0]["Code"].ToString();
                    _strName = res[0]["Name"].ToString();
                    // An empty CalcFlag reads as "N".
                    _strCalcFlag = string.IsNullOrEmpty(res[0]["CalcFlag"].ToString()) ? "N" : res[0]["CalcFlag"].ToString();
                    _strSingoFlag = res[0]["SingoFlag"].ToString();
                }
                else
                {
                    //현재 메모리 데이타에 해당항목이 없을경우 db에서 검색.
                    mfnLoadTimeCodeDB(astrApplyDate, NonIns._strCode);
                }
            }
        }

        private static void mfnLoadTimeCodeDB(string astrApplyDate, string astrCode)
        {
            DBGalreria dbAct = new DBGalreria();

            List<MySqlParameter> spParam = new List<MySqlParameter>();
            spParam.Add(new MySqlParameter("@iCurDate", astrApplyDate));
            spParam.Add(new MySqlParameter("@iCurCode", astrCode));
            DataTable drAct = dbAct.ExecuteData("ItemProperty", "NonIns", spParam);

            //비급여 검색
            if (drAct.Rows.Count > 0)
            {
                if (InsDataSet._dtNonIns == null)
                    InsDataSet._dtNonIns = drAct.Copy();

                else
                {
                    DataRow row = InsDataSet._dtNonIns.NewRow();

                    row["Code"] = drAct.Rows[0]["Code"].ToString();
                    row["Price"] = drAct.Rows[0]["Price"].ToString();
                    // An empty CalcFlag is stored as "N" in memory, so a later lookup from memory
                    // also reads "N".
                    row["CalcFlag"] = string.IsNullOrEmpty(drAct.Rows[0]["CalcFlag"].ToString()) ? "N" : drAct.Rows[0]["CalcFlag"].ToString();
                    row["SingoFlag"] = drAct.Rows[0]["SingoFlag"].ToString();

                    _strCode = drAct.Rows[0]["Code"].ToString();
                    _strName = drAct.Rows[0]["Name"].ToString();
                    _strCalcFlag = drAct.Rows[0]["CalcFlag"].ToString();
                    _strSingoFlag = drAct.Rows[0]["SingoFlag"].ToString();

                    InsDataSet._dtNonIns.Rows.Add(row);
                }
            }
        }
    }
}
