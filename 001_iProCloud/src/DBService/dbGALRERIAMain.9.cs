/*
 * Builds two MySQL statement batches as strings and runs each, with the caller's parameter list,
 * through the shared Util.Sql helpers; the two methods share no state. GetMissChargeList fills a
 * session temporary table with treatment days from a date range, using one of two selection rules
 * picked by the third parameter. It then reports patient, union type and fee figures for those
 * days and drops the table. mfnPrintPrescription gathers what a printed prescription needs in four
 * result sets: numbered medicine lines, patient and insurance data, clinic details and the
 * prescribing doctor's seal data. All input values reach the SQL through named parameters such as
 * @iDateF, @iTreatDate and @iSeq.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Collections.Generic;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAMain : ISqlDataAccess
    {
		private DataTable GetMissChargeList(List<MySqlParameter> param)
		{
			// The temporary table belongs to the database session, so the CREATE, the branch
			// INSERT, the report SELECT and the DROP must all run in one batch on one connection.
			// The DROP at the end lets the same session run this batch again, because CREATE
			// TEMPORARY TABLE without IF NOT EXISTS fails while a table of that name is still
			// there.
			string q  = @"CREATE TEMPORARY TABLE TempChargeList 
                                (
	                                ID VARCHAR(8), 
                                    TreatDate VARCHAR(8),
                                    SepFlag VARCHAR(2),
                                    GalreriaDayID INT
                                ); 
                                INSERT INTO TempChargeList (ID, TreatDate, SepFlag, GalreriaDayID)
                                ";

			// The selector is compared as text, so a numeric 3 and the string "3" both pick this
			// branch. ToString throws if param[2].Value is null.
			if (param[2].Value.ToString() == "3")
			{
				// Selects valid days whose valid detail rows are not ChargeGubun '004' and that
				// have no ChargePerson row with gubun '001' or '003' for the same ID and date. The
				// LEFT JOIN plus MgmtNo IS NULL keeps only rows where no such charge matched, and
				// it ignores SepFlag. SepFlag comes from the item code prefix, checked in order.
				// For example, 'U15x' fails 'UA' and then matches 'U15', giving 'D2'; 'L75x' gives
				// 'I'; any other prefix gives ''. Grouping by the same CASE leaves one row per day
				// and flag.
				q += @"-- SET @iDateF := '20240401', @iDateT := '20240430';
                                
                                SELECT a.ID, a.TreatDate,
	                                   CASE WHEN LEFT(B.ItemsCode, 2) = 'UA'  THEN 'D' 
			                                WHEN LEFT(B.ItemsCode, 3) = 'U15' THEN 'D2' 
			                                WHEN LEFT(B.ItemsCode, 2) = 'UB' OR LEFT(B.ItemsCode, 3) = 'L75'  THEN 'I'
			                                WHEN LEFT(B.ItemsCode, 3) = 'IB7' THEN 'H'
			                                WHEN LEFT(B.ItemsCode, 2) = 'IA'  THEN 'IA'  ELSE '' END   SepFlag, a.GalreriaDayID    
                                  FROM GalreriaTreatDay a
                                  JOIN GalreRiaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
                                  LEFT JOIN ChargePerson C ON a.ID = C.ID AND a.TreatDate = C.TreatDate AND c.ChargeGubun IN ('001', '003')
                                 WHERE a.Valid = 'Y'
                                   AND a.TreatDate BETWEEN @iDateF AND @iDateT
                                   AND b.ChargeGubun != '004'
                                   AND c.MgmtNo IS NULL
                                GROUP BY a.ID, a.TreatDate, 
		                                 CASE WHEN LEFT(B.ItemsCode, 2) = 'UA'  THEN 'D' 
			                                  WHEN LEFT(B.ItemsCode, 3) = 'U15' THEN 'D2' 
			                                  WHEN LEFT(B.ItemsCode, 2) = 'UB' OR LEFT(B.ItemsCode, 3) = 'L75'  THEN 'I'
			                                  WHEN LEFT(B.ItemsCode, 3) = 'IB7' THEN 'H'
			                                  WHEN LEFT(B.ItemsCode, 2) = 'IA'  THEN 'IA'  ELSE '' END, a.GalreriaDayID;    ";
			}
			else if (param[2].Value.ToString() == "1")
			{
				// Builds the same per-day SepFlag rows, then keeps those with a ChargePerson row
				// of gubun 001, 002, 003 or 005 for the same ID, date and SepFlag. Name is the
				// patient Name when InsName is null or empty, otherwise InsName in upper case with
				// spaces removed, so 'Kim Min' becomes 'KIMMIN'. That value must equal PatientName
				// in the F020/F060 union. The union keeps AdjustReason values that cast to a
				// nonzero number. '99', and '6' in F020 only, become 'X', which casts to 0 and is
				// dropped. 'SL', 'SN' and 'S2' become '1' and are kept, as is '03'; '00' is
				// dropped. The final WHERE keeps gubun 005 rows whether or not a union row
				// matched. Other gubuns need a union row with the same DemandNum, or an empty
				// c.DemandNum when no union row matched. Several matching union rows repeat a day
				// in the temporary table, and the report's GROUP BY merges the repeats.
				q += @" SELECT a.Id, a.TreatDate, a.SepFlag, a.GalreriaDayID -- , c.MgmtNo, c.DemandNum
                                  FROM (
			                                SELECT a.ID, a.TreatDate,
				                                   CASE WHEN LEFT(d.ItemsCode, 2) = 'UA'  THEN 'D' 
					                                WHEN LEFT(d.ItemsCode, 3) = 'U15' THEN 'D2' 
					                                WHEN LEFT(d.ItemsCode, 2) = 'UB' OR LEFT(d.ItemsCode, 3) = 'L75'  THEN 'I'
					                                WHEN LEFT(d.ItemsCode, 3) = 'IB7' THEN 'H'
					                                WHEN LEFT(d.ItemsCode, 2) = 'IA'  THEN 'IA'  ELSE '' END AS SepFlag, a.GalreriaDayID, CASE WHEN IFNULL(x.InsName,'') = '' THEN x.Name ELSE REPLACE(UPPER(x.InsName),' ','') END as Name
			                                 FROM GalreriaTreatDay a
			                                 JOIN Patient x ON a.ID = x.ID 
			                                  JOIN GalreriaTreatDetail d ON a.GalreriaDayId = d.GalreriaDayID AND d.Valid = 'Y'
			                                 WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
			                                   AND a.Valid  = 'Y'
			                                GROUP BY a.ID, a.TreatDate, a.GalreriaDayID, 
					                                 CASE WHEN LEFT(d.ItemsCode, 2) = 'UA'  THEN 'D' 
					                                  WHEN LEFT(d.ItemsCode, 3) = 'U15' THEN 'D2' 
					                                  WHEN LEFT(d.ItemsCode, 2) = 'UB' OR LEFT(d.ItemsCode, 3) = 'L75'  THEN 'I'
					                                  WHEN LEFT(d.ItemsCode, 3) = 'IB7' THEN 'H'
					                                  WHEN LEFT(d.ItemsCode, 2) = 'IA'  THEN 'IA'  ELSE '' END
	                                     ) a                    
	                                JOIN ChargePerson c ON a.ID = c.ID AND a.TreatDate = c.TreatDate AND a.SepFlag = c.SepFlag  AND c.ChargeGubun IN ('001', '002', '003', '005')
	                                LEFT JOIN ( SELECT DISTINCT AdjustReason, f1.DetailsSerialNum , PatientName, hiraFirstHospiDate, f2.DemandNum
					                                   FROM F020_3 f1
					                                   JOIN F020_2 f2 ON f1.JudgeNum = f2.JudgeNum AND f1.AcceptanceNum = f2.AcceptanceNum  AND f1.BundleNum = f2.BundleNum AND f1.DemandNum = f2.DemandNum AND f1.DetailsSerialNum = f2.DetailsSerialNum 
					                                  WHERE CAST((CASE WHEN f1.AdjustReason = '99' OR f1.AdjustReason = '6' THEN 'X' 
								                                   WHEN f1.AdjustReason IN ('SL', 'SN', 'S2') THEN '1' -- 시범사업 장애인SL 학생치과주치의SN 진료의뢰회송S2
								                                   ELSE f1.AdjustReason END) AS UNSIGNED) != 0
					                                UNION ALL
					                                SELECT DISTINCT AdjustReason, f1.DetailsSerialNum, PatientName, FirstTreatDate, f2.DemandNum 
					                                  FROM F060_3 f1 
					                                  JOIN F060_2 f2 ON f1.JudgeNum = f2.JudgeNum AND f1.AcceptanceNum = f2.AcceptanceNum  AND f1.BundleNum = f2.BundleNum AND f1.DemandNum = f2.DemandNum AND f1.DetailsSerialNum = f2.DetailsSerialNum 
					                                 WHERE CAST((CASE WHEN f1.AdjustReason = '99' THEN 'X' 
								                                  WHEN f1.AdjustReason IN ('SL', 'SN', 'S2') THEN '1'
								                                  ELSE f1.AdjustReason END) AS UNSIGNED) != 0 )  F1 
	                                   ON c.DemandNum = f1.DemandNum AND a.TreatDate = F1.hiraFirstHospiDate AND c.MgmtNo = f1.DetailsSerialNum AND a.Name = f1.PatientName 
                                    WHERE c.DemandNum = (CASE WHEN c.ChargeGubun = '005' THEN c.DemandNum ELSE IFNULL(f1.DemandNum, '') END) ;    -- 공단불능 조건 추가
                                ";
			}

			// Only days with a valid GalreriaTreatNum row where one of the DiseaseKind flags is 1 are
			// reported. The fee columns are not aggregated, so they come from one row of the
			// group.
			q += @"select '0' as Chk, '' as RequestNo, MAX(d.ChartID) as ChartID, MAX(d.Name) as Name, a.TreatDate, 
	                                IFNULL((SELECT CodeName 
				                            FROM EtcCode 
			                                WHERE SystemID = 'GALRERIA' 
				                                AND CodeKind = 'A02' 
				                                AND Code = MAX(a.UnionType)), '') as UnionTypeNM, a.UnionType,
	                                TotalTreatFee as TotalPrice, SelfFee - NonInsuranceAmount as SelfPrice, UnionFee as UnionPrice,
                                    0 HandiPrice, 0 VetUnionPrice, 0 AllSelfPrice, 0 VetSelfPrice,
                                    b.SepFlag,  a.ID,  a.GalreriaDayID
                                from GalreriaTreatDay a
                                JOIN TempChargeList b ON a.GalreriaDayId = b.GalreriaDayID 
                                JOIN GalreriaTreatNum c ON a.GalreriaDayID = c.GalreriaDayID AND c.Valid = 'Y'
                                JOIN Patient d ON a.ID = d.ID 
                                WHERE (c.DiseaseKind = 1 OR c.DiseaseKind2 = 1 OR c.DiseaseKind3 = 1)
                            GROUP BY a.ID, a.TreatDate, b.SepFlag, a.GalreriaDayID;
                            
                            DROP TEMPORARY TABLE TempChargeList ";
			// The whole batch, including the report SELECT that picks Chk '0', an empty RequestNo,
			// zero placeholder amounts and UnionTypeNM from EtcCode kind A02 ('' when no code row
			// exists), goes through one ExecuteData call. The report SELECT is the only statement
			// in the batch that yields rows.
			return iProCloud.Util.Sql.ExecuteData(q, param);
		}

		private DataSet mfnPrintPrescription(List<MySqlParameter> param)
		{
			string q = @"-- SET @iID := '00133501', @iTreatDate := '20240325', @iSeq = '00002';
                                SELECT IFNULL(Code, '') Code
                                            , CONCAT(SUBSTRING(IFNULL(Name, ''),1,23), (CASE WHEN CHAR_LENGTH(IFNULL(Name, '')) > 23 THEN '...' ELSE '' END)) Name
                                            , CASE WHEN OneTimeMediDose IS NULL THEN ''
			                                    ELSE OneTimeMediDose END    OneTimeMediDose
                                            , CASE WHEN Count IS NULL THEN ''
			                                    ELSE Count END              Count
                                            , CASE WHEN Days IS NULL THEN ''
			                                    ELSE Days END               Days
                                            , IFNULL(`Usage`, '')           `Usage`
                                            , CASE WHEN MediPayDiv IS NULL THEN ''
			                                    ELSE CAST(MediPayDiv as unsigned) END         MediPayDiv
                                            , IFNULL(MediPayDivNm, '')    MediPayDivNm
                                            , IFNULL(DoctorName, '')      DoctorName
                                            , IFNULL(LicenseNo, '')       LicenseNo
                                            , IFNULL(Kwa, '')       Kwa
                                            , IFNULL(Dcode, '')           Dcode
                                            , IFNULL(Memo, '')            Memo
                                            , CASE WHEN RowNum IS NULL THEN '' ELSE RowNum END N
                                            , PrintTime
                                            , TxDiv
                                            , CASE WHEN Count IS NULL THEN ''
			                                    ELSE CAST(Count as unsigned) END QRCount
                                            , CASE WHEN OneTimeMediDose IS NULL THEN ''
			                                    ELSE CAST(OneTimeMediDose * 10000 as unsigned) END QROneTimeMediDose
		                                    , QRCodeFlag
		                                    , IFNULL(Clause,'1') Clause
		                                    , PRN
		                                    , SelfFeeGubun
		                                    , IFNULL(Dcode2, '')           Dcode2
	                                    FROM (
			                                SELECT a.Code       Code
				                                    , IFNULL(a.CodeName,'') AS Name
				                                    , OneTimeMediDose
				                                    , Count
				                                    , Days
				                                    , `Usage`     
				                                    , MediPayDiv
                                                    , IFNULL((SELECT x.CodeName 
                                                        FROM EtcCode x
                                                    WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A23' 
                                                        AND x.Code = CAST(MediPayDiv AS UnSigned)), '') MediPayDivNm
				                                    , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.DoctorID), '')       as     DoctorName
				                                    , IFNULL((SELECT LicenseNo FROM Doctor WHERE DoctorID = a.DoctorID), '')  as     LicenseNo
				                                    , (SELECT CASE WHEN IFNULL(DESC1,'') = '' THEN '54' ELSE DESC1 END 
					                                    FROM EtcCode
					                                    WHERE SystemID = 'GALRERIA' AND CodeKind = 'A05'
					                                    AND Code = IFNULL((SELECT Kwa FROM Doctor WHERE DoctorID = a.DoctorID), ''))  as     Kwa	-- 의사 진료과_ 바코드 찍을때 쓰기위해 추가함.
				                                    , CASE WHEN a.DiseaseFlag = 'Y' THEN a.DCode ELSE '' END				   as DCode -- 15.11.04 처방전에 저장한 DCode 로 출력
				                                    , Memo                                                                    as Memo
				                                    , ROW_NUMBER() OVER (ORDER BY a.ListIndex)                                as RowNum
                                                    , date_format(a.AddDate, '%H:%i')                                     as PrintTime  
                                                    , TxDiv
                                                    , IFNULL(QRCodeFlag,'Y') as QRCodeFlag
                                                    , CASE WHEN c.Clause = '03' AND c.Item = '01' THEN '1' ELSE '2' END  AS Clause -- 바코드에 내복/외용 구분
                                                    , CASE WHEN `Usage` LIKE '%PRN%' OR IFNULL(PRN, 'N') = 'Y' THEN '1' ELSE '0' END AS PRN -- 바코드에 PRN 처방 구분
                                                    , (SELECT IFNULL(Desc1,'') FROM EtcCode x WHERE SystemId = 'GALRERIA' AND CodeKind = 'A23' AND Code = a.MediPayDiv) as SelfFeeGubun
                                                    , CASE WHEN a.DiseaseFlag = 'Y' THEN a.DCode2 ELSE '' END				   as DCode2
			                                    -- select * 
                                                FROM Prescription a
			                                    JOIN Patient b
				                                ON a.ID = b.ID
			                                    LEFT JOIN MMedicine c ON a.Code = c.Code 
			                                    WHERE a.TreatDate = @iTreatDate 
			                                    AND a.Seq = @iSeq
			                                    AND a.Valid = 'Y' ) Tmp
                                RIGHT JOIN SDummy c
	                                    ON Tmp.RowNum = c.N
	                                WHERE c.N < '12';
	

	                                SELECT Name
		                                    , CONCAT(LEFT(Ssn, 6), '-' , RIGHT(Ssn, 7)) as Ssn
                                            , (SELECT Data FROM sdb_PatientSafe X WHERE X.ID = a.ID) Data
                                            , UnionGiho
                                            , CardNumber
                                            , CASE WHEN (SELECT UnionType FROM GalreriaTreatDay x WHERE x.Id = a.Id AND x.TreatDate = @iTreatDate AND x.Valid = 'Y') = '10' -- 산재
	                                            THEN '3'
	                                            WHEN (SELECT UnionType FROM GalreriaTreatDay x WHERE x.Id = a.Id AND x.TreatDate = @iTreatDate AND x.Valid = 'Y') = '9' -- 자보
	                                            THEN '4'
				                                WHEN b.UnionType BETWEEN '1' AND '3'
	                                            THEN '1'
	                                            WHEN b.UnionType = '4' OR b.UnionType = '5' OR b.UnionType = '7'
	                                            THEN '2'
	                                            ELSE '5' END            as      UnionType
		                                    , IFNULL((SELECT IndDate FROM GalreriaTreatDay x WHERE x.Id = a.Id AND x.TreatDate = @iTreatDate AND x.Valid = 'Y'),'') AS IndDate -- 산재발생일            
	                                    FROM Patient a
			                                LEFT JOIN InsInfo b ON a.ID = b.ID AND b.Valid = 'Y'
	                                    WHERE a.ID = @iID
	                                ORDER BY b.IssueDate DESC LIMIT 1;
	

		                                    SELECT ClinicName
                                            , ClinicNo
			                                    , TelNo
			                                    , Fax
			                                    , Email
			                                    , IndNo
	                                    FROM Clinic;

	                                SELECT JikinYN
		                                    , JikinData
	                                    FROM Doctor
	                                    WHERE DoctorID = (SELECT MAX(x.DoctorID)
							                                    FROM Prescription x
						                                WHERE x.TreatDate = @iTreatDate
						                                    AND x.Seq = @iSeq
						                                    AND x.Valid = 'Y') ;";

			// All four SELECTs run in one ExecuteDataSet call, so the result sets come back
			// together from the same batch.
			return iProCloud.Util.Sql.ExecuteDataSet(q, param);
		}

    }
}
