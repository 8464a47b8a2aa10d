using System.Data;
using iProCloud.DBService;
using iProCloud.Util;

namespace iProCloud.Kiosk
{
    /// <summary>키오스크: the KioskSetting row (read as Main reads it; DBJX page CreateKioskSetting, A saves).</summary>
    public class CreateKioskSetting : JX.CreateFieldSetting
    {
        private readonly DBJX _db = new DBJX();

        public CreateKioskSetting() : base("키오스크", new[] { "ParkingTicket", "ParkingHour", "BillPrint", "VisitPrint", "DisplayText",
            "FilePath", "MainType", "BaudRate", "VisitGubun1", "VisitGubun2" }) { }

        protected override DataTable Read() { return Sql.ExecuteData("SELECT * FROM KioskSetting;", null); }

        protected override void Save() { _db.ExecuteNonQuery(Name, "A", Params()); }
    }
}
