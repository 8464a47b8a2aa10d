/*
 * Builds a yyyyMMdd date range from the form's search controls, then runs one multi-statement
 * MySQL script that reports either denture or implant registrations in that range.
 * BackgroundWorker_DoWork takes the range from one of three modes: a whole year, one month, or two
 * date editors. It passes the range and the denture radio state to SearchRegistrations.
 * SearchRegistrations binds the dates and the current clinic number, picks one script, and returns
 * the executed table. Each script fills session temporary tables step by step, turns
 * treatment-stage checks into a Remark text per row, and drops its tables at the end.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO.Compression;
using System.Windows.Forms;

namespace iProCloud.REX
{
    public partial class ReadREXImplantDenture : XtraForm
    {
        /// <summary>
        /// Reads only control values and writes only e.Result. When this runs as a BackgroundWorker
        /// DoWork handler, an exception raised here reaches the completion handler's Error instead
        /// of the UI thread. An example is the FormatException from ParseExact in month mode.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        { 
            // Each branch below writes both bounds as eight-digit yyyyMMdd text when its input has
            // the expected form. The SQL compares such strings with BETWEEN, and for this
            // fixed-width form text order matches date order.
            string strDateF = "";
            // The end bound is inclusive, because BETWEEN keeps equal values. So "20241231" still
            // matches a start date that falls on 31 December.
            string strDateT = "";

            // Year mode covers 1 January to 31 December of the chosen year, so no calendar
            // arithmetic is needed.
            if(rdoYear.Checked) 
            {

                // Removing the year suffix '년' and all spaces turns a combo text such as "2024 년"
                // into "2024", which gives the start bound "20240101".
                strDateF = cboYear.Text.Replace("년", "").Replace(" ", "") + "0101";
                // December always has 31 days, so appending "1231" gives the year's last day
                // without parsing anything.
                strDateT = cboYear.Text.Replace("년", "").Replace(" ", "") + "1231";
            }
            else if (rdoYearMon.Checked) 
            {                
                // Month mode also reads cboYear, here expecting a year and a month such as "2024년
                // 02월". Removing '년', '월' and spaces leaves "202402", and appending "01" gives the
                // first day, "20240201".
                strDateF = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + "01";
                // Parsing with the invariant culture and the exact yyyyMMdd pattern makes sure the
                // stripped text is a real date. A leftover character, or a month outside 01–12,
                // makes ParseExact throw FormatException, and the search ends there.
                DateTime Date = DateTime.ParseExact(strDateF, "yyyyMMdd", CultureInfo.InvariantCulture);

                // Months differ in length, so the last day is found by moving to the first of the
                // next month and then back one day. For example, 2024-02-01 becomes 2024-03-01
                // here; December rolls over correctly too, since 2024-12-01 becomes 2025-01-01.
                Date = Date.AddMonths(1);
                // One day before the next month's first day is the chosen month's last day. This
                // covers leap years: 2024-03-01 minus one day is 2024-02-29.
                Date = Date.AddDays(-1);
                
                // Only the two-digit day is kept, for example "29". The year and month come again
                // from the combo text below, so both bounds share the same yyyyMM prefix.
                string strDate = Date.ToString("dd");

                // Builds the end bound from the same stripped text plus the day: "202402" + "29" =
                // "20240229".
                strDateT = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + strDate;                
            }
            else 
            {
                // Range mode takes the two date editors as they are. If the start is later than
                // the end, the SQL BETWEEN matches no dates and the result has no rows.
                DateTime dt = dteDateF.DateTime;
                // ToShortDateString follows the current culture. Removing '-' gives yyyyMMdd only
                // when that culture's short pattern is yyyy-MM-dd, as in 2024-03-05 → "20240305".
                // The time of day is dropped because only the date part is formatted.
                strDateF = dt.ToShortDateString().Replace("-", "");

                // Reuses dt for the end bound and formats it the same way, so both bounds follow
                // one pattern.
                dt = dteDateT.DateTime;
                // As with the other modes, this end date is included by the SQL's BETWEEN.
                strDateT = dt.ToShortDateString().Replace("-", "");
            }

            // When rdoDentrue is checked the denture script runs; every other state runs the
            // implant script. The call returns only after the whole table has come back from the
            // database.
            e.Result = SearchRegistrations(strDateF, strDateT, rdoDentrue.Checked);
        }

        /// <summary>The registrations between the two yyyyMMdd dates: dentures when denture is set, else implants.</summary>
        internal static DataTable SearchRegistrations(string strDateF, string strDateT, bool denture)
        {
            // Both scripts use these three named parameters. @iDateF and @iDateT bound every date
            // filter. @iClinicNo is the clinic number read at call time; registered clinic numbers
            // are compared with it to mark rows as belonging to another institution ('타기관').
            // Binding them as parameters keeps the form's text out of the SQL string.
            List<MySqlParameter> lsPar = new List<MySqlParameter>
            {
                new MySqlParameter("@iDateF", strDateF),
                new MySqlParameter("@iDateT", strDateT),
                new MySqlParameter("@iClinicNo", VariableMgr.ClinicInfo.gClinicNo),
            };

            // The script starts empty and exactly one of the two literals below is appended. The
            // executed batch therefore has a single standalone SELECT that yields the report rows;
            // the INSERT…SELECT and DROP statements return none.
            string strQuery = "";
            
            // True builds the denture report, with one row per patient, jaw and denture type.
            // False builds the implant report, with one row per patient and tooth.
            if(denture)
            {
                // Denture script. InsInfo registrations with a start date (characters 40–47) in
                // range, plus rows for 'UA' treatments in range, are joined with SDummy on
                // '01'/'02' to give an upper ('상악') and a lower ('하악') row. The second character
                // of the space-stripped field sets the type, and characters 16–23 the clinic.
                // Treatments are then matched per jaw. MAX keeps the latest date per stage from
                // the fourth item-code character ('0' to Flag1 … '5' to Flag6); a third character
                // of '2' or '4' fills Flag. Full dentures get '**********' in Flag6, which REPLACE
                // strips before checks. EtcCode takes the first failing rule, 1 to 5.
                strQuery += @"

CREATE TEMPORARY TABLE IF NOT EXISTS  TempDentureList 
(
	ID VARCHAR(8), 
	Part VARCHAR(8),
	DType1 VARCHAR(20),
	DType2 VARCHAR(10),
	StartDate VARCHAR(8),
	ClinicNo VARCHAR(10),
	UnionType VARCHAR(2)  );

DELETE FROM TempDentureList;

INSERT INTO TempDentureList (ID, Part, DType1, DType2, StartDate, ClinicNo, UnionType  )                                
SELECT ID
	  ,CASE WHEN DentTop = '' AND DentBottom = '' THEN ''
			WHEN s.N = '01' AND DentTop <> '' THEN '상악' 
			WHEN s.N = '02' AND DentBottom <> '' THEN '하악'
			ELSE null END Part
	  ,CASE WHEN DentTop = '' AND DentBottom = '' THEN '등록정보없음'
			WHEN s.N = '01' AND DentTop <> '' THEN CASE WHEN DentTop = '1' THEN '레진상' WHEN DentTop = '5' THEN '금속상' ELSE '' END 
			WHEN s.N = '02' AND DentBottom <> '' THEN CASE WHEN DentBottom = '1' THEN '레진상' WHEN DentBottom = '5' THEN '금속상' ELSE '' END 
			ELSE '' END DType1
	  ,CASE WHEN DentTop = '' AND DentBottom = '' THEN ''
			WHEN s.N = '01' AND DentTop <> '' THEN CASE WHEN DentTop IN ('1', '2', '5') THEN '완전틀니' WHEN DentTop = '3' THEN '부분틀니' ELSE '' END 
			WHEN s.N = '02' AND DentBottom <> '' THEN CASE WHEN DentBottom IN ('1', '2', '5') THEN '완전틀니' WHEN DentBottom = '3' THEN '부분틀니' ELSE '' END 
			ELSE '' END DType2	
	  ,CASE WHEN DentTop = '' AND DentBottom = '' THEN ''
			WHEN s.N = '01' AND DentTop <> '' THEN TStartDate
			WHEN s.N = '02' AND DentBottom <> '' THEN BStartDate
			ELSE '' END StartDate	
	  ,CASE WHEN DentTop = '' AND DentBottom = '' THEN ''
			WHEN s.N = '01' AND DentTop <> '' THEN TClinicNo
			WHEN s.N = '02' AND DentBottom <> '' THEN BClinicNo
			ELSE '' END ClinicNo
	  ,CASE WHEN UnionType IN ('1', '2', '3') THEN '1' 
			WHEN UnionType IN ('4', '5', '6', '7') THEN '2' 
			ELSE UnionType END UnionType			
  FROM (
		SELECT ID  
			 , CASE WHEN IFNULL(DentTop,'') != '' THEN SUBSTRING(REPLACE(DentTop,' ',''),2,1) ELSE '' END DentTop
			 , CASE WHEN IFNULL(DentBottom,'') != '' THEN SUBSTRING(REPLACE(DentBottom,' ',''),2,1) ELSE '' END DentBottom
			 , CASE WHEN IFNULL(DentTop,'') != '' THEN SUBSTRING(DentTop,40,8) ELSE '' END TStartDate
			 , CASE WHEN IFNULL(DentBottom,'') != '' THEN SUBSTRING(DentBottom,40,8) ELSE '' END BStartDate 
			 , CASE WHEN IFNULL(DentTop,'') != '' THEN SUBSTRING(DentTop,16,8) ELSE '' END TClinicNo
			 , CASE WHEN IFNULL(DentBottom,'') != '' THEN SUBSTRING(DentBottom,16,8) ELSE '' END BClinicNo
			 , UnionType
		  FROM InsInfo
		 WHERE Valid = 'Y'
		   AND (IFNULL(DentTop,'') != '' or IFNULL(DentBottom,'') != '')
		   AND (CASE WHEN IFNULL(DentTop,'') != '' THEN SUBSTRING(DentTop,40,8) ELSE '' END BETWEEN @iDateF AND @iDateT
				or CASE WHEN IFNULL(DentBottom,'') != '' THEN SUBSTRING(DentBottom,40,8) ELSE '' END BETWEEN @iDateF AND @iDateT )
		 UNION ALL   
		SELECT a.ID
			 , CASE WHEN IFNULL(DentTop,'') != '' THEN SUBSTRING(REPLACE(DentTop,' ',''),2,1) ELSE '' END DentTop
			 , CASE WHEN IFNULL(DentBottom,'') != '' THEN SUBSTRING(REPLACE(DentBottom,' ',''),2,1) ELSE '' END DentBottom
			 , CASE WHEN IFNULL(DentTop,'') != '' THEN SUBSTRING(DentTop,40,8) ELSE '' END TStartDate
			 , CASE WHEN IFNULL(DentBottom,'') != '' THEN SUBSTRING(DentBottom,40,8) ELSE '' END BStartDate 
			 , CASE WHEN IFNULL(DentTop,'') != '' THEN SUBSTRING(DentTop,16,8) ELSE '' END TClinicNo
			 , CASE WHEN IFNULL(DentBottom,'') != '' THEN SUBSTRING(DentBottom,16,8) ELSE '' END BClinicNo
			 , a.UnionType
		  FROM GalreriaTreatDay a
		  JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayID AND a.Valid='Y' AND b.Valid = 'Y' 
		 WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
		   AND b.ItemsCode LIKE 'UA%'
	  ) tmp JOIN SDummy s ON s.N IN ('01', '02')  ;
      
CREATE TEMPORARY TABLE IF NOT EXISTS TempDentureID 
(
	ID VARCHAR(8)  );

DELETE FROM TempDentureID;

INSERT INTO TempDentureID (id) SELECT ID FROM  TempDentureList GROUP BY ID;
    
CREATE TEMPORARY TABLE IF NOT EXISTS TempDentureList2 
(
	ID VARCHAR(8), 
	UnionType VARCHAR(2), 
	Part VARCHAR(8),
	DType VARCHAR(20),
	DIType VARCHAR(20),
	StartDate VARCHAR(8),
    Flag1     VARCHAR(10),
    Flag2     VARCHAR(10),
    Flag3     VARCHAR(10),
    Flag4     VARCHAR(10),
    Flag5     VARCHAR(10),
    Flag6     VARCHAR(10),
    Flag      VARCHAR(10),
	ClinicNo VARCHAR(10)     );

DELETE FROM TempDentureList2;
INSERT INTO TempDentureList2 (ID, UnionType, Part, DType, DIType, StartDate, Flag1, Flag2, Flag3, Flag4, Flag5, Flag6, Flag, ClinicNo)
SELECT a.ID
	 , CASE WHEN a.UnionType IN ('1', '2', '3') THEN '01' WHEN a.UnionType IN ('4', '5', '6', '7', '8') THEN '02' ELSE a.UnionType END AS UnionType
     , a.Part 
     , CASE WHEN a.DType2 = '완전틀니' THEN CONCAT(MAX(a.DType1),a.DType2) ELSE a.DType2 END AS DType
     , CASE WHEN MAX(a.DIType2) = '완전틀니' 
			THEN CASE WHEN MAX(a.DIType1) = '' THEN '' ELSE CONCAT(MAX(a.DIType1),MAX(a.DIType2)) END
			ELSE MAX(a.DIType2) END AS DIType
     , a.StartDate
     , MAX(CASE WHEN Flag= '0' THEN TreatDate ELSE '' END) AS Flag1
     , MAX(CASE WHEN Flag= '1' THEN TreatDate ELSE '' END) AS Flag2
     , MAX(CASE WHEN Flag= '2' THEN TreatDate ELSE '' END) AS Flag3
     , MAX(CASE WHEN Flag= '3' THEN TreatDate ELSE '' END) AS Flag4
     , MAX(CASE WHEN Flag= '4' THEN TreatDate ELSE '' END) AS Flag5
     , CASE WHEN a.DType2 = '완전틀니' THEN '**********' ELSE (MAX(CASE WHEN Flag= '5' THEN TreatDate ELSE '' END)) END AS Flag6
     , MAX(CASE WHEN TItemsCode != '' THEN TTreatDate ELSE '' END) AS Flag -- Flag= '6' 
     , MAX(ClinicNo) ClinicNo
  FROM (
		SELECT IFNULL(I.ID,t.ID) ID
			 , IFNULL(I.part,t.part) part
			 , IFNULL(I.DType1,t.DType1) DType1
			 , IFNULL(I.DType2,t.DType2) DType2
			 , IFNULL(t.DType1,'') DIType1
			 , IFNULL(t.DType2,'') DIType2
			 , IFNULL(I.StartDate,'') StartDate
			 , IFNULL(I.ClinicNo,'') ClinicNo
			 , IFNULL(t.TreatDate,'') TreatDate
			 , CASE WHEN SUBSTRING(ItemsCode,3,1) IN ('2', '4') THEN '6'  -- 임시틀니
					ELSE SUBSTRING(ItemsCode,4,1) END Flag		
			 , CASE WHEN SUBSTRING(ItemsCode,3,1) IN ('2', '4') THEN t.TreatDate ELSE '' END TTreatDate
			 , CASE WHEN SUBSTRING(ItemsCode,3,1) IN ('2', '4') THEN t.ItemsCode ELSE '' END TItemsCode
			 , IFNULL(t.UnionType,I.UnionType) UnionType
		  FROM TempDentureList I
		  LEFT JOIN (
						SELECT a.Id, a.TreatDate, 
							   ToothPart.Part,
							   CASE WHEN LEFT(b.ItemsCode,3) = 'UA1' THEN '레진상' 
									WHEN LEFT(b.ItemsCode,3) = 'UA5' THEN '금속상' 
									ELSE '' END  DType1
							 , CASE WHEN LEFT(b.ItemsCode,3) IN ('UA1','UA5','UA2') THEN '완전틀니' 
									WHEN LEFT(b.ItemsCode,3) IN ('UA3','UA4') THEN '부분틀니' 
									ELSE '' END   DType2
							 , b.ItemsCode		
							 , a.UnionType		
						  FROM GalreriaTreatDay a
						  JOIN GalreriaTreatNum c ON a.GalreriaDayId = c.GalreriaDayID AND c.Valid = 'Y'
						  JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayID AND c.GalreriaTreatId = b.GalreriaTreatID  AND b.Valid = 'Y' AND b.ItemsCode LIKE 'UA%' 
						  JOIN TempDentureID d ON a.Id = d.Id
						  CROSS JOIN (SELECT '상악' AS Part UNION ALL SELECT '하악') ToothPart
						 WHERE a.Valid = 'Y'
						   and ((ToothPart.Part = '상악' AND (c.Tooth1 <> '' OR c.Tooth2 <> ''))
								 OR 
							    (ToothPart.Part = '하악' AND (c.Tooth3 <> '' OR c.Tooth4 <> '')))
					    GROUP BY a.ID,a.TreatDate, a.UnionType, c.GalreriaTreatID, b.ItemsCode, ToothPart.Part    
									, CASE WHEN LEFT(b.ItemsCode,3) = 'UA1' THEN '레진상' 
										   WHEN LEFT(b.ItemsCode,3) = 'UA5' THEN '금속상' 
										   ELSE '' END  
									, CASE WHEN LEFT(b.ItemsCode,3) IN ('UA1','UA5','UA2') THEN '완전틀니' 
										   WHEN LEFT(b.ItemsCode,3) IN ('UA3','UA4') THEN '부분틀니' 
										   ELSE '' END 
						  )t ON I.ID=t.ID AND I.Part = t.Part ANd I.DType2 = t.DType2 AND I.DType1 = CASE WHEN SUBSTRING(ItemsCode,3,1) IN ('2', '4') THEN I.DType1 ELSE t.DType1 END 
		) a
WHERE IFNULL(a.Part,'') <> ''
GROUP BY a.ID, CASE WHEN a.UnionType IN ('1', '2', '3') THEN '01' WHEN a.UnionType IN ('4', '5', '6', '7', '8') THEN '02' ELSE a.UnionType END, 
		 a.Part, a.DType2, a.StartDate 
ORDER BY a.Part, (CASE WHEN a.DType2 = '완전틀니' THEN CONCAT(MAX(a.DType1) , a.DType2 ) ELSE a.DType2 END)  ;
 
 SELECT p.ID, p.ChartID, p.Name, 
	   CASE WHEN t.UnionType = '01' THEN '건강보험' 
			WHEN t.UnionType = '02' THEN '의료급여'
			ELSE (SELECT IFNULL(CodeName,'') FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A02' AND x.Code = t.UnionType) END AS UnionType,
	   t.Part, t.DType, 
       
       CASE WHEN t.StartDate = '' THEN '' ELSE date_format(t.StartDate,'%Y-%m-%d') END AS StartDate, 
	   CASE WHEN t.Flag1 = '' THEN '' ELSE date_format(t.Flag1,'%Y-%m-%d') END AS Flag1, 
	   CASE WHEN t.Flag2 = '' THEN '' ELSE date_format(t.Flag2,'%Y-%m-%d') END AS Flag2, 
	   CASE WHEN t.Flag3 = '' THEN '' ELSE date_format(t.Flag3,'%Y-%m-%d') END AS Flag3, 
	   CASE WHEN t.Flag4 = '' THEN '' ELSE date_format(t.Flag4,'%Y-%m-%d') END AS Flag4, 
	   CASE WHEN t.Flag5 = '' THEN '' ELSE date_format(t.Flag5,'%Y-%m-%d') END AS Flag5, 
	   CASE WHEN (t.Flag6 LIKE '%*%' OR t.Flag6 = '') THEN t.Flag6  ELSE date_format(t.Flag6,'%Y-%m-%d') END AS Flag6, 
	   CASE WHEN t.Flag = '' THEN '' ELSE date_format(t.Flag,'%Y-%m-%d') END AS Flag,
	   CASE WHEN t.UnionType NOT IN ('0', '9', '10') AND ClinicNo <> '' AND ClinicNo <> @iClinicNo THEN '타기관' ELSE '' END  AS Clinic,
	   CASE WHEN EtcCode <> '' 
			THEN CASE WHEN EtcCode = '1' AND t.StartDate = '' THEN '등록 번호가 없습니다.'
					  WHEN EtcCode = '1' AND DIType <> '' AND DType <> DIType THEN '등록 번호와 입력 내역이 다릅니다.'
					  
					  WHEN EtcCode = '2' THEN '타 기관 등록 번호 입니다.'
					  
					  WHEN EtcCode = '3' AND t.Flag1 = '' AND t.Flag2 != '' THEN '입력 누락 : 1단계'
					  WHEN EtcCode = '3' AND t.Flag2 = '' AND t.Flag3 != '' THEN '입력 누락 : 2단계'
					  WHEN EtcCode = '3' AND t.Flag3 = '' AND t.Flag4 != '' THEN '입력 누락 : 3단계'
					  WHEN EtcCode = '3' AND t.Flag4 = '' AND t.Flag5 != '' THEN '입력 누락 : 4단계'
					  WHEN EtcCode = '3' AND t.Flag5 = '' AND REPLACE(t.Flag6,'**********','') != '' THEN '입력 누락 : 5단계'
					  
					  WHEN EtcCode = '4' AND t.Flag1 != '' AND t.Flag1 < t.StartDate THEN '시술 시작일 이전에 [1단계]가 입력되었습니다.' 
					  WHEN EtcCode = '4' AND t.Flag2 != '' AND t.Flag2 < t.StartDate THEN '시술 시작일 이전에 [2단계]가 입력되었습니다.' 
					  WHEN EtcCode = '4' AND t.Flag3 != '' AND t.Flag3 < t.StartDate THEN '시술 시작일 이전에 [3단계]가 입력되었습니다.'
					  WHEN EtcCode = '4' AND t.Flag4 != '' AND t.Flag4 < t.StartDate THEN '시술 시작일 이전에 [4단계]가 입력되었습니다.'
					  WHEN EtcCode = '4' AND t.Flag5 != '' AND t.Flag5 < t.StartDate THEN '시술 시작일 이전에 [5단계]가 입력되었습니다.'
					  WHEN EtcCode = '4' AND REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.StartDate THEN '시술 시작일 이전에 [6단계]가 입력되었습니다.' 
					  WHEN EtcCode = '4' AND t.Flag != '' AND t.Flag < t.StartDate THEN '시술 시작일 이전에 [임시틀니]가 입력되었습니다.'
		            
					  WHEN EtcCode = '5' AND t.Flag2 != '' AND t.Flag2 < t.Flag1 THEN '[1단계] 이전에 [2단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND t.Flag3 != '' AND t.Flag3 < t.Flag1 THEN '[1단계] 이전에 [3단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND t.Flag4 != '' AND t.Flag4 < t.Flag1 THEN '[1단계] 이전에 [4단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND t.Flag5 != '' AND t.Flag5 < t.Flag1 THEN '[1단계] 이전에 [5단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag1 THEN '[1단계] 이전에 [6단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND t.Flag3 != '' AND t.Flag3 < t.Flag2 THEN '[2단계] 이전에 [3단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND t.Flag4 != '' AND t.Flag4 < t.Flag2 THEN '[2단계] 이전에 [4단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND t.Flag5 != '' AND t.Flag5 < t.Flag2 THEN '[2단계] 이전에 [5단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag2 THEN '[2단계] 이전에 [6단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND t.Flag4 != '' AND t.Flag4 < t.Flag3 THEN '[3단계] 이전에 [4단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND t.Flag5 != '' AND t.Flag5 < t.Flag3 THEN '[3단계] 이전에 [5단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag3 THEN '[3단계] 이전에 [6단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND t.Flag5 != '' AND t.Flag5 < t.Flag4 THEN '[4단계] 이전에 [5단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag4 THEN '[4단계] 이전에 [6단계]가 입력되었습니다.'
					  WHEN EtcCode = '5' AND REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag5 THEN '[5단계] 이전에 [6단계]가 입력되었습니다.' 
					  ELSE '' END
            ELSE '' END AS Remark , '' NextApp
  FROM (	
		SELECT *, 
			   CASE WHEN t.UnionType NOT IN ('0', '9', '10') AND t.StartDate = '' THEN '1'
			        WHEN t.UnionType NOT IN ('0', '9', '10') AND DType <> DIType THEN '1'
			        
					WHEN t.UnionType NOT IN ('0', '9', '10') AND ClinicNo <> '' AND ClinicNo <> @iClinicNo THEN '2'
					
					WHEN t.Flag1 = '' AND t.Flag2 != '' THEN '3'
					WHEN t.Flag2 = '' AND t.Flag3 != '' THEN '3'
					WHEN t.Flag3 = '' AND t.Flag4 != '' THEN '3'
					WHEN t.Flag4 = '' AND t.Flag5 != '' THEN '3'
					WHEN t.Flag5 = '' AND REPLACE(t.Flag6,'**********','') != '' THEN '3'
					
					WHEN t.UnionType NOT IN ('0', '9', '10') AND t.Flag1 != '' AND t.Flag1 < t.StartDate THEN '4' 
					WHEN t.UnionType NOT IN ('0', '9', '10') AND t.Flag2 != '' AND t.Flag2 < t.StartDate THEN '4' 
					WHEN t.UnionType NOT IN ('0', '9', '10') AND t.Flag3 != '' AND t.Flag3 < t.StartDate THEN '4'
					WHEN t.UnionType NOT IN ('0', '9', '10') AND t.Flag4 != '' AND t.Flag4 < t.StartDate THEN '4'
					WHEN t.UnionType NOT IN ('0', '9', '10') AND t.Flag5 != '' AND t.Flag5 < t.StartDate THEN '4'
					WHEN t.UnionType NOT IN ('0', '9', '10') AND REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.StartDate THEN '4' 
					WHEN t.UnionType NOT IN ('0', '9', '10') AND t.Flag != '' AND t.Flag < t.StartDate THEN '4'
					
					WHEN t.Flag2 != '' AND t.Flag2 < t.Flag1 THEN '5'
					WHEN t.Flag3 != '' AND t.Flag3 < t.Flag1 THEN '5'
					WHEN t.Flag4 != '' AND t.Flag4 < t.Flag1 THEN '5'
					WHEN t.Flag5 != '' AND t.Flag5 < t.Flag1 THEN '5'
					WHEN REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag1 THEN '5'
					WHEN t.Flag3 != '' AND t.Flag3 < t.Flag2 THEN '5'
					WHEN t.Flag4 != '' AND t.Flag4 < t.Flag2 THEN '5'
					WHEN t.Flag5 != '' AND t.Flag5 < t.Flag2 THEN '5'
					WHEN REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag2 THEN '5'
					WHEN t.Flag4 != '' AND t.Flag4 < t.Flag3 THEN '5'
					WHEN t.Flag5 != '' AND t.Flag5 < t.Flag3 THEN '5'
					WHEN REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag3 THEN '5'
					WHEN t.Flag5 != '' AND t.Flag5 < t.Flag4 THEN '5'
					WHEN REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag4 THEN '5'
					WHEN REPLACE(t.Flag6,'**********','') != '' AND t.Flag6 < t.Flag5 THEN '5'
					ELSE '' END EtcCode
		  FROM TempDentureList2 t
		) t
  JOIN Patient p ON t.ID = p.ID
ORDER BY p.ChartID, t.UnionType, t.Part, t.DType; 

 
 DROP TEMPORARY TABLE TempDentureList;
 DROP temporary tablE TempDentureID;
 DROP TEMPORARY TABLE TempDentureList2;  ";
            }
            else 
            {
                // Implant script. Slots DentImpl1 and DentImpl2 are read unless they contain '*':
                // characters 2–3 of the space-stripped value give the tooth, 43–50 the start date,
                // and 19–26 the clinic. Grouping by ID and tooth merges the same tooth found in
                // different slots, and MIN(seq) picks Imp1, Imp2 or Imp3. A treatment matches when
                // its ToothNumber contains the tooth. UB11 fills Flag1, five-character UB12 Flag2,
                // UB12…002 Flag22, and UB13 Flag3. Each date gets ', 재료대누락' (seven characters,
                // shown through RIGHT(…,7)) when no material item is on the same day. Remark
                // applies its own rules, for example reporting a missing stage 3 after 90 days.
                strQuery += @"
CREATE TEMPORARY TABLE IF NOT EXISTS  TempImpList 
(
	ID VARCHAR(8), 
	Tooth VARCHAR(8),
	StartDate VARCHAR(8),
	seq int,
	Clinic VARCHAR(10),
	UnionType VARCHAR(2)  );

DELETE FROM TempImpList;


-- 26.03.25 devuser 보험정보 Impl1 = 44, Impl2 = 46 이고 보험입력에 저장된 등록정보가 Impl1 = 46, Impl2 = 44면 중복잡혀서 Goruping 하도록 수정
INSERT INTO TempImpList (ID, Tooth, StartDate, seq, Clinic, UnionType  )   
SELECT ID,
	   Tooth,
	   MAX(StartDate) AS StartDate,
	   MIN(seq) AS seq,
	   MAX(Clinic) AS Clinic,
	   MAX(UnionType) AS UnionType
FROM (
		SELECT t.ID, -- DISTINCT 
			   CASE WHEN s.N = '01' AND t.Tooth1 <> '' THEN Tooth1
					WHEN s.N = '02' AND t.Tooth2 <> '' THEN Tooth2
					ELSE '' END Tooth, 
			   CASE WHEN s.N = '01' AND t.StartDate1 <> '' THEN StartDate1
					WHEN s.N = '02' AND t.StartDate2 <> '' THEN StartDate2
					ELSE '' END StartDate,
			   CASE WHEN s.N = '01' AND t.Tooth1 <> '' THEN 1
					WHEN s.N = '02' AND t.Tooth2 <> '' THEN 2
					ELSE 3 END seq,
			   CASE WHEN s.N = '01' AND t.Clinic1 <> '' THEN Clinic1
					WHEN s.N = '02' AND t.Clinic2 <> '' THEN Clinic2
					ELSE '' END Clinic,
			   t.UnionType		
	  FROM (
			SELECT i.ID
					 , CASE WHEN (instr(DentImpl1, '*') = 0 AND IFNULL(DentImpl1,'') != '') THEN SUBSTRING(REPLACE(DentImpl1,' ',''),2,2) ELSE '' END tooth1
					 , CASE WHEN (instr(DentImpl2, '*') = 0 AND IFNULL(DentImpl2,'') != '') THEN SUBSTRING(REPLACE(DentImpl2,' ',''),2,2) ELSE '' END tooth2
					 , CASE WHEN (instr(DentImpl1, '*') = 0 AND IFNULL(DentImpl1,'') != '') THEN SUBSTRING(DentImpl1,43,8) ELSE '' END StartDate1
					 , CASE WHEN (instr(DentImpl2, '*') = 0 AND IFNULL(DentImpl2,'') != '') THEN SUBSTRING(DentImpl2,43,8) ELSE '' END StartDate2 
					 , CASE WHEN (instr(DentImpl1, '*') = 0 AND IFNULL(DentImpl1,'') != '') THEN SUBSTRING(DentImpl1,19,8) ELSE '' END Clinic1
					 , CASE WHEN (instr(DentImpl2, '*') = 0 AND IFNULL(DentImpl2,'') != '') THEN SUBSTRING(DentImpl2,19,8) ELSE '' END Clinic2 
					 , i.UnionType
				  FROM InsInfo i
				 WHERE i.Valid='Y'
				   AND ((instr(dentImpl1, '*') = 0  AND IFNULL(DentImpl1,'') != '') or (instr(dentImpl2, '*') = 0  AND IFNULL(DentImpl2,'') != ''))
				   AND ((CASE WHEN (instr(DentImpl1, '*') = 0 AND IFNULL(DentImpl1,'') != '') THEN SUBSTRING(DentImpl1,43,8) ELSE '' END) BETWEEN @iDateF AND @iDateT
						or (CASE WHEN (instr(DentImpl2, '*') = 0 AND IFNULL(DentImpl2,'') != '') THEN SUBSTRING(DentImpl2,43,8) ELSE '' END) BETWEEN @iDateF AND @iDateT)
				UNION ALL
				SELECT a.Id
					 , SUBSTRING(REPLACE(a.DentImpl1,' ',''),2,2) tooth1
					 , SUBSTRING(REPLACE(a.DentImpl2,' ',''),2,2) tooth2
					 , CASE WHEN (instr(a.DentImpl1, '*') = 0 AND IFNULL(a.DentImpl1,'') != '') THEN SUBSTRING(a.DentImpl1,43,8) ELSE '' END StartDate1
					 , CASE WHEN (instr(a.DentImpl2, '*') = 0 AND IFNULL(a.DentImpl2,'') != '') THEN SUBSTRING(a.DentImpl2,43,8) ELSE '' END StartDate2 
					 ,SUBSTRING(a.DentImpl1,19,8) Clinic1
					 ,SUBSTRING(a.DentImpl2,19,8) Clinic2 -- 타기관 확인해야해서 상관없이 가져옴
					 , a.UnionType
				  FROM GalreriaTreatDay a
				  JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayId AND a.Valid='Y'  AND b.Valid='Y'
				  LEFT JOIN InsInfo i ON a.Id = i.Id AND i.Valid = 'Y'
				 WHERE a.TreatDate BETWEEN @iDateF AND @iDateT
				   AND b.ItemsCode LIKE 'UB%'
		) t JOIN SDummy s ON s.N IN ('01', '02')
	) AS a
	GROUP BY ID, Tooth;

      
CREATE TEMPORARY TABLE IF NOT EXISTS TempImpID
(
	ID VARCHAR(8)  );

DELETE FROM TempImpID;

INSERT INTO TempImpID (id) SELECT ID FROM  TempImpList GROUP BY ID;
    
CREATE TEMPORARY TABLE IF NOT EXISTS TempImpList2 
(
	ID VARCHAR(8), 
	ChartID VARCHAR(30), 
	Name VARCHAR(50), 
	UnionType VARCHAR(2), 
	Gubun VARCHAR(8),
	Teeth VARCHAR(20),
	StartDate VARCHAR(8),
    Flag1     VARCHAR(10),
    Flag2     VARCHAR(30),
    Flag3     VARCHAR(30),
    Flag22     VARCHAR(30),
    EtcCode   VARCHAR(2),
	Clinic VARCHAR(10)     );

DELETE FROM TempImpList2;

INSERT INTO TempImpList2 (ID, ChartID, Name, UnionType, Gubun, Teeth,StartDate, Flag1, Flag2, Flag22, Flag3,  EtcCode, Clinic) 
SELECT ID, ChartID, Name, UnionType, Gubun, Teeth, StartDate,
	   Flag1, Flag2, Flag22, Flag3,
	   CASE WHEN Clinic <> '' AND @iClinicNo <> Clinic AND UnionType NOT IN ('0', '9', '10') THEN '2' 
	   
			WHEN StartDate = '' AND UnionType NOT IN ('0', '9', '10') THEN '1' 
			WHEN Gubun = 'Imp3' AND UnionType NOT IN ('0', '9', '10') THEN '1'
			
			WHEN Flag2 != '' AND Flag3 = '' AND DATEDIFF(Now(),LEFT(Flag2,8)) > 2 THEN '4'
			WHEN Flag3 != '' AND Flag2 = '' THEN '4'
			WHEN Flag2 != '' AND Flag1 = '' THEN '4'
			
			WHEN Flag1 != '' AND Flag1 < StartDate THEN '5' 
			WHEN Flag2 != '' AND LEFT(Flag2,8) < StartDate THEN '5' 
			WHEN Flag22 != '' AND LEFT(Flag22,8) < StartDate THEN '5' 
			WHEN Flag3 != '' AND LEFT(Flag3,8) < StartDate THEN '5' 
			
			WHEN Flag2 != '' AND Flag1 < LEFT(Flag2,8) THEN '6' 
			WHEN Flag3 != '' AND LEFT(Flag2,8) < LEFT(Flag3,8) THEN '6' 
			
			WHEN Flag1 != '' AND Flag1 = LEFT(Flag2,8) THEN '7'
			
			WHEN Flag2 != '' AND DATEDIFF(LEFT(Flag2,8),Flag1) < 7 THEN '8'
			ELSE '' END EtcCode,
		CASE WHEN a.UnionType NOT IN ('0', '9', '10') AND Clinic <> '' AND @iClinicNo <> Clinic THEN '타기관' ELSE '' END     
  FROM (
		SELECT p.ChartID, p.Name, t.Gubun, CONCAT('#' , t.Teeth)  AS Teeth, t.StartDate, 
			   MAX(CASE WHEN Flag = '1' THEN TreatDate ELSE '' END) AS Flag1,
			   MAX(CASE WHEN Flag = '2' THEN CONCAT(TreatDate,Met) ELSE '' END) AS Flag2,
			   MAX(CASE WHEN Flag = '3' THEN CONCAT(TreatDate,Met) ELSE '' END) AS Flag22,
			   MAX(CASE WHEN Flag = '4' THEN CONCAT(TreatDate,Met) ELSE '' END) AS Flag3,
			   t.ID, CASE WHEN t.UnionType IN ('1', '2', '3') THEN '01' WHEN t.UnionType IN ('4', '5', '6', '7', '8') THEN '02' ELSE t.UnionType END UnionType, 
			   MAX(t.Clinic) Clinic
		  FROM (
				SELECT IFNULL(l.ID, i.ID) AS ID
					 , IFNULL(i.UnionType,l.UnionType) AS UnionType
					 , IFNULL(l.StartDate,'') AS StartDate
					 , i.TreatDate
					 , i.ItemsCode
					 , IFNULL(l.Tooth,i.ToothNumber) AS Teeth
					 , IFNULL(CASE WHEN l.Seq <= 1 THEN 'Imp1' WHEN l.Seq <= 2 THEN 'Imp2' ELSE 'Imp3' END, 'Imp3') AS Gubun
					 , CASE WHEN ItemsCode LIKE 'UB11%' THEN '1'
							WHEN ItemsCode LIKE 'UB12%' AND length(ItemsCode) = 5 THEN '2'
							WHEN ItemsCode LIKE 'UB12%' AND ItemsCode LIKE '%002' THEN '3' 
							WHEN ItemsCode LIKE 'UB13%' THEN '4' ELSE '5' END Flag
					 , CASE WHEN ItemsCode LIKE 'UB12%' AND Met = '' THEN ', 재료대누락' 
							WHEN ItemsCode LIKE 'UB13%' AND Met2 = '' THEN ', 재료대누락' ELSE '' END AS Met
					 , IFNULL(l.Clinic, '') AS Clinic
				  FROM TempImpList l
				  LEFT JOIN (SELECT a.Id, c.ToothNumber, a.TreatDate, b.ItemsCode, a.UnionType
										, IFNULL((SELECT DISTINCT y.GalreriaDayId
													FROM GalreriaTreatDetail y 
												   WHERE y.GalreriaDayId = b.GalreriaDayId
													 AND y.Valid='Y'
													 AND b.ItemsCode LIKE 'UB12%' 
													 AND (y.ItemsCode LIKE 'L750%' or y.ItemsCode LIKE 'BL71%' or y.ItemsCode LIKE 'BL75%' or y.ItemsCode LIKE 'BL8%')
												 ),'')  Met
										, IFNULL((SELECT DISTINCT y.GalreriaDayId
													FROM GalreriaTreatDetail y 
												   WHERE y.GalreriaDayId = b.GalreriaDayId
													 AND y.Valid='Y'
													 AND b.ItemsCode LIKE 'UB13%' 
													 AND (y.ItemsCode LIKE 'L755%' or y.ItemsCode LIKE 'BL71%' or y.ItemsCode LIKE 'BL75%' or y.ItemsCode LIKE 'BL8%')
												 ),'')  Met2					 
									  FROM GalreriaTreatDay a
									  JOIN TempImpID l ON a.ID = l.ID
									  JOIN GalreriaTreatNum c ON a.GalreriaDayId = c.GalreriaDayId AND c.Valid = 'Y'
									  JOIN GalreriaTreatDetail b ON c.GalreriaDayID = b.GalreriaDayId AND c.GalreriaTreatID = b.GalreriaTreatID  AND b.Valid = 'Y'
									 WHERE a.Valid = 'Y' 
									   AND ItemsCode LIKE 'UB%'   ) i ON l.ID = i.ID AND  instr( i.ToothNumber , l.Tooth ) > 0  -- l.Tooth = i.ToothNumber 
				) t JOIN Patient p ON t.ID = p.ID
		 WHERE t.Teeth <> ''		
		GROUP BY t.ID, p.ChartID, p.Name, t.Gubun, t.Teeth, t.StartDate, 
		CASE WHEN t.UnionType IN ('1', '2', '3') THEN '01' WHEN t.UnionType IN ('4', '5', '6', '7', '8') THEN '02' ELSE t.UnionType END
		)a
ORDER BY ID , Gubun, StartDate  ;
 
	
	SELECT ChartID, Name, 
		   CASE WHEN s.UnionType = '01' THEN '건강보험'
				WHEN s.UnionType = '02' THEN '의료급여'
				ELSE (SELECT IFNULL(CodeName,'') FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND CodeKind = 'A02' AND x.Code = s.UnionType) END UnionType, 
		   Gubun, Teeth, 
           CASE WHEN StartDate = '' THEN '' ELSE date_format(StartDate,'%Y-%m-%d') END  StartDate, 
		   CASE WHEN Flag1 = '' THEN '' ELSE date_format(Flag1,'%Y-%m-%d') END  Flag1, 
		   CASE WHEN Flag2 = '' THEN '' ELSE CONCAT(date_format(LEFT(Flag2,8),'%Y-%m-%d'), (CASE WHEN LENGTH(Flag2) > 8 THEN RIGHT(Flag2,7) ELSE '' END)) END  Flag2, 
		   CASE WHEN Flag22 = '' THEN '' ELSE CONCAT(date_format(LEFT(Flag22,8),'%Y-%m-%d'), (CASE WHEN LENGTH(Flag22) > 8 THEN RIGHT(Flag22,7) ELSE '' END)) END  Flag22, 
		   CASE WHEN Flag3 = '' THEN '' ELSE CONCAT(date_format(LEFT(Flag3,8),'%Y-%m-%d'), (CASE WHEN LENGTH(Flag3) > 8 THEN RIGHT(Flag3,7) ELSE '' END)) END  Flag3, 
		   CASE WHEN Clinic <> '' AND UnionType NOT IN ('0', '9', '10') THEN '타 기관 등록 번호 입니다.' 
                WHEN StartDate = '' AND UnionType NOT IN ('0', '9', '10') THEN '임플란트 등록정보 확인이 필요합니다.' 
				WHEN Gubun = 'Imp3' AND UnionType NOT IN ('0', '9', '10') THEN '[입력 치식]과 [임플란트 등록정보]가 다릅니다.'
				WHEN Flag2 != '' AND Flag3 = '' AND DATEDIFF(NOW(),LEFT(Flag2,8)) > 90 THEN CONCAT( '[참고] 입력 누락 : 3단계 ', '(2단계 후 ' , DATEDIFF(Now(),LEFT(Flag2,8)), '일 경과)') WHEN Flag3 != '' AND Flag2 = '' THEN '입력 누락 : 2단계'
				WHEN Flag2 != '' AND Flag1 = '' THEN '입력 누락 : 1단계'
				WHEN Flag1 != '' AND Flag1 < StartDate THEN '시술 시작일 이전에 [1단계]가 입력되었습니다.' 
				WHEN Flag2 != '' AND LEFT(Flag2,8) < StartDate THEN '시술 시작일 이전에 [2단계]가 입력되었습니다.' 
				WHEN Flag22 != '' AND LEFT(Flag22,8) < StartDate THEN '시술 시작일 이전에 [2단계(재)]가 입력되었습니다.' 
				WHEN Flag3 != '' AND Flag3 < StartDate THEN '시술 시작일 이전에 [3단계]가 입력되었습니다.' 
				WHEN Flag2 != '' AND Flag1 > LEFT(Flag2,8) THEN '[1단계] 이전에 [2단계]가 입력되었습니다.' 
				WHEN Flag3 != '' AND LEFT(Flag2,8) > Flag3 THEN '[2단계] 이전에 [3단계]가 입력되었습니다.' 
				WHEN Flag1 != '' AND Flag1 = LEFT(Flag2,8) THEN '[1단계]와 [2단계]의 치료일이 같습니다.'
				WHEN Flag1 != '' AND Flag2 != '' AND DATEDIFF(LEFT(Flag2,8),Flag1) < 7 THEN '참고 : [1단계] 진료 후 7일 이내에 [2단계]가 입력되었습니다.'
				ELSE '' END Remark, ID, Clinic, '' NextApp				
	  FROM TempImpList2 s
	ORDER BY ID , Gubun, StartDate		; 

 
 DROP TEMPORARY TABLE TempImpList;
 DROP temporary tablE TempImpID;
 DROP TEMPORARY TABLE TempImpList2;  ";
            }

            // The result goes to the worker's completion handler.
            return iProCloud.Util.Sql.ExecuteData(strQuery, lsPar);
        }
    }
}
