/*
 * Routes requests, named by a page id and a tag, to MySQL scripts over a three-level record: a
 * GalreriaTreatDay row per patient, date and union class, GalreriaTreatNum lines under it with
 * tooth and diagnosis fields, and GalreriaTreatDetail item rows under each line. Reads load master
 * code tables, per-patient treatment histories with computed date windows, and receipt data.
 * Writes insert, update or soft-delete by setting Valid to 'N', and several also clear or move
 * linked Receipt rows. A day is saved first, because its returned GalreriaDayID keys the lines and
 * items saved after it. The UserID property supplies the actor for DataTable-driven saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Remoting;
using MySql.Data.MySqlClient;
using velbeVex.ItemProperty;
using MySqlX.XDevAPI.Relational;
using welroRen;

namespace velbeVex
{
    class DBGalreria : ISqlDataAccess
    {
        public string UserID { get; set; }

        /// <summary>
        /// Returns one DataTable for the read tags and also for ChangeDateSave, which writes but
        /// reports its outcome as a single row. The param list is passed through untouched, so it
        /// must carry every @-name the chosen script references.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "MakeGalreriaTreatment")
            {
                // Most history tags read the patient from @iId and several also read @iTreatDate.
                // DayChk uses @TreatDate, @Id and @UnionType, PreTreatCode uses @GalreriaDayId,
                // and CheckCnl adds @iCode and @iTeethNumber.
                if (tag == "DayChk")
                    return GalreriaDayExistChk(param);
                else if (tag == "PerioHistory")
                    return GetPerioHistory(param);
                else if (tag == "FillHistory")
                    return GetFillHistory(param);
                else if (tag == "DentHistory")
                    return GetDentHistory(param);
                else if (tag == "ImpHistory")
                    return GetImpHistory(param);
                else if (tag == "CariesHistory")
                    return GetCariesHistory(param);
                else if (tag == "ChildHistory")
                    return GetChildHistory(param);
                else if (tag == "CheckCnl")
                    return GetCheckCnlCnt(param);
                else if (tag == "TreatCode")
                    return GetTreatCodeDate(param);
                else if (tag == "PreTreatCode")
                    return GetPreTreatCode(param);
                else if (tag == "NonfaceHistory")
                    return GetNonfaceHistory(param);
                else if (tag == "NonfacePass")
                    return GetNonfacePassTreat(param);
                else if (tag == "ChangeDateSave")
                    return ChangeDateSave(param);
                else if (tag == "MedicineBuyChk")
                    return MedicineBuyList(param);
                else if (tag == "MT019Chk")
                    return GetMT019Chk(param);
            }
            else if (pageid == "ItemProperty")
            {
                // The tag is forwarded and chooses which master table LoadTimeCode reads:
                // Medicine, Act, Material or NonIns.
                return LoadTimeCode(tag, param);
            }
            else if (pageid == "CalcTreat")
            {
                // The tag is ignored here; only the @Code parameter decides which EtcCode row
                // comes back.
                return GetTreatCode(param);
            }
            else if (pageid == "MT019Check" || pageid == "UpdDateChk")
            {
                // For these two page ids the tag itself is executed as the SQL text and param is
                // not forwarded. The caller must therefore put the whole statement, with any
                // values already inside it, into tag.
                return Sql.ExecuteData(tag);
            }
            else if (pageid == "CalcMakeReceipt")
            {
                // Takes no parameters; param is not used on this path.
                if (tag == "DivisionLaborKind")
                    return GetClinicDivisionlaborKind();
            }
      
            // Reached for any unknown pageid and for any unmatched tag under a known one, for
            // example CalcMakeReceipt with a tag other than DivisionLaborKind.
            throw new NotImplementedException();
        }

        /// <summary>
        /// DataSet variant for scripts that return several result sets. The tables arrive in the
        /// order the script's SELECT statements run, so that order is part of each script's
        /// contract with its caller.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "MakeGalreriaTreatment")
            {
                // AllDataSet takes no parameters. DentTreatHistory and ImpTreatHistory need @iId
                // and @iTreatDate, and ChangeDateChk needs @iGalreriaDayID, @iId and @iTreatDate.
                if (tag == "AllDataSet")
                    return LoadInsAllDataSet();
                else if (tag == "DentTreatHistory")
                    return GetDentTreatHistory(param);
                else if (tag == "ImpTreatHistory")
                    return GetImpTreatHistory(param);
                else if (tag == "ChangeDateChk")
                    return ChangeDateCheck(param);
            }
            else if (pageid == "CalcMakeReceipt")
            {
                if (tag == "GetLoadData")
                    return mfnCalcReceiptLoadData(param);
                else if (tag == "BillBase")
                    return mfnReceiptOldBaseData(param);
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Write variant driven by a DataTable of grid rows. DayId is the parent GalreriaDayID as a
        /// string and table holds the Num or detail rows. Each target builds its own parameter list
        /// through AddParam, so the rows' column names must match the names listed in its AddParams
        /// calls.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, string DayId, DataTable table = null)
        {
            if (pageid == "MakeGalreriaTreatment")
            {
                if (tag == "NumSave")
                    return GalreriaTreatNumSave(DayId, table);
                else if (tag == "NumUpd")
                    return GalreriaTreatNumUpd(DayId, table);
                else if (tag == "NumChange")
                    return GalreriaTreatNumChange(DayId, table);
                else if (tag == "DetailSave")
                    return GalreriaTreatDetailSave(DayId, table);
                else if (tag == "DetailUpd")
                    return GalreriaTreatDetailUpd(DayId, table);
            }

            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Returns an int from the write. For DaySave it is the new GalreriaDayID from
        /// Sql.ExecuteInsertReturnID; for DayUpd it is whatever GalreriaTreatDayUpd gets back from
        /// Sql.ExecuteNonQuery.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "MakeGalreriaTreatment")
            {
                if (tag == "DaySave")
                    return GalreriaTreatDaySave(param);
                else if (tag == "DayUpd")
                    return GalreriaTreatDayUpd(param);
            }
            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param, DataTable table = null)
        {
            throw new NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string tag, DataTable dtsave, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Soft-delete and small update scripts. Each returns Sql.ExecuteNonQuery's result, except
        /// the group path of GalreriaTreatDetailDel, which reports 1 or 0. DayUpd can be reached
        /// both here and through ExecuteInsertReturnID.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "MakeGalreriaTreatment")
            {
                if (tag == "DayUpd")
                    return GalreriaTreatDayUpd(param);
                else if (tag == "TreatCodeDel")
                    return DelTreatCode(param);
                else if (tag == "TreatCodeAdd")
                    return AddTreatCode(param);
                else if (tag == "DayDel")
                    return GalreriaTreatDayDel(param);
                else if (tag == "NumDel")
                    return GalreriaTreatNumDel(param);
                else if (tag == "DetailDel")
                    return GalreriaTreatDetailDel(param);
                else if (tag == "ToothStatus")
                    return ToothStatusChange(param);
            }
            throw new NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string Query)
        {
            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        
        /// <summary>
        /// Loads the master code data in one round trip. In order, the script's SELECT statements
        /// yield acts, treatment materials, medicines, medicine quarterly prices, non-insured
        /// items, base points, InsStandard, InsStandard2, clinic rates, doctors, InsStandard3 and
        /// material purchase records. Adding or moving a SELECT therefore shifts the position of
        /// every later table.
        /// </summary>
        DataSet LoadInsAllDataSet()
        {
            // TempData gathers the codes worth loading: bundle items with their InsuranceDiv, plus
            // acts tagged 1 and materials tagged 3 whose Frequency is above zero. LoadTimeCode
            // raises that Frequency each time a code is looked up. @wDate is January 1 of the year
            // eight years before now. A run in year Y therefore reads act prices applied from
            // (Y-8)0101 up to January 1 of Y+1, and base points from (Y-8)0101 on. Medicines
            // bypass TempData and come only from bundle items with InsuranceDiv 2.
            string mQuery = @"-- DROP TEMPORARY TABLE TempData
                        CREATE TEMPORARY TABLE TempData (ItemsCode VARCHAR(52) PRIMARY KEY, InsuranceDiv VARCHAR(3));
                        -- 쓸 코드 다 담기
	                        INSERT INTO TempData (ItemsCode, InsuranceDiv)
	                        SELECT DISTINCT *
	                          FROM (
			                        SELECT ItemsCode, InsuranceDiv
			                          FROM BundleTreatItem
			                         WHERE Valid = 'Y'
			                        UNION ALL
			                        SELECT Code, 1
			                          FROM MAct
			                         WHERE Valid = 'Y'
			                           AND IFNULL(Frequency,0) > 0
			                        -- UNION ALL
			                        -- SELECT Code, 2
			                          -- FROM MMedicine
			                         -- WHERE Valid = 'Y'
			                           -- AND IFNULL(Frequency,0) > 0		   
			                        UNION ALL
			                        SELECT Code, 3
			                          FROM MTreatMaterial
			                         WHERE Valid = 'Y'
			                           AND IFNULL(Frequency,0) > 0
		                          )a;

	                        SET @wDate := CONCAT(SUBSTRING(date_format(DATE_ADD(NOW(), INTERVAL -8 YEAR), '%Y%m%d'), 1, 4), '0101');
                            -- 행위
	                        SELECT a.Code
		                         , Department
		                         , Clause
		                         , Item
		                         , ClassNum
		                         , Name
		                         , b.OneTwoDiv
		                         , OperationDiv
		                         , CalcCodeName
		                         , b.Valid			valid
		                         , b.ApplyDate		ApplyDate
		                         , b.Price			Price
		                         , CONVERT(b.Point, float)			Point
		                         , IFNULL(a.CalcFlag,'') AS CalcFlag
		                         , b.MediPayDiv
		                         , b.AllUnderA
		                         , b.AllUnderB
		                         , b.AllUnderE
		                         , b.DuplicationYN
                                 , a.AddTreat
                                 -- , '' Prefixed, '' Basic1, '' Basic2, '' AddSelect
 -- /*
                                 , IFNULL(a.Prefixed,'') Prefixed
                                 , IFNULL(a.Basic1,'') Basic1
                                 , IFNULL(a.Basic2,'') Basic2 
                                 , CASE WHEN IFNULL(a.Option1, '') != '' OR IFNULL(a.Option2, '') != '' THEN 'Y' ELSE '' END AS AddSelect
 -- */
	                          FROM MAct a
	                          JOIN MActTime b ON a.Code = b.Code 
	                         WHERE b.Valid = 'Y'
	                           AND a.Valid = 'Y'
	                           AND b.ApplyDate BETWEEN @wDate AND DATE_FORMAT(DATE_ADD(CONCAT(SUBSTRING(DATE_FORMAT(NOW(), '%Y%m%d'), 1, 4), '0101'), INTERVAL 1 YEAR), '%Y%m%d')
	                           AND a.Code IN (SELECT ItemsCode FROM TempData WHERE InsuranceDiv = 1);



	                        -- 재료
	                        SELECT a.Code,CodeDiv,Clause,Item,Name,Standard,Unit,Company,Material,Offer,MediPayDiv,ApplyDate
		                         , CASE WHEN (MaxPrice > Price OR b.MediPayDiv = 4) THEN Price ELSE MaxPrice END MaxPrice, Price, CalcFlag
		                         , b.ApplyDate, b.AllUnderA, b.AllUnderB, b.DuplicationYN
	                          FROM MTreatMaterial a
	                          JOIN MTreatMaterialTime b ON a.Code = b.Code
	                         WHERE a.Valid = 'Y'
	                           AND b.Valid = 'Y'
	                           AND a.Code IN (SELECT ItemsCode FROM TempData WHERE InsuranceDiv = 3);



	                        -- 약제
	                        SELECT a.Code,Clause,Item,Name,Standard,Unit,Company,ClassNum,MajorComponent,ProNormal,DrugEquality
		                          , Exception,DontPrepare,OppositionCode,LimitAge,LimitAgeDiv, b.Valid, ApplyDate,CodeDiv,MediPayDiv
		                          , MaxPrice,Bounty,HoardDiv,DUR,NoticeDate
		                          , IFNULL((SELECT CodeName 
				                          FROM EtcCode 
				                         WHERE SystemID = 'GALRERIA' AND CodeKind = 'A23' AND Code = CONVERT(MediPayDiv, CHAR(3))), '') MediPayDivNm
		                         , b.ApplyDate
		                         , IFNULL(RealPriceExceptGubun,'')RealPriceExceptGubun , AllUnderA, AllUnderB, AllUnderD, AllUnderE, DuplicationYn
	                          FROM MMedicine a
	                          JOIN MMedicinetime b ON a.Code = b.Code
                              JOIN (SELECT ItemsCode FROM BundleTreatItem WHERE Valid = 'Y' AND InsuranceDiv = 2 GROUP BY ItemsCode )c ON a.Code = c.ItemsCode -- 약제는 너무 많아서 이렇게만 불러오기
	                         WHERE a.Valid = 'Y'
	                           AND b.Valid = 'Y' ;
	                           -- AND a.Code IN (SELECT ItemsCode FROM TempData WHERE InsuranceDiv = 2)



	                        -- 약제실금액
	                        SELECT Code, ApplyYear, ApplyQuarter, Price, 
		                           -- fn_GetMedicineQPrice('', Code, FromDate) ApplyPrice,
                                   Price as ApplyPrice, -- ★실금액 계산 확인
		                           FromDate, ToDate                                   
	                          FROM MedicineQPrice;

	                        -- 비급여
	                        SELECT a.Code, b.ApplyDate, b.Price, b.DCPrice, a.Clause, a.Name, a.InsuranceDiv, a.CalcFlag, IFNULL(a.SingoFlag,'N') SingoFlag
	                          FROM MNonIns a
	                          JOIN MNonInsTime b
	                          ON a.Code = b.Code
	                         WHERE a.Valid = 'Y'
	                           AND b.Valid = 'Y' ;


	                        -- 기본Point
	                        SELECT ApplyDate, Code, Gubun, Point
	                          FROM MBasePointTime
	                         WHERE ApplyDate >= @wDate;


	                        -- 산정 기준 테이블
	                        SELECT *
	                          FROM InsStandard;

	                        -- 100 대 50 대상 정리 , 주된처치
	                        SELECT *
	                          FROM InsStandard2;


	                        SELECT ClinicNo, Desc1 BasePoint, IFNULL(GenRate,0) GenRate, IFNULL(MediRate,0) MediRate -- 가산률 추가
	                              , IFNULL(GenRate2,'0') GenRate2, IFNULL(MediRate2,'0') MediRate2 -- 가산률 추가
                              FROM EtcCode a
                              JOIN ConsignClinic b ON a.Code = b.ClinicKind AND b.Valid = 'Y' 
                              LEFT JOIN (SELECT Code, Desc1 GenRate, Desc2 MediRate , Desc3 GenRate2, Desc4 MediRate2 
                                          FROM EtcCode x 
                                         WHERE x.Valid = 'Y' AND x.SystemId = 'JX' AND x.CodeKind = 'J10') c ON b.AddRate = c.Code
                             WHERE a.Valid = 'Y'
                               AND a.SystemID = 'JX' AND a.CodeKind = 'J11';       



	                        SELECT '' Code , '' CodeName, '20000101' EnterDate, '0' Gubun , '99991231' RetireDate 
	                        UNION ALL
	                        SELECT DoctorID AS Code 
		                         , Name AS CodeName
		                         , CASE WHEN Workflag = '1' AND ISDATE(EnterDate) = 0 THEN '20000101' ELSE EnterDate END AS EnterDate
		                         , Gubun 
		                         , CASE WHEN Workflag = '1' OR ISDATE(RetireDate) = 0 THEN '99991231' ELSE RetireDate END AS RetireDate -- 15.01.07 hkim 재직구분이 재직이거나, 퇴직일이 없는경우. 기존 AND -> OR 로 조건변경.
	                          FROM Doctor 
	                         WHERE Valid = 'Y'
	                           AND Gubun = '0';

	                        -- 봉합사 산정 기준
	                        SELECT *
	                          FROM InsStandard3
	                         WHERE Code <> '';  

                            -- 재료신고내역
	                        SELECT MaterialCode as Code, BuyDate, Price, Seq
	                          FROM TreatMaterialIO
	                         WHERE Valid = 'Y'
	                           AND SugaFlag = 'Y'
                            ORDER BY Code, BuyDate DESC, Seq DESC;

                            DROP TEMPORARY TABLE TempData; ";

            // In the material set, MaxPrice becomes the lower of MaxPrice and Price, except that
            // MediPayDiv 4 always takes Price. MaxPrice 1200 with Price 1000 gives 1000, and
            // MaxPrice 800 with Price 1000 gives 800. The doctor set starts with a blank row, and
            // doctors with Workflag '1' or no valid RetireDate get '99991231' as RetireDate.
            // Purchase records are sorted by code, then newest BuyDate and Seq first. The script's
            // last statement drops TempData.
            return Sql.ExecuteDataSet(mQuery);
        }


        DataTable GalreriaDayExistChk(List<MySqlParameter> param)
        {
            string mQuery = @"SELECT GalreriaDayID FROM GalreriaTreatDay WHERE TreatDate = @TreatDate AND ID = @Id AND Valid = 'Y' AND CASE WHEN UnionType IN ('9', '10') THEN 'C' ELSE 'G' END = @UnionType; ";
            return Sql.ExecuteData(mQuery, param);
        }

        /// <summary>
        /// Lists the patient's earlier items from a fixed set of codes, one row per date, code,
        /// ToothNumber and joined tooth string, together with date windows for the caller to
        /// compare against. Codes are cut to their first five characters, except N0061001, which is
        /// kept whole.
        /// </summary>
        DataTable GetPerioHistory(List<MySqlParameter> param)
        {
            // Each window is the row's own TreatDate plus a fixed span, formatted yyyyMMdd. For
            // U1040 the span depends on whether @iTreatDate, the date being checked, falls before
            // a cutoff written in the query. A U2232 row dated day D gets AfterTreat D+90 and
            // HalfTreat D+180; a U2240 or U1010 row gets D+30 and D+90. Listed codes with no
            // matching case, such as U0101, get '' in every window column. ChkTreatDate keeps the
            // raw date, while TreatDate is reformatted with dashes.
            string mQuery = @"SELECT CASE WHEN b.ItemsCode = 'N0061001' THEN b.ItemsCode ELSE LEFT(b.ItemsCode,5) END ItemsCode 
                                     , c.ToothNumber         ToothNumber -- ToothNumber 비어있으니 가공해야함
                                     , CONCAT(Tooth1, Tooth2, Tooth3, Tooth4) Tooth
                                     , Date_Format(a.TreatDate, '%Y-%m-%d')         TreatDate
                                     , CASE WHEN LEFT(b.ItemsCode, 5) = 'U2232' OR (LEFT(b.ItemsCode, 5) = 'U1040' AND @iTreatDate < '20230301') 
                                            THEN DATE_FORMAT(DATE_ADD(a.TreatDate, INTERVAL 90 DAY), '%Y%m%d')
                                            WHEN LEFT(b.ItemsCode, 5) IN ('U2240', 'U1010') OR (LEFT(b.ItemsCode, 5) IN ('U1040', 'U1030')  AND @iTreatDate >= '20230301')
                                            THEN DATE_FORMAT( DATE_ADD(a.TreatDate, INTERVAL 30 DAY), '%Y%m%d')
                                            ELSE '' END                                       AfterTreat
                                     , CASE WHEN LEFT(b.ItemsCode, 5) = 'U2232' OR (LEFT(b.ItemsCode, 5) = 'U1040' AND @iTreatDate < '20230301') 
                                            THEN '3개월이내'
                                            WHEN LEFT(b.ItemsCode, 5) IN ('U2240', 'U1010') OR (LEFT(b.ItemsCode, 5) IN ('U1040', 'U1030')  AND @iTreatDate >= '20230301')
                                            THEN '1개월이내'
                                            ELSE '' END                                       AfterTreatPeriod
                                     , CASE WHEN LEFT(b.ItemsCode, 5) IN ('U2232', 'U1051', 'U1052') OR (LEFT(b.ItemsCode, 5) = 'U1040' AND @iTreatDate < '20230301') 
                                            THEN DATE_FORMAT(DATE_ADD(a.TreatDate, INTERVAL 180 DAY), '%Y%m%d')
                                            WHEN LEFT(b.ItemsCode, 5) IN ('U2240', 'U1010') OR (LEFT(b.ItemsCode, 5) IN ('U1040', 'U1030')  AND @iTreatDate >= '20230301')
                                            THEN DATE_FORMAT(DATE_ADD(a.TreatDate, INTERVAL 90 DAY), '%Y%m%d')
                                            ELSE '' END                                       HalfTreat
                                     , CASE WHEN LEFT(b.ItemsCode, 5) = 'U2232' OR (LEFT(b.ItemsCode, 5) = 'U1040' AND @iTreatDate < '20230301') 
                                            THEN '3개월초과 6개월이내'
                                            WHEN LEFT(b.ItemsCode, 5) IN ( 'U1051', 'U1052')
                                            THEN '6개월이내'
                                            WHEN LEFT(b.ItemsCode, 5) IN ('U2240', 'U1010')
                                            THEN '1개월초과 3개월이내'
                                            ELSE '' END                                     HalfTreatPeriod
                                     , CASE WHEN LEFT(b.ItemsCode, 5) IN ('UX001')
                                            THEN DATE_FORMAT(DATE_ADD(a.TreatDate, INTERVAL 180 DAY), '%Y%m%d')
                                            WHEN LEFT(b.ItemsCode, 5) IN ('U2390')
                                            THEN DATE_FORMAT(DATE_ADD(a.TreatDate, INTERVAL 2 YEAR), '%Y%m%d')
                                            ELSE '' END                                       Treat
                                     , CASE WHEN LEFT(b.ItemsCode, 5) IN ('UX001')
                                            THEN '6개월이내'
                                            WHEN LEFT(b.ItemsCode, 5) IN ('U2233')
                                            THEN '1년이내'
                                            WHEN LEFT(b.ItemsCode, 5) IN ('U2390')
                                            THEN '2년이내'
                                            ELSE '' END                                       TreatPeriod
		                             , a.TreatDate AS ChkTreatDate
	                              FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                  JOIN GalreriaTreatDetail b
                                    ON b.GalreriaDayId = c.GalreriaDayId
                                   AND b.GalreriaTreatId = c.GalreriaTreatID
	                             WHERE a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   AND a.Id = @iId
                                   AND (LEFT(b.ItemsCode, 5) IN ('U2232','U2240','U1010','U1040','U1051','U1052','UX001','U2390',
							                                    'U0101','U0116','E9010','U0074','U0075','U2233','U0119','U0111',
							                                    'U0109', 'U0114','E9011','U0079','U0115','U0110', 'U1030') 
                                    OR ItemsCode = 'N0061001') 
	                            GROUP BY a.TreatDate, b.ItemsCode, c.ToothNumber, CONCAT(Tooth1, Tooth2, Tooth3, Tooth4) ";

            return Sql.ExecuteData(mQuery, param);
        }

        /// <summary>
        /// Lists the patient's filling items with codes U0131 to U0138 and U0239 to U0241. It
        /// returns one row per date, code, tooth and treatment line, with a window both forwards
        /// (AfterTreat) and backwards (BeforeTreat) from each row's TreatDate.
        /// </summary>
        DataTable GetFillHistory(List<MySqlParameter> param)
        {
            // The span depends on the code. U0135 to U0138 get 90 days when the same treatment
            // line also holds valid material L7240020 with InsuranceDiv 3, and 30 days otherwise.
            // Codes starting with U02 get 180 days and the rest get 30, so a U0131 row dated D
            // gives AfterTreat D+30 and BeforeTreat D-30. Grouping by GalreriaDayID and
            // GalreriaTreatID ties the material check to its own line, so two lines on one day can
            // get different spans.
            string mQuery = @"-- 충전,복합레진충전(글래스아이오노머) 후 30일 이내 재충전시 충전 50% 와동형성료 50% 재료대 100% 산정
                                -- 복합레진(자가중합) 3개월 이내 재충전시 충전 50% 와동형성료 50% 재료대 100% 
                                -- 복합레진은 글래스아이오노머 계열은 30일, 자가중합재료인 CLEARFIL F2 사용시에만 3개월
                                -- 광중합형복합레진 6개월 이내 재충전시 50%
                                -- 아말감,복합레진 분리해서 조회하느라..와동형성 말고 충전행위들로 체크

	                                SELECT DISTINCT LEFT(b.ItemsCode,5) ItemsCode 
                                         , c.ToothNumber         ToothNumber -- 가공해서 써야함
                                         , CONCAT(Tooth1, Tooth2, Tooth3, Tooth4) Tooth
                                         , Date_Format(a.TreatDate, '%Y-%m-%d')         TreatDate
                                         , CASE WHEN b.ItemsCode IN ('U0135','U0136','U0137','U0138') 
			                                THEN CASE WHEN EXISTS (SELECT 'L7240020'			 
										                                 FROM GalreriaTreatDetail x 
										                                WHERE x.Valid = 'Y' AND b.GalreriaDayId = x.GalreriaDayID AND b.GalreriaTreatId = x.GalreriaTreatID 
										                                  AND x.InsuranceDiv = 3 AND x.ItemsCode = 'L7240020') 
							                                  THEN DATE_FORMAT(DATE_ADD(a.TreatDate, INTERVAL 90 DAY), '%Y%m%d') 
							                                  ELSE DATE_FORMAT(DATE_ADD(a.TreatDate, INTERVAL 30 DAY), '%Y%m%d') END
			                                WHEN b.ItemsCode LIKE 'U02%' THEN DATE_FORMAT(DATE_ADD(a.TreatDate, INTERVAL 180 DAY), '%Y%m%d')
			                                ELSE DATE_FORMAT(DATE_ADD(a.TreatDate, INTERVAL 30 DAY), '%Y%m%d') END   AfterTreat
		                                 , CASE WHEN b.ItemsCode IN ('U0135','U0136','U0137','U0138') 
			                                THEN CASE WHEN EXISTS (SELECT 'L7240020'			 
										                                 FROM GalreriaTreatDetail x 
										                                WHERE x.Valid = 'Y' AND b.GalreriaDayId = x.GalreriaDayID AND b.GalreriaTreatId = x.GalreriaTreatID 
										                                  AND x.InsuranceDiv = 3 AND x.ItemsCode = 'L7240020') 
							                                  THEN DATE_FORMAT(DATE_SUB(a.TreatDate, INTERVAL 90 DAY), '%Y%m%d') 
							                                  ELSE DATE_FORMAT(DATE_SUB(a.TreatDate, INTERVAL 30 DAY), '%Y%m%d') END
			                                WHEN b.ItemsCode LIKE 'U02%' THEN DATE_FORMAT(DATE_SUB(a.TreatDate, INTERVAL 180 DAY), '%Y%m%d')
			                                ELSE DATE_FORMAT(DATE_SUB(a.TreatDate, INTERVAL 30 DAY), '%Y%m%d') END   BeforeTreat
		                                 , a.TreatDate AS ChkTreatDate				
	                                  FROM GalreriaTreatDay a
                                      JOIN GalreriaTreatNum c
                                        ON a.GalreriaDayId = c.GalreriaDayId
                                      JOIN GalreriaTreatDetail b
                                        ON b.GalreriaDayId = c.GalreriaDayId
                                       AND b.GalreriaTreatId = c.GalreriaTreatID
	                                 WHERE a.Valid = 'Y'
                                       AND c.Valid = 'Y'
                                       AND b.Valid = 'Y'
                                       AND a.Id = @iId
                                       AND b.ItemsCode IN ('U0131','U0132','U0133','U0134',
							                                   'U0135','U0136','U0137','U0138',
							                                   'U0239','U0240','U0241') 
	                                GROUP BY a.TreatDate, b.ItemsCode, c.ToothNumber, b.GalreriaDayID, b.GalreriaTreatID, CONCAT(Tooth1, Tooth2, Tooth3, Tooth4); ";

            return Sql.ExecuteData(mQuery, param);
        }

        DataTable GetDentHistory(List<MySqlParameter> param)
        {
            string mQuery = @"SELECT a.TreatDate, c.ItemsCode, b.ToothNumber
	                              FROM GalreriaTreatDay a
	                              JOIN GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
	                              JOIN GalreriaTreatDetail c ON a.GalreriaDayID = c.GalreriaDayID AND b.GalreriaTreatID = c.GalreriaTreatID AND c.Valid = 'Y'
	                             WHERE a.Valid = 'Y'
	                               AND a.Id = @iId
	                               AND c.ItemsCode LIKE 'UA%'
	                               AND a.TreatDate > date_format(DATE_ADD(@iTreatDate, INTERVAL -7 YEAR), '%Y%m%d') -- 틀니는 7년 후 재등록 가능
                              ORDER BY a.TreatDate DESC	";
            return Sql.ExecuteData(mQuery, param);
        }

        /// <summary>
        /// Returns the patient's UB-coded items, one row per tooth of their treatment line, newest
        /// first. Tooth1 to Tooth4 are joined and split on '|', using SDummy rows as indexes: index
        /// n is produced when the string holds at least n pipes, and the nested substring_index
        /// picks the n-th piece. For '11I|12I|', n=1 gives '11I' and n=2 gives '12I', and
        /// REGEXP_REPLACE then leaves '11' and '12'. SDummy must hold every n up to the largest
        /// piece count, and a piece with no '|' after it yields no row.
        /// </summary>
        DataTable GetImpHistory(List<MySqlParameter> param)
        {
            string mQuery = @"SELECT a.TreatDate, b.ItemsCode, REGEXP_REPLACE(c.Tooth, '[^0-9]+', '') ToothNumber
                                  FROM GalreriaTreatDay a 
                                  JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
                                  JOIN (select b.GalreriaDayID, b.GalreriaTreatID, substring_index(substring_index(CONCAT(Tooth1, Tooth2, Tooth3, Tooth4), '|', s.n), '|', -1) as Tooth
		                                  from SDummy s
		                                  JOIN GalreriaTreatNum b ON char_length(CONCAT(Tooth1, Tooth2, Tooth3, Tooth4)) - char_length(replace(CONCAT(Tooth1, Tooth2, Tooth3, Tooth4), '|', '')) >= s.n
		                                  where Valid = 'Y') c ON b.GalreriaDayId = c.GalreriaDayId AND b.GalreriaTreatId = c.GalreriaTreatId 
                                 WHERE a.Valid = 'Y'
                                   AND a.ID = @iId
                                   AND b.ItemsCode LIKE 'UB%' 
                                ORDER BY a.TreatDate DESC;	";
            return Sql.ExecuteData(mQuery, param);
        }

        DataTable GetCariesHistory(List<MySqlParameter> param)
        {
            string mQuery = @"SELECT b.ItemsCode,
		                               Date_Format(a.TreatDate, '%Y-%m-%d') AS TreatDate,
		                               a.TreatDate AS ChkTreatDate,
		                               date_format(DATE_ADD(a.TreatDate, INTERVAL (CASE WHEN CAST(@iTreatDate as signed) < 20250201 
                                                                                        THEN 180 
                                                                                        ELSE 90 END), '%Y%m%d') AS AfterTreat
	                              FROM GalreriaTreatDay a
	                              JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
	                             WHERE a.Valid = 'Y'
	                               AND a.ID = @iId
	                               AND b.ItemsCode = 'E9050'
	                            GROUP BY b.ItemsCode, a.TreatDate";
            return Sql.ExecuteData(mQuery, param);
        }

        /// <summary>
        /// Returns one row per code and date for the patient's IB751, IB761 and IB762 items, with
        /// the raw ChkTreatDate next to a dashed TreatDate.
        /// </summary>
        DataTable GetChildHistory(List<MySqlParameter> param)
        {
            string mQuery = @"SELECT b.ItemsCode,
		                               Date_Format(a.TreatDate, '%Y-%m-%d') AS TreatDate,
		                               a.TreatDate AS ChkTreatDate
	                              FROM GalreriaTreatDay a
	                              JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
	                             WHERE a.Valid = 'Y'
	                               AND a.ID = @iId
	                               AND b.ItemsCode IN ('IB751', 'IB761', 'IB762')		    
	                            GROUP BY b.ItemsCode, a.TreatDate	";
            return Sql.ExecuteData(mQuery, param);
        }

        DataSet GetDentTreatHistory(List<MySqlParameter> param)
        {
            // SELECT ... INTO produces no result set, so only the two-column SELECTs and the date
            // lists become tables. @wDate can be reused because MAX without GROUP BY always
            // returns one row and so overwrites it every time. With no match it becomes NULL, and
            // TreatDate and AfterTreatDate both come back NULL instead of the table being empty.
            // The DNP01 and DNP03 lists are not limited to dates after the completion date.
            string mQuery = @"-- 완전 틀니 체크 -------------------------------------------------------------------------------------------------------	
	                            -- 틀니 완료일
	                            -- 상악
	                            SELECT  MAX(TreatDate) INTO @wDate
	                              FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                  JOIN GalreriaTreatDetail b
                                    ON b.GalreriaDayId = c.GalreriaDayId
                                   AND b.GalreriaTreatId = c.GalreriaTreatID
	                             WHERE a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   AND a.Id = @iId
                                   AND b.ItemsCode IN ('UA141', 'UA142', 'UA541', 'UA542') 
                                   AND (IFNULL(c.Tooth1,'') != '' OR IFNULL(c.Tooth2,'') != '')
                                   AND a.TreatDate > DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 7 YEAR), '%Y%m%d'); -- 틀니는 7년 후 재등록 가능

	                            SELECT @wDate TreatDate , DATE_FORMAT(DATE_ADD(@wDate, INTERVAL 3 MONTH), '%Y%m%d') AfterTreatDate;
	
	                            -- 하악
	                            SELECT MAX(TreatDate) INTO @wDate
	                              FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                  JOIN GalreriaTreatDetail b
                                    ON b.GalreriaDayId = c.GalreriaDayId
                                   AND b.GalreriaTreatId = c.GalreriaTreatID
	                             WHERE a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   AND a.Id = @iId
                                   AND b.ItemsCode IN ('UA141', 'UA142', 'UA541', 'UA542') 
                                   AND (IFNULL(c.Tooth3,'') != '' OR IFNULL(c.Tooth4,'') != '')
                                   AND a.TreatDate > DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 7 YEAR), '%Y%m%d'); -- 틀니는 7년 후 재등록 가능

	                            SELECT @wDate TreatDate , DATE_FORMAT(DATE_ADD(@wDate, INTERVAL 3 MONTH), '%Y%m%d') AfterTreatDate;

	                            -- 무상  유지관리 횟수
	                            -- 상악
	                            SELECT Date_Format(a.TreatDate, '%Y-%m-%d')         TreatDate
	                              FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                  JOIN GalreriaTreatDetail b
                                    ON b.GalreriaDayId = c.GalreriaDayId
                                   AND b.GalreriaTreatId = c.GalreriaTreatID
	                             WHERE a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   AND a.Id = @iId
                                   AND b.ItemsCode = 'DNP01'
                                   AND (IFNULL(c.Tooth1,'') != '' OR IFNULL(c.Tooth2,'') != '')
                                   AND a.TreatDate > DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 7 YEAR), '%Y%m%d'); -- 틀니는 7년 후 재등록 가능
       
                                -- 하악   
                                SELECT Date_Format(a.TreatDate, '%Y-%m-%d')         TreatDate
	                              FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                  JOIN GalreriaTreatDetail b
                                    ON b.GalreriaDayId = c.GalreriaDayId
                                   AND b.GalreriaTreatId = c.GalreriaTreatID
	                             WHERE a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   AND a.Id = @iId
                                   AND b.ItemsCode = 'DNP01'
                                   AND (IFNULL(c.Tooth3,'') != '' OR IFNULL(c.Tooth4,'') != '')
                                   AND a.TreatDate > DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 7 YEAR), '%Y%m%d'); -- 틀니는 7년 후 재등록 가능

                            -- 부분 틀니 체크 -------------------------------------------------------------------------------------------------------
	                            -- 틀니 완료일
	                            -- 상악
	                            SELECT MAX(TreatDate) INTO @wDate
	                              FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                  JOIN GalreriaTreatDetail b
                                    ON b.GalreriaDayId = c.GalreriaDayId
                                   AND b.GalreriaTreatId = c.GalreriaTreatID
	                             WHERE a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   AND a.Id = @iId
                                   AND b.ItemsCode IN ('UA351', 'UA352')
                                   AND (IFNULL(c.Tooth1,'') != '' OR IFNULL(c.Tooth2,'') != '')
                                   AND a.TreatDate > DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 7 YEAR), '%Y%m%d'); -- 틀니는 7년 후 재등록 가능

	                            SELECT @wDate TreatDate , DATE_FORMAT(DATE_ADD(@wDate, INTERVAL 3 MONTH), '%Y%m%d') AfterTreatDate;
	
	                            -- 하악
	                            SELECT MAX(TreatDate) INTO @wDate
	                              FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                  JOIN GalreriaTreatDetail b
                                    ON b.GalreriaDayId = c.GalreriaDayId
                                   AND b.GalreriaTreatId = c.GalreriaTreatID
	                             WHERE a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   AND a.Id = @iId
                                   AND b.ItemsCode IN ('UA351', 'UA352') 
                                   AND (IFNULL(c.Tooth3,'') != '' OR IFNULL(c.Tooth4,'') != '')
                                   AND a.TreatDate > DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 7 YEAR), '%Y%m%d'); -- 틀니는 7년 후 재등록 가능

	                            SELECT @wDate TreatDate , DATE_FORMAT(DATE_ADD(@wDate, INTERVAL 3 MONTH), '%Y%m%d') AfterTreatDate;

	                            -- 무상  유지관리 횟수
	                            -- 상악
	                            SELECT Date_Format(a.TreatDate, '%Y-%m-%d')         TreatDate
	                              FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                  JOIN GalreriaTreatDetail b
                                    ON b.GalreriaDayId = c.GalreriaDayId
                                   AND b.GalreriaTreatId = c.GalreriaTreatID
	                             WHERE a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   AND a.Id = @iId
                                   AND b.ItemsCode = 'DNP03'
                                   AND (IFNULL(c.Tooth1,'') != '' OR IFNULL(c.Tooth2,'') != '')
                                   AND a.TreatDate > DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 7 YEAR), '%Y%m%d'); -- 틀니는 7년 후 재등록 가능
       
                                -- 하악   
                                SELECT Date_Format(a.TreatDate, '%Y-%m-%d')         TreatDate
	                              FROM GalreriaTreatDay a
                                  JOIN GalreriaTreatNum c
                                    ON a.GalreriaDayId = c.GalreriaDayId
                                  JOIN GalreriaTreatDetail b
                                    ON b.GalreriaDayId = c.GalreriaDayId
                                   AND b.GalreriaTreatId = c.GalreriaTreatID
	                             WHERE a.Valid = 'Y'
                                   AND c.Valid = 'Y'
                                   AND b.Valid = 'Y'
                                   AND a.Id = @iId
                                   AND b.ItemsCode = 'DNP03'
                                   AND (IFNULL(c.Tooth3,'') != '' OR IFNULL(c.Tooth4,'') != '')
	                               AND a.TreatDate > DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 7 YEAR), '%Y%m%d'); -- 틀니는 7년 후 재등록 가능 ";
            return Sql.ExecuteDataSet(mQuery, param);
        }

        DataSet GetImpTreatHistory(List<MySqlParameter> param)
        {
            // In the two completion queries an empty tooth number is turned into NULL. CONCAT then
            // yields NULL, LIKE matches nothing, MAX is NULL, and both returned dates are NULL for
            // that implant.
            string mQuery = @"
                                SELECT  SUBSTRING(REPLACE(DentImpl1,' ',''),2,2) , SUBSTRING(REPLACE(DentImpl2,' ',''),2,2) 
                                    INTO @wImpToothNum1, @wImpToothNum2
                                    FROM InsInfo
                                    WHERE Id = @iId
                                    AND IssueDate <= @iTreatDate
                                ORDER BY IssueDate DESC LIMIT 1;
	      
	                                -- 임플란트 완료일(1)
	                                SELECT MAX(TreatDate) INTO @wDate
	                                    FROM GalreriaTreatDay a
                                        JOIN GalreriaTreatNum c
                                        ON a.GalreriaDayId = c.GalreriaDayId
                                        JOIN GalreriaTreatDetail b
                                        ON b.GalreriaDayId = c.GalreriaDayId
                                        AND b.GalreriaTreatId = c.GalreriaTreatID
	                                    WHERE a.Valid = 'Y'
                                        AND c.Valid = 'Y'
                                        AND b.Valid = 'Y'
                                        AND a.Id = @iId
                                        AND b.ItemsCode IN ('UB131', 'UB132')
                                        AND CONCAT(c.Tooth1, c.Tooth2, c.Tooth3, c.Tooth4) LIKE CONCAT('%', CASE WHEN @wImpToothNum1 = '' THEN NULL ELSE @wImpToothNum1 END, '%');

	                                SELECT @wDate TreatDate , DATE_FORMAT(DATE_ADD(@wDate, INTERVAL 3 MONTH), '%Y%m%d') AfterTreatDate;
	
	                                -- 임플란트 완료일(2)
	                                SELECT MAX(TreatDate) INTO  @wDate
	                                    FROM GalreriaTreatDay a
                                        JOIN GalreriaTreatNum c
                                        ON a.GalreriaDayId = c.GalreriaDayId
                                        JOIN GalreriaTreatDetail b
                                        ON b.GalreriaDayId = c.GalreriaDayId
                                        AND b.GalreriaTreatId = c.GalreriaTreatID
	                                    WHERE a.Valid = 'Y'
                                        AND c.Valid = 'Y'
                                        AND b.Valid = 'Y'
                                        AND a.Id = @iId
                                        AND b.ItemsCode IN ('UB131', 'UB132')
                                        AND CONCAT(c.Tooth1, c.Tooth2, c.Tooth3, c.Tooth4) LIKE CONCAT('%', CASE WHEN @wImpToothNum2 = '' THEN NULL ELSE @wImpToothNum2 END, '%');

	                                SELECT @wDate TreatDate , DATE_FORMAT(DATE_ADD(@wDate, INTERVAL 3 MONTH), '%Y%m%d')  AfterTreatDate;

	                                -- 무상  유지관리 횟수
	                                -- 1
	                                SELECT Date_Format(a.TreatDate, '%Y-%m-%d')         TreatDate
	                                    FROM GalreriaTreatDay a
                                        JOIN GalreriaTreatNum c
                                        ON a.GalreriaDayId = c.GalreriaDayId
                                        JOIN GalreriaTreatDetail b
                                        ON b.GalreriaDayId = c.GalreriaDayId
                                        AND b.GalreriaTreatId = c.GalreriaTreatID
	                                    WHERE a.Valid = 'Y'
                                        AND c.Valid = 'Y'
                                        AND b.Valid = 'Y'
                                        AND a.Id = @iId
                                        AND b.ItemsCode = 'INP01'
                                        AND CONCAT(c.Tooth1, c.Tooth2, c.Tooth3, c.Tooth4) LIKE CONCAT('%', @wImpToothNum1, '%');
       
                                    -- 2 
                                    SELECT Date_Format(a.TreatDate, '%Y-%m-%d')         TreatDate
	                                    FROM GalreriaTreatDay a
                                        JOIN GalreriaTreatNum c
                                        ON a.GalreriaDayId = c.GalreriaDayId
                                        JOIN GalreriaTreatDetail b
                                        ON b.GalreriaDayId = c.GalreriaDayId
                                        AND b.GalreriaTreatId = c.GalreriaTreatID
	                                    WHERE a.Valid = 'Y'
                                        AND c.Valid = 'Y'
                                        AND b.Valid = 'Y'
                                        AND a.Id = @iId
                                        AND b.ItemsCode = 'INP01'
                                        AND CONCAT(c.Tooth1, c.Tooth2, c.Tooth3, c.Tooth4) LIKE CONCAT('%', @wImpToothNum2, '%'); ";
            return Sql.ExecuteDataSet(mQuery, param);
        }

        DataTable GetCheckCnlCnt(List<MySqlParameter> param)
        {
            // The line's tooth strings are joined and every run of non-digits becomes a comma.
            // '11I|' turns into '11,' and matches @iTeethNumber '11' once the comma is appended. A
            // line holding '11I|12I|' becomes '11,12,' and does not match.
            string mQuery = @"SET @wCGubun := CASE WHEN LEFT(@iCode, 5)  IN ('E9011','U0052','U0053','U0079','U0109','U0110','U0114','U0115','U0129','U2246' ) THEN 'C' ELSE '' END;

                                SELECT c.count, a.TreatDate, Tooth, a.ID
                                  FROM GalreriaTreatDay a
                                   JOIN (select GalreriaDayID, GalreriaTreatID, REGEXP_REPLACE(CONCAT(Tooth1, Tooth2, Tooth3, Tooth4), '[^0-9]+', ',') as Tooth
	 	                                  from GalreriaTreatNum where Valid = 'Y') b ON a.GalreriaDayId = b.GalreriaDayId 
                                  JOIN GalreriaTreatDetail c ON b.GalreriaDayid = c.GalreriaDayid AND b.GalreriaTreatId = c.GalreriaTreatId AND c.Valid = 'Y'
                                  JOIN Mact m ON m.Code = c.ItemsCode AND m.CalcFlag = '001'
                                 WHERE a.Valid		 = 'Y'
                                   AND a.ID          =  @iID
                                   AND a.TreatDate	<  @iTreatDate
                                   -- AND b.ToothNumber = @iTeethNumber
                                   AND  CASE WHEN LEFT(c.ItemsCode, 5) IN ('E9011','U0052','U0053','U0079','U0109','U0110','U0114','U0115','U0129','U2246' ) THEN 'C' ELSE '' END  = @wCGubun
                                   AND b.Tooth = CONCAT(@iTeethNumber,',') -- 모양맞춰줌 ㅎ, 각각 비교하면 좋을것 같은데.....모르겠다.
                                ORDER BY a.TreatDate DESC, c.Count DESC LIMIT 1;     "; 

            return Sql.ExecuteData(mQuery, param);
        }

        /// <summary>
        /// Inputs for choosing the exam fee code. The last visit date excludes the treatment date
        /// itself when the date is being changed or a visit already exists that day, so the visit
        /// is not counted twice. VisitTime falls back to the time now only when the date is today.
        /// TreatDiff is -1 when there is no earlier visit, and Term defaults to 30 when GalreriaSetting
        /// has no value. A Sunday or a HoliDay row marked for insurance sets HoliDayFlag.
        /// </summary>
        DataTable GetTreatCodeDate(List<MySqlParameter> param)
        {
            // Each SET before a SELECT ... INTO gives the variable its default, because an INTO
            // that finds no row leaves the variable as it was earlier in the session. UnionGubun
            // is the MAX of the letters, so 'G' wins over 'C' when both kinds of day exist on
            // @iTreatDate. ObstYn is 'Y' when the last visit day outside union types 9 and 10 has
            // a listed TreatDiv or Disabled set to 'Y'. Visit rows with ExecuteFlag 'Y' are
            // skipped and the latest VisitTime is taken.
            string mQuery = @"-- 진료일자 변경인경우엔 저장뒤라 초진으로 산정됨. 현재날짜 이전으로 체크
                                -- 당일진료 있는데 틀니,임플란트 입력후 삭제등의 이유로 진찰료 재계산시 진료일 이전으로 체크해야함
                                SET @wApplyDate := NULL;
                                SELECT IFNULL(MAX(TreatDate), '')  INTO @wApplyDate
                                  FROM GalreriaTreatDay
                                 WHERE ID = @iID
                                   AND Valid = 'Y' 
                                   AND TreatDate <= (CASE WHEN IFNULL(@iChangeFlag,'') = 'Y' OR EXISTS (SELECT 1 FROM GalreriaTreatDay WHERE Valid = 'Y' AND ID = @iID AND TreatDate = @iTreatDate)
						                                  THEN DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 1 DAY), '%Y%m%d') ELSE @iTreatDate END);
								SET @wUnionGubun := '';
                                SELECT MAX(CASE WHEN UnionType IN ('9', '10') THEN 'C' ELSE 'G' END) as UnionGubun INTO @wUnionGubun  -- 당일에 진료있는지 체크
                                 FROM GalreriaTreatDay
                                WHERE ID = @iID
                                  AND Valid = 'Y' 
                                  AND TreatDate = @iTreatDate
                             ORDER BY UnionGubun desc;

                                SET @wobstYn := 'N';
                                SELECT CASE WHEN TreatDiv IN ('007','008','009','010','011','012','024','025','026','027','028','029') OR Disabled = 'Y' THEN 'Y' ELSE 'N' END INTO @wobstYn
                                  FROM GalreriaTreatDay 
                                 WHERE Valid = 'Y' 
                                   AND ID = @iID 
                                   AND TreatDate = @wApplyDate
                                   AND UnionType NOT IN ('9', '10') Limit 1;


                                SET @wVisitFlag := 'N', @wTreatTime := '';
                                SELECT CASE WHEN IFNULL(LEFT(VisitTime,2),9) < 9 AND IFNULL(TreatTime,'') != ''
                                            THEN IFNULL(TreatTime,'09:00')
			                                ELSE IFNULL(VisitTime,'09:00') END -- 아침9시 이전엔 진료 시작시간 기준으로 야간 체크
	                                 , 'Y'
                                     INTO @wTreatTime, @wVisitFlag
                                  FROM Visit a
                                 WHERE ID = @iID
                                   AND Valid = 'Y' 
                                   AND VisitDate = @iTreatDate
                                   AND IFNULL(ExecuteFlag,'') != 'Y' -- 예약이행여부체크(예약이행여부는 직접접수가아니니까!)
                                ORDER BY VisitTime DESC   LIMIT 1;            

                                -- 1. 보험일자가 오늘이면  접수시간을 가져오고 접수가 없으면 현재시간을 가져온다.
                                -- 2. 보험일자가 오늘이 아니면 접수시간만을 가져온다.
                                SELECT CASE WHEN @iTreatDate = DATE_FORMAT(NOW(), '%Y%m%d') 
			                                THEN IFNULL(@wTreatTime, DATE_FORMAT(NOW(), '%H:%i'))
			                                ELSE @wTreatTime END INTO @wTreatTime;
            
                                SET @wHoliDay := '';
                                SELECT HolDate INTO @wHoliDay
                                FROM HoliDay WHERE HolDate = @iTreatDate  AND GalreriaTreatFlag = 'Y';

                                SELECT Term INTO @wTerm FROM GalreriaSetting;
            
                                 -- 진료코드 계산에 필요한것들 SELECT
                                 SELECT IFNULL(DATEDIFF(@iTreatDate, @wApplyDate), -1) as TreatDiff,
                                        IFNULL(@wTerm,30) AS Term,
                                        CASE WHEN @iTreatDate = date_format(NOW(), '%Y%m%d') AND IFNULL(@wTreatTime,'') = '' 
			                                 THEN DATE_FORMAT(NOW(), '%H:%i') 
                                             ELSE IFNULL(@wTreatTime,'') END AS VisitTime,
                                        IFNULL(@wVisitFlag,'N') AS VisitFlag,
                                        IFNULL(@wobstYn,'N') AS ObstYn,
                                        CASE WHEN DAYOFWEEK(@iTreatDate) = 1 OR IFNULL(@wHoliDay, '') != ''
			                                 THEN 'Y' ELSE 'N' END AS HoliDayFlag,
                                        IFNULL(@wUnionGubun, '') as UnionGubun ;  ";

            // Traced visit times: VisitTime '08:40' with TreatTime '09:05' yields '09:05',
            // VisitTime '10:15' yields '10:15', and a row with NULL VisitTime counts as hour 9 and
            // yields '09:00'. With no earlier day, @wApplyDate is '', DATEDIFF returns NULL and
            // TreatDiff becomes -1. With a last day ten days earlier, TreatDiff is 10. The final
            // SELECT has no FROM, so the result is always exactly one row.
            return Sql.ExecuteData(mQuery, param);
        }

        /// <summary>
        /// Returns the valid exam-fee items (InsuranceDiv 7) of one day in a single column. Each
        /// row holds the ItemsCode, or the literal '없음' for a row whose ItemsName equals the
        /// literal tested in the query.
        /// </summary>
        DataTable GetPreTreatCode(List<MySqlParameter> param)
        {
            string mQuery = 
                    @"SELECT  CASE WHEN ItemsName = '진찰료없음' THEN '없음' ELSE ItemsCode END 
				                  FROM GalreriaTreatDetail 
				                 WHERE GalreriaDayId = @GalreriaDayId
				                   AND InsuranceDiv = 7
				                   AND Valid = 'Y';";
            return Sql.ExecuteData(mQuery, param);
        }

        DataTable GetNonfaceHistory(List<MySqlParameter> param)
        {
            string mQuery = @"SELECT a.TreatDate
	                              FROM GalreriaTreatDay a
	                              JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
	                             WHERE a.Valid = 'Y'
	                               AND a.ID = @iId
	                               and a.TreatDate BETWEEN DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 30 DAY), '%Y%m%d') AND @iTreatDate
	                               AND b.ItemsCode LIKE 'IC01%'
                                GROUP BY a.TreatDate	";
            return Sql.ExecuteData(mQuery, param);
        }

        DataTable GetNonfacePassTreat(List<MySqlParameter> param)
        {
            string mQuery = "";

            // gClinicKind is compared as a string, so only the exact values '0', '4' and '5'
            // select the six-month query.
            if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
            {
                mQuery = @"SELECT TreatDate 
		                      FROM GalreriaTreatDay a
		                     WHERE Valid = 'Y'
		                       AND a.ID = @iId
		                       AND NOT EXISTS (SELECT 'x' FROM GalreriaTreatDetail x WHERE x.GalreriaDayId = a.GalreriaDayID AND x.Valid = 'Y' AND x.ItemsCode LIKE 'IC01%')
		                       AND a.TreatDate BETWEEN DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 6 MONTH), '%Y%m%d') AND @iTreatDate";
            }
            else
            { 
                // Each visit is joined to the InsInfo row with the latest IssueDate on or before
                // that visit. The lower bound is one year back when any of DisRegPrson2,
                // DisRegPrson10 or DisRegPrson11 is filled and its eight characters from position
                // 20 are on or before the visit date. Otherwise it is 30 days back. Because the
                // test runs per visit, one patient's rows can be judged against different bounds.
                mQuery = @"SELECT TreatDate
                              FROM GalreriaTreatDay a
                              JOIN InsInfo b ON a.ID = b.ID
                             WHERE a.Valid = 'Y'
                               AND a.ID = @iId	
                               AND b.IssueDate = (SELECT MAX(IssueDate) FROM InsInfo x WHERE x.ID = a.ID AND x.IssueDate <= a.TreatDate)
                               AND NOT EXISTS (SELECT 'x' FROM GalreriaTreatDetail x WHERE x.GalreriaDayId = a.GalreriaDayID AND x.Valid = 'Y' AND x.ItemsCode LIKE 'IC01%')
                               AND a.TreatDate BETWEEN (CASE WHEN (IFNULL(b.DisRegPrson2, '') != '' AND SUBSTRING(b.DisRegPrson2,20,8) <= a.TreatDate)
			                                                   OR (IFNULL(b.DisRegPrson10, '') != '' AND SUBSTRING(b.DisRegPrson10,20,8) <= a.TreatDate)
			                                                   OR (IFNULL(b.DisRegPrson11, '') != '' AND SUBSTRING(b.DisRegPrson11,20,8) <= a.TreatDate)
			                                                 THEN DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 1 YEAR), '%Y%m%d')
			                                                 ELSE DATE_FORMAT(DATE_SUB(@iTreatDate, INTERVAL 30 DAY), '%Y%m%d') END) AND @iTreatDate ";

            }
            return Sql.ExecuteData(mQuery, param);
        }

        DataTable LoadTimeCode(string tag, List<MySqlParameter> param)
        {
            string mQuery = "";
            if (tag == "Medicine")
            {
                // A medicine with Clause 'W' is reported with MediPayDiv 1 whatever value is
                // stored. MediPayDivNm comes from EtcCode kind A23 under system GALRERIA, or ''
                // when there is none.
                mQuery = @"SELECT a.Code,Clause,Item,Name,Standard,Unit,Company,ClassNum,MajorComponent,ProNormal,DrugEquality,
					                Exception,DontPrepare,OppositionCode,LimitAge,LimitAgeDiv, b.Valid, ApplyDate,CodeDiv,CASE WHEN a.Clause = 'W' THEN 1 ELSE MediPayDiv END MediPayDiv
				                  -- , dbo.fn_getMedicineQPrice('M1',a.Code,@iCurDate) as Price 
                                  , b.Price 
				                  , MaxPrice,Bounty,HoardDiv,DUR,NoticeDate,
					                IFNULL((SELECT CodeName 
						                    FROM EtcCode 
						                   WHERE SystemID = 'GALRERIA' AND CodeKind = 'A23' AND Code = CONVERT(MediPayDiv,CHAR(3))), '') MediPayDivNm
                                  , AllUnderA, AllUnderB, AllUnderD, AllUnderE, DuplicationYn
			                FROM MMedicine a
			                JOIN MMedicinetime b
			                ON a.Code = b.Code
			                WHERE a.Code = @iCurCode
			                AND b.Applydate <= @iCurDate
			                AND b.Valid = 'Y' 
            ORDER BY b.ApplyDate DESC LIMIT 1;            

                -- Frequency 없는경우 바로 UPDATE 처리. (아이프로 껐다 켠 경우에 입력한 내역 불러오기위함.)
                UPDATE MMedicine  SET Frequency = IFNULL(Frequency,0) + 1 WHERE Code = @iCurCode;   ";
            }
            else if (tag == "Act")
            {
                mQuery = @"SELECT a.Code
				                 , Department
				                 , Clause
				                 , Item
				                 , ClassNum
				                 , Name
				                 , b.OneTwoDiv
				                 , OperationDiv
				                 , CalcCodeName
				                 , b.Valid			valid
				                 , b.ApplyDate		ApplyDate
				                 , b.Price			Price
				                 , b.Point			Point
				                 , IFNULL(a.CalcFlag,'') AS CalcFlag
				                 , b.AllUnderA
				                 , b.AllUnderB
				                 , b.AllUnderE
				                 , b.DuplicationYN
                                 , b.MediPayDiv
                                 , a.AddTreat
                                 -- , '' Prefixed, '' Basic1, '' Basic2, '' AddSelect
 -- /*
                                 , IFNULL(a.Prefixed,'') Prefixed
                                 , IFNULL(a.Basic1,'') Basic1
                                 , IFNULL(a.Basic2,'') Basic2 
                                 , CASE WHEN IFNULL(a.Option1, '') != '' OR IFNULL(a.Option2, '') != '' THEN 'Y' ELSE '' END AS AddSelect
 -- */
			                  FROM MAct a
			                   JOIN MActTime b ON a.Code = b.Code
			                 WHERE a.Valid = 'Y'
                               AND a.Code = @iCurCode
			                   AND b.Applydate <= @iCurDate
                          ORDER BY b.ApplyDate DESC limit 1;  

                          UPDATE MAct SET Frequency = IFNULL(Frequency,0) + 1 WHERE Code = @iCurCode; ";
            }
            else if (tag == "Material")
            {
                // BuyGubun is 'B' when a valid TreatMaterialIO purchase of the code has a BuyDate
                // equal to the chosen ApplyDate, and '' otherwise. MaxPrice is reduced as in
                // LoadInsAllDataSet: it takes Price when MaxPrice is higher or MediPayDiv is 4.
                mQuery = @"SELECT a.Code,CodeDiv,Clause,Item,Name,Standard,Unit,Company,Material,Offer,MediPayDiv,ApplyDate, CalcFlag 
                                 , IFNULL((SELECT'B' FROM TreatMaterialIO x WHERE x.MaterialCode = b.Code AND x.BuyDate = b.ApplyDate AND x.Valid = 'Y' ORDER BY x.MaterialCode, x.BuyDate DESC, x.Seq DESC Limit 1), '') BuyGubun
                                 , CASE WHEN (MaxPrice > Price OR b.MediPayDiv = 4) THEN Price ELSE MaxPrice END MaxPrice, Price
                                 ,AllUnderA, AllUnderB, DuplicationYN
	                          FROM MTreatMaterial a
		                        JOIN MTreatMaterialTime b ON a.Code = b.Code
	                         WHERE a.Valid = 'Y'
                               AND a.Code = @iCurCode
	                           AND b.Applydate <= @iCurDate
                               AND b.Valid = 'Y'
                          ORDER BY b.ApplyDate DESC Limit 1;

                          UPDATE MTreatMaterial SET Frequency = IFNULL(Frequency,0) + 1 WHERE Code = @iCurCode;
                          ";

            }
            else if (tag == "NonIns")
            {
                mQuery = @"SELECT a.Code, ApplyDate, Price, DCPrice, Clause, Name, InsuranceDiv, CalcFlag, IFNULL(a.SingoFlag,'N') SingoFlag
	                          FROM MNonIns a
		                      JOIN MNonInsTime b ON a.Code = b.Code
	                         WHERE a.Code = @iCurCode
	                           AND b.Applydate <= @iCurDate
                               AND b.Valid = 'Y'
                          ORDER BY b.ApplyDate DESC Limit 1; ";
            }
            return Sql.ExecuteData(mQuery, param);
        }

        DataTable GetTreatCode(List<MySqlParameter> param)
        {
            string query = @"SELECT CodeName, Code, Desc3, Desc4 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A01' AND Code = @Code AND Desc3 IS NOT NULL;";
            return Sql.ExecuteData(query, param);
        }

        int DelTreatCode(List<MySqlParameter> param)
        {
            string query = @"UPDATE GalreriaTreatDetail
                                   SET Valid             = 'N'
	                                 , UpdDate           = NOW()        
	                                 , UpdId             = @UserID 
                                WHERE GalreriaDayId          = @GalreriaDayId 
                                  AND (InsuranceDiv      = 7
	                                  OR InsuranceDiv = CASE WHEN @TreatDiv = '000' THEN 8 ELSE 0 END)
                                  AND Valid             = 'Y'  ;";
            return Sql.ExecuteNonQuery(query, param);
        }

        /// <summary>
        /// Adds one exam-fee row to a day with Count 1, InsuranceDiv 7, ListIndex 0 and Days 1. Seq
        /// is one above the highest Seq already stored for that day and code, valid or not. The
        /// first row therefore gets 1, and a code re-added after a delete gets the next number.
        /// </summary>
        int AddTreatCode(List<MySqlParameter> param)
        {
            // JS010 is filled only when @TreatFeeCode has at least eight characters, its seventh
            // character is '1', and @NightTreatTime is non-empty. For a @NightTreatTime whose
            // characters 4 to 8 are '19:30', JS010 becomes @TreatDate followed by '1930';
            // otherwise it is ''. Price is cast from @RealtreatFee to DOUBLE, and an unset @UserID
            // is stored as ''.
            string query = @"   SELECT IFNULL(MAX(Seq), 0) + 1 INTO @wSeq 
                                  FROM GalreriaTreatDetail
                                 WHERE GalreriaDayId     = @GalreriaDayId
                                   AND ItemsCode    = @TreatFeeCode;


			                INSERT INTO GalreriaTreatDetail( GalreriaDayId, GalreriaTreatId, ItemsCode, Seq, ItemsName, Count, InsuranceDiv, Price, ListIndex, Days, OneTwoDiv
									                  , CodeDiv, MediPayDiv, OneTimeMediDose, ChargeGubun, ChargeFlag, Clause, Item, Valid, AddId, AddDate, UpdId, UpdDate, JS010 )
				                 SELECT @GalreriaDayId , @GalreriaTreatId, @TreatFeeCode, @wSeq, @TreatFeeName, 1, 7, CONVERT(@RealtreatFee, DOUBLE), 0, 1, 1
						                , 1, 3, 1, '', 'Y', @Clause, @Item, 'Y', IFNULL(@UserID, ''), NOW(), '', CAST('1900-01-01' as DATETIME)
                                        , CASE WHEN LENGTH(@TreatFeeCode) >= 8 AND SUBSTRING(@TreatFeeCode,7, 1) = '1' AND @NightTreatTime != '' THEN CONCAT(@TreatDate, REPLACE((SUBSTRING(@NightTreatTime, 4, 5)), ':', '')  ) ELSE '' END ; ";
            // Both statements run as one batch, so the @wSeq computed first is what the INSERT
            // reads.
            return Sql.ExecuteNonQuery(query, param);
        }

        int GalreriaTreatDaySave(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO GalreriaTreatDay (Id,TreatDate,UnionType,DutyInjuryDiv,TreatDiv,RealTreatFee,TotaltreatFee,SelfFee,UnionFee,NonInsuranceAmount,
                                TreatComplete,SelfFeeCode,IndFlag,NightTreatTime,DentInsYN,IndDate,CarCompany,CarAccidentNo,GuaranteesNo,ExamFlag,Disabled,Pregnant,
                                DentTop,DentBottom,DentImpl1,DentImpl2,MT001,MT002,MT014,MT015,MT016,MT051,MT054,MT066,MTEtc,Valid,AddId,AddDate,UpdId,UpdDate)

                                VALUES (@Id,@TreatDate,@UnionType,@DutyInjuryDiv,@TreatDiv,@RealtreatFee,@TotaltreatFee,@SelfFee,@UnionFee,@NonInsuranceAmount,
                                @TreatComplete,@SelfFeeCode,@IndFlag,@NightTreatTime,@DentInsYN,@IndDate,@CarCompany,@CarAccidentNo,@GuaranteesNo,@ExamFlag,@Disabled,@Pregnant,
                                @DentTop,@DentBottom,@DentImpl1,@DentImpl2,@MT001,@MT002,@MT014,@MT015,@MT016,@MT051,@MT054,@MT066,@MTEtc,'Y', IFNULL(@AddID, ''), NOW(),'', CAST('1900-01-01' as DATETIME)); ";

            // The return value is the new GalreriaDayID, so the caller needs it before it saves any num
            // or detail rows.
            return Sql.ExecuteInsertReturnID(query, param);
        }

        int GalreriaTreatDayUpd(List<MySqlParameter> param)
        {
            string query = @"UPDATE GalreriaTreatDay 
                                   SET UnionType = @UnionType,DutyInjuryDiv = @DutyInjuryDiv,TreatDiv = @TreatDiv, RealTreatFee = @RealtreatFee, TotaltreatFee = @TotaltreatFee, SelfFee = @SelfFee, UnionFee = @UnionFee, NonInsuranceAmount = @NonInsuranceAmount,
                                       TreatComplete = @TreatComplete, SelfFeeCode = @SelfFeeCode, IndFlag = @IndFlag, NightTreatTime = @NightTreatTime, DentInsYN = @DentInsYN, 
                                       IndDate = @IndDate, CarCompany = @CarCompany, CarAccidentNo = @CarAccidentNo, GuaranteesNo = @GuaranteesNo, 
                                       ExamFlag = @ExamFlag, Disabled = @Disabled, Pregnant = @Pregnant, DentTop = @DentTop,DentBottom = @DentBottom, DentImpl1 = @DentImpl1, DentImpl2 = @DentImpl2,
                                       MT001 = @MT001, MT002 = @MT002, MT014 = @MT014, MT015 = @MT015, MT016 = @MT016, MT051 = @MT051, MT054 = @MT054, MT066 = @MT066, MTEtc = @MTEtc, UpdId = IFNULL(@UpdID, ''), UpdDate = NOW()
                                 WHERE GalreriaDayId = @GalreriaDayID;
                                 ";
            return Sql.ExecuteNonQuery(query, param);
        }

        string AddParam(List<MySqlParameter> prms, object value)
        {
            string name = "@p" + prms.Count;
            prms.Add(new MySqlParameter(name, Convert.ToString(value)));
            return name;
        }

        /// <summary>
        /// Adds one parameter per column, in the order given, and returns their names as an object
        /// array to feed string.Format: the first column fills {0}, the next {1}, and so on.
        /// ToArray runs the additions immediately. The format string needs a placeholder for each
        /// name used; an index beyond the array throws FormatException.
        /// </summary>
        object[] AddParams(List<MySqlParameter> prms, DataRow row, params string[] columns)
        {
            return columns.Select(col => (object)AddParam(prms, row[col])).ToArray();
        }
        
        /// <summary>
        /// Builds one script for all diagnosis lines. Rows that share a Num are written once. New
        /// rows (AUD 'A' with no GalreriaTreatId) insert and then select LAST_INSERT_ID, so the returned
        /// DataSet has one table per insert, in row order, each mapping Num to its new TreatId.
        /// </summary>
        DataSet GalreriaTreatNumSave(string strDayID, DataTable numTable = null)
        {
            string query = "";
            List<MySqlParameter> prms = new List<MySqlParameter>();

            // The grouping key pairs Num with the row itself, so every row forms its own group and
            // the list keeps all rows in table order. Repeated Num values are handled by the
            // preNum check below.
            List<DataRow> distinctRows = numTable.AsEnumerable().GroupBy(n => new { A = n.Field<string>("Num"), n }).Select(group => group.First()).ToList();

            string preNum = "";
            foreach (DataRow dr in distinctRows)
            {
                // A row is skipped only when its Num equals the previous row's Num, so rows
                // sharing a Num must be adjacent. Num values 1, 1, 2, 1 write statements for the
                // first 1, the 2 and the last 1.
                if (preNum.Equals("") || (preNum != dr["Num"].ToString()))
                {
                    // 신규 진단코드 추가
                    if (dr["GalreriaTreatId"].ToString() == "" && dr["AUD"].ToString() == "A")
                    {
                        // A new line needs both an empty GalreriaTreatId and AUD 'A'. An 'A' row
                        // that already has an id falls through both branches and writes nothing.
                        // After the day id, the 23 listed columns fill {0} to {22} in order, and
                        // Valid is fixed to 'Y'.
                        query += @"INSERT INTO GalreriaTreatNum (GalreriaDayId,ToothNumber,Tooth1,Tooth2,Tooth3,Tooth4, DoctorID
                                                                ,DCode,DName,DiseaseKind,DCode2,DName2,DiseaseKind2,DCode3,DName3,DiseaseKind3
                                                                ,TreatDept,ClassDiv,Note,TreatNote,InjectPrescript,NonImpFlag,ImpTooth,Surface, Valid,AddId,AddDate) 
                                         VALUES (" + AddParam(prms, strDayID) + string.Format(@", {0}, {1}, {2}, {3}, {4}, {5}, 
                                                 {6}, {7}, {8},{9}, {10}, {11},{12}, {13}, {14},
                                                 {15}, {16}, {17}, {18}, {19}, {20}, {21}, {22}, 'Y', ",
                                                 AddParams(prms, dr, "ToothNumber", "Tooth1", "Tooth2", "Tooth3", "Tooth4", "DoctorID",
                                                 "DCode", "DName", "DiseaseKind", "DCode2", "DName2", "DiseaseKind2",
                                                 "DCode3", "DName3", "DiseaseKind3", "TreatDept", "ClassDiv", "Note", "TreatNote", "InjectPrescript", "NonImpFlag", "ImpTooth", "Surface")) + AddParam(prms, UserID) + @", NOW()); 
                                         ";
                        // LAST_INSERT_ID is read straight after its INSERT in the same script, so
                        // it returns that insert's new GalreriaTreatId and not one from a later
                        // line. Each of these SELECTs adds one table to the result.
                        query += @"SELECT " + AddParam(prms, strDayID) + string.Format(@" as DayId, LAST_INSERT_ID() as TreatId, {0} as Num;", AddParam(prms, dr["Num"]));
                    }
                    else if (dr["AUD"].ToString() != "A")
                    {
                        query += string.Format(@"UPDATE GalreriaTreatNum 
                                      SET ToothNumber = {0}, Tooth1 =  {1}, Tooth2 = {2}, Tooth3 = {3}, Tooth4 = {4}, DoctorID = {5}, 
                                          DCode = {6}, DName = {7},DiseaseKind = {8},DCode2 = {9}, DName2 = {10},DiseaseKind2 = {11},DCode3 = {12}, DName3 = {13},DiseaseKind3 = {14},
                                          TreatDept = {15},ClassDiv = {16},Note = {17},TreatNote = {18},InjectPrescript = {19},
                                          NonImpFlag = {20},ImpTooth = {21},Surface = {22}, UpdID = ",
                                                AddParams(prms, dr, "ToothNumber", "Tooth1", "Tooth2", "Tooth3", "Tooth4", "DoctorID",
                                               "DCode", "DName", "DiseaseKind", "DCode2", "DName2", "DiseaseKind2",
                                               "DCode3", "DName3", "DiseaseKind3", "TreatDept", "ClassDiv", "Note", "TreatNote", "InjectPrescript", "NonImpFlag", "ImpTooth", "Surface")) + AddParam(prms, UserID) + @", UpdDate = NOW()
                                         WHERE GalreriaDayID = " + AddParam(prms, strDayID) + @" AND GalreriaTreatID = " + AddParam(prms, dr["GalreriaTreatId"]) + @" ; 
                                         ";
                    }

                    // preNum advances even when neither branch wrote anything, so a following row
                    // with the same Num is skipped in that case too.
                    preNum = dr["Num"].ToString();
                }
            }

            // All statements go to the database in one call with the shared prms list; when no row
            // needed writing, the query is empty.
            DataSet resultTable = Sql.ExecuteDataSet(query, prms);

            return resultTable;
        }

        DataSet GalreriaTreatNumUpd(string strDayID, DataTable numTable = null)
        {
            string query = "";

            return Sql.ExecuteDataSet(query);
        }

        /// <summary>
        /// Rewrites every diagnosis line once for each distinct run of GalreriaTreatId. Rows must be
        /// sorted by GalreriaTreatId, or the same line is updated more than once.
        /// </summary>
        DataSet GalreriaTreatNumChange(string strDayID, DataTable numTable = null)
        {
            string query = "";
            List<MySqlParameter> prms = new List<MySqlParameter>();
            string preTreatId = "";
            foreach (DataRow numRow in numTable.Rows)
            {
                // 수정
                if (preTreatId != numRow["GalreriaTreatId"].ToString())
                {
                    // Each UPDATE is scoped by both day id and GalreriaTreatId and sets UpdID from
                    // the UserID property. No INSERT happens here and AUD is not read, so every
                    // row must already carry a GalreriaTreatId.
                    query += string.Format(@"UPDATE GalreriaTreatNum 
                                      SET ToothNumber = {0},Tooth1 =  {1}, Tooth2 = {2}, Tooth3 = {3}, Tooth4 = {4},NonImpFlag = {5}, 
                                          DoctorID = {6}, 
                                          DCode = {7}, DName = {8},DiseaseKind = {9},DCode2 = {10}, DName2 = {11},DiseaseKind2 = {12},DCode3 = {13}, DName3 = {14},DiseaseKind3 = {15},
                                          TreatDept = {16},ClassDiv = {17},Note = {18},TreatNote = {19},InjectPrescript = {20},
                                          NonImpFlag = {21},ImpTooth = {22},Surface = {23}, UpdID = ",
                                    AddParams(prms, numRow, "ToothNumber", "Tooth1", "Tooth2", "Tooth3", "Tooth4", "NonImpFlag", "DoctorID", "DCode",
                                    "DName", "DiseaseKind", "DCode2", "DName2", "DiseaseKind2", "DCode3", "DName3", "DiseaseKind3",
                                    "TreatDept", "ClassDiv", "Note", "TreatNote", "InjectPrescript", "NonImpFlag", "ImpTooth", "Surface")) + AddParam(prms, UserID) + @", UpdDate = NOW()
                                    WHERE GalreriaDayID = " + AddParam(prms, strDayID) + @" AND GalreriaTreatID = " + AddParam(prms, numRow["GalreriaTreatId"]) + @" ; 
                                    ";
                    preTreatId = numRow["GalreriaTreatId"].ToString();
                }


            }

            // Runs all updates as one script; an empty table sends an empty query.
            return Sql.ExecuteDataSet(query, prms);
        }

        /// <summary>
        /// Turns grid detail rows into one script. AUD '' is skipped, and 'A' inserts a new item.
        /// 'U' with a GalreriaDetailId inserts a replacement row and then soft-deletes the old one,
        /// so the old version stays in the table as invalid. 'U' without an id, and any other AUD
        /// value, write nothing.
        /// </summary>
        DataSet GalreriaTreatDetailSave(string strDayID, DataTable detailTable = null)
        {
            string query = "";
            List<MySqlParameter> prms = new List<MySqlParameter>();

            foreach (DataRow drDetail in detailTable.Rows)
            {
                // Reset for every row; they carry the replaced row's id, Seq and ListIndex only
                // within the same iteration.
                string preGalreriaDetailId = "";
                int maxSeq = 0;
                int preIndex = 1;

                if (drDetail["AUD"].ToString() == "")
                    continue;

                if ((drDetail["AUD"].ToString() == "A") 
                    || (drDetail["AUD"].ToString() == "U" && drDetail["GalreriaDetailId"].ToString() != ""))
                {
                    // For a replacement, the new row's Seq is the old Seq plus one and its
                    // ListIndex is the old ListIndex. For an addition maxSeq stays 0, giving Seq
                    // 1.
                    if (drDetail["AUD"].ToString() == "U" && drDetail["GalreriaDetailId"].ToString() != "")
                    {
                        preGalreriaDetailId = drDetail["GalreriaDetailId"].ToString();
                        maxSeq = Convert.ToInt32(drDetail["Seq"]);
                        preIndex = Convert.ToInt32(drDetail["ListIndex"]);
                    }

                    // @wListIndex is one above the larger of the row's own ListIndex and the
                    // highest ListIndex stored on this day and treatment line, invalid rows
                    // included. Stored values 1 and 2 give 6 with a row value of 5, and 3 with a
                    // row value of 0. The CASE then uses 0 for InsuranceDiv 7, the old ListIndex
                    // for AUD 'U', and @wListIndex otherwise. An empty GroupID is stored as NULL.
                    query += @"
                                    SELECT IFNULL(MAX(ListIndex), 0) + 1 INTO  @wListIndex
			                          FROM (SELECT ListIndex
					                          FROM GalreriaTreatDetail a
					                         WHERE GalreriaDayId   = " + AddParam(prms, strDayID) + string.Format(@"
					                           AND GalreriaTreatId = {0}	
					                        UNION
					                        SELECT CAST({1} AS SIGNED) ) a ;

                                    INSERT INTO GalreriaTreatDetail (GalreriaDayId,GalreriaTreatId,ItemsCode,Seq,ItemsName,Count,InsuranceDiv,Price,
                                                                ListIndex,Days,OneTwoDiv,CodeDiv,MediPayDiv,
                                                                OneTimeMediDose,ChargeGubun,ChargeFlag,GroupID,Clause,Item,
                                                                AllUnderFlag,Valid,AddId,AddDate,UpdId,UpdDate,DurSeq,MaterialIO,
                                                                JS002,JS005,JS006,JS007,JS008,JS009,JS010,
                                                                JT018,JXResin,JX999,JXEtc,Prefixed,ActAdd1,ActAdd2 ) 
                                    VALUES (", AddParam(prms, drDetail["GalreriaTreatId"]), AddParam(prms, drDetail["ListIndex"]))
                                              + AddParam(prms, strDayID)
                                              + string.Format(@", {0}, {1}, ", AddParam(prms, drDetail["GalreriaTreatId"]), AddParam(prms, drDetail["ItemsCode"])) + (1 + maxSeq) + string.Format(@", {0}, {1}, {2}, {3}, 
                                            CASE WHEN {4} = 7 THEN 0 
                                                 WHEN {5} = 'U' THEN ", AddParams(prms, drDetail, "ItemsName", "Count", "InsuranceDiv", "Price",
                                                                    "InsuranceDiv", "AUD")) + preIndex + string.Format(@" 
                                                 ELSE CAST(@wListIndex as UNSIGNED) END, {0}, {1}, {2}, {3}, 
                                            {4}, {5}, {6}, CASE WHEN {7} = '' THEN null ELSE {8} END,{9},{10},
                                            {11},'Y', ",
                                        AddParams(prms, drDetail, "Days", "OneTwoDiv", "CodeDiv", "MediPayDiv", "OneTimeMediDose",
                                        "ChargeGubun", "ChargeFlag", "GroupID", "GroupID",
                                        "Clause", "Item", "AllUnderFlag")) + AddParam(prms, UserID) + string.Format(@", NOW(), '', CAST('1900-01-01' as DATETIME),{0}, {1},
                                            {2},{3},{4},{5},{6},{7},{8},
                                            {9},{10},{11},{12},{13},{14},{15}
                                            ); ", AddParams(prms, drDetail, "DurSeq", "MaterialIO", "JS002", "JS005", "JS006",
                                                  "JS007", "JS008", "JS009", "JS010",
                                                  "JT018", "JXResin", "JX999", "JXEtc", "Prefixed", "ActAdd1", "ActAdd2"));

                    // Each insert adds a result table with the DetailId just created and
                    // PreDetailId, which is the replaced row's id, or '' for an addition.
                    query = query + @"SELECT LAST_INSERT_ID() as DetailId," + AddParam(prms, preGalreriaDetailId) + @" as PreDetailId;";
                }

                // Only the 'U' path sets preGalreriaDetailId, so only replacements soft-delete
                // their old row, after the new row has been inserted. The old row's DurSeq is
                // cleared when its JXEtc is non-empty, or when its Count equals the grid row's
                // Count and it holds a DurSeq. Otherwise DurSeq is kept.
                if (preGalreriaDetailId != "")
                    query += @"UPDATE GalreriaTreatDetail SET Valid = 'N', DurSeq = CASE WHEN JXEtc != '' OR (Count = " + AddParam(prms, drDetail["Count"]) + @" AND IFNULL(DurSeq,'') != '') THEN '' ELSE DurSeq END, UpdID = " + AddParam(prms, UserID) + @", UpdDate = NOW() WHERE GalreriaDayId = " + AddParam(prms, strDayID) + @" AND GalreriaDetailId = " + AddParam(prms, preGalreriaDetailId) + ";";
            }

            // Rows are handled in table order, and all their statements run in a single call.
            return Sql.ExecuteDataSet(query, prms);
        }

        DataSet GalreriaTreatDetailUpd(string strDayID, DataTable detailTable = null)
        {
            string query = "";
            
            return Sql.ExecuteDataSet(query);
        }

        int GalreriaTreatDetailDel(List<MySqlParameter> param)
        {
            string query = "";
            string GalreriaDayId = ((MySqlParameter)param[0]).Value.ToString();
            string ItemsCode = ((MySqlParameter)param[1]).Value.ToString();

            if (!string.IsNullOrEmpty(((MySqlParameter)param[2]).Value.ToString()))
            {
                // The item is soft-deleted only if it is still valid. Receipt rows linked to it by
                // SubstractKey, GalreriaTreatId and ItemsCode have those links cleared and
                // SubstractSelfPrice reset to 0.
                query += @"UPDATE GalreriaTreatDetail SET Valid = 'N', UpdID = @iUserId, UpdDate = NOW() WHERE Valid = 'Y' AND GalreriaDayId = @iGalreriaDayId AND GalreriaTreatId = @iGalreriaTreatID AND GalreriaDetailId = @iGalreriaDetailId;   ";
                query += @"  UPDATE Receipt
                                   SET SubstractKey = ''
	                                  ,GalreriaTreatId = ''
	                                  ,ItemsCode = ''
	                                  ,SubstractSelfPrice = 0
	                                  ,UpdId        = @iUserId
	                                  ,UpdDate      = NOW()
                                 WHERE Valid = 'Y' AND SubstractKey = @iGalreriaDayId AND GalreriaTreatId = @iGalreriaTreatId AND ItemsCode = @iItemsCode;";

                return Sql.ExecuteNonQuery(query, param);
            }
            else if (!string.IsNullOrEmpty(((MySqlParameter)param[3]).Value.ToString()))
            {
                // rtn stays 0 when the call throws, because the assignment inside try never
                // completes. On success it is overwritten with 1, so this path reports 1 or 0
                // rather than an affected-row count.
                int rtn = 0;
                try
                {
                    query += @"UPDATE GalreriaTreatDetail SET Valid = 'N', UpdID = @iUserId, UpdDate = NOW() WHERE Valid = 'Y' AND GalreriaDayId = @iGalreriaDayId  AND GalreriaTreatId = @iGalreriaTreatID AND GroupId = @iGroupID; ";
                    query += @" -- 의약품관리료 있는 묶음이면 의약품관리료도 빼줌 (병원 종별따라 따로 넣어주기때문에 이렇게 체크함)
                                UPDATE GalreriaTreatDetail
							   SET Valid = 'N', UpdID = @iUserId, UpdDate = NOW()
							 WHERE GalreriaDayID     = @iGalreriaDayID
							   AND GalreriaTreatId   = @iGalreriaTreatId		
							   AND b.Valid      = 'Y'
							   AND EXISTS (SELECT 1 FROM BundleTreatItem x WHERE x.GroupDiv = 3 AND x.GroupId = b.GroupId AND x.GroupID = @iGroupID AND x.ItemsCode LIKE 'AL%')
							   AND b.ItemsCode LIKE 'AL%' ; 

                            CREATE TEMPORARY TABLE BundleBiboSubstract (GalreriaDayID INT, GalreriaTreatID INT, ItemsCode VARCHAR(50), Seq INT, PRIMARY KEY (GalreriaDayID, GalreriaTreatID, ItemsCode));
                            INSERT INTO BundleBiboSubstract (GalreriaDayId, GalreriaTreatId, ItemsCode, Seq)
                            SELECT b.GalreriaDayID, b.GalreriaTreatID, b.ItemsCode, b.Seq
	                                FROM GalreriaTreatDetail b
	                                WHERE b.GalreriaDayID     = @iGalreriaDayId
	                                AND b.GalreriaTreatId   = @iGalreriaTreatId		
	                                AND b.GroupId      = @iGroupID
	                                AND b.Valid		   = 'Y'
	                                AND b.InsuranceDiv = 4; -- 비보험
       
                                UPDATE Receipt a
                                JOIN BundleBiboSubstract b ON a.SubstractKey = b.GalreriaDayID 
	                                AND a.GalreriaTreatID = b.GalreriaTreatId 
	                                AND a.ItemsCode = b.ItemsCode 
	                                SET a.SubstractKey = '',
		                                a.GalreriaTreatId = '',
		                                a.ItemsCode = '',
		                                a.SubstractSelfPrice = 0,
                                        a.UpdId        = @iUserId,
	                                    a.UpdDate      = NOW()
                                WHERE a.Valid = 'Y';       

                                SET @wDelRows := ROW_COUNT();
	   
                               DROP TEMPORARY TABLE BundleBiboSubstract;
                                
                               SELECT @wDelRows; ";

                    rtn = Sql.ExecuteNonQuery(query, param);
                }
                catch (Exception)
                {
                    return rtn;
                }
                rtn = 1;
                return rtn;  // 연동 삭제 시 Receipt 업데이트 여부 믿을게 못되서 무조건 기조회 후 보내준다
            }
            else
                return 0;
        }

        /// <summary>
        /// Soft-deletes one treatment line with its items and detaches its Receipt links, but only
        /// when the third value in param is non-empty. Otherwise no statements are built.
        /// </summary>
        int GalreriaTreatNumDel(List<MySqlParameter> param)
        {
            string query = "";

            if (!string.IsNullOrEmpty(((MySqlParameter)param[2]).Value.ToString()))
            {
                // Receipt links are cleared first, narrowed to the day's patient and date read
                // into @wID and @wTreatDate. Items with InsuranceDiv 7 stay valid, so the day's
                // exam fee survives. Afterwards, if no valid line of the day has DiseaseKind '1',
                // the valid line with the smallest GalreriaTreatId that has a DCode and a valid
                // item outside InsuranceDiv 4 and 8 is set to '1'. When a '1' remains, NOT EXISTS
                // empties the set and MIN gives NULL, which IFNULL turns into ''. The final UPDATE
                // then matches no row.
                query += @"  SELECT Id, TreatDate INTO @wID, @wTreatDate
                                  FROM GalreriaTreatDay
                                 WHERE GalreriaDayID = @iGalreriaDayID;
	
                                UPDATE Receipt 
                                   SET SubstractKey = ''
	                                  ,GalreriaTreatId = ''
	                                  ,ItemsCode = ''
	                                  ,SubstractSelfPrice = 0
	                                  ,UpdId        = @iUserID
	                                  ,UpdDate      = NOW()
                                 WHERE Valid = 'Y'
                                   AND Id = @wID AND TreatDate = @wTreatDate
                                   AND SubstractKey = @iGalreriaDayID AND GalreriaTreatId = @iGalreriaTreatId; 

                                UPDATE GalreriaTreatNum
                                   SET Valid = 'N'
	                                 , UpdId        = @iUserID
	                                 , UpdDate      = NOW()
                                 WHERE GalreriaDayID     = @iGalreriaDayID
                                   AND GalreriaTreatId   = @iGalreriaTreatId;
       
                                UPDATE GalreriaTreatDetail
                                   SET Valid = 'N'
	                                 , UpdId        = @iUserID
	                                 , UpdDate      = NOW()
                                 WHERE GalreriaDayID     = @iGalreriaDayID
                                   AND GalreriaTreatId   = @iGalreriaTreatId
                                   AND InsuranceDiv != '7';
       
                                -- 주상병 처치 삭제 시 가장 앞 처치에게 주상병 주기
                                SELECT IFNULL(MIN(a.GalreriaTreatId), '') INTO @wGalreriaTreatId
                                  FROM GalreriaTreatNum a
                                  JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID AND a.GalreriaTreatID = b.GalreriaTreatId  AND b.Valid = 'Y' 
                                 WHERE a.GalreriaDayID = @iGalreriaDayID 
                                   AND a.Valid = 'Y' 
                                   AND b.InsuranceDiv NOT IN ('4','8') 
                                   AND a.DCode != ''
                                   AND NOT EXISTS (SELECT 'x' FROM GalreriaTreatNum x WHERE x.GalreriaDayID = @iGalreriaDayID AND x.DiseaseKind = '1' AND x.Valid = 'Y');
 
                                UPDATE GalreriaTreatNum
                                   SET DiseaseKind = '1'
                                 WHERE GalreriaTreatId = @wGalreriaTreatId
                                   AND Valid      = 'Y'; ";
            }

            return Sql.ExecuteNonQuery(query, param);
        }

        int GalreriaTreatDayDel(List<MySqlParameter> param)
        {
            string query = @"SELECT GalreriaDayId INTO @wGalreriaDayID
                                  FROM GalreriaTreatDay
                                 WHERE Valid = 'Y' AND ID = @iID
                                   AND TreatDate = @iTreatDate
                                   AND (CASE WHEN UnionType IN ('9', '10') THEN 'C' ELSE 'G' END) = @iUnionGubun Limit 1;


	                                UPDATE GalreriaTreatDay
	                                   SET Valid = 'N'
		                                 , UpdId        = @iUserId
		                                 , UpdDate      = NOW()
	                                 WHERE GalreriaDayID     = @wGalreriaDayID;


	                                UPDATE GalreriaTreatNum
	                                   SET Valid = 'N'
		                                 , UpdId        = @iUserId
		                                 , UpdDate      = NOW()
	                                 WHERE GalreriaDayID     = @wGalreriaDayID;


	                                UPDATE GalreriaTreatDetail
	                                   SET Valid = 'N'
		                                 , UpdId        = @iUserId
		                                 , UpdDate      = NOW()
	                                 WHERE GalreriaDayID     = @wGalreriaDayID;


                                  UPDATE Receipt
	                                 SET SubstractKey = '',
		                                 GalreriaTreatId = '',
		                                 ItemsCode = '',
		                                 SubstractSelfPrice = 0
	                                WHERE Valid = 'Y'
                                     AND ID = @iID
                                     AND TreatDate = @iTreatDate
	                                 AND SubstractKey = @wGalreriaDayID;";

            return Sql.ExecuteNonQuery(query, param);
        }

        /// <summary>
        /// Returns every Clinic row's DivisionLaborKind, with NULL given as '', together with its
        /// ClinicKind.
        /// </summary>
        DataTable GetClinicDivisionlaborKind()
        {
            string query = @"SELECT IFNULL(DivisionLaborKind,'' ) AS DivisionLaborKind, ClinicKind FROM Clinic";
            return Sql.ExecuteData(query);
        }

        DataSet mfnCalcReceiptLoadData(List<MySqlParameter> param)
        {
            // If @iGalreriaDayID is missing, FirstOrDefault returns null and this line throws.
            string mGalreriaDayID = param.Where(p => p.ParameterName == "@iGalreriaDayID").FirstOrDefault().Value.ToString();

            // The caller's list is copied so the per-id parameters added below leave it unchanged.
            List<MySqlParameter> prms = new List<MySqlParameter>(param);
            // The comma-separated id string is split into one parameter per id, with spaces and
            // single quotes trimmed, and the generated names replace {0} in both IN lists. "'101',
            // '102'" becomes @iGalreriaDayID_0 = 101 and @iGalreriaDayID_1 = 102, giving IN (
            // @iGalreriaDayID_0, @iGalreriaDayID_1 ).
            string mGalreriaDayIDList = string.Join(", ", mGalreriaDayID.Split(',').Select((id, i) =>
            {
                string name = "@iGalreriaDayID_" + i;
                prms.Add(new MySqlParameter(name, id.Trim().Trim('\'')));
                return name;
            }).ToList());

            // Because of the inner join, TmpMaster holds one row per listed day that has at least
            // one GalreriaTreatNum row; a day without lines drops out of every table built from
            // it. Clinic Rate is '20' with Rate2 '5' when EtcCode J01's Desc1 is 'B', and '15'
            // with '0' otherwise. UnionType 4, 5, 6 and 7 map to '1', '2', '4' and '6', and any
            // other value maps to ''. RequestNo numbers days by GalreriaDayID within two groups,
            // UnionType 1 to 3 and the rest, padded to five digits, so a group's third day gets
            // '00003'.
            string Query = string.Format(@"
                                CREATE TEMPORARY TABLE TmpMaster
                                (
                                    GalreriaDayID        VARCHAR(50)
                                   ,TreatDate       VARCHAR(8)
                                   ,ID              VARCHAR(8)
                                   ,TotalPrice      DOUBLE
                                   ,SelfPrice       DOUBLE
                                   ,NonInsPrice     DOUBLE
                                   ,HandiPrice      DOUBLE
                                   ,DiffPrice        DOUBLE    -- 상한가 차액 총액
                                   ,ChongPrice        DOUBLE    -- 총급여합계(수진자총액 + 상한가차액총액)
                                   ,UnionType       VARCHAR(2)
                                   ,DutyInjuryDiv    VARCHAR(1)    -- 공상구분
                                   ,SelfFeeCode     VARCHAR(5)
                                   ,DentInsYN       VARCHAR(1)
                                   ,NightTreatTime  VARCHAR(50)
                                   ,TreatDiv        VARCHAR(3) 
                                   ,TreatComplete   VARCHAR(1)
                                   ,IndDate         VARCHAR(8)
                                   ,DoctorId        VARCHAR(10)
                                   ,DentTop            VARCHAR(60)
                                   ,DentBottom        VARCHAR(60)
                                   ,DentImpl1        VARCHAR(58)
                                   ,DentImpl2        VARCHAR(58)
                                );
                                INSERT INTO TmpMaster
                                SELECT a.GalreriaDayID
	                                 , a.TreatDate
	                                 , a.ID
	                                 , MAX(a.TotalTreatFee)
                                     , MAX(a.SelfFee)
	                                 , MAX(a.NonInsuranceAmount)
	                                 , 0
	                                 , 0
	                                 , MAX(a.TotalTreatFee)
	                                 , MAX(a.UnionType)
	                                 , MAX(a.DutyInjuryDiv)
	                                 , MAX(SelfFeeCode)    
	                                 , MAX(DentInsYN)   
	                                 , MAX(NightTreatTime)  
	                                 , MAX(TreatDiv)      
	                                 , MAX(TreatComplete) 
	                                 , MAX(a.IndDate)
	                                 , '' as DoctorID -- MAX(a.DoctorID)
                                     , MAX(a.DentTop)
                                     , MAX(a.DentBottom)
                                     , MAX(a.DentImpl1)
                                     , MAX(a.DentImpl2)
                                  FROM GalreriaTreatDay a, GalreriaTreatNum b
                                 WHERE a.GalreriaDayId = b.GalreriaDayId
                                   AND a.Valid = 'Y'
                                   AND a.GalreriaDayID IN ( {0} ) 
                                GROUP BY a.GalreriaDayID, a.TreatDate, a.ID   ORDER BY a.GalreriaDayID ;
    
    
                                SELECT a.ClinicNo    
                                         , a.ClinicName  
                                         , (SELECT CASE WHEN Desc1 = 'B' THEN '20' ELSE '15' END
                                              FROM EtcCode 
                                             WHERE SystemID = 'JX' 
                                               AND CodeKind = 'J01' 
                                               AND Code = a.ClinicKind)   Rate 
                                         , (SELECT CASE WHEN Desc1 = 'B' THEN '5' ELSE '0' END
                                              FROM EtcCode 
                                             WHERE SystemID = 'JX' 
                                               AND CodeKind = 'J01' 
                                               AND Code = a.ClinicKind)   Rate2  
                                  FROM Clinic a;

                                SELECT b.UnionGiho
	                                 , b.UnionName
	                                 , b.CardNumber
	                                 , LEFT(a.Ssn, 6)     Ssn1
	                                 , RIGHT(a.Ssn, 7)    Ssn2
                                     , IFNULL(a.BirthDate, '') BirthDate -- 나이 계산 위해 추가
	                                 , a.Name
	                                 , Pibohum
	                                 , CASE WHEN DisRegPrson2 != '' THEN SUBSTRING(DisRegPrson2, 5, 15)
		                                WHEN DisRegPrson4 != '' THEN SUBSTRING(DisRegPrson4, 5, 15)
		                                WHEN DisRegPrson5 != '' THEN SUBSTRING(DisRegPrson5, 5, 15) ELSE '' END DisRegPrson
                                  FROM Patient a	
                                  LEFT JOIN InsInfo b ON a.ID = b.ID
                                   AND b.IssueDate = (SELECT MAX(x.IssueDate)
								                                FROM InsInfo x
								                                   WHERE x.Id = @iID
								                                 AND x.unionType != '0'
								                                 AND x.IssueDate <= date_format(NOW(), '%Y%m%d'))
                                 WHERE a.ID    = @iID
                                   AND a.Valid = 'Y';	   


                                SELECT CASE WHEN a.DiseaseKind = '1' THEN a.DName
                                            WHEN a.DiseaseKind2 = '1' THEN a.DName2
                                            WHEN a.DiseaseKind3 = '1' THEN a.DName3
                                            ELSE '' END KName
	                                 , CASE WHEN a.DiseaseKind = '1' THEN DCode
                                            WHEN a.DiseaseKind2 = '1' THEN DCode2
                                            WHEN a.DiseaseKind3 = '1' THEN DCode3
                                            ELSE '' END as DCode
	                                 , a.TreatDept
	                                 , IFNULL((SELECT LicenseNo FROM Doctor x WHERE x.DoctorId = a.DoctorId),'') as LicenseNo
                                     , a.DoctorID
	                                 , date_format(c.TreatDate, '%Y.%m.%d') as  TreatDate
	                                 , 0 Age -- IFNULL(fn_PatientTreatAge(c.ID, c.TreatDate), 0) Age -- 따로 계산하여사용
	                                 , c.GalreriaDayID 
	                                 , c.DutyInjuryDiv
	                                 , c.UnionType AS  RealUnionType
	                                 , CASE WHEN c.UnionType = '4' THEN '1'
		                                WHEN c.UnionType = '5' THEN '2'
		                                WHEN c.UnionType = '6' THEN '4'
		                                WHEN c.UnionType = '7' THEN '6'           
		                                ELSE '' END                               UnionType
	                                 , ''     DentTop
	                                 , ''  DentBottom 
                                  FROM GalreriaTreatDay c
                                  JOIN GalreriaTreatNum a
	                                ON c.GalreriaDayID  = a.GalreriaDayID 
                                 WHERE a.GalreriaDayID IN ( {0} )
                                   AND a.Valid   = 'Y'
                                   AND (a.DiseaseKind = '1' OR a.DiseaseKind2 = '1' OR a.Diseasekind3 = '1');


	                                SELECT B.ID
		                                 , MAX(C.ChartID)   ChartID
		                                 , MAX(C.Name)      Name
		                                 , B.TreatDate
		                                 , IFNULL((SELECT CodeName 
					                                 FROM EtcCode 
					                                WHERE SystemID = 'RX' 
					                                  AND CodeKind = 'A04' 
					                                  AND Code = MAX(D.UnionType)), '')    UnionTypeNM -- 환자보험정보기준 Day -> InsInfo
		                                 , 0 TotalPrice
		                                 , 0 SelfPrice
		                                 , 0 UnionPrice
		                                 , 0 SuportPrice
		                                 , 0 HandiPrice
		                                 , 0 DiffPrice
		                                 , 0 ChongPrice
		                                 , 0 AllSelfPrice
		                                 , 0 ABTotalPrice
		                                 , 0 ABSelfPrice
		                                 , 0 ABUnionPrice
                                         , 0 VetUnionPrice
		                                 , 0 VetSelfPrice
		                                 , 0 VetNonInsPrice
		                                 , CASE WHEN MAX(B.UnionType) = '4' THEN '1'
		                                WHEN MAX(B.UnionType) = '5' THEN '2'
		                                WHEN MAX(B.UnionType) = '6' THEN '4'
		                                WHEN MAX(B.UnionType) = '7' THEN '6'           
		                                ELSE '' END                               UnionType
		                                 , MAX(B.DutyInjuryDiv)                            DutyInjuryDiv
		                                 , MAX(D.CardNumber)                               CardNumber
		                                 , REPLACE(MAX(C.Ssn), '-', '')                    Ssn
		                                 , MAX(B.TreatComplete)                            TreatComplete
		                                 , B.GalreriaDayID
		                                 , MAX(IFNULL(D.UnionGiho , ''))                   UnionGiho
		                                 , IFNULL((SELECT MAX(x.Days)
					                                 FROM GalreriaTreatDetail x
					                                WHERE x.GalreriaDayId = B.GalreriaDayID
					                                  AND x.Valid  = 'Y' ), 0)        Days
		                                 , LPAD(ROW_NUMBER() OVER(PARTITION BY CASE WHEN MAX(B.UnionType) IN ('1', '2', '3') THEN '1' ELSE '2' END ORDER BY B.GalreriaDayID), 5, '0') RequestNo

		                                 , '' No
		                                 , '' Code
		                                 , date_format(B.TreatDate, '%Y-%m-%d')  TreatDate 
		                                 -- , IFNULL(dbo.fn_PatientTreatAge(B.ID, B.TreatDate), 0) Age -- 프로그램에서 계산해서 쓰도록
		                                 , MAX(b.DentTop)     DentTop
		                                 , MAX(b.DentBottom)  DentBottom 
		                                 , MAX(B.UnionType)  RealUnionType
		                                 , MAX(B.SelffeeCode) SelffeeCode
		                                 , MAX(B.DentInsYN)   DentInsYN
		                                 , MAX(d.HandicapDate) HandicapDate 
		                                 , CASE WHEN d.qlfRestrictCd = '02' AND (select UnionFee from GalreriaTreatDay x where x.GalreriaDayId = B.GalreriaDayId) = 0
			                                THEN MAX(d.qlfRestrictCd) ELSE '' END qlfRestrictCd -- 급여제한구분
		                                 , MAX(IFNULL(b.DentImpl1,'')) DentImpl1 -- 임플란트1
		                                 , MAX(IFNULL(b.DentImpl2,'')) DentImpl2 -- 임플란트2
		                                 , MAX(d.UnionType) PatientUnionType	-- 영수증 조회시 실제 보험정보로 행위가산 계산하기위해
		                                 , MAX(IFNULL(d.obstYn,'')) ObstYn	-- 장애구분 칼럼추가
		                                 , MAX(IFNULL(d.mdcareHsptHsptzYn,'')) HsptYn -- 요양기관입원환자 여부
	                                  FROM TmpMaster B 
	                                  JOIN Patient C ON B.ID = C.ID
	                                  LEFT JOIN InsInfo D ON B.ID = D.ID 
	                                  AND d.IssueDate = (SELECT MAX(x.IssueDate)
				                                                FROM InsInfo x
								                                   WHERE x.ID = b.ID
								                                 AND x.UnionType != '0'
								                                 AND x.IssueDate <= b.TreatDate)
	                                GROUP BY  B.GalreriaDayID, B.id, B.TreatDate, d.qlfRestrictCd
	                                ORDER BY  B.GalreriaDayID;


                                   -- 명세서 3(C) 진료내역
	                                SELECT CASE WHEN IFNULL(MAX(b.AllUnderFlag),'') != '' AND MAX(a.UnionType) != '0' THEN MAX(b.AllUnderFlag) ELSE MAX(b.Clause) END    Clause                                 
		                                 , CASE WHEN IFNULL(MAX(b.AllUnderFlag),'') != '' AND MAX(a.UnionType) != '0' THEN CASE WHEN MAX(B.InsuranceDiv) = 2 THEN '01' 
																                                                                WHEN MAX(B.InsuranceDiv) = 3 THEN '02' ELSE '03' END
				                                ELSE MAX(b.Item) END      Item -- 100/100미만은 여기서 넣어줌
		                                 , MAX(B.ItemsName)      ItemsName 
		                                 , ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID, CASE WHEN LEFT(b.ItemsCode, 2) = 'UA' THEN 'D' ELSE '' END ORDER BY a.GalreriaDayID, MIN(B.ListIndex), B.ItemsCode) ListIndex
		                                 , MAX(CASE WHEN B.ItemsCode LIKE 'UA%' OR B.ItemsCode LIKE 'U15%' THEN '17' -- 틀니(보철료)
					                                WHEN B.ItemsCode LIKE 'UB%' OR B.ItemsCode LIKE 'L75%' OR B.ItemsCode LIKE 'BL71%' OR B.ItemsCode LIKE 'BL75%' OR B.ItemsCode LIKE 'BL8%' THEN '19' -- 임플란트
					                                WHEN IFNULL(B.InsuranceDiv, 2) = 1 OR IFNULL(B.InsuranceDiv, 2) = 7 OR B.ItemsCode IN ('U0001', 'U0002') OR IFNULL(B.InsuranceDiv, 2) = 8 THEN '1' -- 토요가산(InsuranceDiv = 8)
					                                WHEN IFNULL(B.InsuranceDiv, 2) = 2 THEN '3'
					                                WHEN IFNULL(B.InsuranceDiv, 2) = 3 OR B.InsuranceDiv = 6 THEN '8'
					                                ELSE '' END)            AS  Gubun
		                                 , B.ItemsCode    
		                                 , TRUNCATE((SUM(b.Price)/SUM(b.Count)/MAX(B.OneTimeMediDose)), 0) as Suga
		                                 , 0               				AS  MaxPrice					
		                                 , SUM(B.Count)                 AS  Count
		                                 , MAX(B.Days)                  AS  Days
		                                 , MAX(B.OneTimeMediDose)       AS  OneTimeMediDose
		                                 , SUM(CAST(Price as SIGNED))  	AS	Price
		                                 , 0  AS DiffPrice
		                                 , GROUP_CONCAT(c.ToothNumber SEPARATOR ',') AS ToothNumber
		                                 , a.GalreriaDayID  
		                                 , CASE WHEN MAX(B.InsuranceDiv) = 1 AND B.ItemsCode LIKE 'AA%' THEN 7 ELSE MAX(B.InsuranceDiv) END  AS InsuranceDiv -- 과별로 진찰료 추가로 넣는 경우 있어서 조정해줌
		                                 , CASE WHEN LEFT(B.ItemsCode, 2) = 'UA' THEN 'D' 
					                                WHEN LEFT(B.ItemsCode, 3) = 'U15' OR B.ItemsCode IN ('UH664','UH665','UH666','UH667','UH668','UH669','UH670','UH671','UH672','UH673','UH674')  THEN MAX(a.DentInsYN) -- 15.08.05 hkim 본인부담100/100표시 
					                                ELSE '' END   DentFlag
		                                 , MAX(B.ChargeGubun)  ChargeGubun
	                                , CASE WHEN ItemsCode LIKE 'U15%' AND MAX(a.DentInsYN) = 'A' THEN ''
			                                WHEN B.ItemsCode NOT LIKE 'U0041%' AND ItemsCode NOT LIKE 'U0010%' AND ItemsCode NOT LIKE 'U0020%' AND ItemsCode NOT LIKE 'U0060%' AND
					                                 B.ItemsCode NOT LIKE 'U0090%' AND ItemsCode NOT LIKE 'U0074%' AND ItemsCode NOT LIKE 'U0050%' AND ItemsCode NOT LIKE 'U0052%' AND ItemsCode NOT LIKE 'U0115%' AND ItemsCode NOT LIKE 'U0119%' AND
					                                 B.ItemsCode NOT LIKE 'U0126%' AND B.ItemsCode NOT LIKE 'U0129%'  AND 
					                                 B.ItemsCode NOT LIKE 'U0101%' AND B.ItemsCode NOT LIKE 'U0109%'  AND ItemsCode NOT LIKE 'U0111%' AND ItemsCode NOT LIKE 'U0110%' AND 
					                                 ItemsCode NOT LIKE 'U0074%' AND B.ItemsCode NOT LIKE 'U0075%' AND B.ItemsCode NOT LIKE 'U0079%'  AND ItemsCode NOT LIKE 'U0116%' AND  ItemsCode NOT LIKE 'U0114%' AND
					                                 B.ItemsCode NOT LIKE 'U2231%' AND ItemsCode NOT LIKE 'U2240%' AND ItemsCode NOT LIKE 'U221%' AND ItemsCode NOT LIKE 'U445%' AND
					                                 B.ItemsCode NOT LIKE 'U2232%' AND ItemsCode NOT LIKE 'U1010%' AND ItemsCode NOT LIKE 'U105%' AND ItemsCode NOT LIKE 'U1040%' AND
					                                 B.ItemsCode NOT LIKE 'U222%' AND ItemsCode NOT LIKE 'U2290%' AND ItemsCode NOT LIKE 'U0140%' AND ItemsCode NOT LIKE 'U0210%' AND
					                                 B.ItemsCode NOT LIKE 'U0200%' AND ItemsCode NOT LIKE 'U1020%' AND ItemsCode NOT LIKE 'U2241%' AND ItemsCode NOT LIKE 'U0011%' AND
					                                 B.ItemsCode NOT LIKE 'U441%' AND ItemsCode NOT LIKE 'U013%' AND ItemsCode NOT LIKE 'U015%' AND ItemsCode NOT LIKE 'AL%' AND B.ItemsCode NOT LIKE 'U2233%'
					                                 THEN 'ETC' 
					                                ELSE '' END EtcFlag
		                                 , '' as AddFalg
		                                 , '' as RealClause
                                         , IFNULL(b.MediPayDiv, 4) as MediPayDiv
		                                 , IFNULL(b.AllUnderFlag,'') AS AllUnderFlag
                                         , IFNULL(MAX(b.MaterialIO),'') AS MaterialIO
	                                  FROM TmpMaster a
	                                  JOIN GalreriaTreatDetail B 
		                                ON B.GalreriaDayID = A.GalreriaDayID 
	                                   AND b.Valid = 'Y'
	                                   AND B.ItemsCode NOT IN ('', 'DNP02', 'INP02', 'SNP01', 'ANP01')
                                      JOIN GalreriaTreatNum c ON b.GalreriaDayId = c.GalreriaDayID AND b.GalreriaTreatID = c.GalreriaTreatID
	                                GROUP BY a.GalreriaDayID, B.ItemsCode, IFNULL(b.AllUnderFlag,''), CASE WHEN B.InsuranceDiv = '4' THEN b.GalreriaTreatID ELSE a.GalreriaDayID END 
	                                ORDER BY GalreriaDayID, DentFlag, ListIndex ;



                                   -- 명세서 4(D) 처방전
	                                SELECT DISTINCT CONCAT(C.TreatDate,'-',  C.Seq)       Seq
		                                 , C.TotalDays   
		                                 , C.ListIndex + 1                                ListIndex
		                                 , C.Code                                         Code    
		                                 , F.CodeDiv
		                                 , C.Days      Days
		                                 , C.OneTimeMediDose OneTimeMediDose
		                                 , C.Count            Cnt
		                                 , B.GalreriaDayID		  
		                                 , G.HoardDiv -- 저가가산약제 여부
		                                 , f.Clause
		                                 , f.Item
		                                 , f.Name ItemsName
	                                  FROM TmpMaster B 
	                                  JOIN Prescription C ON B.TreatDate = C.TreatDate AND B.ID = C.ID
	                                  JOIN MMedicine F ON C.Code = F.Code
	                                  JOIN MMedicineTime G ON F.Code = G.Code 
						                                  AND G.ApplyDate = (SELECT MAX(ApplyDate)
								                                                FROM MMedicineTime
								                                                   WHERE Code = F.Code 
								                                                 AND ApplyDate <= B.TreatDate )
	                                 WHERE C.Valid = 'Y'
	                                 ORDER BY B.GalreriaDayID, 1, 3, 4;


                                   -- 특정내역(명일련)
	                                SELECT '1'                      Gubun
		                                 , '0'                      ListIndex
		                                 , C.ID
		                                 , IFNULL(b.MT001, '') MT001, IFNULL(b.MT002, '') MT002, IFNULL(b.MT014, '') MT014, IFNULL(b.MT015, '') MT015, IFNULL(b.MT016, '') MT016
                                         , IFNULL(b.MT051, '') MT051, IFNULL(b.MT054, '') MT054, IFNULL(b.MT066, '') MT066, IFNULL(b.MTEtc, '') MTEtc
		                                 , C.GalreriaDayID
		                                 , ''               PresNo -- 영수증 계산엔 필요없을거같아서 공백처리
		                                 , ''                              ItemsCode
		                                 , ''                              DentFlag
	                                  FROM TmpMaster C 
	                                  JOIN GalreriaTreatDay B ON C.GalreriaDayID = b.GalreriaDayID 
	                                   AND b.Valid = 'Y';
	 
                                     -- 특정내역 (줄단위)
	                                 SELECT '1'                       Gubun
		                                  , '0'                       ListIndex
		                                  , C.ID
		                                  , IFNULL(d.JS002, '')JS002, IFNULL(d.JS005, '')JS005, IFNULL(d.JS006, '')JS006,IFNULL(d.JS007, '')JS007, IFNULL(d.JS008, '')JS008
                                          , IFNULL(d.JS009, '')JS009, IFNULL(d.JS010, '')JS010
                                          , IFNULL(d.JT018, '')JT018, IFNULL(d.JXResin, '')JXResin, IFNULL(d.JX999, '') JX999, IFNULL(d.JXEtc, '') JXEtc
		                                  , C.GalreriaDayID
		                                  , ''						  PresNo
		                                  , D.ItemsCode
		                                  , ''                        DentFlag  
	                                   FROM TmpMaster C
	                                   JOIN GalreriaTreatDetail D ON C.GalreriaDayId = D.GalreriaDayId AND D.Valid = 'Y' AND D.MediPayDiv != '4';


	                                -- 치아번호
	                                SELECT  GROUP_CONCAT(E.Tooth1 SEPARATOR '|') as TeethNumber1
	                                   , GROUP_CONCAT(E.Tooth2 SEPARATOR '|')  as TeethNumber2
	                                   , GROUP_CONCAT(E.Tooth3 SEPARATOR '|')  as TeethNumber3
	                                   , GROUP_CONCAT(E.Tooth4 SEPARATOR '|')  as TeethNumber4
	                                   , MAX(C.GalreriaDayID)
	                                  FROM TmpMaster C 
	                                  JOIN GalreriaTreatNum E 
		                                ON C.GalreriaDayID = E.GalreriaDayID
	                                   AND E.Valid = 'Y'
                                GROUP BY c.GalreriaDayID;       
    DROP TEMPORARY TABLE TmpMaster;   ", mGalreriaDayIDList);

            // Item lines merge a day's rows per code and AllUnderFlag, but non-insured rows
            // (InsuranceDiv 4) stay separate per treatment line. Suga is total Price divided by
            // total Count and by OneTimeMediDose, truncated: Price 3000 over Count 2 with dose 1
            // gives 1500. ListIndex restarts for each day and numbers UA codes separately from the
            // rest. Codes '', DNP02, INP02, SNP01 and ANP01 are left out. The script ends by
            // dropping TmpMaster.
            return Sql.ExecuteDataSet(Query, prms);
        }

        DataSet mfnReceiptOldBaseData(List<MySqlParameter> param)
        {
            string Query = @"SELECT ApplyDate, Code, Gubun, Point
	                          FROM MBasePointTime
	                         WHERE ApplyDate >= CONCAT(LEFT(@iDateF,4) , '0101'); ";
            return Sql.ExecuteDataSet(Query, param);
        }

        DataSet ChangeDateCheck(List<MySqlParameter> param)
        {
            // 1. 비보험 차감 있으면 진료일자 변경 불가
            // 2. 해당일자에 이미 GalreriaDayID 가 있으면 가져가서 차감내역 체크해보자
            string Query = @"SELECT '비보험 차감 내역이 있습니다. 차감 해제 후 진료일자를 변경해 주세요.' as Msg
                                  FROM Receipt a WHERE a.SubstractKey = @iGalreriaDayID AND a.Valid = 'Y';
  
                                SELECT IFNULL(GalreriaDayId,'') as GalreriaDayID
                                  FROM GalreriaTreatDay WHERE ID = @iId AND TreatDate = @iTreatDate AND Valid = 'Y'; ";
            return Sql.ExecuteDataSet(Query, param);
        }

        DataTable ChangeDateSave(List<MySqlParameter> param)
        {
            string query = "";

            // Merge mode needs the parameter to be both present and non-empty; a missing name and
            // an empty value both take the copy branch.
            if (param.Where(p => p.ParameterName == "@iPreGalreriaDayID").Count() > 0 && !string.IsNullOrEmpty(param.Where(p => p.ParameterName == "@iPreGalreriaDayID").First().Value.ToString()))
            {
                // The given id becomes the target day, and the 'Y' flag later demotes copied
                // primary diagnoses.
                query += @"SELECT @iPreGalreriaDayID, 'Y' INTO @wGalreriaDayID, @wDayFlag; 
                             ";
            }
            else
            {
                // 기존 Day - 진료일자 변경하여 수정
                query += @"SELECT CASE WHEN UnionType IN ('9', '10') THEN 'C' ELSE 'G' END INTO @wUnionType FROM GalreriaTreatDay WHERE GalreriaDayID = @iGalreriaDayID;

                              INSERT INTO GalreriaTreatDay(Id, TreatDate, UnionType, DutyInjuryDiv, TreatDiv, RealTreatFee, TotaltreatFee, SelfFee, UnionFee, NonInsuranceAmount, TreatComplete, SelfFeeCode,
					                                  IndFlag, NightTreatTime,ChargeGubun, DentInsYN, IndDate, CarCompany, CarAccidentNo, GuaranteesNo, ExamFlag, Disabled, Pregnant, DentTop, DentBottom, DentImpl1, DentImpl2, 
                                                      MT001, MT002, MT014, MT015, MT016, MT051, MT054, MT066, MTEtc, Singoed, AutoSingoed, Valid, AddId, AddDate, UpdId, UpdDate)
                              SELECT  Id, @iTreatDate, UnionType, DutyInjuryDiv, TreatDiv, RealTreatFee, TotaltreatFee, SelfFee, UnionFee, NonInsuranceAmount, TreatComplete, SelfFeeCode,
	                                  IndFlag, NightTreatTime,ChargeGubun, DentInsYN, IndDate, CarCompany, CarAccidentNo, GuaranteesNo, ExamFlag, Disabled, Pregnant, DentTop, DentBottom, DentImpl1, DentImpl2, 
	                                  MT001, MT002, MT014, MT015, MT016, MT051, MT054, MT066, MTEtc, Singoed, AutoSingoed, Valid, @iUserId, NOW(), '', CAST('1900-01-01' as DATETIME)
                                FROM GalreriaTreatDay WHERE GalreriaDayId = @iGalreriaDayId;
                            
                             -- 새로운 DayId
                             SELECT GalreriaDayID, 'N' INTO  @wGalreriaDayID, @wDayFlag 
                               FROM GalreriaTreatDay 
                              WHERE Id = @iId 
                                AND TreatDate = @iTreatDate AND (CASE WHEN UnionType IN ('9', '10') THEN 'C' ELSE 'G' END) = @wUnionType AND Valid = 'Y' AND GalreriaDayID != @iGalreriaDayID; 

                             ";
            }

            // When merging ('Y'), copied lines with kind '1' in any of the three disease slots are
            // set to '2', so the target day keeps its own primary diagnosis. GalreriaTreatId is
            // auto-increment, so TmpGalreriaTreatNum maps each target line to the highest old id
            // with equal tooth, department, codes, kinds and notes. Items are copied through that
            // mapping, keeping Seq, ListIndex and the original AddId. Receipt rows for the old
            // day's patient and date move to the new date, and then the old day, its lines and its
            // items are marked invalid.
            query += @"INSERT INTO GalreriaTreatNum (GalreriaDayId, ToothNumber, Tooth1, Tooth2, Tooth3, Tooth4, DoctorID, DCode, DName, DiseaseKind, DCode2, DName2, DiseaseKind2, DCode3, DName3, DiseaseKind3, 
						                            TreatDept, ClassDiv, Note, TreatNote, InjectPrescript, NonImpFlag, ImpTooth, Surface, Valid, AddId, AddDate, UpdId, UpdDate)
                            SELECT @wGalreriaDayID, ToothNumber, Tooth1, Tooth2, Tooth3, Tooth4, DoctorID, DCode, DName, CASE WHEN DiseaseKind = '1' AND @wDayFlag = 'Y' THEN '2' ELSE DiseaseKind END as DiseaseKind, 
                                   DCode2, DName2, CASE WHEN DiseaseKind2 = '1' AND @wDayFlag = 'Y' THEN '2' ELSE DiseaseKind2 END as DiseaseKind2, 
                                   DCode3, DName3, CASE WHEN DiseaseKind3 = '1' AND @wDayFlag = 'Y' THEN '2' ELSE DiseaseKind3 END as DiseaseKind3, 
	                               TreatDept, ClassDiv, Note, TreatNote, InjectPrescript, NonImpFlag, ImpTooth, Surface, Valid, AddId, AddDate, UpdId, UpdDate       
                              FROM GalreriaTreatNum
                             WHERE GalreriaDayId = @iGalreriaDayId AND Valid = 'Y';
 
                            CREATE TEMPORARY TABLE TmpGalreriaTreatNum
                            (GalreriaDayID INT, GalreriaTreatId INT, OldGalreriaTreatId INT);

                            -- 자동증가라 새로운 TreatId 찾기위해 담아둠
                            INSERT INTO TmpGalreriaTreatNum
                            SELECT @iGalreriaDayID as GalreriaDayID, a.GalreriaTreatId, 
	                               (SELECT MAX(GalreriaTreatID )
		                              FROM GalreriaTreatNum x 
		                              WHERE x.GalreriaDayID = @iGalreriaDayId 
		                                AND x.Valid = 'Y' 
                                        AND x.ToothNumber = a.ToothNumber AND x.TreatDept = a.TreatDept
                                        AND x.DCode= a.DCode AND x.DiseaseKind = a.DiseaseKind 
                                        AND x.DCode2 = a.DCode2 AND x.DiseaseKind2 = a.DiseaseKind2 
                                        AND x.DCode3 = a.DCode3 AND x.DiseaseKind3 = a.DiseaseKind3
                                        AND x.Note = a.Note AND x.TreatNote = a.TreatNote) as OldTreatId
                              FROM GalreriaTreatNum a
                             WHERE a.GalreriaDayId = @wGalreriaDayID
                            ORDER BY a.GalreriaTreatId;

                            INSERT INTO GalreriaTreatDetail (GalreriaDayId, GalreriaTreatId, ItemsCode, Seq, ItemsName, Count, InsuranceDiv, Price, ListIndex, Days, OneTwoDiv, CodeDiv, MediPayDiv, OneTimeMediDose, ChargeGubun, ChargeFlag, Confirm, GroupID, 
							                            Clause, Item, AllUnderFlag, Valid, AddId, AddDate, UpdId, UpdDate, StCode, JS002, JS005, JS006, JS007, JS008, JS009, JS010, JT018, JXResin, JX999, JXEtc)
                            SELECT @wGalreriaDayID, b.GalreriaTreatId, ItemsCode, Seq, ItemsName, Count, InsuranceDiv, Price, ListIndex, Days, OneTwoDiv, CodeDiv, MediPayDiv, OneTimeMediDose, ChargeGubun, ChargeFlag, Confirm, GroupID, 
	                               Clause, Item, AllUnderFlag, Valid, AddId, AddDate, UpdId, UpdDate, StCode, JS002, JS005, JS006, JS007, JS008, JS009, JS010, JT018, JXResin, JX999, JXEtc   
                              FROM GalreriaTreatDetail a
                              join TmpGalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID AND a.GalreriaTreatID = b.OldGalreriaTreatId
                             WHERE a.Valid = 'Y'; 
                            
                            
                            -- 수납 옮겨주기	
                            UPDATE Receipt a
                              JOIN GalreriaTreatDay b ON a.ID = b.Id AND a.TreatDate = b.TreatDate 
                               SET a.TreatDate = @iTreatDate, a.UpdId = @iUserId, a.UpdDate = NOW()
                             WHERE b.GalreriaDayID = @iGalreriaDayID 
                               AND a.Valid = 'Y';
   
                            -- 기존 내역 삭제
                            UPDATE GalreriaTreatDay SET Valid = 'N', UpdId = @iUserId, UpdDate = NOW() WHERE GalreriaDayID = @iGalreriaDayID;
                            UPDATE GalreriaTreatNum SET Valid = 'N', UpdId = @iUserId, UpdDate = NOW() WHERE GalreriaDayID = @iGalreriaDayID AND Valid = 'Y';
                            UPDATE GalreriaTreatDetail SET Valid = 'N', UpdId = @iUserId, UpdDate = NOW() WHERE GalreriaDayID = @iGalreriaDayID AND Valid = 'Y'; 
                            
                            
                            DROP TEMPORARY TABLE TmpGalreriaTreatNum;
                            ";
            // IFNULL over the CHAR cast turns both NULL and '' into 'Err'; a found id comes back
            // as the single value.
            query += @"SELECT CASE WHEN IFNULL(CAST(@wGalreriaDayID AS CHAR),'') = '' THEN 'Err' ELSE @wGalreriaDayID END ; ";
            return Sql.ExecuteData(query, param);
        }

        DataTable MedicineBuyList(List<MySqlParameter> param)
        {
            string query = @"SELECT BuyDate from MedicineIO WHERE MedicineCode = @iMedicineCode AND Valid = 'Y' AND BuyDate <= @iTreatDate";
            return Sql.ExecuteData(query, param);
        }

        int ToothStatusChange(List<MySqlParameter> param)
        {
            string query = @"
                                UPDATE GalreriaTreatNum a
                                  JOIN GalreriaTreatDay b ON a.GalreriaDayID = b.GalreriaDayID
                                   SET Tooth1 = CASE WHEN Tooth1 LIKE CONCAT('%', @iTooth, '%') 
                                                     THEN REPLACE(Tooth1, CONCAT(@iTooth, 'I'), CONCAT(@iTooth, 'N')) 
                                                     ELSE Tooth1 END,
                                       Tooth2 = CASE WHEN Tooth2 LIKE CONCAT('%', @iTooth, '%') 
			                                         THEN REPLACE(Tooth2, CONCAT(@iTooth, 'I'), CONCAT(@iTooth, 'N')) 
			                                         ELSE Tooth2 END,
                                       Tooth3 = CASE WHEN Tooth3 LIKE CONCAT('%', @iTooth, '%') 
                                                     THEN REPLACE(Tooth3, CONCAT(@iTooth, 'I'), CONCAT(@iTooth, 'N')) 
                                                     ELSE Tooth3 END,
                                       Tooth4 = CASE WHEN Tooth4 LIKE CONCAT('%', @iTooth, '%') 
                                                     THEN REPLACE(Tooth4, CONCAT(@iTooth, 'I'), CONCAT(@iTooth, 'N')) 
                                                     ELSE Tooth4 END,
                                       a.UpdId= @iUserID, a.UpdDate = NOW()  
                                 WHERE b.ID = @iID
                                   AND a.Valid = 'Y';

                                UPDATE GalreriaTreatNum a
                                  JOIN GalreriaTreatDay b ON a.GalreriaDayID = b.GalreriaDayID
                                   SET ImpTooth = TRIM(BOTH ',' FROM REPLACE(CONCAT(',', ImpTooth, ','), CONCAT(',', @iTooth, ','), ',')),
	                                   a.UpdId= @iUserID, a.UpdDate = NOW()  
                                 WHERE b.ID = @iID
                                   AND a.Valid = 'Y'
                                   AND FIND_IN_SET(@iTooth, ImpTooth) > 0;";
            return Sql.ExecuteNonQuery(query, param);
        }

        DataTable GetMT019Chk(List<MySqlParameter> param)
        {
            string query = @"SELECT COUNT(*) FROM Healthapp WHERE Treatid = @iGalreriaDayId AND Valid = 'Y'  AND CancelFlag= 'N' ;";
            return Sql.ExecuteData(query, param);
        }
    }
}
