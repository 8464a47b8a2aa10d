using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        /// <summary>
        /// 진료종류2 SUMMARY (RXPopUp/ReadAppSum): the bookings of @iAppDate..@iAppDate2 counted by their 진료종류2
        /// (DetailAppType, named in AppointmentType), with a last 합계 row. Q2: of the doctors the book shows on this PC
        /// (DoctorChoice); Q: of one doctor (@iUserID). @iDetailAppType, when given, counts that kind only.
        /// Deleted and removed bookings (ChangeType 2, 8) are left out.
        /// </summary>
        public class str_CreateAppointment_Summary : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                string doctors = workingtag == "Q2"
                    ? "a.DoctorID IN (SELECT DoctorID FROM DoctorChoice WHERE PcName = @iPcName AND IFNULL(Choice, 'N') <> 'N' AND IFNULL(FormGubun, 'A') = 'A')"
                    : "a.DoctorID = @iUserID";
                return Sql.ExecuteData(@"
SELECT Type2, TypeCnt FROM (
  SELECT IFNULL(t.Remark, '') Type2, COUNT(*) TypeCnt, 0 Ord
    FROM AppTime a LEFT JOIN AppointmentType t ON t.Code = a.DetailAppType
   WHERE a.AppDate BETWEEN @iAppDate AND @iAppDate2 AND a.Valid = 'Y' AND IFNULL(a.ChangeType, '') NOT IN ('2', '8')
     AND (@iDetailAppType = '' OR a.DetailAppType = @iDetailAppType) AND " + doctors + @"
   GROUP BY IFNULL(t.Remark, '')
  UNION ALL
  SELECT '합계', COUNT(*), 1
    FROM AppTime a
   WHERE a.AppDate BETWEEN @iAppDate AND @iAppDate2 AND a.Valid = 'Y' AND IFNULL(a.ChangeType, '') NOT IN ('2', '8')
     AND (@iDetailAppType = '' OR a.DetailAppType = @iDetailAppType) AND " + doctors + @"
) s ORDER BY Ord, Type2;", param);
            }
        }
    }
}
