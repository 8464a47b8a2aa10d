/*
 * Loads the valid rows of the AppColor table, ordered by DisSeq, into a list of AppColor objects.
 * The same class is both the row type and the loader that owns the list. Reading Data calls
 * GetData whenever the list is missing or empty, and GetData refills one list instance in place.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Model
{
    public class AppColor
    {
        /// <summary>
        /// Holds the table from the last query; GetData replaces it on each call.
        /// </summary>
        private DataTable mdtData;
        private List<AppColor> mData;
        private string _code;
        private string _gubun;
        private string _codeName;
        private string _remark;
        private int _color;
        private string _valid;
        private string _addId;
        private DateTime _addDate;
        private string _updId;
        private DateTime _updDate;
        private int _disSeq;

        public List<AppColor> Data
        {
            // An empty result counts as not loaded, so while no valid rows exist, every read of
            // Data runs the query again.
            get { if (mData == null || mData.Count == 0) { GetData(); } return mData; }
        }

        public string Code { get => _code; set => _code = value; }
        public string Gubun { get => _gubun; set => _gubun = value; }
        public string CodeName { get => _codeName; set => _codeName = value; }
        public string Remark { get => _remark; set => _remark = value; }
        public int Color { get => _color; set => _color = value; }
        public string Valid { get => _valid; set => _valid = value; }
        public string AddId { get => _addId; set => _addId = value; }
        public DateTime AddDate { get => _addDate; set => _addDate = value; }
        public string UpdId { get => _updId; set => _updId = value; }
        public DateTime UpdDate { get => _updDate; set => _updDate = value; }
        public int DisSeq { get => _disSeq; set => _disSeq = value; }

        public void GetData()
        {
            // Clearing keeps the same list instance instead of making a new one, so a list
            // obtained earlier from Data shows the reloaded rows.
            if (mData == null)
            { mData = new List<AppColor>(); }
            else
            { mData.Clear(); }

            mdtData = Sql.ExecuteData($"SELECT * FROM AppColor WHERE VALID = 'Y' ORDER BY DisSeq;");
            foreach (DataRow dr in mdtData.Rows)
            {
                // AddDate goes through DateTime.Parse on its text form. A NULL there prints as an
                // empty string, so Parse throws FormatException and the loop stops with only the
                // earlier rows added.
                mData.Add(new AppColor
                {
                    Code = dr["Code"].ToString(),
                    Gubun = dr["Gubun"].ToString(),
                    CodeName = dr["CodeName"].ToString(),
                    Remark = dr["Remark"].ToString(),
                    Color = dr["Color"].ToString().ToInt(),
                    Valid = dr["Valid"].ToString(),
                    AddId = dr["AddId"].ToString(),
                    AddDate = DateTime.Parse(dr["AddDate"].ToString()),
                    UpdId = dr["UpdId"].ToStr("", false),
                    UpdDate = dr["UpdDate"].ToDateTime(),
                    DisSeq = dr["DisSeq"].ToString().ToInt(),
                });
            }
        }
    }
}
