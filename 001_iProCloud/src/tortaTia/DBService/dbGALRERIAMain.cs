/*
 * Routes data requests from screens to SQL by matching a page identifier and then a tag, and
 * returns a DataTable, a DataSet or an affected-row count through the shared Sql helper. Each
 * public Execute method is an if/else chain: the page identifier picks a branch, the tag inside it
 * picks a query method, and any combination that matches nothing falls through to a
 * NotImplementedException at the end of the method. For some page identifiers the tag string
 * itself is run as the SQL statement with no parameters. The private loaders below send
 * multi-statement scripts in one call, so each result set's position follows the order of the
 * SELECTs in the script.
 */
namespace iProCloud.DBService
{
    using iProCloud.Util;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    partial class dbGALRERIAMain : ISqlDataAccess
    {
        #region ExecuteData

        /// <summary>
        /// Matching uses C# string equality, which is ordinal and case-sensitive, so "open" does
        /// not match "Open". A null pageid or tag equals none of the literals and ends in the
        /// exception at the bottom. The first branch that returns wins.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            // In this branch, as in several others, the tag is never examined, so any tag value,
            // including null, reaches the query.
            if (pageid == "SearchTreatTime")
            {
                return GetVisitDateTime(param);
            }
            else if (pageid == "CalcTreat") // 진료비 산정 : 코드 조회
            {
                return GetTreatCode(param);
            }
            else if (pageid == "GALRERIA_TreatDetail")
            {
                // When the tag is neither GetExtract nor DURChk, control leaves the else-if chain
                // without returning and reaches the throw below. The same happens in every branch
                // whose body holds only tag tests.
                if (tag == "GetExtract")
                {
                    return GetExtract(param);
                }
                else if (tag == "DURChk") return GetDurChkList(param); // DUR 체크

            }
            else if (pageid == "GALRERIA_Prescription")
            {
                return GetPrescription(param);
            }
            else if (pageid == "GALRERIA_TreatHistory")
            {
                return GetTreatHistory(param);
            }
            else if (pageid == "SearchAddItem")
            {
                // The tag is forwarded unchanged, so GetAddItems decides what each tag value
                // means. Most other branches use up the tag here in the dispatcher instead.
                return GetAddItems(tag, param);
            }
            else if(pageid == "SearchDisease")
            {
                if (tag == "PreDiseaseAll") return GetPreDiseaseList(param); // 자주쓰는상병(처방별)
            }
            else if (pageid == "SearchDiseaseAll")
            {
                if (tag == "Open") return GetAllDiseaseList(param); // 자주쓰는상병 조회
                if (tag == "Open2") return GetAllDiseaseList2(param); // 자주쓰는상병 조회 2
                if (tag == "Related") return GetSelectRelatedDCode(param); // 자주쓰는상병
            }
            else if (pageid == "SearchMT002") // 상병별 직원관리내역 검색
            {
                if (tag == "InsInfo") return GetInsInfoDisRegPrson(param);    // 보험자에 직원 입력시 직원의 모든 정보 얻어옴
                if (tag == "ParticularGiho") return GetParticularGiho(param);  // 항목별 심사기호
            }
            else if (pageid == "SearchImpTreatMaterial")
            {
                // As with SearchAddItem, the tag is passed through rather than tested, so any tag
                // value reaches GetImpTreatMaterial.
                return GetImpTreatMaterial(tag, param);
            }
            else if(pageid == "ReadDentImpExample")
            {
                if (tag == "ImpCalc") return GetImplantCalc(param);
                if (tag == "DentCalc") return GetDentCalc(param);
            }
            else if(pageid == "CreatePrescription")
            {
                if (tag == "SelectDetail") return GetBundlePresList(param);
                if (tag == "SeqNum") return mfnPrescriptionSeq(param); // 처방전 순번 가져오기
                if (tag == "SeqChk") return mfnPrescriptionSeqChk(param); // 처방전 순번 존재여부 가져오기
            }
            else if (pageid == "CreateInsuranceCharge")
            {
                if (tag == "MissCharge") return GetMissChargeList(param); // 미수금 목록 가져오기.
                if (tag == "DetailData") return GetChargeDetailData(param);
                if (tag == "ChargeSeq") return mfnGetChargeSeq(param);
                if (tag == "CertificationNo") return mfnGetCertificationNo(param);
                if (tag == "CheckTreatMaterial") return mfnChkTreatMaterialList(param);
            }
            else if (pageid == "CreateAddCharge")
            {
                if (tag == "AddChargePrice") return GetAddChargePrice(param);     // 임시 청구 코드 문자열에 대한 추가진료비 가져오기
            }
            else if(pageid == "AddCharge")
            {
                if (tag == "AddOpen") return GetAddChargeOriList(param);
                if (tag == "AddList") return GetAddChargePatient(param);
            }
            else if(pageid == "TreatNoteSetting")
            {
                if (tag == "Open") return GetTreatNoteSettingList(param);
            }
            else if(pageid == "ReadChargeReport")
            {
                if (tag == "ChargeData") return GetChargeReport(param);
                if (tag == "CarChargeData") return GetCarChargeReport(param); // 자보 청구현황 데이터 가져오기.
                if (tag == "ChargePerson") return GetChargePerson(param); // 청구인 가져오기.
                if (tag == "CarChargePerson") return GetCarChargePerson(param); // 자보 청구인 가져오기.
            }
            else if (pageid == "ReadGalreriaChargeCheck")
            {
                if (tag == "TreatDetail") return GetChargeCodeDetailList(param);
            }

            // Reached whenever no branch returned, including a known pageid paired with an unknown
            // tag.
            throw new NotImplementedException();
        }

