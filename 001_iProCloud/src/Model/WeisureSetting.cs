/*
 * Reads the WeisureSetting table and copies the first row's twelve columns into string fields.
 * Constructing an instance runs that query at once, so each new WeisureSetting costs a database
 * round trip. When the query yields null or no rows, every field keeps its initial empty string,
 * and any rows after the first are ignored.
 */
using iProCloud.Util;
using System.Data;

namespace iProCloud.Model
{
    public class WeisureSetting
    {
        DataTable mdtData;

        public string Hospitals_id { get => _hospitals_id; set => _hospitals_id = value; }
        /// <summary>
        /// Every backing field starts as an empty string, so reads return "" rather than null until
        /// a setter or a loaded row changes them.
        /// </summary>
        string _hospitals_id = "";
        public string DoctorID { get => _doctorID; set => _doctorID = value; }
        string _doctorID = "";
        public string Seq { get => _seq; set => _seq = value; }
        string _seq = "";
        public string NurseID { get => _nurseID; set => _nurseID = value; }
        string _nurseID = "";
        public string ModiDelFlag { get => _modiDelFlag; set => _modiDelFlag = value; }
        string _modiDelFlag = "";
        public string Valid { get => _valid; set => _valid = value; }
        string _valid = "";
        public string AddID { get => _addID; set => _addID = value; }
        string _addID = "";
        public string AddDate { get => _addDate; set => _addDate = value; }
        string _addDate = "";
        public string UpdID { get => _updID; set => _updID = value; }
        string _updID = "";
        public string UpdDate { get => _updDate; set => _updDate = value; }
        string _updDate = "";
        /// <summary>
        /// The max counts are stored as text, so callers convert them and must handle an empty
        /// string when no row exists.
        /// </summary>
        public string HospitalMaxCount { get => _hospitalMaxCount; set => _hospitalMaxCount = value; }
        string _hospitalMaxCount = "";
        public string DoctorMaxCount { get => _doctorMaxCount; set => _doctorMaxCount = value; }
        string _doctorMaxCount = "";

        public WeisureSetting()
        {
            GetData();
        }

        /// <summary>
        /// Calling GetData again on an instance overwrites the fields only when a row comes back;
        /// with no rows, the earlier values stay.
        /// </summary>
        public void GetData()
        {
            mdtData = Sql.ExecuteData($@"SELECT Hospitals_id, DoctorID, Seq, NurseID, ModiDelFlag, Valid, AddID, AddDate, UpdID, UpdDate, HospitalMaxCount, DoctorMaxCount FROM WeisureSetting;");

            if (mdtData == null || mdtData.Rows.Count == 0) return;

            _hospitals_id = mdtData.Rows[0]["Hospitals_id"].ToStr();
            _doctorID = mdtData.Rows[0]["DoctorID"].ToStr();
            _seq = mdtData.Rows[0]["Seq"].ToStr();
            _nurseID = mdtData.Rows[0]["NurseID"].ToStr();
            _modiDelFlag = mdtData.Rows[0]["ModiDelFlag"].ToStr();
            _valid = mdtData.Rows[0]["Valid"].ToStr();
            _addID = mdtData.Rows[0]["AddID"].ToStr();
            _addDate = mdtData.Rows[0]["AddDate"].ToStr();
            _updID = mdtData.Rows[0]["UpdID"].ToStr();
            _updDate = mdtData.Rows[0]["UpdDate"].ToStr();
            _hospitalMaxCount = mdtData.Rows[0]["HospitalMaxCount"].ToStr();
            _doctorMaxCount = mdtData.Rows[0]["DoctorMaxCount"].ToStr();
        }
    }
}
