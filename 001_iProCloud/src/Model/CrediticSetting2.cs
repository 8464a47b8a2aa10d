/*
 * Loads the CrediticSetting2 rows with Valid = 'Y' into a list of CrediticSetting2 objects, each
 * holding MacAddress, ComPort, SiteCD, StoreCD and PrintGB as strings. Data calls GetData when the
 * list is null or empty, and GetData clears and refills that same list.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <Summary>
    /// CrediticSetting2 데이터 데이터모델
    /// </Summary>
    public class CrediticSetting2
    {
        private DataTable mdtData;

        private List<iProCloud.Model.CrediticSetting2> mData;
        public List<iProCloud.Model.CrediticSetting2> Data
        {
            get
            {
                // An empty result leaves the list empty, so each later read of Data queries the
                // table again.
                if (mData == null || mData.Count == 0)
                    GetData();

                return mData;
            }
        }
        private string _macAddress { get; set; }
        public string MacAddress { get => _macAddress; set => _macAddress = value; }

		private string _comPort { get; set; }
        public string ComPort { get => _comPort; set => _comPort = value; }

		private string _siteCD { get; set; }
        public string SiteCD { get => _siteCD; set => _siteCD = value; }

		private string _storeCD { get; set; }
        public string StoreCD { get => _storeCD; set => _storeCD = value; }

		private string _printGB { get; set; }
        public string PrintGB { get => _printGB; set => _printGB = value; }

        public void GetData()
        {
            if (mData == null)
                mData = new List<CrediticSetting2>();
            else
                mData.Clear();

            // Valid is used only as a filter and is not selected. None of the selected columns has
            // an IFNULL, so a NULL arrives as an empty string through DBNull.ToString.
            mdtData = Sql.ExecuteData("SELECT MacAddress, ComPort, SiteCD, StoreCD, PrintGB FROM CrediticSetting2 WHERE Valid = 'Y';", null);            
            
            foreach (DataRow item in mdtData.Rows)
            {
                // Each row becomes a new CrediticSetting2 whose own mData is null, so reading Data
                // on an item runs the query again.
                mData.Add(new iProCloud.Model.CrediticSetting2(){ 
                     _macAddress = item["MacAddress"].ToString(), 
 
                     _comPort = item["ComPort"].ToString(), 
 
                     _siteCD = item["SiteCD"].ToString(), 
 
                     _storeCD = item["StoreCD"].ToString(), 
 
                     _printGB = item["PrintGB"].ToString() 
 
                });
            }        
        }
    }
}
