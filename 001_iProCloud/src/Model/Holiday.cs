/*
 * Reads holidays with VALID = 'Y' from the Holiday table into a list of Holiday objects, covering
 * either a fixed window around the current year or a year or month prefix. Data loads the default
 * window on first access, then returns whatever the last GetData call loaded. After an explicit
 * GetData(yyyy, mm), Data therefore returns those rows, not the default window. Both queries may
 * leave out temporary holidays, depending on an EtcCode setting.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    public class Holiday
    {
        /// <summary>
        /// Keeps the DataTable from the most recent GetData call.
        /// </summary>
        DataTable mdtData;
        private List<Holiday> mData;
        public List<Holiday> Data
        {
            get
            {
                if (mData == null || mData.Count == 0) GetData("", "");
                return mData;
            }
        }

        #region ==========[필드]==========

        /// <summary>공휴일</summary>
        string _holDate;
        /// <summary>공휴일명</summary>
        string _holName;
        /// <summary>비고</summary>
        string _remarks;
        /// <summary>일요일병원운영</summary>
        string _sundayYN;
        /// <summary>임시공휴일 적용여부 ('Y','N') </summary>
        string _galreriaTreatFlag;
        #endregion

        #region ==========[속성]==========

        /// <summary>공휴일</summary>
        public string HolDate { get => _holDate; set => _holDate = value; }
        /// <summary>공휴일명</summary>
        public string HolName { get => _holName; set => _holName = value; }
        /// <summary>비고</summary>
        public string Remarks { get => _remarks; set => _remarks = value; }
        /// <summary>일요일병원운영</summary>
        public string SundayYN { get => _sundayYN; set => _sundayYN = value; }

        public string GalreriaTreatFlag { get => _galreriaTreatFlag; set => _galreriaTreatFlag = value; }
        #endregion

        #region ==========[메서드]=========

        /// <summary>
        /// With yyyy empty, the window runs from 0101 of the year three years before the database's
        /// current year to 1231 of the next year, so a current year Y covers Y-3 through Y+1. In
        /// that case mm is ignored.
        /// </summary>
        public void GetData(string yyyy = "", string mm = "")
        {
            string sql = "";
            List<MySqlParameter> param = null;
            if (mData == null)
                mData = new List<Holiday>();
            else
                mData.Clear();

            if (string.IsNullOrEmpty(yyyy))
                sql =
                    "\r\nSELECT HolDate, HolName, Remarks, SundayYN, GalreriaTreatFlag\r\n  FROM Holiday\r\n WHERE HolDate BetWeen CONCAT(DATE_FORMAT(Date_Sub(NOW(), interval 3 Year), '%Y'), '0101')\r\n                   AND CONCAT(DATE_FORMAT(Date_Add(NOW(), interval 1 Year), '%Y'), '1231')\r\n   AND VALID = 'Y'\r\n   AND CASE WHEN (SELECT x.Desc1 \r\n\t\t\t\t\t\t\t\tFROM ETCCODE x \r\n\t\t\t\t\t\t\t   WHERE systemid = 'JX' \r\n\t\t\t\t\t\t\t\t AND codekind = 'H01' \r\n\t\t\t\t\t\t\t\t AND Code = '001') = 'N' THEN HolTemp <> 'Y' \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t     ELSE 1 = 1 END\r\n ORDER BY HolDate;";
            else
            {
                // When the EtcCode row with SystemID 'JX', CodeKind 'H01' and Code '001' has Desc1
                // 'N', rows with HolTemp 'Y' are left out. Any other Desc1, or no such row, keeps
                // them, because the CASE then falls to 1 = 1.
                sql =
                    "SELECT HolDate, HolName, Remarks, SundayYN, GalreriaTreatFlag FROM Holiday WHERE HolDate Like @HolDate AND VALID = 'Y' AND CASE WHEN (SELECT x.Desc1 \r\n\t\t\t\t\t\t\t\tFROM ETCCODE x \r\n\t\t\t\t\t\t\t   WHERE systemid = 'JX' \r\n\t\t\t\t\t\t\t\t AND codekind = 'H01' \r\n\t\t\t\t\t\t\t\t AND Code = '001') = 'N' THEN HolTemp <> 'Y' \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t     ELSE 1 = 1 END;";
                // The parameter is a LIKE prefix. yyyy 'YYYY' with mm 'MM' becomes 'YYYYMM%' for
                // one month, and with mm empty it becomes 'YYYY%' for the whole year.
                param = new List<MySqlParameter>
                {
                    new MySqlParameter("@HolDate", yyyy + (string.IsNullOrEmpty(mm) ? "" : mm) + "%")
                };
            }

            mdtData = Sql.ExecuteData(sql, param);

            foreach (DataRow drow in mdtData.Rows)
            {
                // The initializer can set the private fields directly because it runs inside the
                // Holiday class.
                mData.Add(new Holiday
                {
                    _holDate = drow["HolDate"].ToString(),
                    _holName = drow["HolName"].ToString(),
                    _remarks = drow["Remarks"].ToString(),
                    _sundayYN = drow["SundayYN"].ToString(),
                    _galreriaTreatFlag = drow["GalreriaTreatFlag"].ToString()
                });
            }

        }//GetData..



        #endregion

    }//Class..


}//namespace..
