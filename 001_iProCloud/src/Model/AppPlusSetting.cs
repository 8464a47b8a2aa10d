/*
 * Loads every row of the AppPlusSetting table into a list of AppPlusSetting objects, each with a
 * PcName and a UseFlag. Reading Data runs GetData on first use, and GetData reuses the same list
 * object, clearing it and refilling it from a fresh query.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <Summary>
    /// AppPlusSetting 데이터 데이터모델
    /// </Summary>
    public class AppPlusSetting
    {
        private DataTable mdtData;

        private List<iProCloud.Model.AppPlusSetting> mData;
        public List<iProCloud.Model.AppPlusSetting> Data
        {
            get
            {
                // An empty list counts as not loaded, so when the table has no rows every read of
                // Data runs the query again.
                if (mData == null || mData.Count == 0)
                    GetData();

                return mData;
            }
        }
        private string _pcName { get; set; }

        public string PcName { get => _pcName; set => _pcName = value; }

		private string _useFlag { get; set; }

        public string UseFlag { get => _useFlag; set => _useFlag = value; }

		public void GetData()
        {
            if (mData == null)
                mData = new List<AppPlusSetting>();
            else
                mData.Clear();

            // IFNULL turns a NULL UseFlag into 'N'; PcName has no default, so a NULL name arrives
            // as the empty string that DBNull.ToString gives.
            mdtData = Sql.ExecuteData("SELECT PcName, IFNULL(UseFlag, 'N') UseFlag FROM AppPlusSetting;", null);            
            
            foreach (DataRow item in mdtData.Rows)
            {
                mData.Add(new iProCloud.Model.AppPlusSetting(){ 
                     PcName = item["PcName"].ToString(), 
 
                     UseFlag = item["UseFlag"].ToString() 
 
                });
            }        
        }
    }
}
