/*
 * Loads the code rows with SystemID 'RX' and VALID 'Y' into a list of EtcCodeData objects, keeping
 * every column as a string. Data loads on first use through GetDate and returns the cached list
 * afterwards. GetDate can be called again to refresh that same list in place. Rows of every
 * CodeKind come back together in one list, so telling code groups apart is left to whoever reads
 * Data.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;

namespace iProCloud.Model
{
    public class EtcCodeData
    {
        private List<EtcCodeData> mData;
        public List<EtcCodeData> Data
        {
            get
            {
                // An empty list is treated as unloaded, so if no rows match, each read of Data
                // runs the query again.
                if (mData == null || mData.Count == 0) GetDate();
                return mData;
            }
        }

        #region ==========[필드]==========

        string _systemID;
        string _codeKind;
        string _code;
        string _codeName;
        string _shortName;
        string _disSeq;
        string _unUseYn;
        string _userContorlCode;
        string _desc1;
        string _desc2;
        string _desc3;
        string _desc4;
        string _desc5;
        string _desc6;
        string _valid;
        string _addId;
        string _addDate;
        string _updId;
        string _updDate;
        string _desc7;

        public string SystemID { get => _systemID; set => _systemID = value; }
        public string CodeKind { get => _codeKind; set => _codeKind = value; }
        public string Code { get => _code; set => _code = value; }
        public string CodeName { get => _codeName; set => _codeName = value; }
        public string ShortName { get => _shortName; set => _shortName = value; }
        /// <summary>
        /// DisSeq is kept as text, so sorting on it compares strings rather than numbers: '10'
        /// sorts before '9'.
        /// </summary>
        public string DisSeq { get => _disSeq; set => _disSeq = value; }
        public string UnUseYn { get => _unUseYn; set => _unUseYn = value; }
        /// <summary>
        /// The column is read by the same spelling, UserContorlCode, so renaming the property alone
        /// leaves the column lookup unchanged.
        /// </summary>
        public string UserContorlCode { get => _userContorlCode; set => _userContorlCode = value; }
        public string Desc1 { get => _desc1; set => _desc1 = value; }
        public string Desc2 { get => _desc2; set => _desc2 = value; }
        public string Desc3 { get => _desc3; set => _desc3 = value; }
        public string Desc4 { get => _desc4; set => _desc4 = value; }
        public string Desc5 { get => _desc5; set => _desc5 = value; }
        public string Desc6 { get => _desc6; set => _desc6 = value; }
        public string Valid { get => _valid; set => _valid = value; }
        public string AddId { get => _addId; set => _addId = value; }
        public string AddDate { get => _addDate; set => _addDate = value; }
        public string UpdId { get => _updId; set => _updId = value; }
        public string UpdDate { get => _updDate; set => _updDate = value; }
        public string Desc7 { get => _desc7; set => _desc7 = value; }
        #endregion


        #region ==========[메서드]=========

        public void GetDate()
        {
            // The query runs before the list is touched, so the current list is cleared only once
            // ExecuteData has returned a table.
            DataTable dt = Sql.ExecuteData("SELECT * FROM EtcCode WHERE SystemID = 'RX' AND VALID = 'Y';", null);
            // Clearing instead of reallocating keeps lists already returned by Data in step with
            // the reload.
            if (mData == null)
                mData = new List<EtcCodeData>();
            else
                mData.Clear();

            // Each row becomes a new object with its own empty cache, and DBNull columns become
            // empty strings through ToString.
            foreach (DataRow drow in dt.Rows)
                mData.Add(new EtcCodeData
                {
                    SystemID = drow["SystemID"].ToString(),
                    CodeKind = drow["CodeKind"].ToString(),
                    Code = drow["Code"].ToString(),
                    CodeName = drow["CodeName"].ToString(),
                    ShortName = drow["ShortName"].ToString(),
                    DisSeq = drow["DisSeq"].ToString(),
                    UnUseYn = drow["UnUseYn"].ToString(),
                    UserContorlCode = drow["UserContorlCode"].ToString(),
                    Desc1 = drow["Desc1"].ToString(),
                    Desc2 = drow["Desc2"].ToString(),
                    Desc3 = drow["Desc3"].ToString(),
                    Desc4 = drow["Desc4"].ToString(),
                    Desc5 = drow["Desc5"].ToString(),
                    Desc6 = drow["Desc6"].ToString(),
                    Valid = drow["Valid"].ToString(),
                    AddId = drow["AddId"].ToString(),
                    AddDate = drow["AddDate"].ToString(),
                    UpdId = drow["UpdId"].ToString(),
                    UpdDate = drow["UpdDate"].ToString(),
                    Desc7 = drow["Desc7"].ToString()







                });

        }



        #endregion

    }//class..
}//namespace..
