/*
 * Lists destruction entries from personallog whose time falls within the period's half-open range,
 * newest first.
 */
using System;
using System.Data;
using iProCloud.Util;

namespace iProCloud.Security
{
    /// <summary>
    /// 개인정보파기대장: 기간 안에 파기한 환자 기록(personallog Type 'DESTROY'; DeletePastRecord가 남긴다).
    /// </summary>
    public class ReadDestroyRecord : SecurityListForm
    {
        public ReadDestroyRecord() : base("개인정보파기대장") { }

        protected override DataTable Search(DateTime from, DateTime to)
        {
            return Sql.ExecuteData(@"SELECT WorkTime AS '파기일시', LoginID AS '처리자', ChartID AS '차트번호', Data AS '내용', IP, PcName AS 'PC'
 FROM personallog WHERE Type = 'DESTROY' AND WorkTime >= @iFrom AND WorkTime < @iTo ORDER BY WorkTime DESC", Period(from, to));
        }
    }
}
