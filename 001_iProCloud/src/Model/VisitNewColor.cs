/*
 * Reads the rows of VisitNewColor whose Valid is 'Y' into a list ordered by DisSeq, using the same
 * lazy pattern as SpecialType: Data calls GetData when the list is null or empty, and GetData
 * clears and refills one list instance. An empty result is queried again on every read of Data.
 */
using System;
using System.Collections.Generic;
using iProCloud.Util;
using System.Data;


namespace iProCloud.Model
{
    /** 접수상태 **/
    public class VisitNewColor
    {
        DataTable mdtData;
        
        List<VisitNewColor> mData;
        public List<VisitNewColor> Data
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
        /// <summary>
        /// DisSeq is an int here, parsed from the column text with ToInt(0), while SpecialType
        /// keeps it as a string.
        /// </summary>
        public int DisSeq { get => _disSeq; set => _disSeq = value; }
        int  _disSeq;

        public void GetData()
        {
            if (mData == null) mData = new List<VisitNewColor>();
            else mData.Clear();

            mdtData = Sql.ExecuteData($@"SELECT * FROM VisitNewColor WHERE Valid = 'Y' ORDER BY DisSeq;");

            foreach (DataRow row in mdtData.Rows)
            {
                // Items are filled through the property setters, and each keeps its own mData
                // null. AddDate goes through DateTime.Parse, which throws FormatException when the
                // column text is empty (a null column) or not a date, so one such row stops the
                // whole load.
                mData.Add(new VisitNewColor
                {
                    Code =row["Code"].ToString(),
                    CodeName =row["CodeName"].ToString(),
                    Remark =row["Remark"].ToString(),
                    Color =row["Color"].ToString().ToInt(0),
                    Valid =row["Valid"].ToString(),
                    AddId =row["AddId"].ToString(),
                    AddDate =DateTime.Parse(row["AddDate"].ToString()),
                    UpdId =row["UpdId"].ToStr(""),
                    UpdDate =row["UpdDate"].ToDateTime(),
                    DisSeq =row["DisSeq"].ToString().ToInt(0)
                });
            }
        }
    }
}
