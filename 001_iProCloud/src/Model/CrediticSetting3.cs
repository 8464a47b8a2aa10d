/*
 * Loads the CrediticSetting3 rows with Valid = 'Y' into a list of CrediticSetting3 objects, each
 * holding MacAddress, ComPort, CATID, PGCATID and AppPrintMsg as strings. Data calls GetData when
 * the list is null or empty, and GetData clears and refills the same list instance.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <Summary>
    /// CrediticSetting3 데이터 데이터모델
    /// </Summary>
    public class CrediticSetting3
    {
        private DataTable mdtData;

        private List<iProCloud.Model.CrediticSetting3> mData;
        public List<iProCloud.Model.CrediticSetting3> Data
        {
            get
            {
                // A table with no valid rows keeps the list empty, so every read of Data repeats
                // the query.
                if (mData == null || mData.Count == 0)
                    GetData();

                return mData;
            }
        }
        private string _macAddress { get; set; }
        public string MacAddress { get => _macAddress; set => _macAddress = value; }

		private string _comPort { get; set; }
        public string ComPort { get => _comPort; set => _comPort = value; }

		private string _cATID { get; set; }
        public string CATID { get => _cATID; set => _cATID = value; }

		private string _pGCATID { get; set; }
        public string PGCATID { get => _pGCATID; set => _pGCATID = value; }

		private string _appPrintMsg { get; set; }
        public string AppPrintMsg { get => _appPrintMsg; set => _appPrintMsg = value; }

        public void GetData()
        {
            if (mData == null)
                mData = new List<CrediticSetting3>();
            else
                mData.Clear();

            // Valid only filters and is not selected. Unlike CrediticSetting, AppPrintMsg has no
            // IFNULL here, so a NULL message, like any other NULL column, becomes an empty string.
            mdtData = Sql.ExecuteData("SELECT MacAddress, ComPort, CATID, PGCATID, AppPrintMsg FROM CrediticSetting3 WHERE Valid = 'Y';", null);            
            
            foreach (DataRow item in mdtData.Rows)
            {
                // The initializer writes the private backing properties, which is allowed inside
                // the same class.
                mData.Add(new iProCloud.Model.CrediticSetting3(){ 
                     _macAddress = item["MacAddress"].ToString(), 
 
                     _comPort = item["ComPort"].ToString(), 
 
                     _cATID = item["CATID"].ToString(), 
 
                     _pGCATID = item["PGCATID"].ToString(), 
 
                     _appPrintMsg = item["AppPrintMsg"].ToString() 
 
                });
            }        
        }
    }
}
