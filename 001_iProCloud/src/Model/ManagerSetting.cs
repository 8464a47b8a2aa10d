/*
 * Reads every ManagerSetting row, unfiltered and unordered, into a list of ManagerSetting objects
 * with Seq, Manager and UseYn kept as strings. Reading Data calls GetData when the list is null or
 * empty.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Model
{
    public class ManagerSetting
    {
        private DataTable mdtData;
        private List<ManagerSetting> mData;
        private string _seq;
        private string _manager;
        private string _useYn;

        public List<ManagerSetting> Data
        {
            get { if (mData == null || mData.Count == 0) { GetData(); } return mData; }
        }

        public string Seq { get => _seq; set => _seq = value; }
        public string Manager { get => _manager; set => _manager = value; }
        public string UseYn { get => _useYn; set => _useYn = value; }

        public void GetData()
        {
            // The list is cleared rather than replaced, so references taken from Data earlier see
            // the reloaded rows.
            if (mData == null)
            { mData = new List<ManagerSetting>(); }
            else
            { mData.Clear(); }

            mdtData = Sql.ExecuteData($"SELECT * FROM ManagerSetting;");
            foreach (DataRow dr in mdtData.Rows)
            {
                // Private fields are set directly in the initializer. Seq stays text, so no
                // numeric conversion happens here.
                mData.Add(new ManagerSetting
                {
                    _seq = dr["Seq"].ToString(),
                    _manager = dr["Manager"].ToString(),
                    _useYn = dr["UseYn"].ToString(),
                });
            }
        }
    }
}
