/*
 * Loads the valid QuestionAlert rows, ordered by DisSeq, into a list of QuestionAlert objects.
 * Each carries alert text, per-screen display switches, an image index and audit fields. The class
 * is both the row type and the loader. Data calls GetData whenever its list is null or empty, and
 * GetData queries, clears the one list it owns and refills it in row order.
 */
using iProCloud.Util;
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    public class QuestionAlert
    {
        /// <summary>
        /// The table returned by the last query; only GetData uses it.
        /// </summary>
        private DataTable mdtData;
        private List<QuestionAlert> mData;
        private string _alertID;
        private string _alert;
        private string _userEditYn;
        private string _selectOption;
        private string _gubun;
        private string _printYn;
        private string _showApp;
        private string _showVisit;
        private string _showTreat;
        private string _showPres;
        private string _toolTip;
        /// <summary>
        /// Apart from the dates, ImgIndex and DisSeq are the only fields converted from text to
        /// int; the flag columns remain strings.
        /// </summary>
        private int _imgIndex;
        private string _hiddenYn;
        private string _valid;
        private string _addId;
        private DateTime _addDate;
        private string _updId;
        private DateTime _updDate;
        private int _disSeq;

        public List<QuestionAlert> Data
        {
            // Because empty means not loaded, a table with no valid rows is queried again on every
            // read.
            get { if (mData == null || mData.Count == 0) { GetData(); } return mData; }
        }

        public string AlertID { get => _alertID; set => _alertID = value; }
        public string Alert { get => _alert; set => _alert = value; }
        public string UserEditYn { get => _userEditYn; set => _userEditYn = value; }
        public string SelectOption { get => _selectOption; set => _selectOption = value; }
        public string Gubun { get => _gubun; set => _gubun = value; }
        public string PrintYn { get => _printYn; set => _printYn = value; }
        public string ShowApp { get => _showApp; set => _showApp = value; }
        public string ShowVisit { get => _showVisit; set => _showVisit = value; }
        public string ShowTreat { get => _showTreat; set => _showTreat = value; }
        public string ShowPres { get => _showPres; set => _showPres = value; }
        public string ToolTip { get => _toolTip; set => _toolTip = value; }
        public int ImgIndex { get => _imgIndex; set => _imgIndex = value; }
        public string HiddenYn { get => _hiddenYn; set => _hiddenYn = value; }
        public string Valid { get => _valid; set => _valid = value; }
        public string AddId { get => _addId; set => _addId = value; }
        public DateTime AddDate { get => _addDate; set => _addDate = value; }
        public string UpdId { get => _updId; set => _updId = value; }
        public DateTime UpdDate { get => _updDate; set => _updDate = value; }
        public int DisSeq { get => _disSeq; set => _disSeq = value; }

        public void GetData()
        {
            // Reusing the list means any caller holding the list from Data sees it cleared and
            // then refilled during this call.
            if (mData == null)
            { mData = new List<QuestionAlert>(); }
            else
            { mData.Clear(); }

            // VALID = 'Y' excludes rows with any other Valid value, and ORDER BY DisSeq fixes the
            // list order that callers see.
            mdtData = Sql.ExecuteData($@"SELECT * FROM QuestionAlert WHERE VALID = 'Y' ORDER BY DisSeq;");
            foreach (DataRow dr in mdtData.Rows)
            {
                // AddDate goes through DateTime.Parse of its text form. A NULL AddDate prints as
                // an empty string, so Parse throws FormatException and the list keeps only the
                // rows read so far. UpdDate and UpdId go through the ToDateTime and ToStr helpers
                // instead.
                mData.Add(new QuestionAlert
                {
                    AlertID = dr["AlertID"].ToString(),
                    Alert = dr["Alert"].ToString(),
                    UserEditYn = dr["UserEditYn"].ToString(),
                    SelectOption = dr["SelectOption"].ToString(),
                    Gubun = dr["Gubun"].ToString(),
                    PrintYn = dr["PrintYn"].ToString(),
                    ShowApp = dr["ShowApp"].ToString(),
                    ShowVisit = dr["ShowVisit"].ToString(),
                    ShowTreat = dr["ShowTreat"].ToString(),
                    ShowPres = dr["ShowPres"].ToString(),
                    ToolTip = dr["ToolTip"].ToString(),
                    ImgIndex = dr["ImgIndex"].ToString().ToInt(),
                    HiddenYn = dr["HiddenYn"].ToString(),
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
