/*
 * Reads the valid rows of the AppointmentType table, ordered by DisSeq, into a list of
 * AppointmentTypeList objects holding code, alphabet, remark, four integer color values, audit
 * fields and a display order. The Data property calls GetData when the list is null or empty.
 * GetData clears and refills that same list, so earlier references see the refreshed rows. The
 * class name differs from the table it reads.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <Summary>
    /// AppointmentType 데이터 데이터모델
    /// </Summary>
    public class AppointmentTypeList
    {
        /// <summary>
        /// Keeps the DataTable from the most recent GetData call; no other member of the class
        /// reads it.
        /// </summary>
        private DataTable mdtData;

        private List<iProCloud.Model.AppointmentTypeList> mData;
        /// <summary>
        /// Because an empty list triggers a reload, an AppointmentType table with no valid rows is
        /// queried again on every read of Data.
        /// </summary>
        public List<iProCloud.Model.AppointmentTypeList> Data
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

		private string _alphabet { get; set; }

        public string Alphabet { get => _alphabet; set => _alphabet = value; }

		private string _remark { get; set; }

        public string Remark { get => _remark; set => _remark = value; }

		/// <summary>
		/// ForeColor, BackColor, BoxBackColor and BoxForeColor are ints parsed from the column text
		/// with the Util ToInt helper.
		/// </summary>
		private int _foreColor { get; set; }

        public int ForeColor { get => _foreColor; set => _foreColor = value; }

		private int _backColor { get; set; }

        public int BackColor { get => _backColor; set => _backColor = value; }

		private string _valid { get; set; }

        public string Valid { get => _valid; set => _valid = value; }

		private string _addId { get; set; }

        public string AddId { get => _addId; set => _addId = value; }

		private System.DateTime _addDate { get; set; }

        public System.DateTime AddDate { get => _addDate; set => _addDate = value; }

		private string _updId { get; set; }

        public string UpdId { get => _updId; set => _updId = value; }

		private System.DateTime _updDate { get; set; }

        public System.DateTime UpdDate { get => _updDate; set => _updDate = value; }

		private int _disSeq { get; set; }

        public int DisSeq { get => _disSeq; set => _disSeq = value; }

		private int _boxBackColor { get; set; }

        public int BoxBackColor { get => _boxBackColor; set => _boxBackColor = value; }

		private int _boxForeColor { get; set; }

        public int BoxForeColor { get => _boxForeColor; set => _boxForeColor = value; }

		public void GetData()
        {
            if (mData == null)
                mData = new List<AppointmentTypeList>();
            else
                mData.Clear();

            // SELECT * must return every column named in the loop below, because DataRow's string
            // indexer throws ArgumentException for a missing column.
            mdtData = Sql.ExecuteData("SELECT * FROM AppointmentType WHERE VALID = 'Y' ORDER BY DisSeq", null);            
            
            foreach (DataRow item in mdtData.Rows)
            {
                // Each row yields a new AppointmentTypeList whose own mData is null, so reading
                // Data on one of these items runs the query again. Unlike AppSetColor, AddDate
                // here goes through ToDateTime rather than DateTime.Parse.
                mData.Add(new iProCloud.Model.AppointmentTypeList(){ 
                     _code = item["Code"].ToString(), 
 
                     _alphabet = item["Alphabet"].ToString(), 
 
                     _remark = item["Remark"].ToString(), 
 
                     _foreColor = item["ForeColor"].ToString().ToInt(), 
 
                     _backColor = item["BackColor"].ToString().ToInt(), 
 
                     _valid = item["Valid"].ToString(), 
 
                     _addId = item["AddId"].ToStr(), 
 
                     _addDate = item["AddDate"].ToDateTime(), 
 
                     _updId = item["UpdId"].ToStr(), 
 
                     _updDate = item["UpdDate"].ToDateTime(), 
 
                     _disSeq = item["DisSeq"].ToString().ToInt(), 
 
                     _boxBackColor = item["BoxBackColor"].ToString().ToInt(), 
 
                     _boxForeColor = item["BoxForeColor"].ToString().ToInt() 
 
                });
            }        
        }
    }
}
