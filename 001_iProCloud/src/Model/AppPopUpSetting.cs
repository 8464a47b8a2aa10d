/*
 * Reads every AppPopUpSetting row into a list of AppPopUpSetting objects holding PcName, UseFlag,
 * ElapsedTime, UseVisit and VisitType, all as strings. Data loads lazily through GetData, which
 * clears and refills the same list instance, so a list reference taken earlier sees the new rows.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <Summary>
    /// AppPopUpSetting 데이터 데이터모델
    /// </Summary>
    public class AppPopUpSetting
    {
        private DataTable mdtData;

        private List<iProCloud.Model.AppPopUpSetting> mData;
        public List<iProCloud.Model.AppPopUpSetting> Data
        {
            get
            {
                if (mData == null || mData.Count == 0)
                    GetData();

                return mData;
            }
        }
        private string _pcName { get; set; }

        public string PcName { get => _pcName; set => _pcName = value; }

		private string _useFlag { get; set; }

        public string UseFlag { get => _useFlag; set => _useFlag = value; }

		/// <summary>
		/// ElapsedTime is held as text, so the numeric SQL default 30 arrives here as the string
		/// "30".
		/// </summary>
		private string _elapsedTime { get; set; }

        public string ElapsedTime { get => _elapsedTime; set => _elapsedTime = value; }

		private string _useVisit { get; set; }

        public string UseVisit { get => _useVisit; set => _useVisit = value; }

		private string _visitType { get; set; }

        public string VisitType { get => _visitType; set => _visitType = value; }

		public void GetData()
        {
            if (mData == null)
                mData = new List<AppPopUpSetting>();
            else
                mData.Clear();

            // Each IFNULL gives a NULL column a default: 'N' for UseFlag, 30 for ElapsedTime,
            // 'NNNN' for UseVisit and a four-space string for VisitType, so none of these comes
            // back as the empty string DBNull would give. PcName has no default.
            mdtData = Sql.ExecuteData("SELECT PcName, IFNULL(UseFlag, 'N') as UseFlag, IFNULL(ElapsedTime, 30) ElapsedTime, IFNULL(UseVisit, 'NNNN') as UseVisit, IFNULL(VisitType, '    ') as VisitType FROM AppPopUpSetting;", null);            
            
            foreach (DataRow item in mdtData.Rows)
            {
                // The initializer sets the private backing properties directly, which is allowed
                // because it runs inside the same class; the effect is the same as using the
                // public setters.
                mData.Add(new iProCloud.Model.AppPopUpSetting(){ 
                     _pcName = item["PcName"].ToString(), 
 
                     _useFlag = item["UseFlag"].ToString(), 
 
                     _elapsedTime = item["ElapsedTime"].ToString(), 
 
                     _useVisit = item["UseVisit"].ToString(), 
 
                     _visitType = item["VisitType"].ToString() 
 
                });
            }        
        }
    }
}
