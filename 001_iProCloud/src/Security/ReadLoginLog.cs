/*
 * Lists login log entries in the chosen period, newest first. It shows LoginType '1' as login, '2'
 * as logout, and any other code as stored.
 */
using System;
using System.Data;
using iProCloud.Util;

namespace iProCloud.Security
{
    /// <summary>
    /// 로그인기록조회: 기간 안의 로그인/로그아웃 기록(loginlog; Main.MakeLoginLog가 남긴다).
    /// </summary>
    public class ReadLoginLog : SecurityListForm
    {
        public ReadLoginLog() : base("로그인기록조회") { }

        protected override DataTable Search(DateTime from, DateTime to)
        {
            return Sql.ExecuteData(@"SELECT LoginTime AS '일시', LoginID AS '사용자',
 CASE LoginType WHEN '1' THEN '로그인' WHEN '2' THEN '로그아웃' ELSE LoginType END AS '구분', IP, PcName AS 'PC', LoginData AS '내용'
 FROM loginlog WHERE LoginTime >= @iFrom AND LoginTime < @iTo ORDER BY LoginTime DESC", Period(from, to));
        }
    }
}
