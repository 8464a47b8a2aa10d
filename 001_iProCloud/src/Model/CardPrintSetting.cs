/*
 * Holds one UseFlag and Comport pair for card printing, loaded from the first row of
 * CardPrintSetting as soon as the object is constructed.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Data;

namespace iProCloud.Model
{
    //2023-08-09 카드단말기 출력관련 class 정의
    public class CardPrintSetting
    {
        /// <summary>
        /// UseFlag
        /// </summary>
        private string _useFlag { get; set; }
        /// <summary>
        /// UseFlag
        /// </summary>
        public string UseFlag
        {
            get { return _useFlag; }
            set { _useFlag = value; }
        }
        /// <summary>
        /// Comport
        /// </summary>
        private string _comport { get; set; }
        /// <summary>
        /// Comport
        /// </summary>
        public string Comport
        {
            get { return _comport; }
            set { _comport = value; }
        }
        /// <summary>
        /// 초기화
        /// </summary>
        public CardPrintSetting()
        {
            // The defaults are set before the query, so an empty table leaves UseFlag empty and
            // Comport "0".
            _useFlag = "";
            _comport = "0";
            this.GetData();
        }

        /// <summary>
        /// 로컬 초기화
        /// </summary>
        public void GetData()
        {
            DataTable dt = Sql.ExecuteData("SELECT * FROM CardPrintSetting;", null);
            // Only the first row is used and any further rows are ignored; with no rows the
            // current values are kept.
            if(dt.Rows.Count > 0)
            {
                _useFlag = dt.Rows[0]["UseFlag"].ToString();
                _comport = dt.Rows[0]["Comport"].ToString();
            }
        }
    }
}
