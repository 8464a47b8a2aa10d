using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.JX
{
    /// <summary>
    /// 실손보험청구간소화설정: the PC that runs the claim agent. The login starts DentopKIDIAgent.exe on the PC whose MAC
    /// address is EtcCode JX/E03/001's CodeName (Main); UseYN Y registers this PC there, N takes it off.
    /// </summary>
    public class CreateKidaSetting : CreateFieldSetting
    {
        private readonly string mac = Common.getMacAddress() ?? "";

        public CreateKidaSetting() : base("실손보험청구간소화설정", new[] { "UseYN", "MacAddress" })
        {
            Fields["MacAddress"].Properties.ReadOnly = true;
        }

        protected override DataTable Read()
        {
            return Sql.ExecuteData(@"SELECT CASE WHEN e.CodeName = @iMAC THEN 'Y' ELSE 'N' END UseYN, IFNULL(e.CodeName, '') MacAddress
  FROM (SELECT 1) x LEFT JOIN EtcCode e ON e.SystemID = 'JX' AND e.CodeKind = 'E03' AND e.Code = '001';", new List<MySqlParameter> { new MySqlParameter("@iMAC", mac) });
        }

        protected override void Save()
        {
            var param = new List<MySqlParameter> { new MySqlParameter("@iMAC", mac), new MySqlParameter("@iUserID", Model.LoginInfo.UserID) };
            if (Fields["UseYN"].Text.Trim().ToUpper() == "Y")
                Sql.ExecuteNonQuery(@"INSERT INTO EtcCode (SystemID, CodeKind, Code, CodeName, Valid, UnUseYn, AddId, AddDate) VALUES ('JX', 'E03', '001', @iMAC, 'Y', 'N', @iUserID, NOW())
    ON DUPLICATE KEY UPDATE CodeName = @iMAC, UpdId = @iUserID, UpdDate = NOW();", param);
            else
                Sql.ExecuteNonQuery("DELETE FROM EtcCode WHERE SystemID = 'JX' AND CodeKind = 'E03' AND Code = '001' AND CodeName = @iMAC;", param);
        }
    }
}
