using System.Data;
using iProCloud.DBService;

namespace iProCloud.JX
{
    /// <summary>SMTP 설정: the smtpserver row (DBJX page CreateSMTP, Q reads, I saves).</summary>
    public class CreateSMTP : CreateFieldSetting
    {
        private readonly DBJX _db = new DBJX();

        public CreateSMTP() : base("SMTP 설정", new[] { "Server", "Port", "ID", "PassWd", "Email", "UseSSL" }) { }

        protected override DataTable Read() { return _db.ExecuteData(Name, "Q"); }

        protected override void Save() { _db.ExecuteNonQuery(Name, "I", Params()); }
    }
}