        /// <summary>
        /// In this parameterless overload several page identifiers treat the tag as the complete
        /// SQL text. The caller then supplies the whole statement, and it runs with a null
        /// parameter list.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag)
        {
            if(pageid == "SearchUseStandard")
            {
                return ReadSlikUse();
            }
            else if(pageid == "PrescriptionSetLoad")
            {
                // The tag is the statement itself, run without parameters. PresMediPayDiv,
                // PrescriptionKwa, ChargeImpChk and PrintPrescription below do the same.
                return Sql.ExecuteData(tag, null);
            }
            else if(pageid == "PresMediPayDiv")
            {
                return Sql.ExecuteData(tag, null);
            }
            else if(pageid == "PrescriptionKwa")
            {
                return Sql.ExecuteData(tag, null);
            }
            else if(pageid == "ChargeImpChk")
            {
                return Sql.ExecuteData(tag, null);
            }
            else if(pageid == "PrintPrescription")
            {
                return Sql.ExecuteData(tag, null);
            }
            else if(pageid == "CreateAddTreat")
            {
                // CreateAddTreat and CreateGalreriaTreatment ignore the tag and call fixed
                // queries.
                return GetAddTreatFeeCode();
            }
            else if (pageid == "CreateGalreriaTreatment")
            {
                return getBundleSettingDate();
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// For CreateGalreriaTreatment the tag selects one of three preload sets. AllDataSet and
        /// BundleAll each send one large multi-statement script, built in the methods below.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag)
        {
            if (pageid == "CreateGalreriaTreatment")
            {
                if(tag == "AllDataSet")
                    return LoadInsAllDataSet();

                if (tag == "Setting")
                    return GetGalreriaSetting();

                if (tag == "BundleAll")
                    return GetBundleDataAll();
            }
            else if(pageid == "GALRERIA_TreatDetail")
            {
                // The tag Combo appears under several pages and maps to a different method for
                // each, so a tag's meaning is fixed only together with its pageid.
                if (tag == "Combo")
                    return GetTreatDetailComboBind();
            }
            else if(pageid == "ReadDentImpExample")
            {
                if (tag == "Combo")
                    return GetReadDentImpComboBind();
            }
            else if(pageid == "ChargeClinicInfo")
            {
                // The tag is run as the statement, and the DataSet form returns every result set
                // that statement produces.
                return Sql.ExecuteDataSet(tag, null);
            }

            throw new NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "GALRERIA_TreatDetail")
            {
                if (tag == "Open")
                    return GetGalreriaTreatDetailOpen(param);

                if (tag == "BundleList")
                    return GetBundleList(param);

                if (tag == "AddChargeOpen")
                    return GetAddChargeDetail(param);
            }
            else if (pageid == "GALRERIA_TreatInfo")
            {
                if (tag == "Combo") return getTreatInfoComboBind(param);
                if (tag == "Open") return GetDisplayTreatInfo(param);

                if (tag == "VisitTime") return GetVisitTime(param);
            }
            else if(pageid == "GALRERIA_DisplayPrice")
            {
                // GALRERIA_DisplayPrice ignores the tag.
                return GetDisplayPrice(param);
            }
            else if (pageid == "SearchDisease")
            {
                if (tag == "Open") return GetDiseaseList(param);
            }
            else if (pageid == "SearchRequest")
            {
                if (tag == "Open") return GetRequestData(param);
            }
            else if (pageid == "SearchCarAccident")
            {
                if (tag == "Open") return GetCarAccidentInfo(param);
            }
            else if (pageid == "CreateTreatNote")
            {
                if (tag == "Open") return GetParticularTable(param);
            }
            else if (pageid == "CreatePrescription")
            {
                if (tag == "Combo") return GetPrescriptionCmboBind(param);
                if (tag == "PresButton") return GetPrescriptionBundleButton(param);
                // Open and PrePrescription share one loader, which does not receive the tag, so
                // the two requests can differ only through their parameters.
                if (tag == "Open" || tag == "PrePrescription") return LoadPrescriptionList(param);
            }
            else if (pageid == "CreateInsuranceCharge")
            {
                if (tag == "ChargeDataSet") return GetChargeSugaDataSet(param);
                if (tag == "ChargeGendMedi") return GetGenMediChargeList(param);
                if (tag == "ChargeCar") return GetCarChargeList(param);
                if (tag == "ChargeInd") return GetIndChargeList(param);
            }
            else if (pageid == "PrintPrescription")
            {
                if (tag == "LoadData") return mfnPrintPrescription(param); // 처방전 출력항목 조회
            }
            else if(pageid == "SearchDisease2")
            {
                if (tag == "Open") return GetDiseaseList2(param);
            }
            else if(pageid == "CalcMakeReceipt")
            {
                if (tag == "BillBase") return GetBillBasePoint(param);
            }
            else if(pageid == "ReadChargeReport")
            {
                if(tag == "ChargeDetail")
                    return GetChargeDetail(param);
                if(tag == "CarChargeDetail")
                    return GetCarChargeDetail(param);
            }
            else if(pageid == "ReadGalreriaChargeCheck")
            {
                if (tag == "Load")
                    return GetChargeChkList(param); 
            }
            else if(pageid == "CreateEngPrescription")
            {
                if (tag == "Q")
                    return GetEngPrescription(param);
            }
            else if(pageid == "PrintEngPrescription")
            {
                if (tag == "PrintData")
                    return mfnPrintEngPrescription(param);
            }

            throw new NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, string DayId, DataTable table = null)
        {
            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param, DataTable table = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The key and the optional DataSet are handed on only for CreatePrescription with Save.
        /// Every other combination throws without using them.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, string key, List<MySqlParameter> param, DataSet dssave = null)
        {
            if(pageid == "CreatePrescription")
            {
                if (tag == "Save") return mfnPrescriptionSave(key, param, dssave);
            }

            throw new NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "SearchImpTreatMaterial")
            {
                if (tag == "Insert") return InsertMyCode(param);
                else if (tag == "Delete") return DeleteMyCode(param);
            }
            else if(pageid == "CreatePrescription")
            {
                if (tag == "ParticularDel") return mfnPrescriptionParticularDel(param);
                if (tag == "PrescriptionDel") return mfnPrescriptionDelete(param);
                if (tag == "DURYnSave") return mfnDURYnSave(param);
            }
            else if(pageid == "TreatInfo")
            {
                if (tag == "DayUpd") return GalreriaTreatDayUpd(param);
            }
            else if(pageid == "TreatNoteSetting")
            {
                if (tag == "Save") return SetTreatNoteSetting(param);
                if (tag == "Delete") return DelTreatNoteSetting(param);
            }
            else if(pageid == "SearchDiseaseAll")
            {
                if (tag == "Save") return SaveFavoriteDisease(param); // 선택한 상병코드 자주 쓰는 상병 즐겨찾기에 등록
                if (tag == "Update") return UpdateFavoriteDisease(param); // 선택한 상병코드 자주 쓰는 상병 즐겨찾기에 변경
            }
            else if (pageid == "CreateInsuranceCharge")
            {
                if (tag == "SeqSave") return mfnSaveChargeSeq(param);
            }
            else if(pageid == "ReadChargeReport")
            {
                if (tag == "MgmtNoChange") return SetChangeMgmtNo(param);
                if (tag == "MgmtNoCarChange") return SetChangeCarMgmtNo(param);
                if (tag == "GongdanCharge") return SetGongdanCharge(param);
                if (tag == "GongdanChargeCancel") return SetGongdanChargeCancel(param);

                if(tag == "DeleteCharge")
                    return SetDeleteCharge(param);
                if(tag == "DeleteCarCharge")
                    return SetDeleteCarCharge(param);
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// For GALRERIA_Bundle the given text is run as the statement, and the row count it reports is
        /// returned.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string Query)
        {
            if (pageid == "GALRERIA_Bundle")
                return Sql.ExecuteNonQuery(Query);

            throw new NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Only pageid is checked and the tag is ignored. The parameter list and all nine tables go
        /// to InsertChargeData in the order they arrive, so swapping two DataTable arguments at a
        /// call site compiles but sends the data to the wrong slots. DtE4 may be omitted and then
        /// arrives as null.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param, DataTable dtm,
                                        DataTable dta, DataTable Dtb, DataTable Dtc, DataTable Dtd,
                                        DataTable DtE1, DataTable DtE2, DataTable DtE3, DataTable DtE4 = null)
        {
            if (pageid == "CreateInsuranceCharge") return InsertChargeData(param, dtm, dta, Dtb, Dtc, Dtd, DtE1, DtE2, DtE3, DtE4);

            throw new NotImplementedException();
        }
        /// <summary>
        /// A call with only pageid, tag and param binds to the three-parameter overload above, not
        /// here, because C# prefers the candidate that needs no default arguments. Reaching this
        /// method takes an explicit DataTable argument, which may be null. Only pageid is checked
        /// here.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param, DataTable dt = null)
        {
            if (pageid == "CreateInsuranceCharge") return InsertTreatDay(param, dt);

            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the treatment reference data in one round trip. A temporary TempData table first
        /// gathers the codes in use. Twelve SELECTs then return, in this order: acts, treatment
        /// materials, medicines, quarterly medicine prices, non-insured items, base points,
        /// InsStandard, InsStandard2, clinic rates, doctors, InsStandard3 and material purchase
        /// records.
        /// </summary>
        private DataSet LoadInsAllDataSet()
        {
            // TempData collects valid BundleTreatItem codes with their own InsuranceDiv, plus MAct
            // codes tagged 1 and MTreatMaterial codes tagged 3 whose Frequency is above zero (NULL
            // counts as 0). ItemsCode is its primary key, so a code may appear there only once.
            // The act and material SELECTs keep only codes stored under their own tag. @wDate is
            // January first of the year eight years back, in yyyyMMdd. Act ApplyDate must lie
            // between @wDate and January first of next year, so in year Y the window runs from
            // (Y-8)0101 to (Y+1)0101. Base points use only the lower bound.
            string sql = @"-- DROP TEMPORARY TABLE TempData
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
	                          FROM MAct a
	                          JOIN MActTime b ON a.Code = b.Code 
	                         WHERE b.Valid = 'Y'
	                           AND a.Valid = 'Y'
	                           AND b.ApplyDate BETWEEN @wDate AND DATE_FORMAT(DATE_ADD(CONCAT(SUBSTRING(DATE_FORMAT(NOW(), '%Y%m%d'), 1, 4), '0101'), INTERVAL 1 YEAR), '%Y%m%d')
	                           AND a.Code IN (SELECT ItemsCode FROM TempData WHERE InsuranceDiv = 1);



	                        -- 재료
	                        SELECT a.Code,CodeDiv,Clause,Item,Name,Standard,Unit,Company,Material,Offer,MediPayDiv,ApplyDate
		                         , CASE WHEN MaxPrice > Price THEN Price ELSE MaxPrice END MaxPrice, Price, CalcFlag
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
		                         , IFNULL(RealPriceExceptGubun,'')RealPriceExceptGubun, AllUnderA, AllUnderB, AllUnderD, AllUnderE, DuplicationYn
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
	                        SELECT a.Code, b.ApplyDate, b.Price, b.DCPrice, a.Clause, a.Name, a.InsuranceDiv, a.CalcFlag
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
                                  , IFNULL(GenRate2,'') GenRate2, IFNULL(MediRate2,'') MediRate2 --가산률 추가
	                          FROM EtcCode a
	                          JOIN ConsignClinic b ON a.Code = b.ClinicKind AND b.Valid = 'Y' 
	                          LEFT JOIN (SELECT Code, Desc1 GenRate, Desc2 MediRate 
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
		                         , CASE WHEN Workflag = '1' OR ISDATE(RetireDate) = 0 THEN '99991231' ELSE RetireDate END AS RetireDate -- 15.01.07 devuser 재직구분이 재직이거나, 퇴직일이 없는경우. 기존 AND -> OR 로 조건변경.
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
                            ";
            // Medicines do not use TempData; they join BundleTreatItem rows with InsuranceDiv 2,
            // grouped per code so that each medicine appears once. Material MaxPrice reports the
            // smaller of MaxPrice and Price. Clinic rates fall back to 0 or '' when no J10 row
            // matches AddRate. The doctor list starts with a blank row; a working doctor's missing
            // EnterDate becomes 20000101, and RetireDate becomes 99991231 for working doctors or
            // when ISDATE returns 0. Purchase records sort newest BuyDate and Seq first within
            // each code, so a code's first row is its latest purchase.
            return Sql.ExecuteDataSet(sql, null);
        }
        /// <summary>
        /// Loads every doctor's bundle layout in one call, not one doctor at a time. It returns the
        /// settings, the default doctor (at most one row by LIMIT 1), large groups (GroupDiv 1), a
        /// per-doctor count of button groups (GroupDiv 3), prescription bundle buttons, medicine
        /// names for their tooltips, medium groups (GroupDiv 2) and treatment buttons. The lists
        /// are ordered by DoctorID first.
        /// </summary>
        private DataSet GetBundleDataAll()
        {
            // The medium-group query adds one row per doctor with GroupId 99999 and DisSeqV 99999,
            // so it sorts last, and ROW_NUMBER with Seq = 1 attaches it only to that doctor's
            // first large group by DisSeqH. The button query adds rows under the groups whose
            // names are listed. Each SDummy row with N below '03' gives one row: '01' becomes '+'
            // with GroupId -1, and any other N becomes '-' with GroupId -2. DisSeqH -1 sorts these
            // ahead of buttons with a higher DisSeqH, and GroupID DESC puts '+' before '-'. A
            // missing BundleTreat row yields colors 0.
            string sql = @"SELECT BundleUseGubun, PresBundleUseGubun FROM GalreriaSetting ; -- Y이면 의사별, 공백이면 디폴트(★추후 기본설정으로 적용해야할듯) --mstrPrsDocUse, mstrBundleDocUse
                                SELECT DoctorID FROM Doctor WHERE DefaultFlag = 'Y' LIMIT 1;

                                -- L BundleLargeGroupProc : mdtLargeGroup
                                SELECT	* FROM	BundleGroupCode WHERE	Valid = 'Y'	AND  GroupDiv = '1'  ORDER BY DoctorID, DisSeqH ;-- @iDoctorID

                                -- C2 BundleLargeGroupProc : mdtBundleCount
                                SELECT COUNT(GroupId), DoctorID -- DoctorID LIKE @iDoctorID + '%' 
                                    FROM BundleGroupCode
                                    WHERE Valid = 'Y'	
                                    AND GroupDiv = '3'
                                GROUP BY DoctorID ;

                                -- B2-99999 GalreriaBundleButtonProc : mdtPesButton
                                SELECT  GroupName
	                                    ,  GroupId
	                                    , '' ToolTip
	                                    ,  0 BackColor
                                        , DoctorID
                                        , DisSeq
                                    FROM	BundlePres
                                    WHERE	Valid = 'Y'	
                                    -- AND  DoctorID = @iDoctorID
                                ORDER BY DoctorID, DisSeq;

                                -- 툴팁용 약제정보 mdtPresToolTip
                                SELECT i.ItemsCode as Code
                                    , m.Name
                                    , b.GroupId
                                    , b.DoctorID
                                FROM BundlePres b
                                JOIN BUndlePresItem i ON b.GroupID = i.GroupID AND i.Valid = 'Y'
                                JOIN MMedicine m ON i.ItemsCode = m.Code AND m.Valid = 'Y'
                                WHERE b.Valid = 'Y'
                                    -- AND b.DoctorID = @iDoctorID
                                ORDER BY b.DoctorID, i.DisSeq;


                                -- M2 GalreriaBundleMediumGroupProc : mdtMediumGroup
                                SELECT	GroupName
	                                    ,  GroupId
	                                    ,  GroupHeightCount
	                                    ,  DisSeqV
	                                    ,  DisSeqH
	                                    ,  GroupDiv
                                        ,  UpperGroupId
                                        ,  DoctorID
                                    FROM	BundleGroupCode
                                    WHERE	Valid = 'Y'	
                                    AND  GroupDiv = '2'	
                                    -- AND  UpperGroupId = @iUpperGroupId
                                    -- AND  DoctorID LIKE @iDoctorID + '%'
                                UNION ALL
                                SELECT  '원외처방'
	                                    ,  99999
	                                    ,  1
	                                    ,  99999
	                                    ,  1
	                                    , '2'
                                        ,  GroupID as UpperGroupID
                                        ,  DoctorID
                                    FROM (SELECT GroupId, DoctorID, ROW_NUMBER() OVER(PARTITION BY DoctorID ORDER BY DisSeqH)	Seq
		                                    FROM BundleGroupCode
		                                    WHERE Valid = 'Y'	
		                                    AND GroupDiv = '1'
	                                    ) a
                                    WHERE Seq = 1 -- 첫번째 탭일때만 표시
                                ORDER BY DoctorID, UpperGroupID, DisSeqV, DisSeqH;


                                 -- B2 GalreriaBundleButtonProc : mdtBundelButton
                                SELECT	a.GroupName
	                                    ,  a.GroupId
	                                    ,  b.ToolTip
	                                    ,  IFNULL(b.BackColor, 0) BackColor
	                                    ,  IFNULL(b.FontColor, 0) FontColor
	                                    ,  a.DisSeqH
                                        ,  a.UpperGroupId
                                        ,  a.DoctorID
                                    FROM	BundleGroupCode a
                                    LEFT JOIN  BundleTreat b
	                                ON  a.GroupId = b.GroupId AND  b.Valid = 'Y'	
                                    WHERE	a.Valid = 'Y'	
                                    AND  a.GroupDiv = '3'	
                                -- AND  a.UpperGroupId = @iUpperGroupId
                                -- AND  a.DoctorID LIKE @iDoctorID + '%'
                                UNION ALL
                                SELECT	CASE WHEN N = '01' THEN '+' ELSE '-' END  GroupName
	                                    ,  CASE WHEN N = '01' THEN -1 ELSE -2 END GroupId
	                                    ,  '' ToolTip
	                                    ,  0 BackColor
	                                    ,  0 FontColor
	                                    , -1 DisSeqH
                                        , GroupId as UpperGroupID
                                        , DoctorID
                                    FROM (SELECT GroupID, GroupName, DoctorID
		                                    FROM BundleGroupCode WHERE GroupName IN ('신경치료', '근관치료', '소아치료', 'C형 근관치료')) a
                                    JOIN SDummy b ON b.N < '03'
                                ORDER BY DoctorID, UpperGroupID, DisSeqH, GroupID DESC;	    ";
            return Sql.ExecuteDataSet(sql, null);
        }
        #region GetVisitDateTime
        private DataTable GetVisitDateTime(List<MySqlParameter> param)
        {
            string sql = "";
            // Each branch keeps only its single latest row and fills the other column with ''. The
            // outer MAX merges the two into one row, and since '' sorts below any non-empty
            // string, the real value wins. The night time takes five characters of NightTreatTime
            // starting at position 4, and only from rows where that field is non-empty. Visits
            // with ExecuteFlag 'Y' are excluded. If neither branch finds a row, MAX over no rows
            // gives one row of NULLs, because IFNULL acts on each row before aggregation.
            sql = @"SELECT MAX(IFNULL(VisitTime, '')) VisitTime, MAX(IFNULL(NightTime, '')) NightTime
  FROM (
		(select '' visitTime,  CONCAT(Date_format(TreatDate, '%Y-%m-%d'), ' ', SUBSTRING(NightTreatTime, 4, 5), ':00') NightTime
		  from GalreriaTreatDay
		where Valid = 'Y'
		  AND ID = @ID AND TreatDate =  @VisitDate AND IFNULL(NightTreatTime, '') != ''
		order by NightTreatTime Desc Limit 1)
		  UNION ALL 
		  (select  CONCAT(Date_format(visitDate, '%Y-%m-%d'), ' ', visitTime, ':00') VisitTime, '' NightTime
			from visit 
		   where  id = @ID and visitDate = @VisitDate AND valid = 'Y' and IFNULL(ExecuteFlag,'') <> 'Y' -- devuser 예약이행여부체크
		 order by visittime Desc limit 1)
	) a;
";
            // param must supply @ID and @VisitDate; both branches use them.
            return Sql.ExecuteData(sql, param);
        }
        #endregion
    }
}
