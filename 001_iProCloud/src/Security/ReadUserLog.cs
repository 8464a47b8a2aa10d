using System;
using System.Data;
using iProCloud.Util;

namespace iProCloud.Security
{
    /// <summary>
    /// 개인정보 처리 기록(personallog) 조회. mode 1: 접속기록조회(환자 개인정보를 본 기록),
    /// mode 2: 개인정보다운로드사유(다운로드 때 입력한 사유, Type 'DOWN').
    /// </summary>
    public class ReadUserLog : SecurityListForm
    {
        readonly int _mode;

        public ReadUserLog(int mode) : base(mode == 2 ? "개인정보다운로드사유" : "접속기록조회")
        {
            _mode = mode;
        }

        protected override DataTable Search(DateTime from, DateTime to)
        {
            return Sql.ExecuteData(@"SELECT a.WorkTime AS '일시', a.LoginID AS '사용자', a.ChartID AS '차트번호', p.Name AS '환자명', a.Data AS '내용', a.IP, a.PcName AS 'PC'
 FROM personallog a LEFT JOIN Patient p ON p.ID = a.PatientID
 WHERE a.WorkTime >= @iFrom AND a.WorkTime < @iTo AND (a.Type = 'DOWN') = " + (_mode == 2 ? "TRUE" : "FALSE") + " ORDER BY a.WorkTime DESC", Period(from, to));
        }
    }
}
