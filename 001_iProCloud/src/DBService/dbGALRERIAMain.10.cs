/*
 * Builds and runs MySQL batches for one day's treatment record and its billing. They return the
 * charge-detail rows with their diseases, the day's fee totals net of non-insured amounts, grouped
 * text for a bill popup, the clinic's certification number, and a check of billed treatment
 * materials against purchase reports. Each private method takes a ready list of MySqlParameter
 * values, embeds one SQL string and passes both to iProCloud.Util.Sql, returning the DataSet or
 * DataTable it gets back. The methods share no C# state. What they do share lives in the MySQL
 * session: @w user variables, and temporary tables that each batch creates and drops itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using iProCloud;
using iProCloud.Util;
using MySql.Data.MySqlClient;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Microsoft.Win32;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Security.Policy;
using DevExpress.XtraPrinting;

namespace iProCloud.DBService
{
    // 접수관련 데이터 처리 쿼리 정리하는 파일    
    internal partial class dbGALRERIAMain : ISqlDataAccess
    {
        /// <summary>
        /// 진료비내역 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataSet GetAddChargeDetail(List<MySqlParameter> param)
        {
            // Runs as one multi-statement batch. It first reads the patient ID and union type for
            // @iGalreriaDayID, then the highest original claim number for the treatment month:
            // @iTreatDate '20241015' gives '202410', and union type '1', '2' or '3' selects
            // insured class '4', any other '5'. With no claim, MAX yields NULL and IFNULL turns it
            // into ''. TmpCharge then holds that claim's charged items for the patient and date.
            // In the main query Chk becomes '1' only when a claim exists and the day's count
            // exceeds the charged count, e.g. 3 against 1. Items absent from TmpCharge get Chk '0'
            // and Count2 0.
            string sSql = @"
                                -- SET @iGalreriaDayID = '207127';  
                                
                                SELECT ID, UnionType INTO @wID, @wUnionType FROM GalreriaTreatDay WHERE GalreriaDayID = @iGalreriaDayID;  
  
                                SELECT IFNULL(MAX(DemandNum),'') INTO @wDemandNum
                                  FROM F010_2 WHERE `Div` = '7AT' AND DemandDiv = '0' AND TreatYearMonth = LEFT(@iTreatDate,6) AND InsuredClassDiv = CASE WHEN @wUnionType IN ('1', '2', '3') THEN '4' ELSE '5' END ; -- 원청구, 접수

                                -- drop temporary table TmpCharge
                                CREATE TEMPORARY TABLE TmpCharge AS
                                SELECT ID, TreatDate, ItemsCode, Count, a.TotalPrice
                                   FROM ChargePerson a 
                                   JOIN ChargeDetail b ON a.GalreriaDayID = b.GalreriaDayID AND a.MgmtNo = b.MgmtNo AND a.ChargeGubun = b.ChargeGubun AND a.DemandNum = b.DemandNum
                                  WHERE a.DemandNum = @wDemandNum
                                    AND a.Id = @wID
                                    AND a.TreatDate = @iTreatDate;

                                SELECT CASE WHEN d.ItemsCode IS NULL THEN '0' 
                                            WHEN @wDemandNum != '' AND c.Count - IFNULL(d.Count, 0) > 0 THEN '1'
                                            ELSE '0' END Chk
		                                ,CAST(b.GalreriaTreatId as CHAR) as GalreriaTreatId
                                        , b.ToothNumber
                                        , b.Tooth1
                                        , b.Tooth2
                                        , b.Tooth3
                                        , b.Tooth4
                                        , IFNULL(b.ImpTooth, '') ImpTooth
                                        , IFNULL(b.Surface, '') Surface
                                        , b.NonImpFlag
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
                                        , Concat((CASE WHEN IFNULL(c.AllUnderFlag,'')  = 'A' THEN '[100/50]' 
                                                       WHEN IFNULL(c.AllUnderFlag,'')  = 'B' THEN '[100/80]' 
                                                       WHEN IFNULL(c.AllUnderFlag,'')  = 'E' THEN '[100/90]'  
                                                       WHEN IFNULL(c.MediPayDiv, '') = '4' AND (c.InsuranceDiv = 2 OR (c.InsuranceDiv = 1 AND a.UnionType != '9')) AND LEFT(c.ItemsName, 5) != '[비급여]' THEN '[비급여]' 
                                                       ELSE '' END), c.ItemsName) as ItemsName
                                        , c.Seq
                                        , c.Count
                                        , CASE WHEN @wDemandNum != '' AND d.ItemsCode IS NOT NULL THEN c.Count
                                               WHEN d.ItemsCode IS NULL THEN 0 ELSE c.Count - d.Count END as Count2
                                        , c.InsuranceDiv -- InsuranceDiv
                                        , CASE WHEN c.InsuranceDiv = 1 THEN '행위'
                                               WHEN c.InsuranceDiv = 2 THEN '약제'
                                               WHEN c.InsuranceDiv = 3 THEN '재료'
                                               WHEN c.InsuranceDiv = 4 THEN '비보험' ELSE '' END AS InsuranceDivNm
                                        , c.Price
                                        , 0 as Price2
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
                                        , b.NonImpFlag -- 비급여임플란트 후처치 구분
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
                                        , IFNULL(c.Prefixed,'') Prefixed
                                        , IFNULL(c.ActAdd1,'') ActAdd1
                                        , IFNULL(c.ActAdd2,'') ActAdd2  
	                                -- select *
                                    FROM GalreriaTreatDay a
                                    JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId
                                    JOIN GalreriaTreatDetail c ON b.GalreriaDayId   = c.GalreriaDayId AND b.GalreriaTreatId = c.GalreriaTreatId
                                    LEFT JOIN TmpCharge d ON a.ID = d.ID AND a.TreatDate = d.TreatDate AND c.ItemsCode = d.ItemsCode
                                    /*
                                    LEFT JOIN (SELECT ID, TreatDate, ItemsCode, Count 
			                                   FROM ChargePerson a 
                                               JOIN ChargeDetail b ON a.GalreriaDayID = b.GalreriaDayID AND a.MgmtNo = b.MgmtNo AND a.ChargeGubun = b.ChargeGubun AND a.DemandNum = b.DemandNum
			                                  WHERE a.DemandNum = @wDemandNum) d ON a.ID = d.ID AND a.TreatDate = d.TreatDate AND c.ItemsCode = d.ItemsCode */
                                    WHERE a.GalreriaDayId = @iGalreriaDayID
                                    AND b.Valid     = 'Y'
                                    AND c.Valid     = 'Y'
                                    AND c.GalreriaTreatId != ''
                                    AND c.InsuranceDiv != 7
                                ORDER BY b.GalreriaTreatId, c.ListIndex ;  

                                /*
                                CREATE TEMPORARY TABLE T_FavoriteDisease (DiseaseCode VARCHAR(8), KoreanName VARCHAR(200), IncompleteCode VARCHAR(1));
                                CREATE INDEX ix_tempFavoriteDisease ON T_FavoriteDisease (DiseaseCode,KoreanName);

                                INSERT INTO T_FavoriteDisease
                                    SELECT DiseaseCode, KoreanName, IncompleteCode 	  
                                        FROM FavoriteDisease 
                                        WHERE Valid = 'Y'
                                        AND Deference = (SELECT MAX(Deference) FROM FavoriteDisease WHERE ApplyTime <= @iTreatDate);
                                */
                                -- 상병
                                    SELECT DISTINCT  CAST(a.GalreriaDayId as CHAR) as GalreriaDayId
                                                    , CAST(GalreriaTreatId as CHAR) as GalreriaTreatId
                                                    , DCode 
                                                    , DiseaseKind 
                                                    , e.DCode
                                                    , e.DiseaseKind
                                                    , e.DCode2
                                                    , e.DiseaseKind2
                                                    , Concat(e.DName2 , '(' , IFNULL(Dcode2,'') ,')') as CodeName2
                                                    , e.DCode3
                                                    , e.DiseaseKind3
                                                    , Concat(e.DName3 , '(' , IFNULL(Dcode3,'') ,')') as CodeName3
                                                    , CAST(DENSE_RANK()OVER(PARTITION BY e.GalreriaDayId ORDER BY e.GalreriaTreatID) as CHAR) as Num
                                                    , 1                 Seq
                                                    , ''                AUD
                                                    , DCode             Code
                                                    , Concat(e.DName , '(' , Dcode ,')') as CodeName
                                                    , ''  AS IncompleteCode                                                  
                                                -- , IFNULL((SELECT MAX(IncompleteCode) FROM T_FavoriteDisease a WHERE a.DiseaseCode = DCode), '') IncompleteCode
                                        FROM GalreriaTreatDay a
                                        JOIN GalreriaTreatNum e ON a.GalreriaDayId   = e.GalreriaDayId AND e.Valid = 'Y'
                                        WHERE a.GalreriaDayId = @iGalreriaDayID
                                          AND (IFNULL(DCode,'') != '' OR IFNULL(DCode2,'') != '' OR IFNULL(DCode3,'') != '')
                                    ORDER BY Num, DiseaseKind, Seq;


                                    drop temporary table TmpCharge;
                                    -- DROP TEMPORARY TABLE T_FavoriteDisease;
                                    ";

            // The item query and the disease query are the batch's only row-returning statements,
            // in that order; the SELECT ... INTO statements only assign variables. Both number
            // treatment lines by a dense rank of GalreriaTreatId, so ids 501, 501, 502 become '1',
            // '1', '2' in each, and disease rows line up with item rows by Num. The disease query
            // keeps a line only if one of DCode, DCode2 or DCode3 is nonblank. In item rows, PCode
            // lists the names of the nonblank special-detail columns, e.g. 'JS002,JXResin', and is
            // '' when none is set, because CONCAT_WS skips NULLs. TmpCharge is dropped last so the
            // session can create it again.
            return iProCloud.Util.Sql.ExecuteDataSet(sSql, param);
        }


        #region 요양급여비용 총액 계산서 재계산
        /// <summary>
        /// 진료비 재계산
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable GetAddChargePrice(List<MySqlParameter> param)
        {
            // Returns the day's fees with the non-insured amount taken out of both the total and
            // the patient share. For example, a total of 50000 and a self fee of 30000 with 20000
            // non-insured give 30000 and 10000, while UnionFee is returned as stored. ChargePerson
            // is joined on the patient ID alone. A patient with several charge rows therefore
            // yields one row per charge row. A patient with none still yields one row, with
            // DemandNum '', PreTotalPrice 0 and SepFlag ''.
            string sSql = @"SELECT (a.TotalTreatFee - NonInsuranceAmount) as TotalTreatFee, (a.SelfFee - a.NonInsuranceAmount) as SelfFee, a.UnionFee, 
                                       IFNULL(b.DemandNum, '') AS DemandNum, IFNULL(b.TotalPrice, 0) as PreTotalPrice, IFNULL(b.SepFlag, '') as SepFlag
                                  FROM GalreriaTreatDay a
                                  LEFT JOIN CHargePerson b ON a.ID = b.Id
                                 WHERE a.GalreriaDayID = @iGalreriaDayId; ";

            // The query reads only @iGalreriaDayId and returns no rows for a day id with no
            // GalreriaTreatDay record.
            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }
        #endregion

        /// <summary>
        /// (계산서팝업) 진료내용조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable GetChargeDetailData(List<MySqlParameter> param)
        {
            // Reads the day's union type into @wUnionType first, because every branch below
            // filters on it. The inner UNION ALL stacks four kinds of rows, grouped by treatment
            // line in GubunA. These are the treatment note under '내역설명', the diseases under '상
            // 병' taken from DCode, DCode2 and DCode3 in turn, and the billed items under '진료내역'.
            // Outside prescriptions go into one extra group, '원외처방전'. Note, disease and item rows
            // are kept only when the item code maps to @iSepFlag: UA to D, U15 to D2, UB or L75 to
            // I, IB7 to H, IA to IA, and anything else to ''. Union types 9 and 10 map every code
            // to ''.
            string sSql = @"SELECT IFNULL(UnionType,'') INTO @wUnionType FROM GalreriaTreatDay WHERE GalreriaDayID = @iGalreriaDayID;

                                 SELECT CASE WHEN Row_NUMBER()OVER(PARTITION BY GubunA ORDER BY GUbunA, GubunB)  = 1 THEN CONCAT(Itemsname, CHAR(13), CHAR(10)) ELSE ItemsName ENd AS ItemsName,
	                                    Cnt,
                                        Days,
	                                    Price,
                                        OneTimeMediDose,
                                        GubunA,
                                        CASE WHEN Row_NUMBER()OVER(PARTITION BY GubunA, GubunB ORDER BY GUbunA, GubunB, ListIndex)  = 1 THEN GubunB ELSE '' END AS GubunB,
                                        CASE WHEN Row_NUMBER()OVER(PARTITION BY GubunA ORDER BY GUbunA, GubunB)  = 1 THEN CONCAT(Tooth1, Tooth2, Tooth3, Tooth4) ELSE '' END AS Tooth,
                                        CASE WHEN Row_NUMBER()OVER(PARTITION BY GubunA ORDER BY GUbunA, GubunB)  = 1 THEN Tooth1 ELSE '' END AS Tooth1,
                                        CASE WHEN Row_NUMBER()OVER(PARTITION BY GubunA ORDER BY GUbunA, GubunB)  = 1 THEN Tooth2 ELSE '' END AS Tooth2,
                                        CASE WHEN Row_NUMBER()OVER(PARTITION BY GubunA ORDER BY GUbunA, GubunB)  = 1 THEN Tooth3 ELSE '' END AS Tooth3,
                                        CASE WHEN Row_NUMBER()OVER(PARTITION BY GubunA ORDER BY GUbunA, GubunB)  = 1 THEN Tooth4 ELSE '' END AS Tooth4,
                                        GubunChoJaeJin,
                                        InsuranceDiv
                                  FROM (       
                                        SELECT DISTINCT TreatNote	AS ItemsName
		                                            , ''			AS Cnt
		                                            , ''			AS Days
		                                            , ''			AS Price
		                                            , ''			AS OneTimeMediDose
		                                            , I.GalreriaTreatId	AS GubunA 
		                                            , '내역설명'	AS GubunB
		                                            , ''			AS ListIndex
		                                            , ''			AS GubunChoJaeJin
                                                    , 0            AS InsuranceDiv
                                                    , I.Tooth1
                                                    , I.Tooth2
                                                    , I.Tooth3
                                                    , I.Tooth4
	                                            FROM GalreriaTreatNum I 
	                                            JOIN GalreriaTreatDetail b 
                                                ON I.GalreriaDayID = b.GalreriaDayID 
                                                AND I.GalreriaTreatId = b.GalreriaTreatID
                                                AND I.GalreriaDayID = @iGalreriaDayID
                                                AND I.Valid = 'Y'
                                                AND b.Valid = 'Y'
                                                AND CASE WHEN @wUnionType IN ('9', '10') THEN ''
	                                        WHEN LEFT(B.ItemsCode, 2) = 'UA'  THEN 'D'
		                                            WHEN LEFT(B.ItemsCode, 3) = 'U15' THEN 'D2' 
				                                        WHEN LEFT(B.ItemsCode, 2) = 'UB' OR LEFT(B.ItemsCode, 3) = 'L75' THEN 'I'
				                                        WHEN LEFT(B.ItemsCode, 3) = 'IB7' THEN 'H' 
				                                        WHEN LEFT(B.ItemsCode, 2) = 'IA'  THEN 'IA' ELSE '' END = @iSepFlag 
	                                            WHERE TreatNote != ''
	                                        UNION ALL	
	                                        SELECT DISTINCT CONCAT(DName, '(' , Dcode ,')' )ItemsName
		                                            , ''			AS Cnt
		                                            , ''			AS Days
		                                            , ''			AS Price
		                                            , ''			AS OneTimeMediDose
		                                            , I.GalreriaTreatId	AS GubunA
		                                            , '상    병'	AS GubunB
		                                            , ''			AS ListIndex
		                                            , ''			AS GubunChoJaeJin
                                                    , 0            AS InsuranceDiv
                                                    , I.Tooth1
                                                    , I.Tooth2
                                                    , I.Tooth3
                                                    , I.Tooth4
                                                FROM (SELECT GalreriaDayID, GalreriaTreatID, DCode, DName, Tooth1, Tooth2, Tooth3, Tooth4 FROM GalreriaTreatNum x WHERE GalreriaDayID = @iGalreriaDayID AND Valid = 'Y'
			                                        UNION ALL 
                                                    SELECT GalreriaDayID, GalreriaTreatID, DCode2, DName2, Tooth1, Tooth2, Tooth3, Tooth4 FROM GalreriaTreatNum x WHERE GalreriaDayID = @iGalreriaDayID AND Valid = 'Y'
                                                    UNION ALL
                                                    SELECT GalreriaDayID, GalreriaTreatID, DCode3, DName3, Tooth1, Tooth2, Tooth3, Tooth4 FROM GalreriaTreatNum x WHERE GalreriaDayID = @iGalreriaDayID AND Valid = 'Y') I 
	                                            JOIN GalreriaTreatDetail b 
                                                ON I.GalreriaDayID = b.GalreriaDayID 
                                                AND I.GalreriaTreatId = b.GalreriaTreatID
                                                AND I.GalreriaDayID = @iGalreriaDayID
                                                AND InsuranceDiv != 4  
                                                -- AND I.Valid = 'Y'
                                                AND b.Valid = 'Y'
                                                AND IFNULL(I.DCode,'') != ''
                                                AND CASE WHEN @wUnionType IN ('9', '10') THEN ''
	                                        WHEN LEFT(B.ItemsCode, 2) = 'UA'  THEN 'D'
		                                            WHEN LEFT(B.ItemsCode, 3) = 'U15' THEN 'D2'
				                                        WHEN LEFT(B.ItemsCode, 2) = 'UB' OR LEFT(B.ItemsCode, 3) = 'L75' THEN 'I'
				                                        WHEN LEFT(B.ItemsCode, 3) = 'IB7' THEN 'H' 
				                                        WHEN LEFT(B.ItemsCode, 2) = 'IA'  THEN 'IA' ELSE '' END = @iSepFlag

	                                        UNION ALL
	                                        SELECT CONCAT(CASE  WHEN IFNULL(AllUnderFlag,'')  = 'A' THEN '[100/50]' 
						                                        WHEN IFNULL(AllUnderFlag,'')  = 'B' THEN '[100/80]' 
						                                        WHEN IFNULL(AllUnderFlag,'')  = 'E' THEN '[100/90]'  
                                                                ELSE '' END , ItemsName) AS ItemsName
		                                            , `Count`       Count
		                                            , Days
		                                            , FORMAT(CAST(i.Price as unsigned), 0) Price
		                                            , OneTimeMediDose
		                                            , GalreriaTreatId	AS GubunA
		                                            , '진료내역'	AS GubunB
		                                            , ListIndex	
 	                                                , CASE WHEN ItemsCode LIKE('AA2%') THEN '재진비' 
	 	                                        WHEN ItemsCode LIKE('AA1%') THEN '초진비' ELSE '' END			AS GubunChoJaeJin
                                                    , InsuranceDiv AS InsuranceDiv
                                                    , '' Tooth1
                                                    , '' Tooth2
                                                    , '' Tooth3
                                                    , '' Tooth4
	                                            FROM GalreriaTreatDetail I  
	                                            WHERE GalreriaDayID = @iGalreriaDayID
	                                            AND Valid = 'Y'
                                                AND InsuranceDiv <> 4  
                                                AND MediPayDiv <> CASE WHEN @wUnionType = '9' THEN 99 ELSE 4 END
                                                AND CASE WHEN @wUnionType IN ('9', '10') THEN ''
		                                            WHEN LEFT(I.ItemsCode, 2) = 'UA'  THEN 'D'
		                                            WHEN LEFT(I.ItemsCode, 3) = 'U15' THEN 'D2' 
				                                        WHEN LEFT(I.ItemsCode, 2) = 'UB' OR LEFT(I.ItemsCode, 3) = 'L75' THEN 'I'
				                                        WHEN LEFT(I.ItemsCode, 3) = 'IB7' THEN 'H' 
				                                        WHEN LEFT(I.ItemsCode, 2) = 'IA'  THEN 'IA' ELSE '' END = @iSepFlag
                                            UNION ALL                
                                            SELECT CodeName
                                                    , Count
                                                    , Days
                                                    , ''
		                                            , OneTimeMediDose
		                                            , '원외처방전'		AS GubunA
                                                    , '원외처방전'		AS GubunB
		                                            , ListIndex
		                                            , ''			AS GubunChoJaeJin
                                                    , 0            AS InsuranceDiv
		                                            , '' Tooth1
                                                    , '' Tooth2
                                                    , '' Tooth3
                                                    , '' Tooth4
                                                    -- select *
	                                            FROM Prescription a
	                                            WHERE ID = @iID
	                                            AND TreatDate = @iTreatDate
                                                AND Valid = 'Y' 
                                                AND a.TxDiv IN ('001', '002' )				
	                                    ) a
                                ORDER BY a.GubunA, a.GubunB, a.ListIndex;     ";

            // The outer query turns the stacked rows into print-ready text. By GubunA, GubunB
            // order, the first row of each treatment group gets CR LF appended to its name and
            // carries the tooth values. GubunB is shown only on the first row of each sub-group,
            // so a block reads as a heading followed by its lines. Item prices get thousands
            // separators, so 15000 becomes '15,000'. Item rows skip InsuranceDiv 4 and MediPayDiv
            // 4, or MediPayDiv 99 instead for union type '9'. Prescription rows need @iID,
            // @iTreatDate and TxDiv '001' or '002'.
            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }


        /// <summary>
        /// 인증번호 채번
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable mfnGetCertificationNo(List<MySqlParameter> param)
        {
            string strSql = "";

            // Clinic kinds '4', '5' and '0' read certification type 'E', any other kind 'B'. A
            // number of that type qualifies if its issue date is before @iDateF or on or before
            // today, with today formatted as yyyyMMdd text for the comparison. Among qualifying
            // numbers, the latest issue date wins through ORDER BY DESC LIMIT 1. So with @iDateF
            // '20250101', a number issued '20241215' qualifies by the first test even if today is
            // earlier. When no number of that type qualifies, no row comes back.
            strSql = @"SELECT CertificationNo 
                          FROM Clinic a
                          JOIN CertificationNo b ON b.CertificationType = CASE WHEN a.ClinicKind IN ('4', '5', '0') THEN 'E' ELSE 'B' END
                         WHERE (b.IssueDate < @iDateF OR b.IssueDate <= DATE_FORMAT(NOW(), '%Y%m%d')) ORDER BY b.IssueDate DESC LIMIT 1; ";

            // The returned table has the single column CertificationNo and, because of LIMIT 1, at
            // most one row.
            return iProCloud.Util.Sql.ExecuteData(strSql, param);
        }

        /// <summary>
        /// 재료분류 데이터 체크 UP{#10103}{계산서적용_DBA이관_의료재료신고누락건관련오류등20241121_S}
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable mfnChkTreatMaterialList(List<MySqlParameter> param)
        {
            string strSql = "";

            // Collects the distinct material codes (InsuranceDiv 3) billed on valid days between
            // @iDateF and @iDateT. Codes starting with N or U are left out, and so are L90 codes
            // for clinic types '0', '4' and '5'. Group 'A' flags a reported material whose report
            // has lapsed: @iDateF must be later than the latest confirmed BuyDate plus 2 years,
            // plus 2 more for each PreGubun '2' row counted in a purchase group. For example, a
            // latest BuyDate in March 2021 with no such rows gives a limit of March 2023, so a
            // period starting in October 2024 is flagged. One such row pushes the limit to March
            // 2025. Codes with a zero MaxPrice applied by @iDateF are exempt.
            strSql = @"CREATE TEMPORARY TABLE TmpMaterial
                                (
			                        ItemsCode VARCHAR(50)
		                           ,ItemsName VARCHAR(200)
                                );
        
                        CREATE TEMPORARY TABLE TmpMaterialChk
                                (
			                         Msg VARCHAR(500)
                                    ,BuyDate VARCHAR(10)
                                    ,Gubun VARCHAR(1)
                                    ,ItemsCode VARCHAR(50)
                                );        
		
                        INSERT INTO TmpMaterial (ItemsCode, ItemsName)
	                        SELECT b.ItemsCode, b.ItemsName
	                          FROM GalreriaTreatDay a
	                          JOIN GalreriaTreatDetail b
	                            ON a.GalreriaDayId = b.GalreriaDayId
	                           AND a.TreatDate BETWEEN @iDateF AND @iDateT
                               AND a.Valid = 'Y'
                               AND b.Valid = 'Y'
                               AND b.InsuranceDiv = 3
                               AND b.ItemsCode NOT LIKE 'N%'
                               AND b.ItemsCode NOT LIKE 'U%'
                               AND LEFT(b.ItemsCode, 3) NOT LIKE CASE WHEN @wClinicType IN ('0', '4', '5') THEN 'L90%' ELSE '999%'  END -- 행동조절에 사용하는 이산화탄소랑 탄산가스흡수제는 병원만 신고함
	                        GROUP BY b.ItemsCode;

                        -- TABLE[0] 재료신고 점검	
                        -- SET @iDateF = '20241001', @iDateT = '20241031';
                        INSERT INTO TmpMaterialChk(Msg, BuyDate, Gubun, ItemsCode)
                        SELECT CONCAT('[', a.ItemsCode, ']', a.ItemsName, '는 신고 후 2년이 경과된 재료 입니다.' ) as Msg
                                 ,  MAX(b.BuyDate) BuyDate, 'A' Gubun, a.ItemsCode
	                          FROM TmpMaterial a
                              JOIN ( SELECT MaterialCode, BuyDate, SUM(CASE WHEN PreGubun = '2' THEN 1 ELSE 0 END) Cnt
				                        FROM TreatMaterialio
			                           WHERE Valid = 'Y' AND Confirm = 'Y'
			                        GROUP BY MaterialCode, BuyDate ) b
	                         WHERE a.ItemsCode = b.MaterialCode
	                           AND a.ItemsCode NOT IN (SELECT Code FROM MTreatMaterialTime WHERE Valid = 'Y' AND ApplyDate <= @iDateF AND MaxPrice = 0)
	                        GROUP BY a.ItemsCode
                            HAVING  @iDateF  >  date_format(Date_Add(MAX(b.BuyDate), INTERVAL (MAX(Cnt) * 2) + 2 Year), '%Y%m%d');
	
                            INSERT INTO TmpMaterialChk(Msg, BuyDate, Gubun, ItemsCode)
	                        SELECT CONCAT('[' ,a.ItemsCode , ']' , a.ItemsName, '는 미신고 재료 입니다.') as Msg
                                 , '' BuyDate, 'M' as Gubun, a.ItemsCode
	                          FROM TmpMaterial a
	                         WHERE a.ItemsCode NOT IN (SELECT MaterialCode FROM TreatMaterialio WHERE Valid = 'Y'  AND Confirm = 'Y')
	                           AND a.ItemsCode NOT IN (SELECT Code FROM MTreatMaterialTime WHERE Valid = 'Y' AND (MediPayDiv = 0 OR MediPayDiv = 4)); -- 비급여 구분도 추가       
                        
                        -- UNION ALL로 조회가 안되어 Temp에 담아서 조회하도록 수정함
                        SELECT *
                          FROM TmpMaterialChk
                        ORDER BY Gubun, ItemsCode;

                        DROP TEMPORARY TABLE TmpMaterial;
                        DROP TEMPORARY TABLE TmpMaterialChk;
                         ";

            // Group 'M' flags materials with no confirmed purchase record at all, unless
            // MTreatMaterialTime lists the code as valid with MediPayDiv 0 or 4. Rows come back
            // ordered by Gubun then code, so every 'A' row precedes every 'M' row, and an empty
            // table means both checks passed. @wClinicType is not assigned inside this batch, so
            // its value must already be set in the session or supplied in param. Both temporary
            // tables are created without IF NOT EXISTS, so the closing DROPs are what let the next
            // call in the session create them again.
            return iProCloud.Util.Sql.ExecuteData(strSql, param);
        }
    }
}
