/*
 * Answers the visit-status screen by mapping short working tags to queries and updates. It covers
 * visit lists, patients assigned to a doctor, and summed payments per visit. `ExecuteData` first
 * calls `init`, so `@wStatus` exists before any handler runs. `ExecuteDataSet`, `ExecuteString`
 * and `ExecuteNonQuery` do not call it. The payment total exists in two forms: `RealPriceProc`
 * runs it with generated per-ID parameters, while `RealPriceProcQueryString` returns literal SQL
 * with escaped, quoted values, which `DBService_RX` turns into a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_ReadVisitStatus_New : DataBase
        {
            public DataTable ExecuteData(String workingtag, List<MySqlParameter> param)
            {
                // Runs before dispatch so every single-table handler starts with `@wStatus` =
                // "OK".
                init(param);
                switch (workingtag)
                {
                    case "Q": return QueryProc(param);
                    case "Q2": return QueryProc2(param);
                    case "QR4": return RealPriceProc(param);
                    case "D": return DelProc(param);
                    case "DS": return DelSProc(param);
                    case "T": return TreatProc(param);
                    case "F1": return FlagsUpdate(param);
                    case "TC": return CloseCancel(param);
                    case "HC": return HomeCancel(param);
                    case "VC": return TreatCancel(param);
                    case "O": return OrderProc(param);
                    case "OI": return OrderInitProc(param);
                    case "SC": return SaveCallFlag(param);
                    // "PC" and "FPPC" share one handler, which receives the tag itself to tell
                    // them apart.
                    case "PC":
                    case "FPPC": return PcNameUpdate(workingtag, param);
                    case "TDMD": return MemoUpdate(param);
                    case "CD": return CheckUpdate(param);
                    case "CV": return ColorUpdate(param);
                    case "PU": return ParentUpdate(param);
                    case "VU": return VisitInfoUpdate(param);
                    default: return null;
                }
            }

            /// <summary>
            /// Tags here return several tables, and `init` is not called on this path.
            /// </summary>
            public DataSet ExecuteDataSet(string workingtag, List<MySqlParameter> param)
            {
                switch (workingtag)
                {
                    case "SS": return SearchSetting();
                    case "Q3": return QueryProc3(param);
                    case "Q4": return QueryProc4(param);
                    default: return null;
                }
            }

            /// <summary>
            /// Only "QR4" has a query-text form; any other tag yields null.
            /// </summary>
            public string ExecuteString(String workingtag, List<MySqlParameter> param)
            {
                switch (workingtag)
                {
                    case "QR4": return RealPriceProcQueryString(param);
                    default: return null;
                }
            }
            public int ExecuteNonQuery(string workingtag, System.Collections.ArrayList arrayList)
            {
                switch(workingtag)
                {
                    case "SU":
                        return SortUpdate(arrayList);
                    default:
                        // Any tag other than "SU" throws `NotImplementedException` instead of
                        // returning a count.
                        throw new NotImplementedException();
                }
            }


            #region Normal
            /// <summary>
            /// QueryPro  : 초기 조회
            /// </summary>	
            private DataTable QueryProc(List<MySqlParameter> param)
            {
                // A blank visit date defaults to the database's current date, formatted yyyyMMdd
                // to match `VisitDate`.
                if (string.IsNullOrWhiteSpace(GetParamValue(param, "@iVisitDate")))
                    SetParamValue(param, "@iVisitDate", Util.Sql.ExecuteData("SELECT DATE_FORMAT(NOW(), '%Y%m%d');", param).Rows[0][0].ToString());

                // Numbering runs only when visit ordering is turned on in `AppointmentSetting` and
                // at least one visit on that date has no `DateSeq` yet.
                if (ExecuteExists("SELECT 1 FROM AppointmentSetting WHERE VisitOrderUse = 'Y';", null)
                    && ExecuteExists("SELECT 'X' FROM Visit WHERE VisitDate = @iVisitDate AND DateSeq IS NULL", param))
                {
                    // Renumbers every visit on the date, not just the unnumbered ones, in
                    // `VisitTime` then `VisitID` order. For example, visits at 09:00, 09:00 and
                    // 10:00 with IDs 5, 3 and 1 get `DateSeq` 1 for ID 3, 2 for ID 5 and 3 for ID
                    // 1.
                    Util.Sql.ExecuteNonQuery(@"
					UPDATE Visit a
					  JOIN (SELECT VisitID, Row_Number() OVER(ORDER BY VisitTime, VisitID) DateSeq2
							  FROM Visit
							 WHERE VisitDate = @iVisitDate) b ON b.VisitID = a.VisitID
					   SET a.DateSeq = b.DateSeq2;", param);
                }

                // The sub-tag picks the list variant; V1 to V4 all go through `VisitOpen`.
                switch (GetParamValue(param, "@iWorkingTag2"))
                {

                    case "V1":
                    case "V2":
                    case "V3":
                    case "V4":
                        return VisitOpen(param);

                    default:
                        // Any other sub-tag is reported to the user, and the method returns null.
                        iProMessageBox.Show("INPUT자료(WorkingTag) 오류 발생", "삭제 경고", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        break;
                }
                return null;
            }
            /// <summary>
            /// 선택 담당의
            /// </summary>	
            private DataTable QueryProc2(List<MySqlParameter> param)
            {
                // Lists today's patients for one doctor whose visit is marked visited and treated,
                // not closed, not home, and valid. The display name is the name followed by the
                // chart ID in parentheses.
                mQueryString = @"
				SELECT P.ID AS PatientID
					 , CONCAT(P.Name, '(', P.ChartID, ')') AS PatientName
				  FROM Visit AS V
				  JOIN Patient AS P
					ON V.ID = P.ID
				 WHERE V.VisitDate = DATE_FORMAT(NOW(), '%Y%m%d')
				   AND V.DoctorID = @iDoctorId
				   AND V.VisitFlag = 'Y'
				   AND V.TreatFlag = 'Y'
				   AND V.CloseFlag <> 'Y'
				   AND V.HomeFlag <> 'Y'
				   AND V.Valid = 'Y';";

                return Util.Sql.ExecuteData(mQueryString, param);
            }
            /// <summary>
            /// 실결제 금액
            /// </summary>	
            private DataTable RealPriceProc(List<MySqlParameter> param)
            {
                // `@iVisitID` arrives as a comma-separated list, possibly with quoted items, such
                // as "12, '15'".
                string iVisitID = GetParamValue(param, "@iVisitID");
                List<string> idNames = new List<string>();
                if (!string.IsNullOrEmpty(iVisitID))
                {
                    string[] ids = iVisitID.Split(',');
                    for (int i = 0; i < ids.Length; i++)
                    {
                        string idName = "@iVisitIDItem" + i;
                        // Each item is trimmed of spaces and single quotes and stored as its own
                        // parameter. "12, '15'" becomes `@iVisitIDItem0` = "12" and
                        // `@iVisitIDItem1` = "15", so no value is written into the SQL text.
                        SetParamValue(param, idName, ids[i].Trim().Trim('\''));
                        idNames.Add(idName);
                    }
                }
                // Sums cash, card and online amounts per ID on the visit date. If any of the three
                // sums is NULL, the total is NULL and `IFNULL` reports 0.
                mQueryString = string.Format(@"
			SELECT ID, IFNULL(SUM(CashPrice) + SUM(CardPrice) + SUM(OnlinePrice), 0) RealPrice
			  FROM Receipt
			 WHERE TreatDate = @iVisitDate
			   AND ID in ({0})
			   AND Valid = 'Y'
			 GROUP BY ID;", string.Join(", ", idNames));

                return Util.Sql.ExecuteData(mQueryString, param);
            }
            #endregion




            ///<summary>
            ///실결제 상태 : 쿼리문
            ///</summary>
            private string RealPriceProcQueryString(List<MySqlParameter> param)
            {
                // Builds the same total as `RealPriceProc`, but with values inlined as escaped
                // literals and `RealPrice` converted to text.
                string iVisitID = GetParamValue(param, "@iVisitID");
                string iVisitDate = GetParamValue(param, "@iVisitDate");

                // No IDs means no query; `DBService_RX` treats "" as "return null".
                if (string.IsNullOrEmpty(iVisitID))
                {
                    return "";
                }

                string[] ids = iVisitID.Split(',');
                for (int i = 0; i < ids.Length; i++)
                    ids[i] = "'" + MySqlHelper.EscapeString(ids[i].Trim().Trim('\'')) + "'";

                // A null visit date becomes '' in the WHERE clause instead of breaking the format
                // call.
                mQueryString = string.Format(@"
			SELECT ID, CONVERT(IFNULL(SUM(CashPrice) + SUM(CardPrice) + SUM(OnlinePrice), 0), Char) RealPrice
			  FROM Receipt
			 WHERE TreatDate = '{1}'
			   AND ID in ({0})
			   AND Valid = 'Y'
			 GROUP BY ID;", string.Join(", ", ids), MySqlHelper.EscapeString(iVisitDate ?? ""));

                return mQueryString;
            }
        }
    }
}
