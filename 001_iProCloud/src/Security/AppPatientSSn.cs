using System;
using System.Data;
using iProCloud.Util;

namespace iProCloud.Security
{
    /// <summary>
    /// 개인정보보유량: 사용 중인 환자 수와 그중 주민등록번호, 연락처, 주소, 이메일을 가진 환자 수.
    /// </summary>
    public class AppPatientSSn : SecurityListForm
    {
        public AppPatientSSn() : base("개인정보보유량")
        {
            pnlTop.Visible = false;
            ClientSize = new System.Drawing.Size(600, 160);
        }

        protected override DataTable Search(DateTime from, DateTime to)
        {
            return Sql.ExecuteData(@"SELECT COUNT(*) AS '환자수', SUM(IFNULL(Ssn, '') <> '') AS '주민등록번호',
 SUM(IFNULL(Cellphone, '') <> '' OR IFNULL(TelNo, '') <> '') AS '연락처', SUM(IFNULL(Addr1, '') <> '' OR IFNULL(NAddr1, '') <> '') AS '주소',
 SUM(IFNULL(EMail, '') <> '') AS '이메일' FROM Patient WHERE VALID = 'Y'", null);
        }
    }
}
