/*
 * Loads the AppPopupMessage table into a list of AppPopupMessage objects with Code, CodeName,
 * AddId and AddDate, ordered by Code read as a number. Data loads on first use through GetData,
 * which clears and refills the same list.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <Summary>
    /// AppPopupMessage 데이터 데이터모델
    /// </Summary>
    public class AppPopupMessage
    {
        private DataTable mdtData;

        private List<iProCloud.Model.AppPopupMessage> mData;
        public List<iProCloud.Model.AppPopupMessage> Data
        {
            get
            {
                if (mData == null || mData.Count == 0)
                    GetData();

                return mData;
            }
        }
        private string _code { get; set; }

        public string Code { get => _code; set => _code = value; }

		private string _codeName { get; set; }

        public string CodeName { get => _codeName; set => _codeName = value; }

		private string _addId { get; set; }

        public string AddId { get => _addId; set => _addId = value; }

		private System.DateTime _addDate { get; set; }

        public System.DateTime AddDate { get => _addDate; set => _addDate = value; }

		public void GetData()
        {
            if (mData == null)
                mData = new List<AppPopupMessage>();
            else
                mData.Clear();

            // CAST(Code as unsigned) sorts numerically, so codes "2" and "10" come out as 2 then
            // 10, not in the text order "10", "2".
            mdtData = Sql.ExecuteData("SELECT * FROM AppPopupMessage ORDER BY CAST(Code as unsigned);", null);            
            
            foreach (DataRow item in mdtData.Rows)
            {
                // AddDate goes through DateTime.Parse with the current culture, so a NULL AddDate
                // (an empty string after ToString) or an unparseable value throws FormatException
                // and stops the whole load partway, leaving the list only partly filled.
                mData.Add(new iProCloud.Model.AppPopupMessage(){ 
                     Code = item["Code"].ToString(), 
 
                     CodeName = item["CodeName"].ToString(), 
 
                     AddId = item["AddId"].ToString(), 
 
                     AddDate = System.DateTime.Parse(item["AddDate"].ToString()) 
 
                });
            }        
        }
    }
}
