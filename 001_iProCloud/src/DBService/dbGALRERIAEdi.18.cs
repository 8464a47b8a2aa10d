/*
 * Builds the billing-detail DataSet for one patient (@iID) and one treatment day (@iGalreriaDayID)
 * with a single query that joins five row groups by UNION ALL. The five groups are a
 * prescription-number header row, the day's valid prescription items, the treatment date formatted
 * as yy.mm.dd, tooth-number rows, and treatment detail rows. All columns are shaped alike, and
 * most values are converted to text so the groups line up. Rows are sorted by GalreriaTreatId and
 * then by the OrderBy text, so the day-level rows, which carry -1, come before every treatment
 * group.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;


namespace iProCloud.DBService
{
    /// <summary>
    ///   BillSub 조회
    ///   건강보험 청구 처방 관련 데이터를 조회해서 데이터셋 구성
    /// </summary>
    internal partial class dbGALRERIAEdi : ISqlDataAccess
    {
        // 수가
        System.Data.DataSet getBillSub(List<MySqlParameter> param)
		{
			// With no matching prescription, the header branch still returns one row because MAX
			// has no GROUP BY, and its name becomes ''. Detail names get a rate tag for
			// AllUnderFlag A, B or E and are cut to 19 characters. For InsuranceDiv 7, or
			// InsuranceDiv 1 with a code starting with AA, Suga and MaxPrice are the whole Price,
			// the row gets licence type '2' and the licence number of the tooth row's doctor, and
			// OrderBy is '4' plus the first character of ListIndex, for example '42'. Other rows
			// use Price/Count, with MaxPrice 0 for InsuranceDiv 3, and OrderBy '7x'. Sorted as
			// text, '42' < '5' < '72', so those rows come before their tooth row.
			string sql = @"-- SET @iID = '00069242', @iGalreriaDayID = 155415;
								SELECT '교부번호' ItemsCode
										, IFNULL(MAX(CONCAT(TreatDate, Seq)), '') ItemsName  
										, '' ItemsName2  
										, '' Price
										, '' Count
										, '' Days
										, '' OneTimeMediDose
										, '' Suga
										, '' MaxPrice
										, '0' OrderBy
										, -1  GalreriaTreatId  
										, ''  LicenseGubun
										, ''  LicenseNo
										, ID, TreatDate
									  FROM Prescription 
									 WHERE ID = @iID
									   AND TreatDate = (SELECT TreatDate FROM GalreriaTreatDay WHERE GalreriaDayID = @iGalreriaDayID)		
									   AND Valid = 'Y'
									UNION ALL
									SELECT Code                 ItemsCode
										, CodeName
										, ''                               ItemsName2  
										, ''                               Price
										, CONVERT(Count, char) as Count
										, CONVERT(TotalDays, char) as Days
										, CONVERT(OneTimeMediDose, char) as OneTimeMediDose
										, ''  Suga
										, ''  MaxPrice
										, '1' OrderBy
										, -1  GalreriaTreatId
										, ''  LicenseGubun
										, ''  LicenseNo     
										, ID, TreatDate
									  FROM Prescription a
									 WHERE ID = @iID
									   AND TreatDate = (SELECT TreatDate FROM GalreriaTreatDay WHERE GalreriaDayID = @iGalreriaDayID)		
									   AND Valid = 'Y'
									UNION ALL
									SELECT CONCAT(SUBSTRING(TreatDate, 3, 2) , '.' , SUBSTRING(TreatDate, 5, 2) , '.' , RIGHT(TreatDate, 2)) ItemsCode 
										, '' ItemsName 
										, '' ItemsName2  
										, '' Price, '' Count , '' Days 
										, '' OneTimeMediDose
										, '' Suga
										, '' MaxPrice
										, '3' OrderBy
										, -1  GalreriaTreatId 
										, ''  LicenseGubun
										, ''  LicenseNo    
										, ID, TreatDate
									  FROM GalreriaTreatDay
									 WHERE GalreriaDayID = @iGalreriaDayID
									   AND Valid = 'Y'
									UNION ALL
									-- 치식 표시방법 변경
									SELECT '치아번호'
										, a.ToothNumber 
										, '치식'
										, '' Price, '' Count , '' Days
										, '' OneTimeMediDose
										, '' Suga
										, '' MaxPrice
										, '5' OrderBy
										, GalreriaTreatId 
										, '' LicenseGubun
										, '' LicenseNo       
										, '' ID, '' TreatDate
									  FROM GalreriaTreatNum a
									 WHERE GalreriaDayID     = @iGalreriaDayID
									   AND Valid        = 'Y'
									UNION ALL
									SELECT ItemsCode -- 가산코드는 소스단에서 붙여주기
										, SUBSTRING(CONCAT(CASE WHEN IFNULL(a.AllUnderFlag,'')  = 'A' THEN '[100/50]' 
																WHEN IFNULL(a.AllUnderFlag,'')  = 'B' THEN '[100/80]' 
																WHEN IFNULL(a.AllUnderFlag,'')  = 'E' THEN '[100/90]'  ELSE '' END, a.ItemsName),1,19) AS ItemsName
										, ''  AS ItemsName2
										, CONVERT(Price, CHAR) as Price
										, CONVERT(Count, CHAR) as Count
										, CONVERT(Days, CHAR) as Days  
										, CONVERT(OneTimeMediDose, CHAR) as OneTimeMediDose
										, CASE WHEN a.InsuranceDiv = 7 OR (a.InsuranceDiv = 1 AND a.ItemsCode LIKE 'AA%') 
												THEN Price 
												ELSE Price / Count END as Suga
										, CASE WHEN a.InsuranceDiv = 7 OR (a.InsuranceDiv = 1 AND a.ItemsCode LIKE 'AA%')
												THEN Price
												WHEN InsuranceDiv <> 3 
												THEN Price / Count
												ELSE 0 END as MaxPrice
										, CASE WHEN a.InsuranceDiv = 7 OR (a.InsuranceDiv = 1 AND a.ItemsCode LIKE 'AA%')
												THEN CONCAT('4', CONVERT(ListIndex, CHAR(1)))
												ELSE CONCAT('7', CONVERT(ListIndex, CHAR(1))) END 
										, a.GalreriaTreatId   
										, CASE WHEN a.InsuranceDiv = 7 OR (a.InsuranceDiv = 1 AND a.ItemsCode LIKE 'AA%') 
												THEN '2' 
												ELSE '' END AS	LicenseGubun
										, CASE WHEN a.InsuranceDiv = 7 OR (a.InsuranceDiv = 1 AND a.ItemsCode LIKE 'AA%') 
												THEN IFNULL((SELECT LicenseNo FROM Doctor x WHERE x.DoctorId = c.DoctorID),'')
												ELSE ''	END AS LicenseNo     
										  , b.ID, b.TreatDate
									  FROM GalreriaTreatDetail a
									  JOIN GalreriaTreatDay b ON a.GalreriaDayId = b.GalreriaDayId AND b.Valid = 'Y'
									  JOIN GalreriaTreatNum c ON a.GalreriaDayID = c.GalreriaDayID AND a.GalreriaTreatId = c.GalreriaTreatID AND c.Valid = 'Y'
									 WHERE a.GalreriaDayID     = @iGalreriaDayID
									   AND a.Valid        = 'Y'
									   AND LEFT(a.ItemsCode, 3) NOT IN ('DNP', 'INP', 'SNP','ANP','ONP') -- 진찰료산정이나 처방전 관련 임의코드라 제외처리
									ORDER BY GalreriaTreatId, 10;
								";

			// The parameters must supply @iID and @iGalreriaDayID.
			return Sql.ExecuteDataSet(sql, param);
		}
	}
}
