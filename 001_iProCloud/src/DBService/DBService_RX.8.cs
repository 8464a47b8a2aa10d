/*
 * Reads and writes MySQL tables for patient registration and visit screens. Each nested class
 * exposes ExecuteData, which switches on a working-tag string and calls one private query method,
 * returning null for an unknown tag. Callers pass a single List<MySqlParameter>, whose named
 * values select query branches and are bound into the SQL. The update methods report a zero-row
 * result by writing a message into @wStatus and then return EndStep(param).
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    #region 환자등록화면

    /// <summary>
    /// 방문자관리작업
    /// </summary>
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_CreatePatient : DataBase
        {
            /// <summary>
            /// CC 직전내원내역을 조회
            /// </summary>
            /// <param name="param"></param>
            /// <returns></returns>
            private DataTable CCLoad(List<MySqlParameter> param)
            {
                // Returns only rows of patient @iID whose C76 is 'Y'. Tooth joins the four tooth
                // columns into one string, Memo is read twice so Memo_org keeps the unedited text,
                // and C85 is reduced to 'C' for '0010' and 'N' for every other value.
                String queryString = @"
	            SELECT Date_Format(a.C45, '%Y-%m-%d') AS MDate
					 , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.C23), '') AS Doctor
					 , CONCAT(Tooth1, Tooth2, Tooth3, Tooth4) AS Tooth
					 , Tooth1
					 , Tooth2
					 , Tooth3
					 , Tooth4
					 , IFNULL(a.C66, '') AS Memo
					 , IFNULL(a.C66, '') AS Memo_org #수정시 원본
					 , IFNULL(a.C67, '') AS MemoRtf
					 , a.C23 AS DoctorID 
					 , IFNULL(a.C88, '') AS NurseID 
					 , a.C34 AS MasterKey
					 , '삭제' AS Del
					 , CASE WHEN a.C85 = '0010' THEN 'C' ELSE 'N' END C85
				  FROM Tx0124 a
				 WHERE a.C21 = @iID
				   AND a.C76 = 'Y'";

                //대상 기간
                if (!string.IsNullOrWhiteSpace(GetParamValue(param, "@iDateFrom")))
                    queryString += @"
				   AND a.C45 >= @iDateFrom";

                // @iCCNext picks both the code filter and the sort: "YY" keeps C85 '0010' or
                // '0800', newest first; "YN" keeps only '0010', newest first; "NY" keeps only
                // '0800', oldest first by C45 then C79. A blank value adds no filter and sorts
                // newest first. Any other non-blank value appends neither a filter nor an ORDER
                // BY.
                string nextCC = GetParamValue(param, "@iCCNext");
                if (!string.IsNullOrWhiteSpace(nextCC))
                {
                    if (nextCC.Equals("YY"))
                        queryString += @"
				   AND a.C85 IN ( '0010', '0800')
				 ORDER BY a.C45 DESC, a.C97 DESC;";
                    else if (nextCC.Equals("YN"))
                        queryString += @"
				   AND a.C85 = '0010'
				 ORDER BY a.C45 DESC, a.C97 DESC;";
                    else if (nextCC.Equals("NY"))
                        queryString += @"
				   AND a.C85 = '0800'
				 ORDER BY a.C45, a.C79;";
                }
                else
                    queryString += @"
				 ORDER BY a.C45 DESC, a.C97 DESC;";

                // The caller's whole list is bound. @iID is always used, and @iDateFrom only when
                // it was not blank.
                DataTable dataTable = Sql.ExecuteData(queryString, param);

                return dataTable;
            }

            private DataTable CCUpdate(List<MySqlParameter> param)
            {
                if (!string.IsNullOrEmpty(GetParamValue(param, "@iMasterKey")))
                {
                    if (string.IsNullOrEmpty(GetParamValue(param, "@iValid")))
                        SetParamValue(param, "@iValid", "N");

                    mQueryString = $@"
UPDATE Tx0124
   SET C76 = @iValid
	 , C98 = @iUserID
	 , C99 = NOW()
 WHERE C34 = @iMasterKey ;";

                    // When no row matched the key, the failure message is left in @wStatus for
                    // EndStep.
                    if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                        SetParamValue(param, "@wStatus", "CC 삭제 실패");
                }

                return EndStep(param);
            }
        }

        #endregion 환자등록화면

        /// <summary>
        /// Only the tag "QT" is handled.
        /// </summary>
        public class str_TX_CreateTxTreat : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                switch (workingtag)
                {
                    case "QT":
                        return SelectDentalHygienist(param);

                    default:
                        return null;
                }
            }

            DataTable SelectDentalHygienist(List<MySqlParameter> param)
            {
                string queryString = $@"
				SELECT 'X' FROM Doctor a
  JOIN TreatDentalHygienist b ON a.DoctorId = b.DentalHygienistId
 WHERE b.DoctorId = @iDoctorID
   AND a.Valid = 'Y'AND a.Gubun IN('9', '3') AND a.workflag = '1'";

                // Checks whether @iDoctorID has at least one linked staff member who is valid, has
                // Gubun '9' or '3', and has workflag '1'. If so, only those linked staff are
                // listed. Otherwise every staff member meeting the same conditions is listed.
                if (ExecuteExists(queryString, param))
                {
                    // Gubun is sorted descending as text, so '9' rows come before '3' rows, then
                    // by name. Chk is an empty placeholder column.
                    queryString = $@"
	SELECT a.DoctorID AS Code
		,  a.Name AS CodeName
		,  a.Gubun
		, '' AS Chk
	  FROM Doctor a JOIN TreatDentalHygienist b ON a.DoctorId = b.DentalHygienistId
	 WHERE b.DoctorId = @iDoctorID
	   AND a.Valid = 'Y' 
	   AND a.Gubun IN ('9', '3') 
	   AND a.workflag = '1' 
  ORDER BY Gubun DESC, CodeName ASC;";
                }
                else
                {
                    queryString = $@"
	SELECT DoctorID AS Code, Name AS CodeName, Gubun, '' AS Chk
	  FROM Doctor 
	 WHERE Valid = 'Y' 
	   AND Gubun IN ('9', '3') 
	   AND workflag = '1' 
  ORDER BY Gubun DESC, CodeName ASC;";
                }
                return Sql.ExecuteData(queryString, param);
            }
        }

        /// <summary>
        /// 환자정보조회
        /// </summary>
        public class str_ReadVisitColumnSetting : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                switch (workingtag)
                {
                    case "Q":
                        return QueryProc(param);

                    case "CD":
                        return CheckUpdate(param);


                    default:
                        return null;
                }
            }

            DataTable QueryProc(List<MySqlParameter> param)
            {
                String queryString = @"
				SELECT	VisitColumnNM		as ColumNM
					 ,	VisitColumnFlag		as VisitFlag
					 ,	VisitRows			as Seq
				  FROM	VisitSetting
				 WHERE	VisitColumnID =  ( CASE WHEN @iVisitFlag = '0' THEN '00000001'
											WHEN @iVisitFlag = '1' THEN '00000002'
											WHEN @iVisitFlag = '2' THEN '00000003'
											ELSE '' END )";

                // Builds a fresh one-item list, so only @iVisitFlag is bound. A null value becomes
                // an empty string.
                List<MySqlParameter> queryParam = new List<MySqlParameter>
                {
                    new MySqlParameter("@iVisitFlag", GetParamValue(param, "@iVisitFlag") ?? string.Empty)
                };

                return Sql.ExecuteData(queryString, queryParam);
            }

            DataTable CheckUpdate(List<MySqlParameter> param)
            {
                // A null @iCheckYN is stored as 'N'. Rows are matched on VisitRows alone, so every
                // row with that value is updated whatever its VisitColumnID.
                if (Sql.ExecuteNonQuery(@"
				UPDATE VisitSetting
				   SET VisitColumnFlag = IFNULL(@iCheckYN, 'N')
					 , UpdID   = @iUserID
					 , UpdDate = NOW()
				 WHERE VisitRows = @iVisitRows;", param) <= 0)
                    SetParamValue(param, "@wStatus", "CheckYN 변경시 오류가 발생 하였습니다.");

                return EndStep(param);
            }
        }

        /// <summary> 데이터베이스 객체와 통신하는 데이터 엑세스 레이어로, 환자등록(예약) 창에서만 사용하는 프로시져들을 모아놓은 클래스
        /// 테스트 버전
        /// </summary>
        public partial class str_AppTimeTest : DataBase
        {
            /// <summary>
            /// Handles the tags "Q1", "Q2" and "Q3". Every other tag returns null.
            /// </summary>
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                switch (workingtag)
                {
                    case "Q1":
                        return SelData(param);

                    case "Q2":
                        return SettingData2(param);

                    case "Q3":
                        return GetNewestAppDate(param);

                    default:
                        return null;
                }
            }

            /// <summary>
            /// No tag is handled here, so this method always returns null.
            /// </summary>
            public DataSet ExecuteDataSet(string workingtag, List<MySqlParameter> param)
            {
                switch (workingtag)
                {
                    default:
                        return null;
                }
            }

            protected override void init(List<MySqlParameter> param)
            {

            }
        }
    }
}
