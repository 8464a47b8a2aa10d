/*
 * Loads the data that backs a patient's related-records view; each method reads from the database
 * through Util.Sql.ExecuteData and returns the resulting DataTable. GetFamily is the only
 * multi-step method: it runs two lookups whose results it writes back into the shared param list
 * with SetParamValue, then runs a final query that reads those values. So the order of its three
 * queries matters, and a caller's list comes back holding the extra @w parameters. Every other
 * method runs one query, keyed by @iID where it takes parameters, and returns the table unchanged.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;


namespace iProCloud.DBService
{

    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_CreatePatient : DataBase
        {
            #region ▶ subquery
            private DataTable GetFamily(List<MySqlParameter> param)
            {
                // Normalises the patient's keys before matching, so that empty or short values
                // become the sentinel 'xxxxx' instead of matching unrelated patients. A NULL
                // GroupCode becomes 'xxxxx'. Phones have dashes removed: '010-1234-5678' becomes
                // '01012345678' and is kept, while '123-45' becomes '12345', which is shorter than
                // 7, so it becomes 'xxxxx'.
                string sql = @"SELECT IFNULL(a.GroupCode,'xxxxx') as wGroupCode
										, CASE WHEN Replace(a.Cellphone, '-','') = '' THEN 'xxxxx'
											   WHEN length(Replace(a.Cellphone, '-','')) < 7 THEN 'xxxxx'
											   ELSE Replace(a.Cellphone, '-','') END as wCellPhone
										, CASE WHEN Replace(a.GCellphone, '-','') = '' THEN 'xxxxx'
											   WHEN length(Replace(a.GCellphone, '-','')) < 7 THEN 'xxxxx'
											   ELSE Replace(a.GCellphone, '-','') END as wGCellPhone 
									 FROM Patient a 
									WHERE a.ID = @iID;";
							DataTable dt = Util.Sql.ExecuteData(sql, param);
							// When the patient row is missing, none of the three @w parameters is
							// touched here. They stay as the list already holds them.
							if (dt != null && dt.Rows.Count > 0)
							{
                                SetParamValue(param, "@wGroupCode", Util.IsNull.ToStr(dt.Rows[0]["wGroupCode"]));
                                SetParamValue(param, "@wCellPhone", Util.IsNull.ToStr(dt.Rows[0]["wCellPhone"]));
                                SetParamValue(param, "@wGCellPhone", Util.IsNull.ToStr(dt.Rows[0]["wGCellPhone"]));
							}


							// Takes the insurance card number from the most recent InsInfo row
							// issued on or before today. Issue dates are compared as yyyymmdd
							// text. After dashes are stripped, a number shorter than 10 characters
							// becomes 'xxxxx'; for example, '12-345-678' gives 8 characters and is
							// replaced.
							sql = @"SELECT CASE WHEN Replace(IFNULL(i.CardNumber,''), '-','') = '' THEN 'xxxxx' 
					WHEN length(Replace(i.CardNumber, '-','')) < 10 THEN 'xxxxx' 
					ELSE Replace(i.CardNumber, '-','') END as wCardNumber
						  FROM InsInfo i					   
						 WHERE i.ID = @iID AND i.IssueDate <= DATE_FORMAT(NOW(), '%Y%m%d')
						  ORDER BY i.IssueDate DESC 
						 limit 1;";

							DataTable dt2 = Util.Sql.ExecuteData(sql, param);
							// If the patient has no qualifying InsInfo row, @wCardNumber is left
							// unchanged.
							if (dt2 != null && dt2.Rows.Count > 0)
							{
                                SetParamValue(param, "@wCardNumber", Util.IsNull.ToStr(dt2.Rows[0]["wCardNumber"]));
							}

                            // Unions three sources into one list. The first is family members
                            // sharing @wGroupCode, skipped when it is 'xxxxx'. The second is
                            // ungrouped patients whose cellphone or guardian phone equals either
                            // of this patient's phones. The third is patients whose latest valid
                            // card equals @wCardNumber and who are not already in this family
                            // group. The second and third are grouped by ID, so a patient matching
                            // both gets their two labels joined with ', ' in Gubun and Treat. Age
                            // comes from subtracting yyyymmdd integers and dividing by 10000:
                            // month and day sit in the last four digits, so a birthday not yet
                            // reached this year drops the result by one. An 11-digit guardian
                            // phone prints as 3-4-4 ('01012345678' becomes '010-1234-5678') and a
                            // 10-digit one as 3-3-4. The outer query drops the patient themself
                            // and sorts by label, then chart ID.
                            sql = @"
                SELECT z.*
				  FROM
				(SELECT 'S' AUD
					  , 'N' Chk, 'N' ChkTel, 'N' ChkAddr, 'N' ChkCPhone, 'N' ChkGCellPhone
					  , (SELECT Date_Format(MIN(x.AppDate), '%Y-%m-%d')
					       FROM AppTime x
					     WHERE x.ID = a.ID
					       AND IFNULL(x.ExecuteFlag, ' ') NOT IN('C', 'B')
					       AND x.AppDate > DATE_FORMAT(NOW(), '%Y%m%d')
					       AND x.Valid = 'Y')    AS AppDate  
					  , '가족등록' Gubun
					  , a.ID
					  , a.ChartID
					  , a.Name
					  , fn_MakeHiddenSSN(ssn) AS Ssn
					  , FLOOR((CAST(REPLACE(CURRENT_DATE, '-', '') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000) as Age
					  , Date_Format(a.BirthDate, '%Y-%m-%d') AS BirthDate
					  , CASE WHEN a.Gender = 'M' THEN '남'
					  
					     ELSE '여' END as Gender
					  
					  , b.Rst AS Rst
					  , RTRIM(LTRIM(a.TelNo)) AS TelNo
					  , RTRIM(LTRIM(a.CellPhone))AS CellPhone
					  
					  , CASE WHEN CHAR_LENGTH(RTRIM(LTRIM(a.GCellPhone))) = 11
					  
					      THEN CONCAT(SUBSTRING(RTRIM(LTRIM(a.GCellPhone)),1,3), '-', SUBSTRING(RTRIM(LTRIM(a.GCellPhone)), 4, 4), '-', SUBSTRING(RTRIM(LTRIM(a.GCellPhone)), 8, 4))
					  	WHEN CHAR_LENGTH(RTRIM(LTRIM(a.GCellPhone))) = 10
					  
					      THEN CONCAT(SUBSTRING(RTRIM(LTRIM(a.GCellPhone)),1,3), '-', SUBSTRING(RTRIM(LTRIM(a.GCellPhone)), 4, 3), '-', SUBSTRING(RTRIM(LTRIM(a.GCellPhone)), 7, 4)) 
					  	ELSE RTRIM(LTRIM(a.GCellPhone)) END AS GCellPhone
					  , IFNULL(a.GroupCode, '') as GroupCode
					  , CASE WHEN IFNULL(UseNewAddrYN, '') = 'Y'
					  
					      THEN CONCAT(a.NAddr1, ' ', a.NAddr2)
					  	ELSE CONCAT(a.Addr1, ' ', a.Addr2) END AS Addr
					  , (SELECT Color FROM SpecialType WHERE Code = a.SpecialType1) AS Color
					  , (SELECT GROUP_CONCAT(DISTINCT GroupName SEPARATOR ',')
					  
					      FROM BundleGroupCode x
					      JOIN GalreriaTreatDetail y on x.GroupID = y.GroupID
					      JOIN GalreriaTreatDay z ON y.GalreriaDayID = z.GalreriaDayID AND z.Valid = 'Y'
					  
					     WHERE z.ID = a.ID
					       AND z.TreatDate = a.LastDate
					       AND y.Valid = 'Y' AND x.GroupDiv = 3 AND x.Valid = 'Y')  Treat
					  , Date_Format(a.LastDate, '%Y-%m-%d') AS TreatDate
					  , (SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.DoctorID ) as DoctorID
				   FROM Patient a
				   JOIN Family b ON a.ID = b.ID AND a.GroupCode = b.GroupCode AND b.Valid = 'Y'
				  WHERE a.Valid = 'Y'
					AND a.GroupCode = @wGroupCode
					AND @wGroupCode != 'xxxxx'
					AND a.ID != @iID
	
		union all

		   SELECT x.AUD
		   	    , x.Chk
		   	    , x.ChkTel
		   	    , x.ChkAddr
		   	    , x.ChkCPhone
		   	    , x.ChkGCellPhone
		   	    , x.AppDate
		   	    , GROUP_CONCAT(x.Gubun SEPARATOR ', ') AS Gubun
		   	    , x.ID
		   	    , x.ChartID
		   	    , x.Name
		   	    , x.Ssn
		   	    , x.Age
		   	    , x.BirthDate
		   	    , x.Gender
		   	    , x.Rst
		   	    , x.TelNo
		   	    , x.CellPhone
		   	    , x.GCellPhone
		   	    , x.GroupCode
		   	    , x.Addr
		        , x.Color
		   	    , GROUP_CONCAT(x.Treat SEPARATOR ', ') AS Treat
		   	    , x.TreatDate
		        , x.DoctorID
			 FROM
				(  SELECT 'S'    AUD
					    , 'N' Chk, 'N' ChkTel, 'N' ChkAddr, 'N' ChkCPhone, 'N' ChkGCellPhone
	                    , ''    AS AppDate
                        , '휴대전화번호 같음' Gubun
	                    , a.ID
	                    , a.ChartID
	                    , a.Name
	                    , fn_MakeHiddenSSN(ssn) AS Ssn
                        , FLOOR((CAST(REPLACE(CURRENT_DATE, '-', '') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000) as Age
	                    , Date_Format(a.BirthDate, '%Y-%m-%d') AS BirthDate
                        , CASE WHEN a.Gender = 'M' THEN '남'
                               ELSE '여' END as Gender
	                    , '' AS Rst
                        , RTRIM(LTRIM(a.TelNo))	AS TelNo
                        , RTRIM(LTRIM(a.CellPhone))AS CellPhone
                        , '' AS GCellPhone
	                    , '' as GroupCode
	                    , '' AS Addr
                        , '' AS Color
                        , '휴대전화번호 같음' as   Treat
                        , '' AS TreatDate
                        , '' DoctorID
                     FROM Patient a
                    WHERE a.Valid = 'Y'
   and ((NULLIF(@wCellPhone, '') IS NOT NULL AND (Replace(a.CellPhone, '-','') = Replace(@wCellPhone, '-','') OR Replace(a.GCellPhone, '-','') = Replace(@wCellPhone, '-','')))
		OR (NULLIF(@wGCellPhone, '') IS NOT NULL AND (Replace(a.CellPhone, '-','') = Replace(@wGCellPhone, '-','') OR Replace(a.GCellPhone, '-','') = Replace(@wGCellPhone, '-','')))
		)
   and a.GroupCode = ''
   and a.ID <> @iID

                union all

				   SELECT 'S'   AUD
	                    , 'N' Chk, 'N' ChkTel, 'N' ChkAddr, 'N' ChkCPhone, 'N' ChkGCellPhone
	                    , ''    AS AppDate
                        , '증번호 같음' Gubun
	                    , a.ID
	                    , a.ChartID
	                    , a.Name
	                    , fn_MakeHiddenSSN(a.ssn) AS Ssn
                        , FLOOR((CAST(REPLACE(CURRENT_DATE, '-', '') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000) as Age
	                    , Date_Format(a.BirthDate, '%Y-%m-%d') AS BirthDate
                        , CASE WHEN a.Gender = 'M' THEN '남'
                               ELSE '여' END as Gender
	                    , '' AS Rst
                        , RTRIM(LTRIM(a.TelNo))	AS TelNo
                        , RTRIM(LTRIM(a.CellPhone))AS CellPhone
                        , '' AS GCellPhone
	                    , '' as GroupCode
	                    , '' AS Addr
                        , '' AS Color
                        , '증번호 같음' as   Treat
                        , '' AS TreatDate
                        , '' as DoctorID
                     FROM Patient a
                     JOIN Insinfo b on a.Id = b.ID
                    WHERE b.IssueDate = (SELECT IssueDate
				                           FROM Insinfo x
				                          WHERE x.ID = b.ID
				                            AND x.Valid = 'Y'
				                            AND x.IssueDate <= DATE_FORMAT(NOW(), '%Y%m%d')
				                           ORDER BY IssueDate Desc
						                  limit 1)
				      AND a.Valid = 'Y'
				      AND REPLACE(b.CardNumber, '-','') = @wCardNumber
				      AND @wCardNumber != 'xxxxx'
				      AND NOT EXISTS (SELECT 'x'
						                FROM Family x
						               WHERE x.GroupCode = @wGroupCode
						                 AND x.ID = a.ID)) x
     Group by x.id) z
	    WHERE z.ID <> @iID
     order by z.gubun, z.chartid;";

							// The returned table holds only related patients. The values read by
							// the first two queries stay behind in param as @w parameters.
							DataTable dt3 = Util.Sql.ExecuteData(sql, param);
							return dt3;
						}

						/// <summary>
						/// Returns the display names for EtcCode kind A20 in DisSeq order. It takes
						/// no input, so it passes null as the parameter list.
						/// </summary>
						private DataTable FamilyRstList()
						{
                            string sql = String.Format(@"
                SELECT	CodeName
                  FROM	EtcCode
                 WHERE	SystemID = 'RX'
                   AND	CodeKind = 'A20'
                 ORDER	BY DisSeq;"
						) ;

							DataTable dt = Util.Sql.ExecuteData(sql, null );
							return dt;
							}

							/// <summary>
							/// Same shape as FamilyRstList, but reads code kind A21.
							/// </summary>
							private DataTable CRMRstList()
							{

								string sql = String.Format(@"
				SELECT	CodeName
				  FROM	EtcCode
				 WHERE	SystemID = 'RX'
				   AND	CodeKind = 'A21'
				 ORDER	BY DisSeq;");

								DataTable dt = Util.Sql.ExecuteData(sql, null);
								return dt;
							}

							/// <summary>
							/// Lists the patient's appointments together with visits that have no
							/// appointment, newest first. Appointments marked Valid 'N' or
							/// ChangeType '4' are left out; a NULL in either column is treated as
							/// '' and kept.
							/// </summary>
							private DataTable GetAppProc(List<MySqlParameter> param)
							{
								// In a UNION ALL, column names come from the first SELECT, so the
								// fourth and fifth values of the second branch appear under
								// VisitDate and VisitTime, with Seq, AppDate and AppTime empty.
								// Seq1 and Seq2 hold the raw appointment or visit date and time,
								// so both kinds of row sort together. Visits appear in the first
								// branch through the LEFT JOIN on AppTimeID, and in the second
								// only when AppTimeID is 0. For ChangeType '9', Visit shows one of
								// two labels depending on whether the joined visit's ExecuteFlag
								// is 'Y'. Otherwise it shows 'BA' or 'CA' for ExecuteFlag 'B' or
								// 'C', and '' for anything else. AppLink is set only when bot_type
								// is non-empty, and then only for GoodocAppFlag 'N' or 'K'.
								string sql = String.Format(@"
SELECT Seq
	 , CONCAT(date_format(AppDate, '%Y-%m-%d'), '(', fn_DateName(AppDate), ')') as AppDate
	 , AppTime
	 , (CASE WHEN IFNULL(v.VisitDate, '') = '' THEN ''
			ELSE CONCAT(date_format(v.VisitDate, '%Y-%m-%d')
	 , '(', fn_DateName(v.VisitDate), ')') END)      as VisitDate
	 , IFNULL(VisitTime, '') as VisitTime
	 , CONCAT(CONVERT(a.Duration, char), '분') as Duration
	 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID), '')	as DoctorName
	 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.NurseID), '')	as NurseName
	 , IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.InputID), '')	as InputName
	 , (CASE WHEN a.ChangeType = '9' THEN (CASE WHEN (IFNULL(V.ExecuteFlag, 'N') <> 'Y' ) THEN '접수' ELSE '이행' END)
			ELSE (CASE WHEN a.ExecuteFlag = 'B' THEN 'BA' WHEN a.ExecuteFlag = 'C' THEN 'CA' ELSE '' END) END) as Visit
	 , (CASE WHEN a.ChangeType = '3' THEN '보류예약'
			ELSE IFNULL((SELECT	CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A12' AND Code = a.AppType), '') END) as AppTypeName
	 , CASE WHEN bot_type <> '' THEN (CASE WHEN GoodocAppFlag = 'N' THEN '네이버' WHEN GoodocAppFlag = 'K' THEN '카카오' ELSE '' END ) ELSE '' END as AppLink
	 , IFNULL((SELECT Remark FROM AppointmentType WHERE Valid = 'Y' AND Code = a.TreatmentKind) , '') as AppTreatTypeName
     , Todo
	 , a.ChangeType
	 , a.Slot
     , AppNote
     , a.DoctorID
     , AppDate as Seq1
     , AppTime as Seq2
  FROM AppTime a
  LEFT JOIN Visit v ON a.Seq = v.AppTimeID AND v.Valid = 'Y'
 WHERE a.ID = @iID
   AND IFNULL(a.ValId,'') <> 'N'
   AND IFNULL(a.ChangeType,'') <> '4'

UNION ALL

SELECT '' as Seq
	 , ''
	 , ''
	 , CONCAT(date_format(V.VisitDate,  '%Y-%m-%d'), '(', fn_DateName(V.VisitDate), ')') as AppDate
	 , V.VisitTime		as AppTime
	 , '-'				as Duration
	 , IFNULL((SELECT `Name` FROM Doctor D WHERE D.DoctorID = V.DoctorID), '') as DoctorName
	 , '' as NurseName
	 , '' as InputName

	 , '-' as Visit
	 , '미예약방문' as AppTypeName
	 , ''
	 , '' as AppTreatTypeName
	 , '' as Todo
	 , ''
	 , ''
	 , '' as AppNote
	 , DoctorID
	 , V.VisitDate
	 , V.VisitTime
FROM Visit V
WHERE V.ID	= @iID
    AND V.AppTimeID = 0
    AND V.Valid	= 'Y'
ORDER BY Seq1 DESC, Seq2 DESC;");

								DataTable dt = Util.Sql.ExecuteData(sql, param);
								return dt;
							}

							/// <summary>
							/// Lists the patient's recalls, newest RecallDate first, filtered the
							/// same way as appointments. The type name is looked up in EtcCode kind
							/// A08. Contact 'Y', 'N' and empty or NULL each map to a label, and any
							/// other value shows as ''. A NULL SMSSendYN is reported as 'Y'.
							/// </summary>
							private DataTable GetRecallProc(List<MySqlParameter> param)
							{
								string sql = String.Format(@"
SELECT IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.DoctorID), '') as DoctorName
	 , CONCAT(date_format(a.RecallDate, '%Y-%m-%d'), '(', fn_DateName(a.RecallDate), ')') as RecallDate
	 , Date_Format(a.AddDate, '%Y-%m-%d') as AddDate
	 , IFNULL((SELECT CodeName
				 FROM EtcCode
				WHERE SystemID = 'RX'
				  AND CodeKind = 'A08'
				  AND Code = a.Type),'') as TypeName
	 , a.ToDo as ToDo
	 , CASE WHEN IFNULL(a.Contact, '') = 'Y' THEN '완료' 
			WHEN IFNULL(a.Contact, '') = 'N' THEN '연락안됨'
			WHEN IFNULL(a.Contact, '') = '' THEN '없음'
			ELSE '' END                          as Contact
	  #, CASE WHEN IFNULL(c.Contact,'N') = 'Y'
	 #		THEN CONCAT(date_format(c.ContactDate, '%Y-%m-%d'), ' ', c.Result)
	 #		ELSE IFNULL(c.Result, '') END as Result
     , IFNULL(a.Result, '') as Result
	 , IFNULL(a.Note, '') as Note
	 , a.RecallID as RecallID
	 , IFNULL(a.SMSSendYN, 'Y') as SMSSendYN
     , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.ConfirmID), '') as ConfirmName
  FROM Recall a
 WHERE a.ID = @iID
   AND IFNULL(a.ValId, '') <> 'N'
   AND IFNULL(a.ChangeType, '') <> '4'
 ORDER BY a.RecallDate DESC;");

								DataTable dt = Util.Sql.ExecuteData(sql, param);
								return dt;
							}

							/// <summary>
							/// Reads HappyCall rows with gubun 'H' for the patient. The inner join
							/// to Patient drops rows whose ID has no patient. Confirm 'Y' and 'N'
							/// get their own labels; every other value, NULL included, gets the
							/// third label.
							/// </summary>
							private DataTable GetHappyCallProc(List<MySqlParameter> param)
							{
								string sql = String.Format(@"
SELECT a.Seq
        , a.ID
        , b.Name
        -- , a.WriteDate
		, CONCAT(date_format(a.WriteDate, '%Y-%m-%d'), '(', fn_DateName(a.WriteDate), ')' ) as WriteDate
        , a.HappyCallGubun as GubunCode
        , a.HappyCallName
        , (SELECT x.GubunName FROM HappyCallGubun x where x.HappyCallGubun = a.HappyCallGubun) as HappyCallGubun
        , CASE WHEN a.Confirm = 'Y' THEN '완료'
		       WHEN a.Confirm = 'N' THEN '미완료'
               ELSE '없음' END as Confirm
        , a.Result
	    , IFNULL(a.ConfirmID, '') AS ConfirmID
        , IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.ConfirmID), '') as ConfirmName
	 FROM HappyCall a
     JOIN Patient b on a.id = b.id
	WHERE a.gubun = 'H' 
      AND a.valid = 'Y'
      AND a.ID = @iID;");

								DataTable dt = Util.Sql.ExecuteData(sql, param);
								return dt;
							}

							/// <summary>
							/// Reads the same HappyCall table as GetHappyCallProc, but the gubun
							/// 'V' rows. Kind and KindGubun both look up EtcCode kind F03, skipping
							/// codes flagged UnUseYN 'Y'. KindGubun shows the first label only when
							/// Desc1 is '1'. A kind with no matching code row yields NULL, so it
							/// falls to the second label.
							/// </summary>
							private DataTable GetCustomerProc(List<MySqlParameter> param)
							{
								string sql = String.Format(@"
select Seq
			, ID
			-- , WriteDate
			, CONCAT(date_format(a.WriteDate, '%Y-%m-%d'), '(', fn_DateName(a.WriteDate), ')' ) as WriteDate
			, VocDesc
			, (SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F03' AND x.UnUseYN <> 'Y' AND x.Code = a.kind) as Kind
			, CASE WHEN (SELECT x.Desc1 FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F03' AND x.UnUseYn <> 'Y' AND x.Code = a.kind) = '1' THEN '만족'
				   ELSE '불만족' END as KindGubun
			, CASE WHEN a.Confirm = 'Y' THEN '완료'
				   WHEN a.Confirm = 'N' THEN '미완료'
				   ELSE '없음' END as Confirm
			, a.Result
			, IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.ConfirmID), '') as ConfirmName
         FROM HappyCall a
        WHERE a.Valid = 'Y'
          AND a.gubun = 'V'
          AND a.ID = @iID;");

								DataTable dt = Util.Sql.ExecuteData(sql, param);
								return dt;
							}

							/// <summary>
							/// Lists the patient's valid craft articles, newest issue date first.
							/// Rows appear only when the craft center and article price rows exist,
							/// because of the inner joins.
							/// </summary>
							private DataTable GetCraftProc(List<MySqlParameter> param)
							{
								// CraftNo is split by length. More than 11 characters gives the
								// first 8, a dash and the next 5; otherwise the first 6, a dash
								// and the next 4, so 'ABCDEF1234' becomes 'ABCDEF-1234'. Dates
								// stored as yyyymmdd text are printed as yyyy-mm-dd, and empty
								// ones stay empty. AppDate is the earliest valid appointment on or
								// after the craft's AppointmentDate, or '' when there is none.
								string sql = String.Format(@"
SELECT CASE WHEN length(a.CraftNo) > 11 THEN CONCAT(substr(a.CraftNo,1,8), '-',  SUBSTR(a.CraftNo,9,5))
                                              ELSE CONCAT(substr(a.CraftNo,1,6), '-',  SUBSTR(a.CraftNo,7,4)) END as CraftNo
                                	 , CASE WHEN IFNULL(a.Type,'') = '1' THEN '신규'
                                		    WHEN IFNULL(a.Type,'') = '2' THEN 'Remake'
                                		    WHEN IFNULL(a.Type,'') = '3' THEN 'Repair'
                                    		ELSE '' END AS Type
                                	 , g.CraftArticleName
                                     , CASE WHEN b.ReceiveDate = '' THEN ''
                                	        ELSE CONCAT(SUBSTR(b.ReceiveDate,1,4), '-',  SUBSTR(b.ReceiveDate,5,2), '-',  SUBSTR(b.ReceiveDate,7,2)) END as  ReceiveDate -- 완성일자
                                     , CASE WHEN a.IssueDate = '' THEN ''
                                		    ELSE CONCAT(SUBSTR(a.IssueDate,1,4), '-',  SUBSTR(a.IssueDate,5,2), '-',  SUBSTR(a.IssueDate,7,2)) END as IssueDate -- 발행일자 
                                     , CASE WHEN a.AppointmentDate = '' THEN ''
                                	        ELSE CONCAT(SUBSTR(a.AppointmentDate,1,4), '-',  SUBSTR(a.AppointmentDate,5,2), '-',  SUBSTR(a.AppointmentDate,7,2)) END as  AppointmentDate -- 예정일자
                                     , CASE WHEN b.TreatDate = '' THEN ''
                                	        ELSE CONCAT(SUBSTR(b.TreatDate,1,4), '-',  SUBSTR(b.TreatDate,5,2), '-',  SUBSTR(b.TreatDate,7,2)) END as TreatDate -- 부착일자
                                     , TRIM(CONCAT(b.Tooth1,  b.Tooth2, b.Tooth3, b.Tooth4)) as Tooths
                                     , (SELECT ifnull(MIN(date_format(x.AppDate, '%Y-%m-%d')), '') as AppDate 
                                          FROM AppTime x where x.ID = a.ID 
                                           AND x.AppDate >= a.AppointmentDate 
                                           AND x.Valid = 'Y') as AppDate
                                  FROM Craft a 
                                  JOIN craftarticle b ON a.seq = b.cseq
                                  JOIN MaterialCompany f ON a.CraftCenter = f.CompanyCode
                                  JOIN CraftArticlePrice g ON g.CraftArticleID = b.CraftArticleID
                                  LEFT JOIN CraftGoldKind h ON h.GoldID = b.GoldID
                                 WHERE a.id = @iID 
                                   AND a.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   order by issuedate desc;"
								);

								DataTable dt = Util.Sql.ExecuteData(sql, param);
								return dt;
							}
						}
						#endregion
	}
}
