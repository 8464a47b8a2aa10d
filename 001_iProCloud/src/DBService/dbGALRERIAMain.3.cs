/*
 * Builds MySQL query text for the lookup popups and runs it through Util.Sql with the caller's
 * parameter list. The lookups cover disease, act, medicine, treatment-material and fixed-rate
 * codes, the FavoriteDisease list with its add and restore, a patient's registration numbers,
 * special symbols, image-report numbering and copay-material preference flags. No method keeps
 * state; each reads the named parameters its SQL uses, such as @iCode, @iCurDate and
 * @iFrequencyYN. Several batches first SELECT ... INTO a MySQL user variable and then read it in a
 * later statement, so the whole batch must run in one call on one session. Versioned master tables
 * are reduced to one row per code with ROW_NUMBER ordered by ApplyDate descending, which keeps the
 * newest row dated no later than the given date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Util;
using welroRen;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace iProCloud.DBService
{
    partial class dbGALRERIAMain : ISqlDataAccess
    {

        #region 상병코드검색 팝업 및 입력창 엔터시 상병 조회 

        /// <summary>
        /// 상병코드검색 팝업 및 입력창 엔터시 상병 조회 
        /// </summary>
        private DataTable GetAddItems(string strTag, List<MySqlParameter> param)
        {
            // A strTag other than C, A, AS, D, M, T or Ca leaves this empty, and it is passed to
            // ExecuteData unchanged.
            string strQuery = "";

            if (strTag == "C")
            {
                #region 상병검색 팝업에서 조회

                // The first statement stores the highest Deference among rows whose ApplyTime,
                // with dashes removed, is on or before @iCurDate; a null or empty @iCurDate falls
                // back to today as yyyyMMdd. The second keeps that Deference and, for each disease
                // code, only its latest ApplyTime on or before the same date. @iCode matches the
                // code with dots removed, so K02.1 finds K021, or the Korean name with spaces
                // removed. Results sort by Frequency, then K codes ahead of others, then code.
                strQuery = @"SELECT  MAX(Deference) INTO @wDeference
      FROM FavoriteDisease 						 
     WHERE REPLACE(ApplyTime,'-','') <= CASE WHEN IFNULL(@iCurDate,'') = '' THEN Date_FORMAT(NOW(), '%Y%m%d')
			     ELSE @iCurDate END ;

	SELECT 'N' Chk, DiseaseCode Code, KoreanName        Name, IFNULL(GenderDiv, '') GenderDiv, IFNULL(Note, '') Note, IFNULL(IncompleteCode, '') IncompleteCode
	  FROM FavoriteDisease a
	 WHERE a.Deference = @wDeference
	   AND a.ApplyTime = (SELECT MAX(x.ApplyTime)
						    FROM FavoriteDisease x
						   WHERE x.Deference = a.Deference
							 AND x.DiseaseCode = a.DiseaseCode
							 AND REPLACE(ApplyTime,'-','') <= CASE WHEN IFNULL(@iCurDate,'') = '' THEN Date_FORMAT(NOW(), '%Y%m%d')
	 								 ELSE @iCurDate END
						 )
	   AND (a.DiseaseCode LIKE CONCAT('%' , REPLACE(@iCode, '.', '') , '%') OR REPLACE(a.KoreanName, ' ', '') LIKE CONCAT('%' , REPLACE(@iCode, ' ', '') , '%') )	
	   AND a.Valid = 'Y'
     ORDER BY Frequency DESC, CASE WHEN LEFT(DiseaseCode, 1) = 'K' THEN 1 ELSE 2 END, DiseaseCode;";

                #endregion
            }
            else if (strTag == "A" || strTag == "AS")
            {
                #region 행위검색 팝업에서 조회

                // The first statement turns ClinicKind into five session variables: kinds 0, 4 and
                // 5 get one set of values and every other kind gets the other set. The filters
                // appended below read them. The inner query takes each MAct code's newest valid
                // MActTime row dated on or before @iCurDate. @iFrequencyYN = 'Y' keeps only
                // Frequency above 0; any other value allows above -1, which admits null
                // frequencies counted as 0.
                strQuery = @"
                            -- 행위검색 시 종별에 따른 코드 검색(A, AS)
                            SELECT CASE WHEN ClinicKind IN ('0','4','5') THEN '0' ELSE '9' END, -- 진찰료
	                               CASE WHEN ClinicKind IN ('0','4','5') THEN '5' ELSE '' END, -- 전화상담관리료(의원만산정)
	                               CASE WHEN ClinicKind IN ('0','4','5') THEN '1' ELSE '2' END, -- 틀니/임플란트
	                               CASE WHEN ClinicKind IN ('0','4','5') THEN 'AL801' ELSE 'AL300' END, -- 의약품관리료
	                               CASE WHEN ClinicKind IN ('0','4','5') THEN 'IA104' ELSE 'IA105' END -- 진료의뢰회송
                                   INTO @wClinicTreat, @wClinicAH, @wClinicDentImp, @wClinicAL, @wClinicIA
                              FROM Clinic;		   

                            SELECT 'N' Chk, Code, Name, Price, ApplyDate, Frequency
	                              FROM(
		                            SELECT a.Code, CONCAT(IFNULL(a.Name,''),IFNULL(a.CalcCodeName,'')) as Name, b.Price, b.ApplyDate, a.Frequency, b.MediPayDiv
			                             , ROW_NUMBER() OVER(PARTITION BY a.Code ORDER BY b.ApplyDate DESC) Rownum
		                              FROM MAct a
					                    JOIN MActTime b ON a.code = b.code AND b.Valid = 'Y'
		                             WHERE a.Valid = 'Y'
                                           AND (a.Code LIKE CONCAT('%',@iCode,'%') 
					                    OR a.Name LIKE CONCAT('%',@iCode,'%')
					                    OR REPLACE(a.Name,' ','') LIKE REPLACE(CONCAT('%', @iCode, '%'),' ',''))   
		                               AND IFNULL(a.Frequency, 0) > CASE WHEN @iFrequencyYN = 'Y' THEN 0 ELSE -1 END	
		                               AND b.ApplyDate <= @iCurDate";

                // Tag A accepts codes of up to five characters plus JJJJJJ, Clause 09 and longer
                // codes ending in 001, 002 or 008. For 001, codes starting with HA or J are left
                // out.
                if (strTag == "A")
                {
                    strQuery += @"         AND (CHAR_LENGTH(a.Code) <= 5
                                             or(a.Code LIKE '%001' AND a.Code NOT LIKE 'HA%' AND a.Code NOT LIKE 'J%')
                                             or a.Code = 'JJJJJJ' or a.Code LIKE '%008' OR a.Clause = '09'-- 13.05.23 행위에대해 제2수술만 8자리코드 검색되도록
                                             or a.Code LIKE '%002')-- 검체검사관련 가산보이도록  --재수술코드 추가 ";
                }
                else
                {
                    // Tag AS is narrower: codes of up to five characters, JJJJJJ, or any code
                    // starting with AA.
                    strQuery += @"         AND (CHAR_LENGTH(a.Code) <= 5
                                             or a.Code = 'JJJJJJ' or a.Code LIKE 'AA%') --기본은 다섯자리코드만, 준용수가와 진찰료는 제외 ";
                }

                // The fifth character must equal @wClinicTreat for AA codes, @wClinicAH for AH115
                // and AH215, and @wClinicDentImp for UA, UB and IB70 to IB72 codes. Other codes
                // are compared with themselves and pass. For example, at ClinicKind 0 only AA
                // codes whose fifth character is 0 remain. The second CASE keeps only the AL code
                // equal to @wClinicAL and the IA10x code, other than IA100, equal to @wClinicIA.
                // All other codes compare '' with '' and pass. Outside, rows with MediPayDiv 0 are
                // dropped.
                strQuery += @"
                                           AND a.Code NOT LIKE 'UH%'
		                               AND a.Code <> '0' -- 기본진료 구코드
		                               AND SUBSTRING(a.Code,5,1) = CASE WHEN a.Code LIKE 'AA%' THEN @wClinicTreat
						                                WHEN a.Code IN ('AH115', 'AH215') THEN @wClinicAH
						                                WHEN LEFT(a.Code,2) IN ('UA', 'UB') OR LEFT(a.Code,4) IN ('IB70', 'IB71', 'IB72') THEN @wClinicDentImp 
						                                ELSE SUBSTRING(a.Code,5,1) END -- 진찰료, 틀니/임플, 장애인치과주치의
		                               -- 의약품관리료, 진료의뢰회송
		                               AND CASE WHEN LEFT(a.Code,2) = 'AL' OR (LEFT(a.Code,4) = 'IA10' AND a.Code != 'IA100') THEN a.Code ELSE '' END = CASE WHEN LEFT(a.Code,2) = 'AL'   THEN @wClinicAL 
												WHEN LEFT(a.Code,4) = 'IA10' AND a.Code != 'IA100' THEN @wClinicIA ELSE '' END
		                            ) a
	                             WHERE RowNum = 1
	                               AND MediPayDiv <> 0 
	                             ORDER BY a.Code";
                #endregion
            }

            else if (strTag == "D")
            {
                #region 의약품코드 팝업 조회

                // Medicines match @iCode as a code prefix or anywhere in the name. The newest
                // price row per code dated on or before @iCurDate is kept, unless its MediPayDiv
                // is 0. Results sort by Frequency, highest first.
                strQuery = @"SELECT 'N' Chk, Code, Name, MediPayDiv, ApplyDate, MajorComponent, Company, Frequency, Price
	                          FROM(
		                        SELECT a.Code, a.Name, b.MediPayDiv, b.ApplyDate, a.MajorComponent, a.Company, a.Frequency, b.Price
			                         , ROW_NUMBER() OVER(PARTITION BY a.Code ORDER BY b.ApplyDate DESC) Rownum
		                          FROM MMedicine a
					                    JOIN MMedicineTime b ON a.code = b.code AND b.Valid = 'Y'
		                         WHERE a.Valid = 'Y'
		                           AND (a.Code LIKE CONCAT(@iCode,'%') OR a.Name LIKE CONCAT('%', @iCode, '%') )
		                           AND IFNULL(a.Frequency, 0) > CASE WHEN @iFrequencyYN = 'Y' THEN 0 ELSE -1 END	
		                           AND b.ApplyDate <= @iCurDate	 
		                        ) a
	                         WHERE Rownum = 1
	                           AND MediPayDiv <> 0 
	                         ORDER BY Frequency DESC     ";
                #endregion
            }
            else if (strTag == "M")
            {
                #region 치료재료 조회
                // A non-empty Gubun is shown as a bracket prefix, so Gubun X with name Y displays
                // as "[X] Y". @iCode also matches Gubun as a prefix, and MaxPrice is returned
                // under the column name Price.
                strQuery = @"
                            SELECT 'N' Chk, Code, CASE WHEN a.Gubun = '' THEN Name ELSE CONCAT('[', a.Gubun ,'] ', Name) END AS Name, Standard, Unit, Company, Material, Offer, ApplyDate, MaxPrice as Price, Frequency
	                              FROM (
		                            SELECT a.Code, Name, Standard, Unit, Company, Material, Offer, b.ApplyDate, MaxPrice, a.Frequency
			                             , ROW_NUMBER() OVER(PARTITION BY a.Code ORDER BY b.ApplyDate DESC) Rownum, IFNULL(a.Gubun, '') Gubun
			                             , b.MediPayDiv
		                              FROM MTreatMaterial a
					                    JOIN MTreatMaterialTime b ON a.code = b.code AND b.Valid = 'Y'			
		                             WHERE a.Valid = 'Y'
		                               AND (a.Code LIKE CONCAT('%', @iCode, '%') OR a.Name LIKE CONCAT('%', @iCode, '%') OR a.Gubun LIKE  CONCAT(@iCode, '%')  )	   
		                               AND IFNULL(a.Frequency, 0) > CASE WHEN @iFrequencyYN = 'Y' THEN 0 ELSE -1 END	
		                               AND b.ApplyDate <= @iCurDate
		                            ) a
	                             WHERE Rownum = 1
	                               AND MediPayDiv <> 0
	                             ORDER BY Frequency DESC";

                #endregion
            }
            else if (strTag == "T")
            {
                #region 의료행위_간이 일 때 조회

                // Same shape as the medicine query, but restricted to MAct codes beginning with
                // AA.
                strQuery = @"SELECT 'N' Chk, Code, Name, Price, ApplyDate, Frequency
	                          FROM (
		                        SELECT a.Code, a.Name, b.Price, b.ApplyDate, a.Frequency, b.MediPayDiv
			                         , ROW_NUMBER() OVER(PARTITION BY a.Code ORDER BY b.ApplyDate DESC) Rownum
		                          FROM MAct a
					                    JOIN MActTime b ON a.code = b.code AND b.Valid = 'Y'					
		                          WHERE a.Code LIKE 'AA%'
				                        AND (a.Code LIKE CONCAT(@iCode,'%') OR a.Name LIKE CONCAT('%', @iCode,'%') )
				                        AND a.Valid = 'Y'
				                        AND IFNULL(a.Frequency, 0) > CASE WHEN @iFrequencyYN = 'Y' THEN 0 ELSE -1 END	
				                        AND b.ApplyDate <= @iCurDate
		                        ) a
	                         WHERE Rownum = 1
	                           AND MediPayDiv <> 0 
                             ORDER BY Frequency DESC     ";
                #endregion
            }
            else if (strTag == "Ca")
            {
                #region 정액관리코드 조회

                // Only acts whose name contains '자보', or the code JJJJJJ, are listed. Code
                // matching is by prefix and name matching ignores spaces. Results sort by code
                // instead of frequency.
                strQuery = @"SELECT 'N' Chk, Code, Name, Price, ApplyDate, Frequency
	                          FROM(
		                        SELECT a.Code, CONCAT(IFNULL(a.Name,''), IFNULL(a.CalcCodeName,'')) as Name, b.Price, b.ApplyDate, a.Frequency, b.MediPayDiv
			                         , ROW_NUMBER() OVER(PARTITION BY a.Code ORDER BY b.ApplyDate DESC) Rownum
		                          FROM MAct a
					                    JOIN MActTime b ON a.code = b.code AND b.Valid = 'Y'
		                         WHERE (a.Code LIKE CONCAT(@iCode, '%') 
					                OR REPLACE(a.Name,' ','') LIKE CONCAT('%', REPLACE(@iCode,' ',''), '%'))
		                           AND IFNULL(a.Frequency, 0) > CASE WHEN @iFrequencyYN = 'Y' THEN 0 ELSE -1 END
		                           AND b.ApplyDate <= @iCurDate		
		                           AND (a.Name LIKE '%자보%' OR a.Code = 'JJJJJJ')
		                        ) a
	                         WHERE RowNum = 1
	                           AND MediPayDiv <> 0
	                         ORDER BY a.Code     ";
                #endregion
            }

            // The caller's list must hold every parameter the chosen text references, for example
            // @iCurDate and @iFrequencyYN for every tag except C.
            return Util.Sql.ExecuteData(strQuery, param);
        }

        #endregion

        #region 상병코드검색 - 즐겨찾기(상병) 조회/ 삭제 / 추가

        /// <summary>
        /// 상병코드검색 - 즐겨찾기(상병) 조회
        /// </summary>
        private DataTable GetAllDiseaseList(List<MySqlParameter> param)
        {
            // Uses the same Deference selection as tag C in GetAddItems but returns DCode and
            // DiseaseName columns and applies the frequency filter. The code filter is appended
            // below depending on the search value.
            string strQuery = @"SELECT MAX(Deference) INTO @wDeference
                                  FROM FavoriteDisease 						 
                                 WHERE REPLACE(ApplyTime,'-','') <= CASE WHEN IFNULL(@iCurDate,'') = '' THEN date_format(NOW(), '%Y%m%d') ELSE @iCurDate END;

	                            SELECT 'N' Chk, DiseaseCode as DCode, KoreanName  as DiseaseName, 
                                       IFNULL(GenderDiv, '') AS GenderDiv, IFNULL(Note, '') AS Note, IFNULL(IncompleteCode, '') AS IncompleteCode
	                              FROM FavoriteDisease a
	                             WHERE a.Valid = 'Y'
                                   AND a.Deference = @wDeference
                                   AND IFNULL(a.Frequency, 0) > CASE WHEN @iFrequencyYN = 'Y' THEN 0 ELSE -1 END ";
            // Reads the search value by position from param[1]. An exact "K09 K10" or "S02 S03"
            // becomes two three-character prefixes, for example K09 and K10 giving LEFT(code,3) IN
            // ('K09','K10'). Any value containing K11 takes the next branch. Anything else matches
            // @iSearchCode, with dots and spaces removed, against the code or the space-stripped
            // Korean name.
            if (((MySqlParameter)param[1]).Value.ToString().Equals("K09 K10") || ((MySqlParameter)param[1]).Value.ToString().Equals("S02 S03"))
            {
                string[] searchCodes = ((MySqlParameter)param[1]).Value.ToString().Split(' ');
                // The text spliced in here can only come from the two fixed strings tested above.
                strQuery = strQuery + "AND LEFT(a.DiseaseCode,3) IN ('" + searchCodes[0] + "',  '" + searchCodes[1] + "') "; 
            }
            else if (((MySqlParameter)param[1]).Value.ToString().Contains("K11"))
            {
                // Keeps codes starting with K1 whose third character casts to 1 or more, so K11
                // through K19 match and K10 does not. A non-digit third character casts to 0 and
                // is excluded as well.
                strQuery = strQuery + "AND LEFT(a.DiseaseCode,2) = 'K1' AND CAST(SUBSTRING(a.DiseaseCode, 3, 1) as UNSIGNED) >= 1 ";//2020-05-13 K111코드 조회안되는 건으로 수정
            }
            else strQuery = strQuery + "AND (REPLACE(a.DiseaseCode,' ','') LIKE CONCAT('%', REPLACE(REPLACE(@iSearchCode, '.', ''),' ',''), '%') OR REPLACE(a.KoreanName, ' ', '') LIKE CONCAT('%',REPLACE(@iSearchCode, ' ', ''),'%') )";

            // The leading space separates ORDER BY from whichever filter was appended, since the
            // fallback filter ends in a closing parenthesis.
            strQuery = strQuery + " ORDER BY Frequency DESC, CASE WHEN LEFT(DiseaseCode, 1) = 'K' THEN 1 ELSE 2 END, DiseaseCode ";
            return Util.Sql.ExecuteData(strQuery, param);
        }

        /// <summary>
        /// 상병코드검색 - 즐겨찾기(상병) 추가
        /// </summary>
        private DataTable GetAllDiseaseList2(List<MySqlParameter> param)
        {
            // Searches the Mdiseasename master at its latest Deference dated on or before
            // @iCurDate. It matches name or code against @iSearchCode with dots and spaces
            // removed. Rows already valid in favoritedisease with the same Deference, code and
            // name are excluded. The returned Deference is what SaveFavoriteDisease expects as
            // @iDeference.
            string strQuery = @"SELECT MAX(Deference) INTO @wDeference
                                  FROM Mdiseasename 						 
                                 WHERE REPLACE(ApplyTime,'-','') <= CASE WHEN IFNULL(@iCurDate,'') = '' THEN date_format(NOW(), '%Y%m%d') ELSE @iCurDate END;

	                            SELECT DiseaseCode as DCode, KoreanName  as DiseaseName, a.Deference,
                                       IFNULL(GenderDiv, '') AS GenderDiv, IFNULL(Note, '') AS Note, IFNULL(IncompleteCode, '') AS IncompleteCode
	                              FROM Mdiseasename a
	                             WHERE a.Valid = 'Y'
                                   AND a.Deference = @wDeference 
                                   AND (KoreanName LIKE  CONCAT('%', REPLACE(REPLACE(@iSearchCode, '.', ''),' ',''), '%')
                                       OR  DiseaseCode LIKE  CONCAT('%', REPLACE(REPLACE(@iSearchCode, '.', ''),' ',''), '%') ) 
                                   AND not exists(SELECT * FROM favoritedisease x WHERE x.Deference = a.Deference AND x.DiseaseCode = a.DiseaseCode AND x.KoreanName = a.KoreanName AND x.Valid = 'Y') ;  ";
            return Util.Sql.ExecuteData(strQuery, param);
        }

        /// <summary>
        /// 상병코드검색 - 즐겨찾기(상병) 추가
        /// </summary>
        private int SaveFavoriteDisease(List<MySqlParameter> param)
        {
            string strQuery;
            // Copies the matching valid MDiseaseName row into FavoriteDisease, using
            // @iSelectedName as the Korean name. The copy gets Valid 'Y', AddId @iUserID, an empty
            // UpdId and a null UpdDate. If no valid master row matches all three keys, the SELECT
            // yields nothing and no row is inserted.
            strQuery = @"INSERT INTO FavoriteDisease ( Deference		,DiseaseCode		,KoreanName		,
						  EnglishName	,IncompleteCode		,GenderDiv		, MaxAge, MinAge, MainDisease,
						  Note			,Valid				,ApplyTime		,
						  AddId			,AddDate			,UpdId			,UpdDate  )
				 SELECT  Deference	,DiseaseCode		     ,@iSelectedName	,
						  EnglishName	    ,IncompleteCode	 ,GenderDiv	,   MaxAge, MinAge, MainDisease,
						  Note		   ,'Y'				    ,ApplyTime	,
						  @iUserID	,Now()			    ,''				,NULL  
                   FROM MDiseaseName WHERE Deference = @iDeference AND DiseaseCode = @iSelectedCode AND KoreanName = @iSelectedName AND Valid = 'Y'  ; ";

            return Util.Sql.ExecuteNonQuery(strQuery, param);
        }
        private int UpdateFavoriteDisease(List<MySqlParameter> param)//2020-06-15 즐겨찾기에 삭제처리된 건 Insert가 아닌 Update 처리
        {
            string strQuery;
            strQuery = @"UPDATE FavoriteDisease
				   SET Valid = 'Y',  KoreanName = @iSelectedName, UpdId = @iUserID, UpdDate= NOW() 
				 WHERE Deference = @iDeference AND DiseaseCode = @iSelectedCode ; ";
            return Util.Sql.ExecuteNonQuery(strQuery, param);
        }

        /// <summary>
        /// 상병코드검색 - 즐겨찾기(상병) 유관상병 조회
        /// </summary>
        private DataTable GetSelectRelatedDCode(List<MySqlParameter> param)
        {
            // Returns favorites at the current Deference whose first three characters equal
            // @iSearchCode. For example, K02 returns K020, K021 and so on.
            string strQuery = @"SELECT MAX(Deference) INTO @wDeference
                                  FROM FavoriteDisease 						 
                                 WHERE REPLACE(ApplyTime,'-','') <= CASE WHEN IFNULL(@iCurDate,'') = '' THEN date_format(NOW(), '%Y%m%d') ELSE @iCurDate END;

	                            SELECT 'N' Chk, DiseaseCode as DCode, KoreanName  as DiseaseName, a.Deference,
                                       IFNULL(GenderDiv, '') AS GenderDiv, IFNULL(Note, '') AS Note, IFNULL(IncompleteCode, '') AS IncompleteCode
	                              FROM FavoriteDisease a
	                             WHERE a.Valid = 'Y'
                                   AND a.Deference = @wDeference
                                   AND IFNULL(a.Frequency, 0) > CASE WHEN @iFrequencyYN = 'Y' THEN 0 ELSE -1 END
                                   AND LEFT(a.DiseaseCode,3) = @iSearchCode;
                                ";

            return Util.Sql.ExecuteData(strQuery, param);
        }


        #endregion

        #region 긴급접수 - 상담

        /// <summary>
        /// 긴급접수 - 상담 (희귀번호 조회)
        /// </summary>
        private DataTable GetInsInfoDisRegPrson(List<MySqlParameter> param)
        {
            // Each of the seven branches reads one DisRegPrson field from the patient's InsInfo
            // row with the latest IssueDate on or before @iTreatDate among rows whose UnionType is
            // not 0. Each field is sliced by fixed positions: characters 1-4 Giho, 5-19 RegNum,
            // 20-27 StartDate, 28-35 EndDate and 36-45 DCode. The DisRegPrson5 and DisRegPrson9
            // branches return an empty DCode. The outer filter drops branches whose Giho is null
            // or empty, so only filled categories come back.
            string strQuery = @"SELECT *
                                  FROM (
		                                SELECT '희귀질환 등록대상자' Gubun, SUBSTRING(DisRegPrson2,5,15) RegNum, SUBSTRING(DisRegPrson2,1,4) Giho, SUBSTRING(DisRegPrson2,20,8) StartDate, SUBSTRING(DisRegPrson2,28,8) EndDate, SUBSTRING(DisRegPrson2,36,10) DCode
		                                  FROM  InsInfo b
		                                 WHERE Id = @iID AND IssueDate =   (SELECT MAX(x.IssueDate) FROM InsInfo x WHERE x.ID = b.ID AND x.UnionType != '0'AND x.IssueDate <= @iTreatDate)
		                                Union All
		                                SELECT '중증암 등록대상자' Gubun, SUBSTRING(DisRegPrson4,5,15) RegNum, SUBSTRING(DisRegPrson4,1,4) Giho, SUBSTRING(DisRegPrson4,20,8) StartDate, SUBSTRING(DisRegPrson4,28,8) EndDate, SUBSTRING(DisRegPrson4,36,10) DCode
		                                  FROM  InsInfo b
		                                 WHERE Id = @iID AND IssueDate =   (SELECT MAX(x.IssueDate) FROM InsInfo x WHERE x.ID = b.ID AND x.UnionType != '0'AND x.IssueDate <= @iTreatDate)
		                                Union All
		                                SELECT '화상 등록대상자' Gubun, SUBSTRING(DisRegPrson5,5,15) RegNum, SUBSTRING(DisRegPrson5,1,4) Giho, SUBSTRING(DisRegPrson5,20,8) StartDate, SUBSTRING(DisRegPrson5,28,8) EndDate, '' DCode
		                                  FROM  InsInfo b
		                                 WHERE Id = @iID AND IssueDate =   (SELECT MAX(x.IssueDate) FROM InsInfo x WHERE x.ID = b.ID AND x.UnionType != '0'AND x.IssueDate <= @iTreatDate)
		                                 Union All
		                                SELECT '결핵 등록대상자' Gubun, SUBSTRING(DisRegPrson9,5,15) RegNum, SUBSTRING(DisRegPrson9,1,4) Giho, SUBSTRING(DisRegPrson9,20,8) StartDate, SUBSTRING(DisRegPrson9,28,8) EndDate, '' DCode 
		                                  FROM  InsInfo b
		                                 WHERE Id = @iID AND IssueDate =   (SELECT MAX(x.IssueDate) FROM InsInfo x WHERE x.ID = b.ID AND x.UnionType != '0'AND x.IssueDate <= @iTreatDate)
		                                 Union All
		                                SELECT '극희귀질환 등록대상자' Gubun, SUBSTRING(DisRegPrson10,5,15) RegNum, SUBSTRING(DisRegPrson10,1,4) Giho, SUBSTRING(DisRegPrson10,20,8) StartDate, SUBSTRING(DisRegPrson10,28,8) EndDate, SUBSTRING(DisRegPrson10,36,10) DCode 
		                                  FROM  InsInfo b
		                                 WHERE Id = @iID AND IssueDate =   (SELECT MAX(x.IssueDate) FROM InsInfo x WHERE x.ID = b.ID AND x.UnionType != '0'AND x.IssueDate <= @iTreatDate)
		                                 Union All
		                                SELECT '상세불명희귀질환 등록대상자' Gubun, SUBSTRING(DisRegPrson11,5,15) RegNum, SUBSTRING(DisRegPrson11,1,4) Giho, SUBSTRING(DisRegPrson11,20,8) StartDate, SUBSTRING(DisRegPrson11,28,8) EndDate, SUBSTRING(DisRegPrson11,36,10) DCode 
		                                  FROM  InsInfo b
		                                 WHERE Id = @iID AND IssueDate =   (SELECT MAX(x.IssueDate) FROM InsInfo x WHERE x.ID = b.ID AND x.UnionType != '0'AND x.IssueDate <= @iTreatDate)
		                                 Union All
		                                SELECT '중증난치질환 등록대상자' Gubun, SUBSTRING(DisRegPrson18,5,15) RegNum, SUBSTRING(DisRegPrson18,1,4) Giho, SUBSTRING(DisRegPrson18,20,8) StartDate, SUBSTRING(DisRegPrson18,28,8) EndDate, SUBSTRING(DisRegPrson18,36,10) DCode 
		                                  FROM  InsInfo b
		                                 WHERE Id = @iID AND IssueDate =   (SELECT MAX(x.IssueDate) FROM InsInfo x WHERE x.ID = b.ID AND x.UnionType != '0'AND x.IssueDate <= @iTreatDate)
	                                  ) a WHERE IFNULL(Giho, '') != ''; ";

            return Util.Sql.ExecuteData(strQuery, param);
        }

        /// <summary>
        /// 긴급접수 - 상담 (특수기호 조회)
        /// </summary>
        private DataTable GetParticularGiho(List<MySqlParameter> param)
        {
            // Lists special symbols of the given @iGubun whose code or name contains @iSearchCode,
            // always leaving out code F015.
            string strQuery = @"SELECT Gubun, Code, CodeName FROM ParticularGiho WHERE Gubun = @iGubun AND Code != 'F015' AND (Code LIKE CONCAT('%',@iSearchCode ,'%') OR CodeName LIKE CONCAT('%',@iSearchCode ,'%')); ";

            return Util.Sql.ExecuteData(strQuery, param);
        }


        #endregion

        #region PACS 영상조회

        /// <summary>
        /// 영상소견서 - 영상소견서 저장버튼 클릭
        /// </summary>
        private DataSet GetRequestData(List<MySqlParameter> param)
        {
            // Returns three tables in this order. Table 0 is the newest non-empty MT066 from
            // another valid day of the same patient that has an IA item. Table 1 is the next
            // sequence for @RequestDate, where characters 9-14 of MT066 are read as a date and
            // compared as yyyyMMdd. The last five characters of the highest match, plus one, go to
            // fn_CharSeqMake with width 5, so a maximum ending in 00007 passes 8 and no match
            // passes 1. Table 2 is this day's own MT066.
            string strQuery = @"SELECT IFNULL(a.MT066,'') PrePNote 
                                  FROM GalreriaTreatDay a 
                                  JOIN GalreriaTreatDetail c ON a.GalreriaDayID = c.GalreriaDayID AND c.Valid = 'Y' 
                                 WHERE a.Valid = 'Y' 
                                   AND a.Id = @ID 
                                   AND a.GalreriaDayID != @GalreriaDayID 
                                   AND IFNULL(a.MT066,'') != '' 
                                   AND c.ItemsCode LIKE 'IA%' 
                              ORDER BY a.TreatDate Desc limit 1;   

                                SELECT fn_CharSeqMake(CAST(IFNULL(RIGHT(MAX(b.MT066),5), 0) as UNSIGNED) + 1, 5) Seq 
                                  FROM GalreriaTreatDay b
                                 WHERE b.Valid = 'Y' 
                                   AND IFNULL(b.MT066,'') != '' 
                                   AND date_format(SUBSTRING(b.MT066,9,6), '%Y%m%d') = @RequestDate;

                                SELECT IFNULL(a.MT066,'') PNote 
                                  FROM GalreriaTreatDay a 
                                 WHERE a.Valid = 'Y' 
                                   AND a.GalreriaDayID = @GalreriaDayID; ";

            // These parameters are named @ID, @GalreriaDayID and @RequestDate, without the @i
            // prefix the other queries use.
            return Util.Sql.ExecuteDataSet(strQuery, param);
        }

        #endregion

        #region 본인부담 코드 검색

        /// <summary>
        ///  본인부담 코드 검색
        /// </summary>
        private DataTable GetImpTreatMaterial(string tag, List<MySqlParameter> param)
        {
            string strQuery = "";

            // Tag S adds a Chk column set to '0' for a checkbox grid, while M and A return the
            // same columns without it.
            if (tag == "S") // 검색
            {
                strQuery = @" SELECT '0' Chk, Code, Name, ApplyDate, Price, Offer";
            }
            else if (tag == "M" || tag == "A") // 선호항목
            {
                strQuery = @" SELECT Code, Name, ApplyDate, Price, Offer";
            }
            // The interpolated condition adds MyFlag = 'Y' only for tag M, so tag A lists every
            // matching material whatever its flag. @iGubun F selects L750 codes and any other
            // value selects L755 codes, while names containing '비급여' pass either way. Names whose
            // characters 7-9 are '고정체' sort first, '지대주' second and the rest last. Search text
            // ignores spaces in name and Offer.
            strQuery += $@"   FROM (
			                        SELECT a.Code, a.Name, b.ApplyDate, b.Price, a.Offer, a.MyFlag,
				                            ROW_NUMBER()OVER(PARTITION BY a.Code ORDER BY b.ApplyDate DESC) RowNum,
				                            CASE WHEN SUBSTRING(a.Name,7,3) = '고정체' THEN 1
						                         WHEN SUBSTRING(a.Name,7,3) = '지대주' THEN 2
						                         ELSE 3 END OrderNum
			                            FROM MTreatMaterial a
			                            JOIN MTreatMaterialTime b ON a.Code = b.Code AND b.Valid = 'Y'
			                            WHERE a.Valid = 'Y'
			                            and b.ApplyDate <= @iTreatDate
		                        )a
	                        WHERE a.RowNum = 1 {(tag == "M" ? @"AND MyFlag = 'Y' " : "")}
	                           AND (Code LIKE CASE WHEN @iGubun = 'F' THEN 'L750%' ELSE 'L755%' END  OR a.Name LIKE '%비급여%')
	                         AND (Code LIKE CONCAT('%', @iSearchCode ,'%' )
	                            OR REPLACE(Name,' ','') LIKE CONCAT('%', REPLACE(@iSearchCode,' ',''),'%')
	                            OR REPLACE(Offer,' ','') LIKE CONCAT('%', REPLACE(@iSearchCode,' ',''), '%'))
	                   ORDER BY OrderNum;";

            return Util.Sql.ExecuteData(strQuery, param);
        }

        #endregion

        #region 본인부담 코드 선호항목 저장

        /// <summary>
        ///  본인부담 코드 선호항목 저장
        /// </summary>
        private int InsertMyCode(List<MySqlParameter> param)
        {
            // First() throws when no @iCode parameter is present. The value is a comma-separated
            // list such as "'A1', 'B2'". Spaces and single quotes are trimmed from each item,
            // giving @iMyCode0 = A1 and @iMyCode1 = B2.
            string codes = param.Where(p => p.ParameterName == "@iCode").First().Value.ToString();
            List<MySqlParameter> codeParams = new List<MySqlParameter>();
            List<string> codeNames = new List<string>();
            foreach (string code in codes.Split(','))
            {
                // The index is the count before the add, so names run from @iMyCode0 upward
                // without gaps.
                string codeName = "@iMyCode" + codeNames.Count;
                codeNames.Add(codeName);
                codeParams.Add(new MySqlParameter(codeName, code.Trim().Trim('\'').Trim()));
            }
            // A new list is built so only the per-code values and @iUserID reach the query; the
            // original @iCode parameter is not sent.
            foreach (MySqlParameter userParam in param.Where(p => p.ParameterName == "@iUserID"))
            {
                codeParams.Add(new MySqlParameter("@iUserID", userParam.Value));
            }

            // Only the generated parameter names are joined into the IN list, and the values stay
            // bound as parameters. An empty @iCode still splits into one empty item, giving a
            // single parameter with value ''.
            string strQuery = $@"UPDATE MTreatMaterial SET MyFlag = 'Y', UpdId = @iUserID, UpdDate = NOW() WHERE Code IN ({string.Join(", ", codeNames)})    ";
            return Util.Sql.ExecuteNonQuery(strQuery, codeParams);
        }
        /// <summary>
        /// 본인부담코드 선호항목 삭제
        /// </summary>
        private int DeleteMyCode(List<MySqlParameter> param)
        {
            #region 본인부담코드 선호항목 삭제

            // Clears MyFlag to '' for the single code in @iDelCode, the reverse of InsertMyCode,
            // and records the user and time.
            string strQuery = $@"UPDATE MTreatMaterial SET MyFlag = '', UpdId = @iUserId, UpdDate = NOW() WHERE Code = @iDelCode ";

            #endregion
            return Util.Sql.ExecuteNonQuery(strQuery, param);
        }

        #endregion


    }
}
