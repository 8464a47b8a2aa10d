/*
 * Shows the Clinic row as a box per column through DBJX page CreateClinic. Read sets ClinicKind by
 * a direct query and returns the Q row for the base form to copy into matching boxes. Save sends
 * every box as @i<column> plus the few extra names U expects.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.DBService;

namespace iProCloud.JX
{
    /// <summary>병원정보: the Clinic row (DBJX page CreateClinic, Q reads, U saves).</summary>
    public class CreateClinic : CreateFieldSetting
    {
        private readonly DBJX _db = new DBJX();

        public CreateClinic() : base("병원정보", new[] { "ClinicName", "ClinicEName", "ClinicKind", "ClinicNo", "EditNum", "BizNo", "ClinicType",
            "DivisionLaborKind", "ChiefName", "ChiefSsn", "LicenseNo", "ZipCode", "Addr", "EAddress", "RegionDiv", "TelNo", "TelNo2", "TelNo3",
            "TelNo4", "CellPhone", "CellPhone2", "Fax", "Email", "Agency", "AgencyName", "AgencySsn", "AgencyCorp", "RequestName", "RequestSsn",
            "AccessId", "AccessPwd", "IndNo", "UID", "HandlerNum", "RegisterID", "ReqCellPhone", "Reporter", "DrugPerson" }) { }

        protected override DataTable Read()
        {
            // This needs at least one Clinic row, since Rows[0] is read directly. The value is set
            // before the base form fills the boxes from Q, and that fill overwrites it only if Q
            // has a ClinicKind column.
            Fields["ClinicKind"].Text = Util.Sql.ExecuteData("SELECT ClinicKind FROM Clinic LIMIT 1;", null).Rows[0][0].ToString();   // the page's read (Q) selects no ClinicKind, which U writes
            return _db.ExecuteData(Name, "Q");
        }

        protected override void Save()
        {
            List<MySqlParameter> param = Params();
            param.Add(new MySqlParameter("@iAddress", Fields["Addr"].Text));
            // Each SSN goes twice, once as @i<name> and once as @i<name>2 (such as @iChiefSsn2),
            // with the same text; Addr also goes as @iAddress.
            foreach (string s in new[] { "ChiefSsn", "AgencySsn", "RequestSsn" }) param.Add(new MySqlParameter("@i" + s + "2", Fields[s].Text));
            _db.ExecuteNonQuery(Name, "U", param);
        }
    }
}
