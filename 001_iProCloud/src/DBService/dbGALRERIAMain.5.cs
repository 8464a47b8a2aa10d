/*
 * Writes changes to one treatment-day row and loads the price master data needed to show fees for
 * a date range, both through the shared Sql helper. GalreriaTreatDayUpd builds one UPDATE
 * statement, choosing its SET columns from a change code in the first parameter, and may add a
 * second UPDATE on the detail rows of the same day. GetChargeSugaDataSet sends a single batch of
 * queries that returns several result tables in a fixed order. Callers reach each table by its
 * position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAMain : ISqlDataAccess
    {
		#region 치료일자테이블 UPDATE
		/// <summary>
		/// 치료일자테이블 UPDATE
		/// </summary>
		/// <param name="param"></param>
		/// <returns></returns>
		private int GalreriaTreatDayUpd(List<MySqlParameter> param)
		{
			// The statement is built piece by piece. Only the first parameter's value, the change
			// code, decides which columns appear. All other parameters are just bound by name, so
			// the list must hold every name the chosen branch uses.
			string sSQL = @"UPDATE GalreriaTreatDay ";

			// The UT branch is the only one that sets two columns from different parameters,
			// @iChangeData and @iDutyInjuryDiv.
			if (param[0].Value.ToString().Equals("UT"))
			{
				sSQL += " SET UnionType = @iChangeData,  DutyInjuryDiv = @iDutyInjuryDiv  ";   //★★보험종별 -> 산재여부 2019-11-28
			}
			// The codes are compared one after another with no else, so a single code value adds
			// at most one of these SET clauses.
			if (param[0].Value.ToString().Equals("NT")) sSQL += " SET NightTreatTime = @iChangeData ";
			if (param[0].Value.ToString().Equals("TC")) sSQL += " SET TreatComplete = @iChangeData ";       //완료여부
			if (param[0].Value.ToString().Equals("ID")) sSQL += " SET IndDate = @iChangeData ";             //상병관련 날짜	
            // CN binds its own three parameters instead of @iChangeData, so callers using this
            // code must supply @iCarAccidentNo, @iCarCompany and @iGuaranteesNo.
            if (param[0].Value.ToString().Equals("CN")) 
			{
				sSQL += @" SET CarAccidentNo = @iCarAccidentNo, CarCompany = @iCarCompany, GuaranteesNo = @iGuaranteesNo "; 			//자동차사고번호 20200331
			}
			if (param[0].Value.ToString().Equals("SF")) sSQL += " SET SelfFeeCode = @iChangeData ";
			if (param[0].Value.ToString().Equals("DC")) sSQL += " SET DoctorId = @iChangeData ";         //치료의
			
			// The four fee columns are written for UT, DI, SF and UP. Only for UP do they start
			// the SET clause. For the other codes they are joined with a comma to the assignment
			// added above.
			if (param[0].Value.ToString().Equals("UT") || param[0].Value.ToString().Equals("DI") || param[0].Value.ToString().Equals("SF") || param[0].Value.ToString().Equals("UP"))
			{
				sSQL += (param[0].Value.ToString().Equals("UP") ? "SET " : " , ") + 
                        " TotaltreatFee = @iTotalTreatFee, SelfFee = @iSelfFee , UnionFee = @iUnionFee, NonInsuranceAmount = @iNonTreatFee ";
			}
			// The audit columns start with a comma, so this relies on a SET clause already being
			// in the string. The code in the first parameter must therefore be one that adds one.
			// The day row is found by @iGalreriaDayID.
			sSQL += @" , UpdId = @iUserID, UpdDate = NOW() WHERE GalreriaDayID = @iGalreriaDayID; ";


			// The second UPDATE is added only for NT and only when the caller passed
			// @TreatFeeCode. Without it the detail rows are left alone.
			if (param[0].Value.ToString().Equals("NT") && param.Any(p => p.ParameterName == "@TreatFeeCode"))
			{
				// JS010 gets a value only when the fee code is at least 8 characters long, its 7th
				// character is '1', and the night time is not empty. For example, with
				// @iChangeData "ab 19:45", characters 4 to 8 give "19:45", which becomes "1945"
				// and is added after @TreatDate. In every other case JS010 is cleared to ''.
				sSQL += @"
                              UPDATE GalreriaTreatDetail 
                                 SET JS010 = CASE WHEN LENGTH(@TreatFeeCode) >= 8 AND SUBSTRING(@TreatFeeCode,7, 1) = '1' AND @iChangeData != '' THEN CONCAT(@TreatDate, REPLACE((SUBSTRING(@iChangeData, 4, 5)), ':', '')  ) ELSE '' END,
                                     UpdId = @iUserID, UpdDate = NOW() 
                               WHERE GalreriaDayID = @iGalreriaDayID AND Valid = 'Y' AND ItemsCode = @TreatFeeCode;     
                            "; 
			}

			// Both statements, when present, go in one call that shares the same parameter list.
			// The method returns whatever count Sql.ExecuteNonQuery reports for that batch.
			return Sql.ExecuteNonQuery(sSQL, param);
		}
        #endregion

        #region 치료일자에 기준해 수가0 약가0 치료행위0(접수브라우저 수가 그리드 표시)
        /// <summary>
        /// 주사 치료행위 처방 처리를 위해서 필요한 DATASET 구성
        /// </summary>
        private DataSet GetChargeSugaDataSet(List<MySqlParameter> param)
        {
            // The result tables come back in this order: materials, medicines, acts, base points,
            // quarterly medicine prices, consigned clinic rates, and material purchase reports.
            // Materials and medicines are limited to codes used on valid treatment days between
            // @iDateF and @iDateT. For materials, MaxPrice is replaced by Price whenever MaxPrice
            // is greater, or whenever MediPayDiv is 4. For example, MaxPrice 1000 with Price 800
            // gives 800, and MaxPrice 500 with Price 800 gives 500. TempAct gathers the distinct
            // detail codes with InsuranceDiv 1 so the act query can filter on them. The act and
            // base point queries reach back to January 1 of the year before @iDateF's year, built
            // as a yyyymmdd string. Purchase reports are sorted newest first within each code. The
            // final DROP removes TempAct from the session, so the CREATE at the top can run again
            // on the same connection.
            string query = @"SELECT a.Code,CodeDiv,Clause,Item,Name,Standard,Unit,Company,Material,Offer,MediPayDiv,ApplyDate
                                    , CASE WHEN (MaxPrice > Price OR b.MediPayDiv = 4) THEN Price ELSE MaxPrice END MaxPrice, Price, CalcFlag
                                    , b.ApplyDate, b.AllUnderA, b.AllUnderB, b.DuplicationYN
	                            FROM MTreatMaterial a
	                            JOIN MTreatMaterialTime b ON a.Code = b.Code AND b.Valid = 'Y'
	                            WHERE a.Valid = 'Y'
	                            AND a.Code IN (SELECT ItemsCode 
						                        FROM GalreriaTreatDetail a 
					                            JOIN GalreriaTreatDay b ON a.GalreriaDayId = b.GalreriaDayID AND b.Valid = 'Y'
					                            WHERE a.Valid = 'Y' 
					                                AND b.TreatDate BETWEEN @iDateF AND @iDateT)
	                        ORDER BY a.Code;					     
					     

	                        SELECT a.Code,Clause,Item,Name,Standard,Unit,Company,ClassNum,MajorComponent,ProNormal,DrugEquality,
			                        Exception,DontPrepare,OppositionCode,LimitAge,LimitAgeDiv, b.Valid, ApplyDate,CodeDiv,MediPayDiv
		                            , MaxPrice,Bounty,HoardDiv,DUR,NoticeDate,
			                        IFNULL((SELECT CodeName 
					                            FROM EtcCode 
					                            WHERE SystemID = 'GALRERIA' AND CodeKind = 'A23' AND Code = CAST(MediPayDiv as UNSIGNED)), '') MediPayDivNm
                                    , b.ApplyDate
                                    , IFNULL(RealPriceExceptGubun,'')RealPriceExceptGubun 
                                    , b.AllUnderA
                                    , b.AllUnderB
                                    , b.AllUnderD
                                    , b.AllUnderE
                                    , b.DuplicationYN
	                            FROM MMedicine a
	                            JOIN MMedicinetime b ON a.Code = b.Code AND b.Valid = 'Y'
	                            WHERE a.Valid = 'Y'
	                            AND a.Code IN (SELECT ItemsCode 
						                        FROM GalreriaTreatDetail a 
					                            JOIN GalreriaTreatDay b ON a.GalreriaDayId = b.GalreriaDayID AND b.Valid = 'Y'
					                            WHERE a.Valid = 'Y' 
					                                AND b.TreatDate BETWEEN @iDateF AND @iDateT)
	                        ORDER BY a.Code	;
	
	
	
                        CREATE TEMPORARY TABLE TempAct (ItemsCode VARCHAR(30));
                        INSERT INTO TempAct	(ItemsCode)
                            SELECT b.ItemsCode 
	                            FROM GalreriaTreatDay a 
                                JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayID AND b.Valid = 'Y'
                                WHERE a.Valid = 'Y' 
                                AND a.TreatDate BETWEEN @iDateF AND @iDateT
                                AND b.InsuranceDiv = 1
                            GROUP BY b.ItemsCode;
	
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
		                            , CONVERT(b.Point, float)	as Point
		                            , IFNULL(a.CalcFlag,'') AS CalcFlag
                                    , b.MediPayDiv
                                    , b.AllUnderA
                                    , b.AllUnderB
                                    , b.AllUnderE
                                    , b.DuplicationYN
                                    , a.AddTreat
                                    , IFNULL(a.Prefixed,'') Prefixed
                                    , IFNULL(a.Basic1,'') Basic1
                                    , IFNULL(a.Basic2,'') Basic2 
                                    , CASE WHEN IFNULL(a.Option1, '') != '' OR IFNULL(a.Option2, '') != '' THEN 'Y' ELSE '' END AS AddSelect
	                            FROM MAct a
	                            JOIN MActTime b ON a.Code = b.Code
	                            WHERE b.Valid = 'Y'
	                            AND a.Valid = 'Y'
                                AND b.ApplyDate BETWEEN DATE_FORMAT(DATE_SUB(CONCAT(SUBSTRING(@iDateF, 1, 4),'0101'), INTERVAL 1 YEAR), '%Y%m%d') AND @iDateT -- 조회일 기준 1년전부터 조회날짜까지
                                AND (a.Code IN (SELECT ItemsCode FROM TempAct)
		                            OR a.Code LIKE 'AA%' OR RIGHT(a.Code,3) IN ('300','400','600','A00','B00')) -- 가산코드들 나중에 붙이는 경우 있으니 따로..
                            ORDER BY a.Code;

                            -- 기본Point
	                        SELECT ApplyDate, Code, Gubun, Point
	                          FROM MBasePointTime
	                         WHERE ApplyDate >=  DATE_FORMAT(DATE_SUB(CONCAT(SUBSTRING(@iDateF, 1, 4),'0101'), INTERVAL 1 YEAR), '%Y%m%d');

                            -- 약제실금액
	                        SELECT Code, ApplyYear, ApplyQuarter, Price, 
		                           -- fn_GetMedicineQPrice('', Code, FromDate) ApplyPrice,
                                   Price as ApplyPrice, -- ★실금액 계산 확인
		                           FromDate, ToDate                                   
	                          FROM MedicineQPrice;
                            
                            -- 위탁병원정보
                            SELECT ClinicNo, Desc1 BasePoint, IFNULL(GenRate,0) GenRate, IFNULL(MediRate,0) MediRate -- 가산률 추가
	                              , IFNULL(GenRate2,'0') GenRate2, IFNULL(MediRate2,'0') MediRate2 -- 가산률 추가
                              FROM EtcCode a
                              JOIN ConsignClinic b ON a.Code = b.ClinicKind AND b.Valid = 'Y' 
                              LEFT JOIN (SELECT Code, Desc1 GenRate, Desc2 MediRate , Desc3 GenRate2, Desc4 MediRate2 
                                          FROM EtcCode x 
                                         WHERE x.Valid = 'Y' AND x.SystemId = 'JX' AND x.CodeKind = 'J10') c ON b.AddRate = c.Code
                             WHERE a.Valid = 'Y'
                               AND a.SystemID = 'JX' AND a.CodeKind = 'J11'; 

                            -- 재료신고내역
	                        SELECT MaterialCode as Code, BuyDate, Price, Seq
	                          FROM TreatMaterialIO
	                         WHERE Valid = 'Y'
	                           AND SugaFlag = 'Y'
                            ORDER BY Code, BuyDate DESC, Seq DESC;

                            -- 비우기
                            DROP TEMPORARY TABLE TempAct;";
			// All the statements run as one batch with the caller's parameters. Only @iDateF and
			// @iDateT are referenced, and both are compared as yyyymmdd-style strings.
			return Sql.ExecuteDataSet(query, param);
		}

       
		#endregion
	}
}
