/*
 * Builds and runs MySQL query scripts for a dental clinic's treatment screens: loading one visit's
 * charted treatments with their diagnoses and notes, loading a saved bundle order, listing a
 * patient's visit history, and reading a visit's fee totals and receipts. Each method embeds a
 * fixed SQL text whose @-names must match the caller's parameter list and passes both to the Sql
 * member. It returns either a DataSet, whose tables follow the row-returning SELECTs in script
 * order, or a single DataTable. The methods share no state besides Sql. Both visit lookups pick
 * the visit by the same rule, mapping UnionType '9' or '10' to 'C' and every other type to 'G'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ICSharpCode.SharpZipLib.Zip;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAMain : ISqlDataAccess
    {
        #region 내원 정보 조회 2023.04.17
        /// <summary>
        /// @Parameter iId
        /// @Parameter iTreatDate
        /// @Parameter iUnionGubun - UnionType
        /// </summary>
        /// <returns>
        /// Table[0] : 진료 내용
        /// Table[1] : TreatDetail
        /// Table[2] : 상병
        /// Table[3] : 명일련특정내역
        /// Table[4] : DoctorID
        /// Table[5] : 임플 치아
        /// </returns>
        DataSet GetGalreriaTreatDetailOpen(List<MySqlParameter> param)
        {
            // Order matters here: the first statement stores the visit id in the session variable
            // @wGalreriaDayID, and every later query filters on it, so the script must run as one
            // batch in one session. IFNULL(MAX(...),'') keeps the variable set. When several valid
            // visits match, the highest id wins; when none match, the value is '' and every later
            // table comes back empty. In Table[1], AllUnderFlag 'B' prefixes '[100/80]' unless the
            // name already holds '[100/'. MediPayDiv '4' prefixes '[비급여]' for drugs, and for acts
            // when UnionType is not '9'. Num uses DENSE_RANK, so treatment ids 101, 101, 105 give
            // '1', '1', '2'.
            string sql =
                                @"
                               SELECT IFNULL(MAX(CAST(a.GalreriaDayId as CHAR)),'') INTO @wGalreriaDayID
                                  FROM GalreriaTreatDay a 
                                 WHERE a.ID = @iId
                                  AND a.TreatDate = @iTreatDate
                                  AND Valid = 'Y'
                                  AND (CASE WHEN UnionType IN ('9', '10') THEN 'C' ELSE 'G' END) = @iUnionGubun;

                                SELECT CAST(a.GalreriaDayId as CHAR) as GalreriaDayId
	                                , a.TreatDate
	                                , '' as DoctorId
	                                , IFNULL(a.DentInsYN,'') DentInsYN
	                                , CASE WHEN IFNULL(MT002, '') = '' THEN '' ELSE 'MT002' + MT002 END AS MT002
	                                , CASE WHEN IFNULL(MT001, '') = '' THEN '' ELSE 'MT001' + MT001 END as MT001
	                                , (SELECT RIGHT(IFNULL(CfhcCfrNo,''),17) from HealthApp x where x.Id = a.Id and x.TreatID = a.GalreriaDayId LIMIT 1) as MT019
	                                , a.UnionType
	                                , DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s.%f') as UpdDate
	                                , TotaltreatFee
	                                , SelfFee  
	                                , UnionFee  
	                                , NonInsuranceAmount
                                 FROM GalreriaTreatDay a 
                                WHERE GalreriaDayId = @wGalreriaDayID;


                                SELECT CAST(b.GalreriaTreatId as CHAR) as GalreriaTreatId
                                        , b.ToothNumber
                                        , b.Tooth1
                                        , b.Tooth2
                                        , b.Tooth3
                                        , b.Tooth4
                                        , IFNULL(b.ImpTooth, '') ImpTooth
                                        , IFNULL(b.Surface, '') Surface
                                        , IFNULL(b.NonImpFlag, '') NonImpFlag -- 비급여 임플처치 치아번호
                                        , b.DCode
                                        , b.DName
                                        , b.DiseaseKind
                                        , b.DCode2
                                        , b.DName2
                                        , b.DiseaseKind2
                                        , b.DCode3
                                        , b.DName3
                                        , b.DiseaseKind3
                                        , b.DoctorID
                                        , b.TreatDept
                                        , b.ClassDiv
                                        , b.Note
                                        , b.TreatNote
                                        , b.InjectPrescript

                                        , CAST(c.GalreriaDetailId as CHAR) as GalreriaDetailId
                                        , c.ItemsCode
                                        , CASE WHEN IFNULL(c.AllUnderFlag, '') != '' AND c.ItemsName NOT LIKE '%[100/%'
			                                   THEN Concat((CASE WHEN IFNULL(c.AllUnderFlag,'')  = 'A' THEN '[100/50]' 
						                                         WHEN IFNULL(c.AllUnderFlag,'')  = 'B' THEN '[100/80]' 
						                                         WHEN IFNULL(c.AllUnderFlag,'')  = 'E' THEN '[100/90]'  ELSE '' END), c.ItemsName)
			                                   WHEN IFNULL(c.MediPayDiv, '') = '4' AND (c.InsuranceDiv = 2 OR (c.InsuranceDiv = 1 AND a.UnionType != '9')) AND LEFT(c.ItemsName, 5) != '[비급여]' 
                                               THEN CONCAT('[비급여]', c.ItemsName)
                                               ELSE c.ItemsName END  as ItemsName
                                        , c.Seq
                                        , c.Count
                                        , c.InsuranceDiv -- InsuranceDiv
                                        , CASE WHEN c.InsuranceDiv = 1 THEN '행위'
                                               WHEN c.InsuranceDiv = 2 THEN '약제'
                                               WHEN c.InsuranceDiv = 3 THEN '재료'
                                               WHEN c.InsuranceDiv = 4 THEN '비보험' ELSE '' END AS InsuranceDivNm
                                        , c.Price
                                        , c.ListIndex
                                        , c.Days
                                        , c.OneTwoDiv
                                        , c.CodeDiv
                                        , c.MediPayDiv
                                        , c.OneTimeMediDose
                                        , a.ChargeGubun
                                        , 'Y' ChargeFlag
                                        , c.GroupID 
                                        , IFNULL(c.Clause, '') as Clause 
                                        , IFNULL(c.Item, '') as Item
                                        , CAST(DENSE_RANK()OVER(PARTITION BY b.GalreriaDayId ORDER BY b.GalreriaTreatID) as CHAR) as Num
                                        , ''                    AUD
                                        , CASE WHEN c.ChargeFlag = 'N' THEN '0' ELSE '1' END as Chk
                                        , IFNULL(c.AllUnderFlag,'') AS AllUnderFlag -- 100/100미만구분 
                                        , 0  as UnitPrice
                                        , CASE WHEN IFNULL(c.AllUnderFlag,'') != '' THEN c.AllUnderFlag ELSE '' END as Clause
                                        , CASE WHEN IFNULL(c.AllUnderFlag,'') != '' AND c.InsuranceDiv = 2 THEN '01' 
                                               WHEN IFNULL(c.AllUnderFlag,'') != '' AND c.InsuranceDiv = 3 THEN '02'
                                               WHEN IFNULL(c.AllUnderFlag,'') != '' AND c.InsuranceDiv = 1 THEN '03'
                                               ELSE '' END as Item -- 너무 느려서 공백으로 가져온 뒤 넣도록함.
                                        , CONCAT_WS(',', CASE WHEN IFNULL(JS002,'') != '' THEN 'JS002' ELSE NULL END
                                                        , CASE WHEN IFNULL(JS005,'') != '' THEN 'JS005' ELSE NULL END
                                                        , CASE WHEN IFNULL(JS006,'') != '' THEN 'JS006' ELSE NULL END 
                                                        , CASE WHEN IFNULL(JS007,'') != '' THEN 'JS007' ELSE NULL END 
                                                        , CASE WHEN IFNULL(JS008,'') != '' THEN 'JS008' ELSE NULL END 
                                                        , CASE WHEN IFNULL(JS009,'') != '' THEN 'JS009' ELSE NULL END 
                                                        , CASE WHEN IFNULL(JS010,'') != '' THEN 'JS010' ELSE NULL END 
                                                        , CASE WHEN IFNULL(JT018,'') != '' THEN 'JT018' ELSE NULL END 
                                                        , CASE WHEN IFNULL(JXResin,'') != '' THEN 'JXResin' ELSE NULL END 
                                                        , CASE WHEN IFNULL(JX999,'') != '' THEN 'JX999' ELSE NULL END 
                                                        , CASE WHEN IFNULL(JXEtc,'') != '' THEN 'JXEtc' ELSE NULL END ) AS PCode -- 특정내역 있으면 표시용
                                        , ListIndex - 1  as RowNum 
                                        -- 근관, x-ray 촬영 관영 횟수 증감 처리를 하기 위해
                                        , CASE WHEN c.InsuranceDiv = 1
                                            THEN (SELECT IFNULL(CalcFlag,'') FROM MAct WHERE Code = c.ItemsCode) 
                                            WHEN c.InsuranceDiv = 3
                                            THEN (SELECT IFNULL(CalcFlag,'') FROM MTreatMaterial WHERE Code = c.ItemsCode AND CalcFlag != '' )
                                            ELSE '' END                            CalcFlag
                                        , 0 AS Price2
                                        , '' AS BasePoint			
                                        , CASE WHEN LEFT(c.ItemsCode , 5) IN ('U0010','U0011','U0012','U0050','U0051','U0060','U0090','U0101','U0111','U0116','U0119',
                                                                    'U0121','U0126','U0131','U0132','U0133','U0134','U0135','U0136','U0137','U0138','U0151',
                                                                    'U0152','U0153','U0154','U0210','U2232','U2390','U2233','U0239','U0240','U0241'
                                                                    ,'U4411','U4412','U4413','U4414','U4415','U4416','U4417','U0074', 'U0075'
                                                                    ,'AP901','AP902'
                                                                    ,'U0052','U0053' ,'U0079','U0109','U0110','U0114','U0115','U0129' ) THEN 'Y' ELSE '' END HandiAdd
                                        , IFNULL(c.DurSeq, '') as DurSeq
                                        , IFNULL(c.MaterialIO, '') as MaterialIO
                                        , (SELECT IFNULL(GroupName,'') FROM BundleGroupCode x WHERE x.GroupId = c.GroupId) as TreatName -- 모바일 사용
                                        , IFNULL(c.JS002, '') as JS002
                                        , IFNULL(c.JS005, '') as JS005
                                        , IFNULL(c.JS006, '') as JS006
                                        , IFNULL(c.JS007, '') as JS007
                                        , IFNULL(c.JS008, '') as JS008
                                        , IFNULL(c.JS009, '') as JS009
                                        , IFNULL(c.JS010, '') as JS010
                                        , IFNULL(c.JT018, '') as JT018
                                        , IFNULL(c.JXResin, '') as JXResin
                                        , IFNULL(c.JX999, '') as JX999
                                        , IFNULL(c.JxEtc, '') as JXEtc
 
                                        , IFNULL(Prefixed,'') Prefixed
                                        , IFNULL(ActAdd1,'') ActAdd1
                                        , IFNULL(ActAdd2,'') ActAdd2   

                                    FROM GalreriaTreatDay a
                                    JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId
                                    JOIN GalreriaTreatDetail c ON b.GalreriaDayId   = c.GalreriaDayId AND b.GalreriaTreatId = c.GalreriaTreatId
                                    WHERE a.GalreriaDayId = @wGalreriaDayID
                                    AND b.Valid     = 'Y'
                                    AND c.Valid     = 'Y'
                                    AND c.GalreriaTreatId != ''
                                    AND c.InsuranceDiv != 7
                                ORDER BY b.GalreriaTreatId, c.ListIndex, c.GalreriaDetailId, c.ItemsCode ;  
                                
                                /* -- IncompleteCode 사용안해서 주석처리 26.05.06
                                -- DROP TEMPORARY TABLE T_FavoriteDisease
                                CREATE TEMPORARY TABLE T_FavoriteDisease (DiseaseCode VARCHAR(8), KoreanName VARCHAR(200), IncompleteCode VARCHAR(1));
                                CREATE INDEX ix_tempFavoriteDisease ON T_FavoriteDisease (DiseaseCode,KoreanName);

                                INSERT INTO T_FavoriteDisease
                                SELECT DiseaseCode, KoreanName, IncompleteCode 	  
                                    FROM FavoriteDisease 
                                    WHERE Valid = 'Y'
                                    AND Deference = (SELECT MAX(Deference) FROM FavoriteDisease WHERE ApplyTime <= @iTreatDate); */
                                
                                -- DROP TEMPORARY TABLE T_Num
                                CREATE TEMPORARY TABLE T_Num (Num INT AUTO_INCREMENT PRIMARY KEY, GalreriaDayId INT,GalreriaTreatId INT);
                                INSERT INTO T_Num (GalreriaDayId, GalreriaTreatID)
                                SELECT b.GalreriaDayId, b.GalreriaTreatId
                                  FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId
                                 WHERE a.GalreriaDayId = @wGalreriaDayID 
                                   AND a.Valid     = 'Y'
                                   AND b.Valid     = 'Y'
                                GROUP BY b.GalreriaDayId, b.GalreriaTreatId
                                ORDER BY b.GalreriaTreatId;

                                -- 상병
                                SELECT DISTINCT  CAST(a.GalreriaDayId as CHAR) as GalreriaDayId
                                                , CAST(e.GalreriaTreatId as CHAR) as GalreriaTreatId
                                                , DCode 
                                                , DiseaseKind 
                                                , e.DCode
                                                , e.DiseaseKind
                                                , e.DCode2
                                                , e.DiseaseKind2
                                                , CASE WHEN IFNULL(DCode2,'') != '' THEN Concat(IFNULL(e.DName2, '') , '(' , IFNULL(Dcode2,'') ,')') ELSE '' END as CodeName2 
                                                , e.DCode3
                                                , e.DiseaseKind3
                                                , CASE WHEN IFNULL(DCode3,'') != '' THEN Concat(IFNULL(e.DName3, ''), '(' , IFNULL(Dcode3,'') ,')') ELSE '' END  as CodeName3 
                                                , CONVERT(c.Num, CHAR) as Num -- , CAST(DENSE_RANK()OVER(PARTITION BY e.GalreriaDayId ORDER BY e.GalreriaTreatID) as CHAR) as Num
                                                , 1                 Seq
                                                , ''                AUD
                                                , DCode             Code
                                                , CASE WHEN IFNULL(DCode,'') != '' THEN Concat(IFNULL(e.DName, ''), '(' , Dcode ,')') ELSE '' END  as CodeName
                                                , '' IncompleteCode -- IFNULL((SELECT MAX(IncompleteCode) FROM T_FavoriteDisease a WHERE a.DiseaseCode = DCode), '')
                                    FROM GalreriaTreatDay a
                                    JOIN GalreriaTreatNum e ON a.GalreriaDayId   = e.GalreriaDayId AND e.Valid = 'Y'
                                    JOIN T_Num c ON e.GalreriaDayID = c.GalreriaDayID AND e.GalreriaTreatID = c.GalreriaTreatID
                                   WHERE a.GalreriaDayId = @wGalreriaDayID
                                     AND (IFNULL(DCode,'') != '' OR IFNULL(DCode2,'') != '' OR IFNULL(DCode3,'') != '')
                                ORDER BY Num, DiseaseKind, Seq;



                                -- 명일련특정내역
                                    SELECT 'MT001' as PCode, MT001 AS PNote, '' as AUD
                                        FROM GalreriaTreatDay  a
                                        WHERE GalreriaDayId = @wGalreriaDayID
                                        AND IFNULL(MT001,'') != ''
                                    UNION ALL   
                                    SELECT 'MT002' as PCode, MT002 AS PNote, '' as AUD
                                        FROM GalreriaTreatDay  a
                                        WHERE GalreriaDayId = @wGalreriaDayID
                                        AND IFNULL(MT002,'') != ''
                                    UNION ALL 
                                    SELECT 'MT014' as PCode, MT014 AS PNote, '' as AUD
                                        FROM GalreriaTreatDay  a
                                        WHERE GalreriaDayId = @wGalreriaDayID
                                        AND IFNULL(MT014,'') != ''
                                    UNION ALL 
                                    SELECT 'MT015' as PCode, MT015 AS PNote, '' as AUD
                                        FROM GalreriaTreatDay  a
                                        WHERE GalreriaDayId = @wGalreriaDayID
                                        AND IFNULL(MT015,'') != ''
                                    UNION ALL 
                                    SELECT 'MT016' as PCode, MT016 AS PNote, '' as AUD
                                        FROM GalreriaTreatDay  a
                                        WHERE GalreriaDayId = @wGalreriaDayID
                                        AND IFNULL(MT016,'') != ''
                                    UNION ALL 
                                    SELECT 'MT051' as PCode, MT051 AS PNote, '' as AUD
                                        FROM GalreriaTreatDay  a
                                        WHERE GalreriaDayId = @wGalreriaDayID
                                        AND IFNULL(MT051,'') != ''
                                    UNION ALL 
                                    SELECT 'MT054' as PCode, MT054 AS PNote, '' as AUD
                                        FROM GalreriaTreatDay  a
                                        WHERE GalreriaDayId = @wGalreriaDayID
                                        AND IFNULL(MT054,'') != ''
                                    UNION ALL 
                                    SELECT 'MT066' as PCode, MT066 AS PNote, '' as AUD
                                        FROM GalreriaTreatDay  a
                                        WHERE GalreriaDayId = @wGalreriaDayID
                                        AND IFNULL(MT066,'') != ''
                                    UNION ALL 
                                    SELECT 'MTEtc' as PCode, MTEtc AS PNote, '' as AUD
                                        FROM GalreriaTreatDay  a
                                        WHERE GalreriaDayId = @wGalreriaDayID
                                        AND IFNULL(MTEtc,'') != '';

                                    /*
                                    -- 줄단위특정내역
                                    SELECT b.GalreriaTreatId
                                            , b.ItemsCode
                                            , c.PCode
                                            , c.PNote
                                            , b.ListIndex
                                            , ''                       Num
                                            , ''                       AUD
                                        FROM GalreriaTreatDay  a
                                        JOIN GalreriaTreatDetail b
                                        ON a.GalreriaDayId   = b.GalreriaDayId
                                        JOIN ParticularDetail c
                                        ON a.GalreriaDayId   = b.GalreriaDayId
                                        AND b.GalreriaTreatId = c.GalreriaTreatId
                                        AND b.ItemsCode  = c.ItemsCode
                                        WHERE  -- a.GalreriaDayId = @wGalreriaDayID 
                                        a.ID          = @iId
                                        AND a.TreatDate   = @iTreatDate
                                        AND b.Valid      = 'Y'
                                        AND c.Valid      = 'Y'
                                    ORDER BY b.GalreriaTreatId, b.ListIndex; */

                                    -- 접수의사
                                    SELECT DoctorID
                                        FROM Visit
                                    WHERE ID        = @iId
                                        AND  VisitDate = @iTreatDate
                                        AND Valid     = 'Y'
                                        AND IFNULL(ExecuteFlag,'') != 'Y';  


                                    -- 현재 기준 임플 치아
                                    SELECT GROUP_CONCAT(C12) as ToothNumber
                                      FROM Tx8088
                                     WHERE C21 = @iID
                                       AND C76 = 'Y'
                                       AND C28 = 'I'
                                       AND C97 <= NOW();
    

                                   -- DROP TEMPORARY TABLE T_FavoriteDisease; 
                                    DROP TEMPORARY TABLE T_Num; ";
            // SELECT INTO and the CREATE, INSERT and DROP steps return no result set, so the six
            // SELECTs become Table[0] to Table[5]. T_Num numbers the visit's valid treatments by
            // AUTO_INCREMENT in GalreriaTreatId order, so ids 7 and 9 get 1 and 2, and the
            // diagnosis table reuses that Num. Only treatments with at least one of DCode, DCode2
            // or DCode3 appear there, with names shown as 'Name(Code)'. Table[4] can hold several
            // doctor rows. Table[5] is a single GROUP_CONCAT row, NULL when nothing matches. T_Num
            // is dropped at the end because creating it again in the same session would fail.
            return Sql.ExecuteDataSet(sql, param);
        }
        #endregion 내원 정보 조회

        #region 묶음 오더 불러오기 (BundleList) 2023.04.26
        /// <summary>
        /// @Parameter iGroupId - GroupId
        /// </summary>
        /// <returns>
        ///  Table[0] : 행위, 약제, 재료
        ///  Table[1] : 특정내역
        ///  Table[2] : 종별, 보정료
        ///  Table[3] : 상병
        /// </returns>
        DataSet GetBundleList(List<MySqlParameter> param)
        {
            // Four statements read one bundle group, with @iGroupId cast to unsigned so that a
            // string parameter compares numerically with GroupId. Items come back in DisSeq order.
            // CalcFlag is looked up in MNonIns only for non-insured items (InsuranceDiv '4'); as a
            // scalar subquery it needs at most one valid row per code, or the statement fails.
            // HandiAdd here matches the whole ItemsCode, so a code that merely starts with a
            // listed one is not flagged, unlike in the visit detail query, which compares only the
            // first five characters. A drug item (InsuranceDiv 2) with no MediPayDiv is returned
            // with 3.
            string sql = @"SELECT a.ItemsCode 
                                     , a.ItemsName
                                     , a.Count       
                                     , a.Days
                                     , a.InsuranceDiv
                                     , '' Clause, '' Item -- 속도문제로 체크로직에서 따로 점검
                                     -- , IFNULL((SELECT Clause FROM vwTreatItems WHERE Code = a.ItemsCode AND Gubun = a.InsuranceDiv AND Gubun = a.InsuranceDiv), '')   Clause -- 샘플치과에 자보코드랑 같은코드 비보로 넣어줌
                                     -- , IFNULL((SELECT Item FROM vwTreatItems WHERE Code = a.ItemsCode AND Gubun = a.InsuranceDiv AND Gubun = a.InsuranceDiv), '')     Item
		                             , (CASE when a.InsuranceDiv = '4' then (select x.calcflag
											                                   from MNonIns x
										                                      where x.code = a.ItemsCode
											                                    and x.Valid = 'Y')
					                         else '' end) as CalcFlag		-- 비보험일때 계산기준
                                     , CASE WHEN a.ItemsCode  IN ('U0010','U0011','U0012','U0050','U0051','U0060','U0090','U0101','U0111','U0116','U0119',
                                                                  'U0121','U0126','U0131','U0132','U0133','U0134','U0135','U0136','U0137','U0138','U0151',
                                                                  'U0152','U0153','U0154','U0210','U2232','U2390','U2233','U0239','U0240','U0241'
                                                                 ,'U4411','U4412','U4413','U4414','U4415','U4416','U4417','U0074', 'U0075'
                                                                 ,'AP901','AP902'
                                                                 ,'U0052','U0053' ,'U0079','U0109','U0110','U0114','U0115','U0129'  ) THEN 'Y' ELSE '' END HandiAdd
		                             , CASE WHEN a.InsuranceDiv = '1' THEN IFNULL((SELECT CalcCodeName FROM MAct WHERE Code = a.ItemsCode),'')
			                            ELSE '' END CalcCodeName	   -- 행위인경우 CalcCodeName 가져옴(제2수술 체크하기위해) devuser 2014.04.11     
                                     , CASE WHEN a.InsuranceDiv = 2 AND a.MediPayDiv IS NULL THEN 3 ELSE a.MediPayDiv END AS MediPayDiv
	                              FROM BundleTreatItem a
	                             WHERE a.GroupId = CAST(@iGroupId as unsigned)
                                   AND a.Valid   = 'Y'
	                            ORDER BY a.DisSeq;

	                            SELECT a.TreatDept 
                                     , CASE WHEN a.TreatNote IS NULL OR JSON_LENGTH(a.TreatNote) = 0 THEN '' ELSE a.TreatNote END TreatNote
                                     , CASE WHEN a.Memo IS NULL OR JSON_LENGTH(a.Memo) = 0 THEN '' ELSE a.Memo END Memo
                                     , IFNULL(a.JS005, '') JS005   -- 검체검사위탁
                                     , IFNULL(a.JS006, '') JS006   -- 시설공동사용여부
                                     , IFNULL(a.JS007, '') JS007   -- 개방병원 
                                     , IFNULL(a.JS008, '') JS008   -- 위탁진료
                                     , IFNULL(a.JS001, '') JS001   -- 마취과전문의
                                     , IFNULL(a.DPopUp,'N') DPopUp	-- 상병팝업여부
                                     , IFNULL(a.TPopUp,'N') TPopUp	-- 내설팝업여부
                                     , IFNULL(a.MPopUp,'N') MPopUp	-- 메모팝업여부     
                                  FROM BundleTreat a
                                 WHERE a.GroupId = CAST(@iGroupId as unsigned)
                                   AND a.Valid   = 'Y';


	                            SELECT CASE WHEN c.ClinicKind = '002' OR c.ClinicKind = '003'
		                                THEN 1.15
                                            WHEN c.ClinicKind = '005'  
		                                THEN 1.20
                                            WHEN c.ClinicKind = '001'
		                                THEN 1.25
                                            ELSE 1.00 END Cnt
		                             , CASE WHEN c.ClinicKind = '005'  
		                                THEN 1.05
                                            WHEN c.ClinicKind = '001'
		                                THEN 1.10
                                            ELSE 1.00 END Cnt2 -- 24년부터 종별가산율이 축소되어 변경된 종별가산으로 적용
                                     , IFNULL((SELECT DESC1 FROM EtcCode WHERE SystemID = 'JX' AND CodeKind = 'J11' AND Code = ClinicKind), '') BasePoint
	                              FROM BundleTreat a
	                              JOIN ConsignClinic c
		                            ON  ( c.ClinicNo =  a.JS008
                                    OR    c.ClinicNo =  a.JS005
                                    OR    c.ClinicNo =  a.JS006
                                    OR    c.ClinicNo =  a.JS007 ) 
	                             WHERE a.GroupId  = CAST(@iGroupId as unsigned);
                                
                                SELECT DCode, DisSeq FROM BundleDisease WHERE GroupID = CAST(@iGroupId as unsigned) AND Valid = 'Y'; -- 입력 시 상병 체크 위해 추가 

                                ";

            // TreatNote and Memo come back as '' when NULL or an empty JSON value such as '[]',
            // and otherwise as the JSON text; the popup flags default to 'N'. Table[2] has rows
            // only if a ConsignClinic's ClinicNo equals one of JS005 to JS008: several matches
            // give several rows, and none gives an empty table. Cnt maps ClinicKind '001' to 1.25,
            // '005' to 1.20, and '002' or '003' to 1.15. Cnt2 maps '001' to 1.10 and '005' to
            // 1.05. Any other kind gets 1.00 in both. BasePoint is the DESC1 of the matching
            // EtcCode row, or '' when there is none.
            return Sql.ExecuteDataSet(sql, param);
        }
        #endregion 묶음 오더 불러오기

        #region 내원력 2기간 조회
        /// <summary>
        /// @Parameter iId
        /// </summary>
        /// <returns>
        /// Table[0] : Treat History
        /// </returns>
        DataTable GetTreatHistory(List<MySqlParameter> param)
        {
            // Returns one row per valid treatment of each valid visit of @iId, oldest first, with
            // no date limit. Window functions run after GROUP BY, so ROW_NUMBER numbers the
            // treatments inside each visit. Only the row numbered 1 carries visit-level values:
            // date, visit kind name, prescription summary and fee columns; later rows show ''. For
            // example, a visit with treatments 3 and 5 yields Num 1 with the date and fees, then
            // Num 2 with those left blank. RealTreatDate is filled on every row. MAX over the
            // per-treatment columns just takes the single value each group holds.
            string sql = @"
                                SELECT CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID, c.GalreriaTreatId) = 1 
                                             THEN Date_Format(a.TreatDate, '%Y-%m-%d') ELSE '' END AS TreatDate
                                      , CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID, c.GalreriaTreatId) = 1 
                                             THEN IFNULL((SELECT CodeName 
                                                            FROM EtcCode 
                                                           WHERE SystemID = 'GALRERIA' AND CodeKind = 'A01' AND Code = MAX(a.TreatDiv)), '') 
                                             ELSE '' END AS TreatDiv
                                      , ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID, c.GalreriaTreatId) AS Num
                                      , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = MAX(c.DoctorID)),'') AS Doctor
                                      , MAX(c.ToothNumber) AS ToothNumber
                                      , (SELECT GROUP_CONCAT(DISTINCT GroupName SEPARATOR ',') 
		                                   FROM BundleGroupCode x
		                                   JOIN GalreriaTreatDetail y on x.GroupID = y.GroupID
	                                      WHERE y.GalreriaDayID = a.GalreriaDayID 
	                                        AND y.GalreriaTreatID = c.GalreriaTreatId 
	                                        AND y.Valid = 'Y' AND x.GroupDiv = 3 ) AS TreatName --  AND x.Valid = 'Y' -- 삭제한것도 보여주게 함
                                      , MAX(c.DCode) AS DCode
                                      , MAX(c.TreatNote) AS TreatNote
                                      , CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID, c.GalreriaTreatId) = 1 
                                             THEN (SELECT CONCAT('[', CAST(MAX(x.Seq) as CHAR) , '] ', GROUP_CONCAT(DISTINCT IFNULL(y.GroupName,'') SEPARATOR ', ')) 
                                                     FROM Prescription x
                                                LEFT JOIN BundlePres y ON x.GroupID = y.GroupID 
                                                    WHERE x.Valid = 'Y'
                                                      AND x.ID = a.ID
                                                      AND x.TreatDate = a.TreatDate
                                                GROUP BY x.GroupID, y.GroupName LIMIT 1) ELSE '' END AS Pres
                                      , CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID, c.GalreriaTreatId) = 1 
                                             THEN FORMAT(MAX(a.SelfFee), 0)
                                             ELSE '' END AS SelfFee
                                      , CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID, c.GalreriaTreatId) = 1 
                                             THEN IFNULL((SELECT FORMAT(SUM(CashPrice + CardPrice + OnlinePrice) , 0)
                                                            FROM Receipt X 
                                                           WHERE X.ID = a.ID AND X.TreatDate = a.TreatDate AND X.Valid = 'Y'), 0)
                                             ELSE '' END AS ReceiptPrice
                                      , CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID, c.GalreriaTreatId) = 1 
                                             THEN FORMAT(MAX(a.TotaltreatFee), 0)
                                             ELSE '' END  AS TotaltreatFee
                                      , MAX(c.Note) Note 
                                      , a.ID, a.GalreriaDayID, c.GalreriaTreatID, Date_Format(a.TreatDate, '%Y-%m-%d')  AS RealTreatDate
                                  FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                 WHERE a.Id = @iId
                                   AND a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                GROUP BY a.ID, a.TreatDate, a.GalreriaDayID, c.GalreriaTreatId
                                ORDER BY a.TreatDAte , a.GalreriaDayId, c.GalreriaTreatId; ";

            // Pres builds '[highest Seq] name1, name2' from the valid prescriptions of one GroupID
            // on the same visit date, taking the first group the subquery returns. Fee columns go
            // through FORMAT(...,0), so 12345.6 becomes the text '12,346'. ReceiptPrice sums the
            // cash, card and online amounts of valid receipts for that date and shows 0 when none
            // exist. Doctor is the name for the highest DoctorID in the group, or '' when unknown.
            // TreatName gathers distinct bundle names with GroupDiv 3 used on that treatment.
            // ExecuteData returns one table, not a DataSet.
            return Sql.ExecuteData(sql, param);
        }
        #endregion 내원력 2기간 조회

        #region 비/급여 금액 조회
        /// <summary>
        /// @Parameter iId
        /// @Parameter iTreatDate
        /// @Parameter UnionGubun = CASE WHEN UnionType IN ('9', '10') THEN 'C' ELSE 'G' END
        /// </summary>
        /// <returns>
        /// Table[0] : UI용 본인부담 금액
        /// Table[1] : 영수증 정보
        /// </returns>
        DataSet GetDisplayPrice(List<MySqlParameter> param)
        {
            // The first SELECT returns the visit's total, patient share, union share and
            // non-insured amount, one row per valid visit matching the date and UnionType group.
            // For example, UnionType '9' falls in 'C' and '1' falls in 'G'. The group test reads a
            // parameter named @UnionGubun, not the @iUnionGubun used when loading a visit, so a
            // caller must supply that name. The second SELECT lists the IDs of valid receipts
            // dated on the treatment date, so an empty table means there is no receipt for that
            // day. The statements share no session variable or temporary table.
            string sql = @"SELECT a.TotaltreatFee as TotalTreatPrice
	                                 , a.SelfFee as SelfPrice
                                     , a.UnionFee as UnionPrice
	                                 , a.NonInsuranceAmount as NonTreatPrice
                                  FROM GalreriaTreatDay a
                                 WHERE a.Id = @iID
                                   AND a.TreatDate = @iTreatDate
                                   AND a.Valid = 'Y'
                                   AND (CASE WHEN UnionType IN ('9', '10') THEN 'C' ELSE 'G' END) = @UnionGubun;
                                

                                SELECT ID
		                          FROM Receipt
		                         WHERE ReceiptDate = @iTreatDate
		                           AND ID          = @iID
		                           AND Valid       = 'Y';
		   
			                    /*
		                        SELECT KioskReceiptID, ReceiptID
		                          FROM KioskReceipt
		                         WHERE ReceiptDate = @iTreatDate
		                           AND ID          = @iID
		                           AND Valid       = 'Y'
                                */ ";
            // Both tables come back in statement order. Neither SELECT has an ORDER BY, so when
            // several rows match, the query does not fix their order. Amounts are returned as
            // stored numbers, not as the formatted text the history query produces.
            return Sql.ExecuteDataSet(sql, param);
        }
        #endregion 비/급여 금액 조회
    }
}
