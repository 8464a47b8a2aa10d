/*
 * Reads and writes a monthly report of non-insured treatment items in MySQL, as part of the
 * dbGALRERIAEdi data-access class. getNonTreatReportList runs one SQL batch that finds the month's
 * latest saved report sequence. It then returns disease, main-treatment, exclusion, insurance-info
 * and item rows, followed by saved report lines and new candidate lines. getNonTreatStandardSearch
 * looks up NonTreatList standard codes by filters and free text, and ranks keyword suggestions.
 * NonTreatReportSave writes the report lines and the excluded items in one batch, under a Seq the
 * caller supplies in its parameters.
 */
using System;
using System.Collections.Generic;

using System.Data;
using MySql.Data.MySqlClient;


using static iProCloud.GALRERIA.EDI.CreateNonTreatReport;


namespace iProCloud.DBService
{
    partial class dbGALRERIAEdi : ISqlDataAccess
    {
        private DataSet getNonTreatReportList(List<MySqlParameter> param)
        {
            // @wSeq and @wMgmtNo receive the month's highest saved Seq and MgmtNo, or -1 and
            // '00000' when nothing is saved, so every later join on Seq = @wSeq finds no saved or
            // excluded rows. The item list unions three sources: uncoded non-insured details
            // (InsuranceDiv 4, Price above 0) with no report row; standard-coded details that were
            // excluded, or that are unsaved at Price 0; and receipt extras under ItemsCode 'ZZZ',
            // carrying ReceiptKey in C34.
            string Sql = @"-- 저장 내역 있다면 Seq
SELECT IFNULL(MAX(Seq), -1), IFNULL(MAX(MgmtNo),'00000') INTO @wSeq, @wMgmtNo 
  FROM NonTreatReport 
 WHERE LEFT(REPLACE(TreatDate,'-',''),6) = LEFT(@iTreatDate,6);

 
-- 상병 조회용 
SELECT a.GalreriaDayID, b.GalreriaTreatID, b.DCode, b.DiseaseKind, b.DCode2, b.DiseaseKind2, b.DCode3, b.DiseaseKind3, b.DoctorID 
  FROM GalreriaTreatDay a
  JOIN GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
 WHERE a.Valid = 'Y'
   AND LEFT(a.TreatDate,6) = LEFT(@iTreatDate,6) 
   AND a.UnionType NOT IN ('9','10', '11', '12');

-- 메인 처치 조회용
SELECT a.GalreriaDayID, b.GalreriaTreatID, b.ItemsCode, Convert(b.Price, decimal) as Price
  FROM GalreriaTreatDay a
  JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
 WHERE a.Valid = 'Y'
   AND LEFT(a.TreatDate,6) = LEFT(@iTreatDate,6) 
   AND a.UnionType NOT IN ('9','10', '11', '12')
   AND b.InsuranceDiv = 1
   AND LEFT(b.ItemsCode,2) NOT IN ('AA', 'AL');

-- 제출대상 예외 목록도 시퀀스 같이 갖고간다.
	SELECT *
	  FROM ExcNonTreatReport
	 WHERE LEFT(REPLACE(TreatDate, '-',''),6) = LEFT(@iTreatDate,6) 
	   AND Seq = @wSeq;
       
-- 보험 정보 없는 환자들의 InsInfo       
SELECT a.ID, a.IssueDate, a.UnionType
  FROM InsInfo a
  JOIN GalreriaTreatDay b ON a.Id = b.Id AND b.Valid = 'Y'
WHERE LEFT(b.TreatDate,6) = LEFT(@iTreatDate,6) 
  AND b.NonInsuranceAmount > 0
  AND b.UnionType = '0'
  AND a.IssueDate <= b.TreatDate
UNION ALL  
SELECT a.ID, a.IssueDate, a.UnionType
  FROM InsInfo a
  JOIN Receipt b ON a.Id = b.Id AND b.Valid = 'Y'
WHERE LEFT(b.TreatDate,6) = LEFT(@iTreatDate,6) 
  AND b.NonEtcPrice > 0
  AND a.IssueDate <= b.TreatDate;

-- 보험 입력에 넣은 비보험내역 
SELECT date_format(a.TreatDate, '%Y-%m-%d') TreatDate,
	   MAX(c.ChartID) ChartID,
       MAX(c.Name) PatientName,
       a.ItemsCode,
       MAX(a.ItemsName) ItemsName,
       SUM(a.Cnt) Cnt,
       SUM(a.Price) Price,
			
       a.ID,
       a.C34,
       a.TreatID,
       MAX(a.Gubun) Gubun,
       
       0 TreatPrice, -- 프로그램에서 계산
	   CONCAT(CASE WHEN SUBSTRING(MAX(Ssn), 7,1) IN ('3','4','7','8') THEN '20' ELSE '19' END , SUBSTRING(MAX(Ssn), 1,2) ,  SUBSTRING(MAX(Ssn), 7,1) ) YyyyGen,
       CASE WHEN MAX(a.UnionType) = '0' THEN '0'
			WHEN MAX(a.UnionType) IN ('1', '2', '3') THEN '1' 
		    WHEN MAX(a.UnionType) IN ('4','5','6','7','8') THEN '2' ELSE '3' END AS UnionType,
	   CASE WHEN IFNULL(MAX(a.TreatDept),'') = '' THEN ''
			ELSE (SELECT IFNULL(Desc1,'') FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A05'  AND UnUseYn = 'N' AND Code = MAX(a.TreatDept) AND IFNULL(Desc1,'00') BETWEEN '50' AND '61' AND Desc1 <> '60') END as TreatDept,
	   IFNULL(MAX(a.StCode), '') as StCode       
-- Code, Name, Disease1, Disease2, MainTreat는 프로그램에서 계산함
  FROM (       
			SELECT a.ID
				 , a.TreatDate								
				 , c.ItemsCode
				 , c.ItemsName                              
				 , c.Count  as Cnt
				 , Convert(c.Price ,decimal) as Price
				 , 'GALRERIA' as Gubun
				 , a.GalreriaDayID as TreatID
				 , -1 as C34
				 , 0 AS TreatPrice -- 프로그램에서 계산
				 , a.UnionType
				 , CASE WHEN IFNULL(e.TreatDept,'') = '' THEN IFNULL(f.Kwa, '') ELSE e.TreatDept END as TreatDept  
				 , e.GalreriaTreatID
                 , IFNULL(b.StandardCode, '') as StCode
			  FROM GalreriaTreatDay a
			  JOIN GalreriaTreatNum e ON a.GalreriaDayID = e.GalreriaDayID AND e.Valid = 'Y'
			  JOIN GalreriaTreatDetail c ON a.GalreriaDayId   = c.GalreriaDayID AND c.GalreriaTreatID = e.GalreriaTreatID
			  JOIN MNonIns b ON b.Code = c.ItemsCode AND b.Valid = 'Y' 
			  JOIN Doctor f ON e.DoctorID = f.DoctorID 
			  LEFT JOIN NonTreatReport d ON d.Seq = @wSeq AND a.ID = d.ID AND REPLACE(d.TreatDate,'-','') = a.TreatDate AND c.ItemsCode = d.ItemsCode
			 WHERE LEFT(a.TreatDate,6) = LEFT(@iTreatDate,6) 
			   AND a.UnionType NOT IN ('9','10', '11', '12')
			   AND c.InsuranceDiv = 4
			   AND a.Valid = 'Y'
			   AND c.Valid = 'Y' 
			   AND c.Price > 0
			   AND LEFT(b.Code,2) != 'G_'
			   AND IFNULL(b.StCode,'') = ''
			   AND IFNULL(b.StandardCode, '') = '' -- 표준코드 매칭한건 아래에서 같이조회
			   AND d.MgmtNo IS NULL
			UNION ALL 						   
			SELECT a.ID
				 , a.TreatDate										
				 , c.ItemsCode
				 , c.ItemsName                              
				 , c.Count  as Cnt
				 , Convert(c.Price ,decimal) as Price
				 , 'GALRERIA' as Gubun
				 , a.GalreriaDayID as TreatID
				 , -1 as C34
				 , 0 AS TreatPrice
				 , a.UnionType
				 , CASE WHEN IFNULL(e.TreatDept,'') = '' THEN IFNULL(f.Kwa, '') ELSE e.TreatDept END as TreatDept
				 , e.GalreriaTreatID
                 , IFNULL(b.StandardCode, '') as StCode
			  FROM GalreriaTreatDay a
			  JOIN GalreriaTreatNum e ON a.GalreriaDayID = e.GalreriaDayID AND e.Valid = 'Y'
			  JOIN GalreriaTreatDetail c ON a.GalreriaDayId   = c.GalreriaDayID AND c.GalreriaTreatID = e.GalreriaTreatID
			  JOIN MNonIns b ON b.Code = c.ItemsCode AND b.Valid = 'Y' 
			  JOIN Doctor f ON e.DoctorID = f.DoctorID 
			  LEFT JOIN NonTreatReport d ON d.Seq = @wSeq AND a.ID = d.ID  AND a.TreatDate = REPLACE(d.TreatDate,'-','') AND c.ItemsCode = d.ItemsCode
			 WHERE LEFT(a.TreatDate,6) = LEFT(@iTreatDate,6) 
			   AND a.UnionType NOT IN ('9','10', '11', '12')
			   AND c.InsuranceDiv = 4
			   AND a.Valid = 'Y'
			   AND c.Valid = 'Y' 
			   AND ((LEFT(b.Code,2) = 'G_' AND IFNULL(b.StCode,'') = 'Y') OR IFNULL(b.StandardCode, '') != '')
			   AND (EXISTS (SELECT 1 FROM ExcNonTreatReport x 
							WHERE x.ID = a.ID AND REPLACE(x.TreatDate,'-','') = a.TreatDate 
							  AND x.ItemsCode = c.ItemsCode AND x.Seq = @wSeq
							  ) -- 제출대상에서 제외한 항목
					   
					OR (d.MgmtNo IS NULL AND c.Price = 0 ) )   
			-- 수납에 넣은 비보험 기타
			UNION ALL
			SELECT a.ID
				 , a.TreatDate										
				 , 'ZZZ'
				 , a.NonEtcName
				 , 1.0  as Cnt
				 , Convert(a.NonEtcPrice ,decimal) as Price
				 , 'Etc' as Gubun
				 , -1 as TreatID
				 , a.ReceiptKey as C34
				 , 0 AS TreatPrice 
				 , '0' UnionType
				 , IFNULL(b.Kwa, '') as TreatDept  -- 없으면 프로그램에서 계산
				 , -1
                 , '' stCode
			  FROM receipt a
			  JOIN Doctor b ON a.DoctorID = b.DoctorID  
			  LEFT JOIN NonTreatReport d ON d.Seq = @wSeq AND a.ID = d.ID AND REPLACE(d.TreatDate,'-','') = a.TreatDate AND a.ReceiptKey = d.C34
			WHERE a.Valid = 'Y'
			  AND LEFT(a.TreatDate,6) = LEFT(@iTreatDate,6) 
			  AND a.NonEtcPrice > 0
			  AND d.MgmtNo IS NULL 
	  ) a
  JOIN Patient c ON a.Id = c.ID
 WHERE c.Valid = 'Y'
GROUP BY a.ID, TreatDate, a.ItemsCode, a.C34, a.TreatID
ORDER BY TreatDate, a.ID, a.ItemsCode;


-- 저장한 내역, 표준코드로 입력했거나 표준코드 적용해놓은 내역alter

SELECT ClinicNo,
	   MgmtNo, 
	   YyyyGen,
	   CASE WHEN UnionType = '1' THEN '건강보험' 
			WHEN UnionType = '2' THEN '의료급여' ELSE '기타' END AS UnionTypeNm, 
	   UnionType,
	   TreatDept,
	   AreaGubun,
	   a.Code,
	   a.Name,
	   ItemsCode,
	   ItemsName,
	   Clause,
	   Gubun,
	   CONVERT(TreatPrice, decimal) TreatPrice, -- 단가
	   CONVERT(Cnt, decimal) Cnt,
	   CONVERT(Price, decimal) Price,
	   Disease1,
	   Disease2,
	   MainTreat,
	   
	   TreatDate,
	   p.ChartID AS ChartID,
	   p.Name AS PatientName,
	   a.ID,
	   a.C34,
	   (SELECT CodeName FROM EtcCode x 
					   WHERE x.SystemID = 'GALRERIA' AND CodeKind = 'A05'  AND UnUseYn = 'N' 
						 AND Desc1 = a.TreatDept
						 AND IFNULL(Desc1,'00') BETWEEN '50' AND '61' 
						 AND Desc1 <> '60' ORDER BY x.Code LIMIT 1) AS TreatDeptNm,
	   a.AddID,
	   a.AddDate,
	   a.FileDate,				 
	   a.TreatID,
	   '' AUD,
	   1 as OrderSeq
  FROM NonTreatReport a
  JOIN Patient p ON a.ID = p.ID
 WHERE LEFT(REPLACE(a.TreatDate, '-', ''),6) = LEFT(@iTreatDate, 6) 
   AND a.Seq = @wSeq
UNION ALL
SELECT @wClinicNo AS ClinicNo,
		   CONCAT(SUBSTRING(a.TreatDate,3, 4) , Convert(CAST(SUBSTRING(@wMgmtNo, 5, LENGTH(@wMgmtNo) - 4) as signed) + ROW_NUMBER()OVER(ORDER BY a.TreatDate, a.ID) , CHAR) ) AS MgmtNo, 
		   CONCAT(CASE WHEN SUBSTRING(MAX(Ssn), 7,1) IN ('3','4','7','8') THEN '20' ELSE '19' END, SUBSTRING(MAX(Ssn), 1,2),  SUBSTRING(MAX(Ssn), 7,1)) AS YyyyGen,
		   CASE WHEN IFNULL(MAX(a.UnionType),'0') = '0'  THEN '0' -- 프로그램에서 계산
				WHEN MAX(a.UnionType) IN ('1', '2', '3') THEN '건강보험' 
			    WHEN MAX(a.UnionType) IN ('4','5','6','7','8') THEN '의료급여' ELSE '기타' END AS UnionTypeNm,
		   CASE WHEN IFNULL(MAX(a.UnionType),'0') = '0'  THEN '0' -- 프로그램에서 계산
				WHEN MAX(a.UnionType) IN ('1', '2', '3') THEN '1' 
			    WHEN MAX(a.UnionType) IN ('4','5','6','7','8') THEN '2' ELSE '3' END AS UnionType,
		   (SELECT IFNULL(Desc1,'') FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A05'  AND UnUseYn = 'N' AND Code = MAX(a.TreatDept) AND IFNULL(Desc1,'00') BETWEEN '50' AND '61' AND Desc1 <> '60') AS TreatDept,
		   IFNULL(MAX(e.AreaGubun), '') AS AreaGubun,
		   IFNULL(e.Code, '') AS Code,
		   IFNULL(MAX(e.Name), '') AS Name,
		   IFNULL(a.ItemsCode,'ZZZ') AS ItemsCode,
		   IFNULL(CONVERT(replace(replace(MAX(CASE WHEN IFNULL(a.ItemsName,'') = '' THEN 'ZZZ' ELSE a.ItemsName END),char(13), ''),char(10),' '), CHAR(400)),'ZZZ') AS ItemsName,
		   IFNULL(MAX(e.Clause), '') AS Clause,
		   IFNULL(MAX(e.Gubun), '') AS Gubun,
		   CONVERT(0, decimal) AS TreatPrice, -- 단가, 프로그램에서 계산
		   SUM(a.Cnt) AS Cnt,
		   CONVERT(SUM(a.Price) , decimal) AS Price,
		   '' AS Disease1, -- 프로그램에서 계산
		   '' AS Disease2, -- 프로그램에서 계산
		   '' AS MainTreat, -- 프로그램에서 계산
		   
		   DATE_FORMAT(a.TreatDate, '%Y-%m-%d') TreatDate,
		   MAX(c.ChartID) AS ChartID,
		   MAX(c.Name) AS PatientName,
		   a.ID,
		   a.C34,
		   
		   (SELECT CodeName FROM EtcCode x 
						   WHERE x.SystemID = 'GALRERIA' AND CodeKind = 'A05'  AND UnUseYn = 'N' 
							 AND Code =  MAX(a.TreatDept)
							 AND IFNULL(Desc1,'00') BETWEEN '50' AND '61' AND Desc1 <> '60' ORDER BY x.Code Limit 1) AS TreatDeptNm,
		   '' AddID,
		   CONVERT('1900-01-01', DateTime) AddDate,
		   CONVERT('1900-01-01', DateTime) FileDate,
		   a.TreatID,
		   'A' as AUD,
           2 as OrderSeq
	  FROM (	   
			SELECT a.ID
				 , a.TreatDate								
				 , a.UnionType
				 , CASE WHEN IFNULL(b.TreatDept,'') = '' THEN IFNULL(f.kwa, '')
						ELSE b.TreatDept END as TreatDept
				 , CASE WHEN IFNULL(d.StCode,'') = 'Y' THEN REPLACE(IFNULL(d.Code,''),'G_', '') ELSE d.StandardCode END AS Code
				 , c.ItemsCode
				 , c.ItemsName                              
				 , c.Count                             as Cnt
				 , CONVERT(c.Price, decimal)                        as Price
				 , b.DoctorID
				 , -1 as C34
				 , a.GalreriaDayID as TreatID
			  FROM GalreriaTreatDay a
			  JOIN GalreriaTreatNum b ON ( a.GalreriaDayId = b.GalreriaDayId )
			  JOIN GalreriaTreatDetail c ON ( b.GalreriaTreatId = c.GalreriaTreatId AND  b.GalreriaDayId   = c.GalreriaDayID ) AND c.Valid = 'Y' 
			  JOIN MNonIns d ON d.Code = c.ItemsCode 
              JOIN Doctor f ON b.DoctorID = f.DoctorID
			 WHERE LEFT(TreatDate,6) = LEFT(@iTreatDate,6) 
			   AND a.UnionType NOT IN ('9','10', '11', '12')
			   AND c.InsuranceDiv = 4
			   AND a.Valid = 'Y'
			   AND b.Valid = 'Y'
			   AND c.Price > 0
			   AND (IFNULL(d.StCode,'') = 'Y' OR IFNULL(d.StandardCode, '') != '')
			)a   
   JOIN Patient c ON ( a.ID = c.ID)
   JOIN NonTreatList e ON (a.Code = e.Code AND e.ApplyDate <= @iTreatDate)
LEFT JOIN NonTreatReport n ON n.Seq = @wSeq AND a.TreatID = n.TreatID AND a.ItemsCode = n.ItemsCode AND a.Code = n.Code
   WHERE n.MgmtNo IS NULL
     AND NOT EXISTS (SELECT 'x' FROM ExcNonTreatReport x 
							   WHERE x.ID = a.ID AND REPLACE(x.TreatDate,'-','') = a.TreatDate AND x.TreatID = a.TreatID
								 AND x.ItemsCode = a.ItemsCode AND x.Code = a.Code AND x.Seq = @wSeq ) -- 제출대상에서 제외한 항목
 GROUP BY a.ID, TreatDate, a.ItemsCode, a.C34, a.TreatID, e.Code 
 ORDER BY OrderSeq, CAST(MgmtNo as signed), TreatDate, ID, ItemsCode; ";

            // The last table lists the saved lines of the current Seq first (OrderSeq 1, AUD
            // empty), then standard-coded items that are neither saved nor excluded (OrderSeq 2,
            // AUD 'A'). A new line's MgmtNo is the treatment date's YYMM followed by a number: the
            // part of @wMgmtNo from its fifth character plus ROW_NUMBER. A saved tail of 12 gives
            // 13, 14 and onward in date and ID order, and '00000' starts at 1. UnionType '1' to
            // '3' becomes '1', '4' to '8' becomes '2', other non-'0' values become '3'.
            return Util.Sql.ExecuteDataSet(Sql, param);
        }

        private DataSet getNonTreatStandardSearch(List<MySqlParameter> param)
        {
            string Sql = @"
									SELECT b.Code, b.Name, b.Filed, b.AreaGubun, b.Clause, b.Gubun
									  FROM NonTreatList b 
									  LEFT JOIN NonTreatKeyword c ON b.Code = c.Code			
									 WHERE ApplyDate <= @iTreatDate
									   and CASE WHEN @iTreatFiled = '' THEN IFNULL(b.TreatFiled,'') ELSE @iTreatFiled END = IFNULL(b.TreatFiled,'')
									   and CASE WHEN @iTreatGubun = '' THEN IFNULL(b.Gubun,'')  ELSE @iTreatGubun END = IFNULL(b.Gubun,'') 
									   and CASE WHEN @iMidClass = '' THEN IFNULL(b.MidClass,'') ELSE @iMidClass END = IFNULL(b.MidClass,'')
									   and CASE WHEN @iSubClass = '' THEN IFNULL(b.SubClass,'') ELSE @iSubClass END = IFNULL(b.SubClass,'')
									   AND (b.Code LIKE CONCAT('%', @iSearchtxt,'%') OR b.Name LIKE CONCAT('%', @iSearchtxt,'%') OR c.KeyWord LIKE CONCAT('%', @iSearchtxt,'%') OR @iSearchtxt LIKE CONCAT('%', c.`KeyWord`, '%'))
									GROUP BY b.Code, b.Name, b.Filed, b.AreaGubun, b.Clause, b.Gubun		
									ORDER BY b.AreaGubun DESC, b.Code;

									SELECT b.Code, b.Name, b.Filed, b.AreaGubun, b.Clause, b.Gubun, ROW_NUMBER()OVER(ORDER BY COUNT(b.Code) DESC, MAX(b.Seq) DESC ) Seq
									  FROM NonTreatList b 
									  LEFT JOIN NonTreatKeyword c ON b.Code = c.Code			
									 WHERE @iSugSearch != ''
									   AND ApplyDate <= @iTreatDate
									   AND (@iSugSearch LIKE CONCAT('%', c.`KeyWord`, '%'))
									GROUP BY b.Code, b.Name, b.Filed, b.AreaGubun, b.Clause, b.Gubun	
									ORDER BY 7, b.Code, b.Name;

								";

            return Util.Sql.ExecuteDataSet(Sql, param);
        }



        private int NonTreatReportSave(List<MySqlParameter> param, List<NonTreatReport> nonTreatReportList, DataTable dtExcNonTreatReport)
        {
            // The column order here must match each tuple built below. ClinicNo, AddID, AddDate,
            // FileDate and Seq take shared values instead of per-line values.
            string Sql = @"INSERT INTO NonTreatReport (ClinicNo, MgmtNo, YyyyGen, UnionType, TreatDept, AreaGubun, Code, Name, ItemsCode, ItemsName, Clause, Gubun, TreatPrice, Cnt, Price, Disease1, Disease2, MainTreat, TreatDate, ID, C34, AddID, AddDate, FileDate, TreatID, Seq) VALUES ";

            // Copies the caller's parameters into a new list so the per-row parameters added below
            // do not grow the caller's list; a null param starts an empty list.
            List<MySqlParameter> saveParam = param == null ? new List<MySqlParameter>() : new List<MySqlParameter>(param);

            // iSeq numbers patients for MgmtNo, iRow keeps parameter names unique, and sId holds
            // the previous line's ID.
            int iSeq = 0;
            int iRow = 0;
            string sId = "";
            foreach(NonTreatReport ntr in nonTreatReportList)
            {
                // The number goes up only when the ID differs from the previous line, so lines
                // must arrive grouped by patient: IDs A, A, B, A give 1, 1, 2, 3.
                if (sId != ntr.ID) iSeq++;
                sId = ntr.ID;

                // A prefix such as @r0_ keeps each line's parameter names distinct within the
                // shared statement.
                string p = "@r" + iRow.ToString() + "_";
                Sql += $@"
							   (@iClinicNo, {p}MgmtNo, {p}YyyyGen, {p}UnionType, {p}TreatDept, {p}AreaGubun, {p}Code, {p}Name, {p}ItemsCode, {p}ItemsName, 
							   {p}Clause, {p}Gubun, {p}TreatPrice, {p}Cnt, {p}Price, {p}Disease1, {p}Disease2, {p}MainTreat, {p}TreatDate, {p}ID, {p}C34,
								@iUserId, NOW(), @iMakeFile, {p}TreatID, @iSeq), ";

                // MgmtNo is the YYMM of a 'YYYY-MM-DD' TreatDate followed by the patient number.
                // Substring(2, 5) gives 'YY-MM' and the dash is dropped, so the third patient gets
                // YYMM plus '3'. A TreatDate shorter than seven characters makes Substring throw.
                saveParam.Add(new MySqlParameter(p + "MgmtNo", (object)(ntr.TreatDate.Substring(2, 5).Replace("-", "") + iSeq.ToString())));
                saveParam.Add(new MySqlParameter(p + "YyyyGen", (object)ntr.YyyyGen));
                saveParam.Add(new MySqlParameter(p + "UnionType", (object)ntr.UnionType));
                saveParam.Add(new MySqlParameter(p + "TreatDept", (object)ntr.TreatDept));
                saveParam.Add(new MySqlParameter(p + "AreaGubun", (object)ntr.AreaGubun));
                saveParam.Add(new MySqlParameter(p + "Code", (object)ntr.Code));
                saveParam.Add(new MySqlParameter(p + "Name", (object)ntr.Name));
                saveParam.Add(new MySqlParameter(p + "ItemsCode", (object)ntr.ItemsCode));
                saveParam.Add(new MySqlParameter(p + "ItemsName", (object)ntr.ItemsName));
                saveParam.Add(new MySqlParameter(p + "Clause", (object)ntr.Clause));
                saveParam.Add(new MySqlParameter(p + "Gubun", (object)ntr.Gubun));
                saveParam.Add(new MySqlParameter(p + "TreatPrice", (object)ntr.TreatPrice));
                saveParam.Add(new MySqlParameter(p + "Cnt", (object)ntr.Cnt));
                saveParam.Add(new MySqlParameter(p + "Price", (object)ntr.Price));
                saveParam.Add(new MySqlParameter(p + "Disease1", (object)ntr.Disease1));
                saveParam.Add(new MySqlParameter(p + "Disease2", (object)ntr.Disease2));
                saveParam.Add(new MySqlParameter(p + "MainTreat", (object)ntr.MainTreat));
                saveParam.Add(new MySqlParameter(p + "TreatDate", (object)ntr.TreatDate));
                saveParam.Add(new MySqlParameter(p + "ID", (object)ntr.ID));
                saveParam.Add(new MySqlParameter(p + "C34", (object)ntr.C34));
                saveParam.Add(new MySqlParameter(p + "TreatID", (object)ntr.TreatID));
                iRow++;
            }
            // Drops the trailing ', ' after the last VALUES tuple and ends the statement.
            Sql = Sql.Remove(Sql.Length - 2, 2) + ";";

            // The exclusion insert is appended only when rows exist, since an INSERT with an empty
            // VALUES list would not parse.
            if(dtExcNonTreatReport.Rows.Count > 0)
            {
                Sql += @"
							  INSERT INTO ExcNonTreatReport (TreatDate, ID, Code, ItemsCode, Price, C34, TreatID, Seq) VALUES ";

                int iExc = 0;
                foreach (DataRow row in dtExcNonTreatReport.Rows)
                {
                    // The @x prefix keeps these names apart from the @r names used by the report
                    // lines.
                    string p = "@x" + iExc.ToString() + "_";
                    Sql += $@"
								({p}TreatDate, {p}ID, {p}Code, {p}ItemsCode, {p}Price, {p}C34, {p}TreatID, @iSeq), ";

                    // Text columns are passed as strings, while Price, C34 and TreatID pass the
                    // row's values unchanged, so a DBNull value is stored as a database null.
                    saveParam.Add(new MySqlParameter(p + "TreatDate", (object)row["TreatDate"].ToString()));
                    saveParam.Add(new MySqlParameter(p + "ID", (object)row["ID"].ToString()));
                    saveParam.Add(new MySqlParameter(p + "Code", (object)row["Code"].ToString()));
                    saveParam.Add(new MySqlParameter(p + "ItemsCode", (object)row["ItemsCode"].ToString()));
                    saveParam.Add(new MySqlParameter(p + "Price", row["Price"]));
                    saveParam.Add(new MySqlParameter(p + "C34", row["C34"]));
                    saveParam.Add(new MySqlParameter(p + "TreatID", row["TreatID"]));
                    iExc++;
                }
                Sql = Sql.Remove(Sql.Length - 2, 2) + ";";
            }

            return Util.Sql.ExecuteNonQuery(Sql, saveParam);
        }

    }
}
