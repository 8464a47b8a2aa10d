/*
 * Reads the SpecialType table into a list of SpecialType objects, so one class is both the row
 * record and the loader that owns the list. Reading Data calls GetData only when the list is null
 * or empty, then returns it, so an empty table is queried again on every read. GetData clears and
 * refills the same list instance, so callers holding that reference see the new rows.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using iProCloud.Util;
using System.Data;

namespace iProCloud.Model
{
    /** 항목 특수구분 **/
    public class SpecialType
    {
        /// <summary>
        /// Keeps the last DataTable returned by the query; it is not read again after the rows are
        /// converted.
        /// </summary>
        DataTable mdtData;
        
        List<SpecialType> mData;
        public List<SpecialType> Data
        {
            get
            {
                if (mData == null || mData.Count == 0)
                    GetData();
                return mData;
            }
        }

        public string  Code    { get => _code; set => _code = value; }  string  _code;
        public string  CodeName    { get => _codeName; set => _codeName = value; }  string  _codeName;
        public string  Remark  { get => _remark; set => _remark = value; }  string  _remark;
        public int  Color  { get => _color; set => _color = value; }  int  _color;
        public string  Valid   { get => _valid; set => _valid = value; }  string  _valid;
        public string  AddId   { get => _addId; set => _addId = value; }  string  _addId;
        public DateTime  AddDate { get => _addDate; set => _addDate = value; }  DateTime  _addDate;
        public string  UpdId   { get => _updId; set => _updId = value; }  string  _updId;
        public DateTime UpdDate { get => _updDate; set => _updDate = value; }  DateTime _updDate;
        public string DisSeq { get => _disSeq; set => _disSeq = value; }
        string  _disSeq;

        public void GetData()
        {
            if (mData == null) mData = new List<SpecialType>();
            else mData.Clear();

            // No Valid filter here, so rows of every Valid value are loaded, in the DisSeq order
            // sorted by the database.
            mdtData = Sql.ExecuteData($@"SELECT * FROM SpecialType ORDER BY DisSeq;");

            foreach (DataRow row in mdtData.Rows)
            {
                // Each item is filled through its backing fields and keeps its own mData null, so
                // reading Data on an item would run a separate query.
                mData.Add(new SpecialType
                {
                    _code = row["Code"].ToString(),
                    _codeName = row["CodeName"].ToString(),
                    _remark = row["Remark"].ToString(),
                    _color = row["Color"].ToString().ToInt(0),
                    _valid = row["Valid"].ToString(),
                    _addId = row["AddId"].ToStr(""),
                    _addDate = row["AddDate"].ToDateTime(),
                    _updId = row["UpdId"].ToStr(""),
                    _updDate = row["UpdDate"].ToDateTime(),
                    _disSeq = row["DisSeq"].ToString()
                    
                });
            }
        }
    }
}
