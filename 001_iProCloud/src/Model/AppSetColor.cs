/*
 * Loads the valid rows (Valid = 'Y') of AppSetColor, ordered by DisSeq, into a list of AppSetColor
 * objects carrying code, name, two integer colors, audit fields and a display order. Data calls
 * GetData when the list is null or empty. GetData clears and refills the same list and keeps the
 * last query result in mdtData.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <Summary>
    /// AppSetColor 데이터 데이터모델
    /// </Summary>
    public class AppSetColor
    {
        /// <summary>
        /// Holds the DataTable from the latest GetData call; it is replaced on each call and only
        /// read inside GetData.
        /// </summary>
        private DataTable mdtData;

        private List<iProCloud.Model.AppSetColor> mData;
        public List<iProCloud.Model.AppSetColor> Data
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

		/// <summary>
		/// Color and FontColor are stored as int, parsed from the column text by the Util ToInt
		/// helper.
		/// </summary>
		private int _color { get; set; }

        public int Color { get => _color; set => _color = value; }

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

		private int _fontColor { get; set; }

        public int FontColor { get => _fontColor; set => _fontColor = value; }

		public void GetData()
        {
            if (mData == null)
                mData = new List<AppSetColor>();
            else
                mData.Clear();

            // Rows not marked VALID = 'Y' never reach the list, and ORDER BY DisSeq fixes the
            // order of the list.
            mdtData = Sql.ExecuteData("SELECT * FROM AppSetColor WHERE VALID = 'Y' ORDER BY DisSeq;", null);            
            
            foreach (DataRow item in mdtData.Rows)
            {
                // AddDate uses DateTime.Parse, so a NULL or malformed AddDate throws
                // FormatException and aborts the load. UpdId and UpdDate go through the Util ToStr
                // and ToDateTime helpers instead.
                mData.Add(new iProCloud.Model.AppSetColor(){ 
                     _code = item["Code"].ToString(), 
 
                     _codeName = item["CodeName"].ToString(), 
 
                     _color = item["Color"].ToString().ToInt(), 
 
                     _valid = item["Valid"].ToString(), 
 
                     _addId = item["AddId"].ToString(), 
 
                     _addDate = System.DateTime.Parse(item["AddDate"].ToString()), 
 
                     _updId = item["UpdId"].ToStr(), 
 
                     _updDate = item["UpdDate"].ToDateTime(), 
 
                     _disSeq = item["DisSeq"].ToString().ToInt(), 
 
                     _fontColor = item["FontColor"].ToString().ToInt() 
 
                });
            }        
        }
    }
}
