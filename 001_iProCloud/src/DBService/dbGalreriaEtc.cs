/*
 * Serves the ReadGalreriaTreatment page with three operations chosen by page id and tag. The
 * operations list patients with treatment days in a date range, load one patient's day,
 * prescription and detail rows, and toggle a day's Confirm flag. Any other page id or tag throws
 * NotImplementedException. When optional filter parameters are present, the listing query is
 * extended with extra conditions. The helper toInClause turns a comma-separated filter value into
 * separate named parameters so it can be used in an IN list.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace iProCloud.DBService
{
    class dbGalreriaEtc : ISqlDataAccess
    {
        public System.Data.DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            // Only the ReadGalreriaTreatment page is served; other page ids or tags throw
            // NotImplementedException.
            if (pageid == Page.Enum.ReadGalreriaTreatment.ToString())
            {
                if (tag == "Q") return getGalreriaTreatList(param); // 조회
            }
            throw new System.NotImplementedException();
        }
        public System.Data.DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == Page.Enum.ReadGalreriaTreatment.ToString())
            {
                if (tag == "QD") return getGalreriaDetail(param);    // 처방내역
            }
            throw new System.NotImplementedException();
        }
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == Page.Enum.ReadGalreriaTreatment.ToString())
            {
                if (tag == "C") return checkConfirm(param);    // 확인
            }
            throw new System.NotImplementedException();
        }
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }
        DataTable getGalreriaTreatList(List<MySqlParameter> param)
        {
            string query = @"SELECT MAX(p.Name) Name, p.ChartID ChartID, p.ID, 'N' Chk 
              FROM GalreriaTreatDay a, Patient p, GalreriaTreatNum b
            WHERE a.ID = p.ID  AND a.GalreriaDayID = b.GalreriaDayID
              AND a.TreatDate BETWEEN @iDateF AND @iDateT AND a.Valid = 'Y' AND p.Valid = 'Y'  AND b.Valid = 'Y' 
              AND a.Confirm = CASE WHEN @iConfirm = '' THEN a.Confirm ELSE @iConfirm END  ";

            // A copy of the list is taken so that the parameters added by toInClause do not grow
            // the caller's list.
            var args = new List<MySqlParameter>(param);

            // 필터링 전체, 의사별, 과별 추가
            if (param.Where(p => p.ParameterName == "@iDoctorID").FirstOrDefault() != null) query += " AND b.DoctorID = @iDoctorID ";
            // The original @iTreatDiv parameter stays in args, and the query then refers to the
            // expanded @iTreatDiv_0, @iTreatDiv_1 and so on.
            if (param.Where(p => p.ParameterName == "@iTreatDiv").FirstOrDefault() != null) query += " AND a.TreatDiv IN " + toInClause(args, "@iTreatDiv", param.Where(p => p.ParameterName == "@iTreatDiv").FirstOrDefault().Value);
			if (param.Where(p => p.ParameterName == "@iUnionType").FirstOrDefault() != null) query += " AND a.UnionType IN " + toInClause(args, "@iUnionType", param.Where(p => p.ParameterName == "@iUnionType").FirstOrDefault().Value);

			// Grouping by patient collapses multiple treatment days into one row, and MAX(p.Name)
			// picks a single name per group.
			query += " GROUP BY p.ID, p.ChartID ORDER BY p.ChartID; ";

            return iProCloud.Util.Sql.ExecuteData(query, args);
        }
        static string toInClause(List<MySqlParameter> args, string name, object value)
        {
            string[] items = (value?.ToString() ?? "").Trim().TrimStart('(').TrimEnd(')').Split(',');
            var names = new List<string>();
            for (int i = 0; i < items.Length; i++)
            {
                string itemName = name + "_" + i;
                args.Add(new MySqlParameter(itemName, items[i].Trim().Trim('\'', '"')));
                names.Add(itemName);
            }
            return "(" + string.Join(", ", names) + ")";
        }
        DataSet getGalreriaDetail(List<MySqlParameter> param)
        {
            string query = @"
SELECT p.ChartID, p.Name,p.BirthDate,  a.* FROM GalreriaTreatDay a, Patient p 
WHERE a.Id = p.ID AND a.ID  = @iID AND a.TreatDate BETWEEN @iDateF AND @iDateT  
     AND Confirm = CASE WHEN @iConfirm = '' THEN a.Confirm ELSE @iConfirm END AND a.Valid = 'Y';
SELECT a.* FROM GalreriaTreatDay m, GalreriaTreatNum a WHERE m.GalreriaDayID   = a.GalreriaDayID  AND m.ID =@iID AND m.TreatDate BETWEEN @iDateF AND @iDateT  
 AND m.Confirm = CASE WHEN @iConfirm = '' THEN m.Confirm ELSE @iConfirm END
 AND m.Valid = 'Y'AND a.Valid = 'Y' ORDER BY GalreriaTreatID;
SELECT a.* FROM GalreriaTreatDay m, GalreriaTreatNum b , GalreriaTreatDetail a WHERE m.GalreriaDayID   = b.GalreriaDayID  AND b.GalreriaDayID  = a.GalreriaDayID AND b.GalreriaTreatID = a.GalreriaTreatID 
AND m.ID = @iID AND m.TreatDate BETWEEN @iDateF AND @iDateT   
AND m.Confirm = CASE WHEN @iConfirm = '' THEN m.Confirm ELSE @iConfirm END
AND m.Valid = 'Y' 
AND CASE WHEN a.InsuranceDiv = 7 AND a.Valid= 'Y' AND b.Valid = 'N' THEN 'Y' ELSE b.Valid END = 'Y' -- 진찰료는 삭제처치에 들어갈 수 있어서 이렇게 필터함
AND a.Valid = 'Y' ORDER BY a.GalreriaTreatID, a.GalreriaDetailID ; ";

            return iProCloud.Util.Sql.ExecuteDataSet(query, param);
        }
        /// <summary>
        /// Flips Confirm on one treatment day: 'Y' becomes 'N', and any other value, including
        /// NULL, becomes 'Y'. It also stamps the update time and the user ID.
        /// </summary>
        int checkConfirm(List<MySqlParameter> parameters)
        {
            string query = @"UPDATE GalreriaTreatDay SET Confirm = CASE WHEN Confirm = 'Y' THEN 'N' ELSE 'Y' END , UpdDate = Now(), UpdID = @iUserID
 WHERE GalreriaDayID = @iGalreriaDayID; ";
            return iProCloud.Util.Sql.ExecuteNonQuery(query, parameters);
        }
    }
}
