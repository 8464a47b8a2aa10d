/*
 * Reads and saves the data behind a clinic's receipt screens: the issued receipt, the itemised
 * bill and the per-day receipt, plus the print data for the bill and the day receipt. Callers go
 * through ExecuteData, ExecuteDataSet or ExecuteNonQuery with a page id and a tag, and each
 * matching pair is routed to one private method. Each private method builds one MySQL batch, often
 * with several statements, and hands it to Sql with the caller's parameters. Saves number each
 * issue with a sequence the caller fetches first through the matching Seq tag. The saved
 * Document2, Document3 and Document4 rows are what the history and print queries read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using iProCloud.Model;

namespace iProCloud.DBService
{
    public class dbReceiptReport : ISqlDataAccess
    {
        #region "데이터조작"
        // 데이터조작
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            // A page id is tested first, then a tag within it. The same tag name can reach
            // different methods on different pages, such as PatientGubun or SelProc9.
            if (pageid.Equals("ReadIssueReceiptNew"))
            {
                // PatientGubun has two helpers. This one takes @iFromDate and @iToDate, and the
                // detail page's GetPatientGubun takes @iDateF and @iDateT.
                if (tag.Equals("PatientGubun")) return getPatientGubun(param);
                else if (tag.Equals("SelProc7")) return getIssueReceiptList(param);
            }
            else if (pageid.Equals("ReadIssueReceiptDetail"))
            {
                // Document4Seq returns the next issue number for today's detail bill. The caller
                // passes it back as the SEQ column when saving.
                if (tag.Equals("Document4Seq")) return GetIssueReceiptDetailSeq(param);
                else if (tag.Equals("PatientGubun")) return GetPatientGubun(param);
                else if (tag.Equals("SelProc9")) return GetPreIssueReceiptDetail(param);
                else if (tag.Equals("PastView")) return GetPastViewDetail(param);
            }
            else if (pageid.Equals("ReadIssueReceiptDay"))
            {
                // SaveSeq gives the @iSeq that SaveIssueReceiptDay expects in its parameters.
                if (tag.Equals("SaveSeq")) return GetIssueReceiptDaySeq(param);
                else if (tag.Equals("SelProc8")) return GetPreIssueReceiptDay(param);
            }

            // Reached for an unknown page id and also for a known page with an unknown tag.
            throw new NotImplementedException();
        }

        /// <summary>
        /// This overload adds a DataTable of rows to save. Only the new-receipt save uses it, and
        /// it returns the assigned receipt number as a table.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, DataTable dtsave, List<MySqlParameter> param = null)
        {
            if (pageid.Equals("ReadIssueReceiptNew"))
            {
                if (tag.Equals("SaveProc")) return SaveIssueReceipt(param, dtsave);
            }
            throw new NotImplementedException();
        }

        // DB RETURN SET 전용

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param = null)
        {
            // The multi-result-set queries go through this method. The caller reads the tables by
            // position, so the order of SELECTs in each batch is part of the contract.
            if (pageid.Equals("ReadIssueReceiptNew"))
            {
                // Combo needs no parameters, so param is ignored here.
                if (tag.Equals("Combo")) return getIssueReceiptComboTable();
                else if (tag.Equals("SelProc6")) return getIssueReceipt(param);
                else if (tag.Equals("SelProc9")) return getPerDayIssueReceipt(param);
            }
            else if (pageid.Equals("ReadIssueReceiptDetail"))
            {
                if (tag.Equals("SelProc8")) return getIssueReceiptDetailList(param);
            }
            else if (pageid.Equals("ReadIssueReceiptDay"))
            {
                if (tag.Equals("SelectProc")) return getIssueReceiptDayList(param);
            }

            // This chain starts with a plain if, not else if, so a page id that missed every
            // branch above is still tested against the print pages.
            if (pageid.Equals("PrintTreatDetailBill"))
            {
                if (tag.Equals("PrintProc")) return PreTreatDetailBillList(param);
            }
            else if (pageid.Equals("PrintReceiptDay"))
            {
                // Contains rather than Equals, so any tag holding PrintProc reaches the print
                // method. That method then tests the exact tag to decide which extra result sets
                // to add.
                if (tag.Contains("PrintProc")) return PrintIssueReceiptDay(tag, param);
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns whatever count Sql.ExecuteNonQuery reports for the whole batch of INSERTs.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, DataTable dtsave, List<MySqlParameter> param = null)
        {
            if (pageid.Equals("ReadIssueReceiptDetail"))
            {
                // The detail save takes everything from dtsave, so param is not used on this path.
                if (tag.Equals("SaveProc")) return SaveIssueReceiptDetail(dtsave);
            }
            else if (pageid.Equals("ReadIssueReceiptDay"))
            {
                if (tag.Equals("SaveProc")) return SaveIssueReceiptDay(param, dtsave);
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// The ISqlDataAccess members below are not served by this class. Each of them throws
        /// whatever page id or tag it receives.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns two tables. The first is the combo list, headed by a blank row with DisSeq 0.
        /// The second is a single flag: Desc1 of the RX/A27/001 code, or 'N' when no such row
        /// exists, because MAX over no rows is NULL.
        /// </summary>
        private DataSet getIssueReceiptComboTable()
        {
            // The batch is built by appending statements. Each one ends in a semicolon so the
            // result sets come back in append order.
            string strQuery = "";
            strQuery = " ";

            // Combo1 - 실손가입여부
            strQuery += @" SELECT '' CodeName , '' Code, 0 DisSeq, 'N' UnUseYn
								UNION ALL
								SELECT a.CodeName
										, a.Code
										, a.DisSeq
										, a.UnUseYn
									FROM EtcCode a
									WHERE a.SystemID = 'TX'
									AND a.CodeKind = 'A01'
									AND a.UnUseYn  != 'Y'
								ORDER BY DisSeq, Code;   ";

            // Without this second SELECT the caller would find one table where it expects two.
            strQuery += @" SELECT IFNULL(MAX(Desc1),'N') FROM EtcCode WHERE SystemId = 'RX' AND CodeKind = 'A27' AND Code = '001';  ";

            return Sql.ExecuteDataSet(strQuery);
        }
        private DataTable getPatientGubun(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT IFNULL((SELECT CodeName 
														FROM EtcCode x 
														WHERE x.SystemId = 'GALRERIA' AND x.CodeKind = 'A02' 
														  AND x.Code = CASE WHEN MAX(b.UnionType) IS NULL 
																				THEN (SELECT UnionType FROM InsInfo x WHERE x.Id = MAX(a.ID) AND IssueDate <= @iToDate ORDER BY IssueDate DESC Limit 1)
																				ELSE MAX(b.UnionType) END),'일반') as PatientGubun
								  FROM Patient a
								  LEFT JOIN GalreriaTreatDay b ON a.Id = b.Id AND b.Valid = 'Y' AND b.TreatDate BETWEEN @iFromDate AND @iToDate		
								 WHERE a.ID = @iID; ";

            return Sql.ExecuteData(strQuery, param);
        }
        private DataSet getIssueReceipt(List<MySqlParameter> param)
        {
            // Only the row numbered 1 in each treatment day carries the day's covered amount,
            // TotalTreatFee - NonInsuranceAmount, and only when that row is not priced by its own
            // b.Price. Later covered rows of the day show 0, so summing Price counts a day once.
            // Rows are numbered by InsuranceDiv with 7 ranked as 0, then GalreriaDayID, GalreriaTreatID,
            // ListIndex. Rows with InsuranceDiv 4 or MediPayDiv 4 carry b.Price. Example:
            // TotalTreatFee 30000, NonInsuranceAmount 8000, two covered lines and one non-covered
            // line of 8000 give 22000, 0, 8000. Div 2 rows, and div 1 rows whose UnionType is not
            // '9', are reported as InsuranceDiv 4 when MediPayDiv is 4, while Sort still follows
            // the stored InsuranceDiv. Receipt extras with NonEtcPrice other than 0 are appended
            // as div 4 '기타' rows, with ReceiptKey in the INXDAYID column and Sort 98.
            string strQuery = @"
								SELECT 'Y'   as Chk,
										a.ID, 
										Date_Format(a.TreatDate,'%Y-%m-%d') as TreatDate, 
										b.ItemsName,
										CASE WHEN (b.InsuranceDiv = '2' OR (b.InsuranceDiv = 1 AND a.UnionType != '9')) AND b.MediPayDiv = 4 THEN 4 ELSE b.InsuranceDiv END InsuranceDiv, -- 증식치료,비급여적용약제 예외처리 b.ItemsCode LIKE 'MY%'증식치료 UZ코드도 사용한다고함 자보코드와 분리하기위해 UnionType 체크
										CASE WHEN b.InsuranceDiv = '4'  OR b.MediPayDiv = 4 THEN b.Price
											ELSE (CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY (CASE WHEN b.InsuranceDiv = 7 THEN 0 ELSE b.InsuranceDiv END), a.GalreriaDayID, b.GalreriaTreatID, b.ListIndex) = 1 
																THEN a.TotalTreatFee - a.NonInsuranceAmount 
																ELSE 0 END) END  as Price,
										(CASE WHEN b.InsuranceDiv IN ('1','7','8') THEN (CASE WHEN b.Clause = '01' THEN '진찰료'
																								WHEN b.Clause = '03' THEN '투약행위료'
																								WHEN b.Clause = '04' THEN '주사행위료' 
																								WHEN b.Clause = '05' THEN '마취료'
																								WHEN b.Clause = '09' THEN '검사료'
																								WHEN b.Clause = '10' AND b.Item = '01' THEN '영상진단료'
																								WHEN b.Clause = '10' AND b.Item = '02' THEN '방사선치료료' 
																								WHEN b.Clause = 'S' AND b.Item = '01' THEN 'CT진단료'
																								WHEN b.ItemsCode LIKE 'UA%' OR b.ItemsCode LIKE 'U15%' THEN '보철료'
																								WHEN b.ItemsCode LIKE 'UB%' THEN '임플란트'
																								ELSE '처치료' END)
											WHEN b.InsuranceDiv = '2' THEN (CASE WHEN b.Clause = '03' THEN '투약약품비'
																				WHEN b.Clause = '04' THEN '주사약품비' 
																				WHEN b.Clause = '05' THEN '마취료'
																				ELSE '처치료' END)	
											WHEN b.InsuranceDiv = '3' THEN (CASE WHEN b.ItemsCode LIKE 'L75%' OR b.ItemsCode LIKE 'BL71%' OR b.ItemsCode LIKE 'BL75%' OR b.ItemsCode LIKE 'BL8%' 
																				THEN '임플란트'
																				ELSE '치료재료대' END)
											WHEN b.InsuranceDiv = '4' AND b.Clause = '08' THEN '치료재료대'
											WHEN b.InsuranceDiv = '4' THEN (IFNULL(( SELECT CASE WHEN x.CodeName LIKE '처치%' THEN '처치료'
																									WHEN x.CodeName = '방사선' THEN '방사선치료료'
																									WHEN x.CodeName = '주사료' THEN '주사행위료'
																									ELSE x.CodeName END
																										FROM EtcCode x
																										WHERE x.Code = CASE WHEN IFNULL(b.Clause,'0') NOT IN ('0', '00', '') THEN b.Clause ELSE IFNULL(c.Clause, '') END
																										AND SystemID = 'GALRERIA'
																										AND Codekind = 'A30'), '기타'))
											ELSE '' END) AS Gubun,
										a.INXDAYID,
										(CASE WHEN IFNULL(a.NightTreatTime,'') != '' THEN 'Y' 
											WHEN (SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A01' AND x.Code = IFNULL(a.TreatDiv,'000')) LIKE '%공휴%' THEN 'G' 
											ELSE '' END) as NightTreat,
										(CASE WHEN b.INSURANCEDIV = '7' THEN 0 
											WHEN b.INSURANCEDIV = '4' THEN 98
											ELSE b.INSURANCEDIV END) Sort
									FROM INXTREATDAY a
									JOIN INXTREATDetail b ON a.INXDAYID = b.INXDAYID AND b.Valid = 'Y' 
									LEFT JOIN MnonIns c ON b.ItemsCode = c.Code and c.Valid = 'Y'
								WHERE a.VALID = 'Y'
									AND a.ID = @iID
									AND a.TreatDate BETWEEN @iFromDate AND @iToDate  
								UNION ALL
								SELECT  'Y'   as Chk, -- CASE WHEN @iChk = 'Y' THEN  'Y' ELSE 'N' END  as Chk,
										a.ID, 
										Date_Format(a.ReceiptDate,'%Y-%m-%d') as TreatDate, 
										NonEtcName ,
										4,
										NonEtcPrice as Price,
										'기타' AS Gubun,
										a.ReceiptKey,
										'' as NightTreat,
										98  Sort
									FROM Receipt a
								WHERE a.ID = @iID
									AND a.ReceiptDate BETWEEN @iFromDate AND @iToDate  
                                    AND a.VALID = 'Y' AND NonEtcPrice <> 0
									
								-- ★ 진료비설정 Receipt에서 가져와야함. 확인필요
								ORDER BY TreatDate, Sort;  
	   

								SELECT SUM(IFNULL(CashPrice,0))  CashPrice
										, SUM(IFNULL(DCashPrice,0)) DCashPrice
										, SUM(IFNULL(CardPrice,0))  CardPrice
										, (IFNULL(TotalPrice,0)) TotalPrice
										, SUM(IFNULL(VATPrice,0)) VatPrice
										,0 DiscountPrice
									FROM (
										SELECT SUM(CASE WHEN Done <> 'Y' 
														THEN CashPrice + OnLinePrice
														ELSE 0 END)             CashPrice
												, SUM(CASE WHEN Done = 'Y' 
														THEN CashPrice + OnLinePrice
														ELSE 0 END)             DCashPrice
												, SUM(CardPrice )    CardPrice
												, SUM(CashPrice + OnLinePrice + CardPrice )    TotalPrice
												, SUM(BeautiVat)	VATPrice
											FROM Receipt
											WHERE ID = @iID
											AND TreatDAte BETWEEN @iFromDate AND @iToDate
											AND Valid = 'Y' )Tmp;


								SELECT '※진료항목에서 기재한 본인부담금 각각의 합이 상단에 기재되는 ""환자부담 총액""에서 표시되는 금액과 단수 처리과정에서 오차가 있을수 있습니다.' ClinicMemo;
	
								SELECT IFNULL(ConfirmNum,'') CashApprove, IFNULL(REPLACE(CardNumber,'=',''),'') CardNumber
									FROM CreditReceipt2 a 
									WHERE @iFromDate = @iToDate
									AND a.WorkGubun IN ('H1', 'H3', 'W2', 'G3', 'D3') 	-- 현영
									AND a.Valid = 'Y'	-- 'N' 은 취소된건
									AND (CASE WHEN IFNULL(a.ReceiptDate,'') = '' THEN a.ConfirmDate ELSE a.ReceiptDate END) = @iToDate
									AND a.ID = @iID
									ORDER BY a.ConfirmDate DESC, a.ConfirmTime DESC Limit 1;
								";

            // The four SELECTs run as one batch with the same @iID, @iFromDate and @iToDate.
            return Sql.ExecuteDataSet(strQuery, param);
        }
        private DataSet getPerDayIssueReceipt(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT SUM(IFNULL(CashPrice,0))  CashPrice
									 , SUM(IFNULL(DCashPrice,0)) DCashPrice
									 , SUM(IFNULL(CardPrice,0))  CardPrice
									 , SUM(IFNULL(TotalPrice,0)) TotalPrice
									 , SUM(IFNULL(VATPrice,0)) VatPrice
									 ,0 DiscountPrice
								  FROM (
										SELECT SUM(CASE WHEN Done != 'Y' THEN CashPrice + OnLinePrice ELSE 0 END) AS  CashPrice
											 , SUM(CASE WHEN Done = 'Y' THEN CashPrice + OnLinePrice ELSE 0 END)  AS  DCashPrice
											 , SUM(CardPrice + CardFeePrice)  AS  CardPrice
											 , SUM(CashPrice + OnLinePrice + CardPrice + CardFeePrice)  AS TotalPrice
											 , SUM(BeautiVat) AS VATPrice
										  FROM Receipt
										 WHERE ID = @iID
										   AND TreatDAte = @iFromDate
										   AND Valid = 'Y'
										UNION ALL
										SELECT CASE WHEN R.ReturnGubun != '2' THEN CalcPrice * -1 ELSE 0 END AS CashPrice
											 , 0  DCashPrice
											 , CASE WHEN R.ReturnGubun = '2' THEN CalcPrice * -1 ELSE 0 END  AS CardPrice
											 , (CalcPrice * -1)             TotalPrice
											 , 0
										  FROM ReceiptCalc R
										 WHERE R.Valid = 'Y'
										   AND R.CalcDate = @iFromDate
										   AND R.CalcGubun = '1'
										   AND ID = @iID ) Tmp;
				   
									-- 현영정보
									SELECT ConfirmNum CashApprove, REPLACE(CardNumber,'=','') CardNumber
									  FROM CreditReceipt2 a 
									 WHERE a.WorkGubun IN ('H1', 'H3', 'W2', 'G3', 'D3')	-- 현영
									   AND a.Valid = 'Y'	-- 'N' 은 취소된건
									   AND (CASE WHEN IFNULL(a.ReceiptDate,'') = '' THEN a.ConfirmDate ELSE a.ReceiptDate END) = @iFromDate
									   AND a.ID = @iID
									 ORDER BY a.ConfirmDate DESC, a.ConfirmTime DESC Limit 1; ";

            return Sql.ExecuteDataSet(strQuery, param);
        }
        private DataTable getIssueReceiptList(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT FS00	, FU00	, FT00	, JS00	, JO00 , FS01	, FU01	, FT01	, JS01	, JO01
									, FS02	, FU02	, FT02	, JS02	, JO02 , FS03	, FU03	, FT03	, JS03	, JO03
									, FS04	, FU04	, FT04	, JS04	, JO04 , FS05	, FU05	, FT05	, JS05	, JO05
									, FS06	, FU06	, FT06	, JS06	, JO06 , FS07	, FU07	, FT07	, JS07	, JO07
									, FS08	, FU08	, FT08	, JS08	, JO08 , FS09	, FU09	, FT09	, JS09	, JO09
									, FS10	, FU10	, FT10	, JS10	, JO10 , FS11	, FU11	, FT11	, JS11	, JO11
									, FS12	, FU12	, FT12	, JS12	, JO12 , FS13	, FU13	, FT13	, JS13	, JO13
									, FS14	, FU14	, FT14	, JS14	, JO14 , FS15	, FU15	, FT15	, JS15	, JO15
									, FS16	, FU16	, FT16	, JS16	, JO16 , FS17	, FU17	, FT17	, JS17	, JO17
									, FS18	, FU18	, FT18	, JS18	, JO18 , FS19	, FU19	, FT19	, JS19	, JO19
									, FS20	, FU20	, FT20	, JS20	, JO20 , FS21	, FU21	, FT21	, JS21	, JO21
									, FS22	, FU22	, FT22	, JS22	, JO22 , FS23	, FU23	, FT23	, JS23	, JO23
									, FS24	, FU24	, FT24	, JS24	, JO24 , FS25	, FU25	, FT25	, JS25	, JO25
									, FS26	, FU26	, FT26	, JS26	, JO26 , FS27	, FU27	, FT27	, JS27	, JO27
									, CONCAT(PrintDate ,'-', ReceiptNo)	AS ReceiptNo
									, CASE WHEN ChkEngPrint = '' THEN '일반영수증' ELSE '영문영수증' END AS PrintGubun
									, CONCAT(Date_Format(TreatDateF, '%Y-%m-%d') , ' ~ ' , Date_Format(TreatDateT, '%Y-%m-%d')) AS TreatDate
									, Date_Format(PrintDate, '%Y-%m-%d')	AS PrintDate
									, Seq			, ID				, TreatDept		, PaientGubun
									, TotalFee		, SelfFee			, AlreadyFee	, RealFee		, CardFee
									, CashReceiptFee, CashFee			, VatFee		, DefaultFee	, CashReceiptNo , CashReceiptApprove
									, ChkTreatYa	, ChkTreatSelect	, ChkClinicKind	, ChkEngPrint
									, Et01Title		, Et02Title			, Et03Title		, PatientMemo
									, '※진료항목에서 기재한 본인부담금 각각의 합이 상단에 기재되는 ""환자부담 총액""에서 표시되는 금액과 단수 처리과정에서 오차가 있을수 있습니다.' ClinicMemo
									, DoctorID
								  FROM Document2
								 WHERE ID = @iID	
								   AND Valid = 'Y'; ";

            return Sql.ExecuteData(strQuery, param);
        }
        private DataTable SaveIssueReceipt(List<MySqlParameter> param, DataTable dtSave)
        {
            // Copies the caller's list so the per-row parameters added below do not end up in it.
            // A null param still works, but the INSERT then has no @i values to bind.
            List<MySqlParameter> saveParam = param == null ? new List<MySqlParameter>() : new List<MySqlParameter>(param);
            string strQuery = "";
            // Numbers receipts per PrintDate through the session variable @wReceiptNo. The INSERT
            // and the closing SELECT both read it. For example, a highest ReceiptNo of '0007'
            // gives 8, stored as '0008'. A date with no receipts gives 0 + 1, stored as '0001'.
            strQuery += @"SELECT CAST(IFNULL(MAX(ReceiptNo), '0') AS DECIMAL) + 1 INTO @wReceiptNo
							 FROM Document2
							WHERE PrintDate = @iPrintDate;

							INSERT INTO Document2(ID,PrintDate,ReceiptNo,TreatDateF,TreatDateT,TreatDept,PaientGubun
												,TotalFee,SelfFee,AlreadyFee,RealFee,CardFee,CashReceiptFee,CashFee,DefaultFee, VatFee
												,CashReceiptNo,CashReceiptApprove,ChkTreatYa,ChkTreatSelect,ChkClinicKind,ChkEngPrint
												,Et01Title,Et02Title,Et03Title,PatientMemo,Valid,AddId,AddDate
												, FS00	, FU00	, FT00	, JS00	, JO00 
												, FS01	, FU01	, FT01	, JS01	, JO01
												, FS02	, FU02	, FT02	, JS02	, JO02 
												, FS03	, FU03	, FT03	, JS03	, JO03
												, FS04	, FU04	, FT04	, JS04	, JO04 
												, FS05	, FU05	, FT05	, JS05	, JO05
												, FS06	, FU06	, FT06	, JS06	, JO06 
												, FS07	, FU07	, FT07	, JS07	, JO07
												, FS08	, FU08	, FT08	, JS08	, JO08 
												, FS09	, FU09	, FT09	, JS09	, JO09
												, FS10	, FU10	, FT10	, JS10	, JO10 
												, FS11	, FU11	, FT11	, JS11	, JO11
												, FS12	, FU12	, FT12	, JS12	, JO12 
												, FS13	, FU13	, FT13	, JS13	, JO13
												, FS14	, FU14	, FT14	, JS14	, JO14 
												, FS15	, FU15	, FT15	, JS15	, JO15
												, FS16	, FU16	, FT16	, JS16	, JO16 
												, FS17	, FU17	, FT17	, JS17	, JO17
												, FS18	, FU18	, FT18	, JS18	, JO18 
												, FS19	, FU19	, FT19	, JS19	, JO19
												, FS20	, FU20	, FT20	, JS20	, JO20 
												, FS21	, FU21	, FT21	, JS21	, JO21
												, FS22	, FU22	, FT22	, JS22	, JO22 
												, FS23	, FU23	, FT23	, JS23	, JO23
												, FS24	, FU24	, FT24	, JS24	, JO24 
												, FS25	, FU25	, FT25	, JS25	, JO25
												, FS26	, FU26	, FT26	, JS26	, JO26 
												, FS27	, FU27	, FT27	, JS27	, JO27
												, DoctorID)
											VALUES(@iID,@iPrintDate,LPAD(@wReceiptNo,4,'0'),@iTreatDateF,@iTreatDateT,@iTreatDept,@iPaientGubun,
												@iTotalFee,@iSelfFee,@iAlreadyFee,@iRealFee,@iCardFee,@iCashReceiptFee,@iCashFee,@iDefaultFee,@iVatFee,
												@iCashReceiptNo,@iCashReceiptApprove,@iChkTreatYa,@iChkTreatSelect,@iChkClinicKind,@iChkEngPrint,
												@iEt01Title,@iEt02Title,@iEt03Title,@iPatientMemo,'Y',@iUserID, NOW(), 
                            ";

            // Starts at -1 because the index is raised before use, so the first row gets index 0.
            int i = -1;
            foreach (DataRow r in dtSave.Rows)
            {
                i++;
                // The row at position 28 is passed over. Its values get no parameters and no
                // VALUES entries, so positions 0 to 27 fill the FS00 to FS27 groups in order.
                if (i == 28) continue;

                // The prefix keeps the names of each row apart, for example "@r3_" gives
                // "@r3_Price" up to "@r3_NonPrice". Each row must have all five columns, or r[col]
                // throws.
                string p = "@r" + i + "_";
                foreach (string col in new[] { "Price", "UnionPrice", "TotSelf", "ChoiceFee", "NonPrice" })
                    saveParam.Add(new MySqlParameter(p + col, r[col]));

                // IFNULL turns a missing amount into 0, and REPLACE strips thousands separators,
                // so "12,345" is stored as 12345. The five values follow the FS, FU, FT, JS and JO
                // column order of each group.
                strQuery += string.Format(@" REPLACE(IFNULL({0}Price,0),',',''),
								REPLACE(IFNULL({0}UnionPrice,0),',',''),
								REPLACE(IFNULL({0}TotSelf,0),',',''),
								REPLACE(IFNULL({0}ChoiceFee,0),',',''),
								REPLACE(IFNULL({0}NonPrice,0),',',''),
                            ", p);
            }

            // DoctorID closes the VALUES list after the last group. The trailing SELECT gives back
            // the same padded number that was inserted.
            strQuery += @"@iDoctorID); 

						  SELECT LPAD(@wReceiptNo,4,'0') AS ReceiptNo; ";

            // The bound list holds the caller's @i parameters plus every @rN_ value added in the
            // loop.
            return Sql.ExecuteData(strQuery, saveParam);
        }

        /// <summary>
        /// Returns two result sets. The second is the detailed bill: one row per item and day, with
        /// InsuranceDiv 4 items further split per GalreriaTreatId and numbered after the code across the
        /// whole range, e.g. one code used in two treatments gives code1 and code2. UnitPrice is
        /// SUM(Price)/SUM(Count) only for div 4 and JJJJJJ rows, e.g. 9000 over Count 3 gives 3000,
        /// and a total Count of 0 gives NULL. SelfPrice, UnionPrice and AllSelfPrice come back as
        /// 0, with AUD 'A'. Names get a [100/50], [100/80] or [100/90] prefix for AllUnderFlag A, B
        /// or E unless they already contain '[100/'. Div 2 items with MediPayDiv 4 get '[비급여]'
        /// unless they already start with '[비'. Rows with an empty ItemsCode are left out. In the
        /// Receipt part ReceiptKey fills ItemsCode and NonEtcName fills ItemsName; UNION matches
        /// columns by position.
        /// </summary>
        private DataSet getIssueReceiptDetailList(List<MySqlParameter> param)
        {
            // The first set has the same shape as getIssueReceipt's item lines, but differs in
            // several rules. Div 1 codes starting AA are reported as 7, and JJJJJJ lines keep
            // their own Price. Row numbering ranks divs 7 and 8 as 0, and div 4 as 98. NightTreat
            // looks only at NightTreatTime, and the Receipt extras sort at 99. In the grouped
            // second set, Count and Days are summed and maxed per group, and NonInsPrice is filled
            // only for div 4.
            string strQuery = @"SELECT 'Y' as Chk,
										a.ID, 
										Date_Format(a.TreatDate,'%Y-%m-%d') as TreatDate, 
										b.ItemsName,
										CASE WHEN b.InsuranceDiv = '1' AND b.ItemsCode LIKE 'AA%' THEN '7' ELSE b.InsuranceDiv END InsuranceDiv,
										CASE WHEN b.InsuranceDiv = '4' OR b.ItemsCode = 'JJJJJJ' OR b.MediPayDiv = 4 THEN b.Price
											ELSE (CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID,
																											(CASE WHEN b.INSURANCEDIV IN (7, 8) THEN 0 WHEN b.INSURANCEDIV = 4 THEN 98 ELSE b.INSURANCEDIV END), 
																											b.GalreriaTreatID, b.ListIndex) = 1 
																THEN a.TotalTreatFee - a.NonInsuranceAmount 
																ELSE 0 END) END  as Price,
										(CASE WHEN b.InsuranceDiv IN ('1','7','8') THEN (CASE WHEN b.Clause = '01' THEN '진찰료'
																								WHEN b.Clause = '03' THEN '투약행위료'
																								WHEN b.Clause = '04' THEN '주사행위료' 
																								WHEN b.Clause = '05' THEN '마취료'
																								WHEN b.Clause = '09' THEN '검사료'
																								WHEN b.Clause = '10' AND b.Item = '01' THEN '영상진단료'
																								WHEN b.Clause = '10' AND b.Item = '02' THEN '방사선치료료' 
																								WHEN b.Clause = 'S' AND b.Item = '01' THEN 'CT진단료'
																								WHEN b.ItemsCode LIKE 'UA%' OR b.ItemsCode LIKE 'U15%' THEN '보철료'
																								WHEN b.ItemsCode LIKE 'UB%' THEN '임플란트'
																								ELSE '처치료' END)
											WHEN b.InsuranceDiv = '2' THEN (CASE WHEN b.Clause = '03' THEN '투약약품비'
																				WHEN b.Clause = '04' THEN '주사약품비' 
																				WHEN b.Clause = '05' THEN '마취료'
																				ELSE '처치료' END)	
											WHEN b.InsuranceDiv = '3' THEN (CASE WHEN b.ItemsCode LIKE 'L75%' OR b.ItemsCode LIKE 'BL71%' OR b.ItemsCode LIKE 'BL75%' OR b.ItemsCode LIKE 'BL8%' 
																				THEN '임플란트'
																				ELSE '치료재료대' END)
										   
											WHEN b.InsuranceDiv = '4' THEN (IFNULL(( SELECT CASE WHEN x.CodeName LIKE '처치%' THEN '처치료'
																									WHEN x.CodeName = '방사선' THEN '방사선치료료'
																									WHEN x.CodeName = '주사료' THEN '주사행위료'
																									ELSE x.CodeName END
																										FROM EtcCode x
																										WHERE x.Code = CASE WHEN IFNULL(b.Clause,'0') NOT IN ('0', '00', '') THEN b.Clause ELSE IFNULL(c.Clause, '') END
																										AND SystemID = 'GALRERIA'
																										AND Codekind = 'A30'), '기타'))
											ELSE '' END) Gubun,
										a.INXDAYID,
										(CASE WHEN IFNULL(a.NightTreatTime,'') != '' THEN 'Y' ELSE '' END) as NightTreat,
										(CASE WHEN b.INSURANCEDIV = '7' THEN 0 
											WHEN b.INSURANCEDIV = '4'  OR b.MediPayDiv = 4 THEN 98
											ELSE b.INSURANCEDIV END) Sort
										FROM INXTREATDAY a
										JOIN INXTREATDetail b ON a.INXDAYID = b.INXDAYID AND b.Valid = 'Y' 
                                LEFT JOIN MNonIns c ON b.ItemsCode = c.Code AND c.Valid = 'Y'
										WHERE a.VALID = 'Y'
											AND a.ID = @iID
											AND a.TreatDate BETWEEN @iFromDate AND @iToDate  
										UNION ALL          

										SELECT 'Y' AS Chk, 
												a.ID AS ID, 
												date_format(a.ReceiptDate,'%Y-%m-%d') AS TreatDate, 
												NonEtcName AS ItemsName, 
												'4' AS InsuranceDiv, 
												a.NonEtcPrice AS Price,
												'기타' AS Gubun, 
												a.ReceiptKey  AS INXDAYID,		   
												'' AS NightTreat, 
												99 AS Sort
											FROM Receipt a
											WHERE a.ReceiptDate  BETWEEN @iFromDate AND @iToDate
											AND a.ID = @iID 
											AND a.Valid = 'Y'
											AND a.NonEtcPrice <> 0
											ORDER BY TreatDate, Sort ;        

							-- 진료비세부내역서
										SELECT 'Y' as Chk,
												a.ID, 
												DATE_FORMAT(a.TreatDate,'%Y-%m-%d') as TreatDate, 
												CONCAT(b.ItemsCode,  CASE WHEN MAX(b.InsuranceDiv) = '4' 
																				THEN CAST(ROW_NUMBER()OVER(PARTITION BY b.ItemsCode ORDER BY (CASE WHEN b.INSURANCEDIV = '4' THEN b.GalreriaTreatId ELSE b.GalreriaDayID END)) AS CHAR) 
																				ELSE '' END	)				as ItemsCode, -- 보험에서 입력한 비보험수가 처치별로 나누어 표시, 저장하기 위해 코드 뒤에 Seq붙여줌
												CASE WHEN IFNULL(b.AllUnderFlag, '') != '' AND MAX(b.ItemsName) NOT LIKE '%[100/%'
													 THEN CONCAT(CASE WHEN IFNULL(b.AllUnderFlag,'')  = 'A' THEN '[100/50]' 
																	  WHEN IFNULL(b.AllUnderFlag,'')  = 'B' THEN '[100/80]' 
																	  WHEN IFNULL(b.AllUnderFlag,'')  = 'E' THEN '[100/90]'  ELSE '' END, MAX(b.ItemsName))
												     WHEN MAX(b.InsuranceDiv) = '2' AND MAX(b.MediPayDiv) = 4 AND MAX(b.ItemsName) NOT LIKE '[비%'
													 THEN CONCAT('[비급여]', MAX(b.ItemsName))
													 ELSE MAX(b.ItemsName) END AS ItemsName,
												CASE WHEN MAX(b.InsuranceDiv) = '1' AND b.ItemsCode LIKE 'AA%' THEN '7' ELSE MAX(b.InsuranceDiv) END InsuranceDiv,
												(CASE WHEN MAX(b.InsuranceDiv) IN ('1','7','8') THEN (CASE WHEN b.Clause = '01' THEN '진찰료'
																										WHEN b.Clause = '03' THEN '투약행위료'
																										WHEN b.Clause = '04' THEN '주사행위료' 
																										WHEN b.Clause = '05' THEN '마취료'
																										WHEN b.Clause = '09' THEN '검사료'
																										WHEN b.Clause = '10' AND b.Item = '01' THEN '영상진단료'
																										WHEN b.Clause = '10' AND b.Item = '02' THEN '방사선치료료' 
																										WHEN b.Clause = 'S' AND b.Item = '01' THEN 'CT진단료'
																										WHEN b.ItemsCode LIKE 'UA%' OR b.ItemsCode LIKE 'U15%' THEN '보철료'
																										WHEN b.ItemsCode LIKE 'UB%' THEN '임플란트'
																										ELSE '처치료' END)
													WHEN MAX(b.InsuranceDiv) = '2' THEN (CASE WHEN b.Clause = '03' THEN '투약약품비'
																							WHEN b.Clause = '04' THEN '주사약품비' 
																							WHEN b.Clause = '05' THEN '마취료'
																							ELSE '처치료' END)	
													WHEN MAX(b.InsuranceDiv) = '3' THEN (CASE WHEN b.ItemsCode LIKE 'L75%' OR b.ItemsCode LIKE 'BL71%' OR b.ItemsCode LIKE 'BL75%' OR b.ItemsCode LIKE 'BL8%' 
																								THEN '임플란트'
																								ELSE '치료재료대' END)
									   
													WHEN MAX(b.InsuranceDiv) = '4' THEN (IFNULL(( SELECT CASE WHEN x.CodeName LIKE '처치%' THEN '처치료'
																											WHEN x.CodeName = '방사선' THEN '방사선치료료'
																											WHEN x.CodeName = '주사료' THEN '주사행위료'
																											ELSE x.CodeName END
																												FROM EtcCode x
																												WHERE x.Code = CASE WHEN IFNULL(b.Clause,'0') NOT IN ('0', '00', '') THEN b.Clause ELSE IFNULL(c.Clause, '') END
																												AND SystemID = 'GALRERIA'
																												AND Codekind = 'A30'), '비급여'))
													ELSE '' END) Gubun,
												a.INXDAYID,
												(CASE WHEN MAX(IFNULL(a.NightTreatTime,'')) != '' THEN 'Y' ELSE '' END) as NightTreat,
												(CASE WHEN MAX(b.InsuranceDiv) = '7' OR MAX(b.InsuranceDiv) = '8' OR (MAX(b.InsuranceDiv) = '1' AND b.ItemsCode LIKE 'AA%') THEN 0 
													WHEN MAX(b.InsuranceDiv) = '4' THEN 98
													ELSE MAX(b.InsuranceDiv) END) Sort,			   
												SUM(b.Count) AS Count,
												MAX(b.Days) AS Days,
												CASE WHEN MAX(b.InsuranceDiv) = '4' OR b.ItemsCode = 'JJJJJJ' THEN (SUM(b.Price) / SUM(b.Count)) ELSE 0 END AS UnitPrice,
												CASE WHEN MAX(b.InsuranceDiv) = '4'  OR b.ItemsCode = 'JJJJJJ' THEN SUM(b.Price) ELSE 0 END AS SumPrice,
												0 AS SelfPrice,
												0 AS UnionPrice,
												0 AS AllSelfPrice,
												CASE WHEN MAX(b.InsuranceDiv) = '4' THEN SUM(b.Price) ELSE 0 END AS NonInsPrice,
												IFNULL(b.AllUnderFlag,'') AS AllUnderFlag,
												'A' AS AUD
											FROM INXTREATDAY a
											JOIN INXTREATDetail b ON a.INXDAYID = b.INXDAYID AND b.Valid = 'Y' 
											LEFT JOIN MNonIns c ON b.ItemsCode = c.Code AND c.Valid = 'Y'
											WHERE a.VALID = 'Y'
												AND a.ID = @iID
												AND a.TreatDate BETWEEN @iFromDate AND @iToDate  
												AND b.ItemsCode != '' 
											GROUP BY a.ID, a.TreatDate, b.ItemsCode,
														CASE WHEN b.INSURANCEDIV IN ('1', '2', '3', '7', '8') THEN b.ItemsCode ELSE b.ItemsName END, 
														CASE WHEN b.INSURANCEDIV = '1' AND b.ItemsCode LIKE 'AA%' THEN '7' ELSE b.INSURANCEDIV END , 
														CASE WHEN b.INSURANCEDIV = '4' THEN b.GalreriaTreatId ELSE b.GalreriaDayID END,
														b.Clause, b.Item, b.ItemsCode, a.INXDAYID, IFNULL(b.AllUnderFlag,'')	
											UNION ALL          

											SELECT 'Y', a.ID, date_format(a.ReceiptDate,'%Y-%m-%d'), 
													ReceiptKey,
													a.NonEtcName,    -- 명칭 맞게 나오도록
													'4',
													'비급여'  AS Gubun, 
													a.ReceiptKey AS INXDAYID, 
													'' AS NightTreat, 
													99 AS Sort, 
													1 AS Count, 
													1 AS Days, 
													NonEtcPrice AS UnitPrice, NonEtcPrice AS SumPrice, 0 AS SelfPrice, 0 AS UnionPrice, 0 AS AllSelfPrice, NonEtcPrice AS NonInsPrice,
													'', 
													'A'
												FROM Receipt a
												WHERE a.ReceiptDate  BETWEEN @iFromDate AND @iToDate
												AND a.ID = @iID 
												AND a.Valid = 'Y'
												AND a.NonEtcPrice <> 0
												ORDER BY TreatDate, Sort  ;";

            // Both SELECTs share @iID, @iFromDate and @iToDate and come back as two tables in
            // order.
            return Sql.ExecuteDataSet(strQuery, param);
        }
        private DataTable GetIssueReceiptDetailSeq(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT IFNULL(MAX(SEQ),0) + 1 AS Seq 
								 FROM Document4 
								WHERE Id = @iID AND PrintDate = DATE_FORMAT(NOW(), '%Y%m%d') ; ";

            return Sql.ExecuteData(strQuery, param);
        }
        /// <summary>
        /// Writes each row of dtSave as its own Document4 INSERT in one batch, all marked Valid 'Y'
        /// with AddDate NOW(). The SEQ column in the rows ties them to one issue, and PrintDate
        /// comes from the rows too.
        /// </summary>
        private int SaveIssueReceiptDetail(DataTable dtSave)
        {
            string strQuery = "";
            List<MySqlParameter> param = new List<MySqlParameter>();
            // Every name listed here must be a column of dtSave, or r[col] throws before anything
            // is sent. The values bind by name, so this order need not match the INSERT.
            string[] cols = { "ID", "PrintDate", "Sort", "TreatDate", "ItemsCode", "ItemsName", "Gubun", "Count", "Days", "UnitPrice", "SumPrice", "SelfPrice", "UnionPrice", "AllSelfPrice", "NonInsPrice", "PatientGubun", "Memo", "SubName", "Relation", "AllUnderFlag", "SEQ" };
            int n = 0;
            foreach (DataRow r in dtSave.Rows)
            {
                // Post-increment, so the first row's parameters are named @r0_ and the next @r1_.
                string p = "@r" + n++ + "_";
                foreach (string col in cols)
                    param.Add(new MySqlParameter(p + col, r[col]));

                strQuery += @"INSERT INTO Document4 (ID,PrintDate,Sort,TreatDate,ItemsCode,ItemsName,Gubun,Count,Days,UnitPrice,SumPrice,SelfPrice,UnionPrice,AllSelfPrice,NonInsPrice,PatientGubun,Memo,
														  Valid,AddId,AddDate,SubName,Relation,AllUnderFlag,SEQ) --  AI로 변경
                            VALUES (" + string.Format(@"{0}ID, {0}PrintDate, {0}Sort, {0}TreatDate, {0}ItemsCode, {0}ItemsName, {0}Gubun, {0}Count, {0}Days, 
											{0}UnitPrice, {0}SumPrice, {0}SelfPrice, {0}UnionPrice, {0}AllSelfPrice, {0}NonInsPrice, {0}PatientGubun, {0}Memo,
                                    'Y', @sAddId, NOW(), {0}SubName, {0}Relation, {0}AllUnderFlag, {0}SEQ  ); 
                            ", p);
            }
            // One @sAddId is added after the loop and shared by all the INSERTs. It is the login
            // user id read at call time.
            param.Add(new MySqlParameter("@sAddId", welroRen.VariableMgr.UserLogin.gUserId));
            return Sql.ExecuteNonQuery(strQuery, param);
        }

        private DataTable GetPatientGubun(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT IFNULL((SELECT CodeName 
														FROM EtcCode x 
														WHERE x.SystemId = 'GALRERIA' 
														  AND x.CodeKind = 'A02'    
														  AND x.Code = CASE WHEN MAX(b.UnionType) IS NULL   
																				THEN (SELECT UnionType FROM InsInfo x WHERE x.Id =  @iID AND IssueDate <= @iDateT ORDER BY IssueDate DESC Limit 1)   
																				ELSE MAX(b.UnionType) END),'일반') as PatientGubun
								  FROM Patient a 	 
								LEFT JOIN GalreriaTreatDay b ON a.Id = b.Id AND b.Valid = 'Y' AND b.TreatDate BETWEEN @iDateF AND @iDateT AND a.ID = @iID; ";
            return Sql.ExecuteData(strQuery, param);
        }
        private DataTable GetPreIssueReceiptDetail(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT DATE_FORMAT(PrintDate, '%Y-%m-%d') AS PrintDate,
									   CONCAT(DATE_FORMAT(TreatDateF, '%Y-%m-%d') , ' ~ ' , DATE_FORMAT(TreatDateT, '%Y-%m-%d')) AS TreatDate,
									   TreatDateF,
									   TreatDateT,
									   TotalPrice,
									   SelfPrice,
									   UnionPrice,
									   NonInsPrice,
									   SEQ
								  FROM (
	  								SELECT PrintDate,
	  									   MIN(TreatDate) AS TreatDateF,
	  									   MAX(CASE WHEN ItemsCode LIKE 'Total%' THEN '19000101' ELSE TreatDate END) AS TreatDateT,
	  									   SUM(CASE WHEN ItemsCode = 'TotalAll' THEN SumPrice ELSE 0 END) AS TotalPrice, 
	  									   SUM(CASE WHEN ItemsCode = 'TotalAll' THEN SelfPrice ELSE 0 END) AS SelfPrice,
	  									   SUM(CASE WHEN ItemsCode = 'TotalAll' THEN UnionPrice ELSE 0 END) AS UnionPrice,
	  									   SUM(CASE WHEN ItemsCode = 'TotalAll' THEN NonInsPrice ELSE 0 END) AS NonInsPrice,
	  									   SEQ
	  								  FROM Document4 a
	  								 WHERE Valid = 'Y'
	  								   and ID = @iID
	  								 GROUP BY PrintDate, ID, SEQ
								  ) A	 
								ORDER BY PrintDate, SEQ;  ";
            return Sql.ExecuteData(strQuery, param);
        }

        /// <summary>
        /// Returns four sets: per-day amounts, a zero totals row, and the RX/A27/001 flag. Each day
        /// is built from GalreriaTreatDay and Receipt rows and summed per TreatDate, and days whose
        /// six sums are all zero are dropped. Example: fee 50000, union 35000, self 15000 and
        /// non-insured 5000, plus a receipt of cash 10000, card 5000 and extra 2000. That gives
        /// Insu 10000, NonInsu 7000 and Receipt 15000.
        /// </summary>
        private DataSet getIssueReceiptDayList(List<MySqlParameter> param)
        {
            string strQuery = @"-- 금액 부분
								CREATE temporary TABLE TmpPrintReceiptDay
								(
									TreatDate VARCHAR(8),
									TotalPrice decimal,
									CopPrice decimal,
									PatientPrice decimal,
									InsuPrice decimal,
									NonInsuPrice decimal,
									ReceiptPrice decimal
								);
								INSERT INTO TmpPrintReceiptDay
								SELECT TreatDate, 
									   SUM(TotalPrice) AS TotalPrice, 
									   SUM(CopPrice) AS CopPrice, 
									   SUM(PatientPrice) AS PatientPrice, 
									   SUM(InsuPrice) AS InsuPrice, 
									   SUM(NonInsuPrice) AS NonInsuPrice, 
									   SUM(ReceiptPrice) AS ReceiptPrice   
								  FROM 
									  (SELECT TreatDate as TreatDate,
											  TotalTreatFee as TotalPrice,
											  UnionFee as CopPrice, 
											  SelfFee as PatientPrice,
											  (SelfFee - NonInsuranceAmount) as InsuPrice,
											  NonInsuranceAmount as NonInsuPrice,
											  0 as ReceiptPrice
										  FROM  GalreriaTreatDay
										 WHERE  Valid = 'Y'
										   AND  TreatDate BETWEEN @iDateF  AND @iDateT
										   AND  ID = @iID		
		   
										UNION ALL

										SELECT	TreatDate as TreatDate,
												0 as TotalPrice,
												0 as CopPrice, 
												0 as PatientPrice,
												0 as InsuPrice,
												NonEtcPrice as NonInsuPrice,
												CashPrice + CardPrice + OnlinePrice as ReceiptPrice
										  FROM  Receipt
										 WHERE  Valid = 'Y'
										   AND  TreatDate BETWEEN @iDateF  AND @iDateT
										   AND  ID = @iID	  
										) a
								 GROUP BY TreatDate	 
								 HAVING SUM(TotalPrice) != 0 OR SUM(CopPrice) != 0 OR SUM(PatientPrice) != 0 OR SUM(InsuPrice) != 0 OR SUM(NonInsuPrice) != 0 OR SUM(ReceiptPrice) != 0 
								 ORDER BY TreatDate;	

								 -- 조회하고
								 SELECT '1' Chk, -- 기본선택
										DATE_FORMAT(TreatDate, '%Y-%m-%d') as ReceiptDate,
										FORMAT(TotalPrice , 0) as TotalPrice, -- ex) 12,345,678
										FORMAT(CopPrice , 0) as CopPrice, 
										FORMAT(PatientPrice , 0) as PatientPrice,
										FORMAT(InsuPrice , 0) as InsuPrice,
										FORMAT(NonInsuPrice , 0) as NonInsuPrice,
										FORMAT(ReceiptPrice , 0) as ReceiptPrice
								   FROM TmpPrintReceiptDay;
	 
								-- 합계 일단 0으로, 프로그램에서 계산할거임
								 SELECT '0' as TotalPriceTOT,
										'0' as CopPriceTOT, 
										'0' as PatientPriceTOT,
										'0' as InsuPriceTOT,
										'0' as NonInsuPriceTOT,
										'0' as ReceiptPriceTOT	
								   FROM	TmpPrintReceiptDay;	
   
								DROP TEMPORARY TABLE  TmpPrintReceiptDay;	

								SELECT IFNULL(MAX(Desc1),'N') FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A27' AND Code = '001'; ";

            // The temporary table lasts only within this batch's connection, and the batch drops
            // it before the last SELECT.
            return Sql.ExecuteDataSet(strQuery, param);
        }
        private DataTable GetIssueReceiptDaySeq(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT IFNULL(MAX(SEQ),0) + 1 AS Seq
								  FROM Document3
								 WHERE ID = @iID
								   AND PrintDate = DATE_FORMAT(NOW(), '%Y%m%d');";
            return Sql.ExecuteData(strQuery, param);
        }

        private DataTable GetPreIssueReceiptDay(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT date_format(PrintDate, '%Y-%m-%d') AS PrintDate,
									   CONCAT(date_format(TreatDateF, '%Y-%m-%d') , ' ~ ' , date_format(TreatDateT, '%Y-%m-%d')) AS TreatDate,
									   TreatDateF,
									   TreatDateT,
									   TotalPrice,
									   SEQ
								  FROM (
	  								SELECT PrintDate,
	  									   MIN(TreatDate) AS TreatDateF,
	  									   MAX(TreatDate) AS TreatDateT,
	  									   SUM(TotalPrice) AS TotalPrice,
	  									   SEQ
	  								  FROM Document3 a
	  								 WHERE Valid = 'Y'
	  								   and ID = @iID
	  								 GROUP BY PrintDate, ID, SEQ
								  ) A	 
								ORDER BY PrintDate, SEQ ;";

            return Sql.ExecuteData(strQuery, param);
        }

        private int SaveIssueReceiptDay(List<MySqlParameter> param, DataTable dtSave)
        {
            List<MySqlParameter> saveParam = param == null ? new List<MySqlParameter>() : new List<MySqlParameter>(param);
            string strQuery = "";
            int n = 0;
            foreach (DataRow r in dtSave.Rows)
            {
                string p = "@r" + n++ + "_";
                // ReceiptDate comes back from the screen as yyyy-mm-dd. Removing the dashes turns
                // it into the eight-digit form that TreatDate and the print queries compare with.
                saveParam.Add(new MySqlParameter(p + "ReceiptDate", r["ReceiptDate"].ToString().Replace("-", "")));
                // The amounts arrive formatted with FORMAT(...,0), so commas are removed first:
                // "12,345" becomes "12345".
                foreach (string col in new[] { "TotalPrice", "CopPrice", "PatientPrice", "InsuPrice", "NonInsuPrice", "ReceiptPrice" })
                    saveParam.Add(new MySqlParameter(p + col, r[col].ToString().Replace(",", "")));

                // One INSERT per row, with the rows told apart only by their @rN_ prefix.
                strQuery += @"INSERT INTO Document3 (ID, PrintDate, Seq, TreatDate, TotalPrice, CopPrice, PatientPrice, InsuPrice, NonInsuPrice, ReceiptPrice, Valid, AddId, AddDate)
                            VALUES (@iID, DATE_FORMAT(NOW(), '%Y%m%d'), @iSeq, " + string.Format(@"{0}ReceiptDate, {0}TotalPrice, {0}CopPrice, {0}PatientPrice, {0}InsuPrice, {0}NonInsuPrice, {0}ReceiptPrice, 
                                    'Y', @sAddId, NOW()); ", p) +
                                   @"
                            ";
            }
            // AddId here comes from LoginInfo.UserID and is bound once for every INSERT in the
            // batch.
            saveParam.Add(new MySqlParameter("@sAddId", LoginInfo.UserID));

            return Sql.ExecuteNonQuery(strQuery, saveParam);
        }
        private DataSet PreTreatDetailBillList(List<MySqlParameter> param)
        {
            string strQuery = @"-- 내용
								SELECT Gubun
									 , Date_Format(TreatDate,'%Y-%m-%d') AS TreatDate
									 , ItemsCode
									 , ItemsName
									 , UnitPrice
									 , Count
									 , Days
									 , SumPrice
									 , SelfPrice
									 , UnionPrice
									 , AllSelfPrice
									 , NonInsPrice
									 , PatientGubun
									 , Memo
									 , SubName
									 , Relation
								  FROM Document4
								 WHERE Valid = 'Y'
								   AND ID = @iID
								   AND TreatDate BETWEEN @iDateF AND @iDateT
								   AND PrintDate = @iPrintDate 
								   AND Seq = @iSeq
								   AND ItemsCode NOT IN ('Total', 'TotalCut', 'TotalAll')
								ORDER BY TreatDate;	
						
								-- 합계
								SELECT SumPrice, SelfPrice, UnionPrice, AllSelfPrice, NonInsPrice
								  FROM Document4
								 WHERE Valid = 'Y'
								   AND ID = @iID
								   AND TreatDate = @iPrintDate
								   AND PrintDate = @iPrintDate 
								   AND Seq = @iSeq
								   AND ItemsCode = 'Total';
								-- 절사
								SELECT SumPrice, SelfPrice, UnionPrice, AllSelfPrice, NonInsPrice
								  FROM Document4
								 WHERE Valid = 'Y'
								   AND ID = @iID
								   AND TreatDate = @iPrintDate
								   AND PrintDate = @iPrintDate 
								   AND Seq = @iSeq
								   AND ItemsCode = 'TotalCut';
								-- 절사합계
								SELECT SumPrice, SelfPrice, UnionPrice, AllSelfPrice, NonInsPrice
								  FROM Document4
								 WHERE Valid = 'Y'
								   AND ID = @iID
								   AND TreatDate = @iPrintDate
								   AND PrintDate = @iPrintDate 
								   AND Seq = @iSeq	
								   AND ItemsCode = 'TotalAll';	   
	   	 
								-- 환자정보
								SELECT ChartID, Name 
								  FROM Patient
								 WHERE Valid = 'Y'
								   AND ID = @iID;

								-- 병원정보	   
								SELECT ClinicName, ChiefName 
								  FROM Clinic;
	   	 
								-- 직인   	  
								SELECT JikinData
								  FROM ReceiptSetting
								 WHERE JikinData IS NOT NULL ;";
            return Sql.ExecuteDataSet(strQuery, param);
        }
        /// <summary>
        /// Always returns the patient with Ssn split 6-7, and the clinic with BizNo split 3-2-5. It
        /// also returns the JikinData rows. With the exact tag PrintProc2 it adds two more sets:
        /// the saved Document3 lines of the chosen issue, and their summed totals.
        /// </summary>
        private DataSet PrintIssueReceiptDay(string strTag, List<MySqlParameter> param)
        {
            string strQuery = @"SELECT Name
									 , CONCAT(LEFT(Ssn, 6) , '-' , RIGHT(Ssn, 7))   Ssn
								  FROM Patient
								 WHERE id = @iID;

								SELECT CONCAT(LEFT(BizNo, 3) , '-' , SUBSTRING(BizNo, 4, 2) , '-' , RIGHT(BizNo, 5)) BizNo
									 , ClinicName
									 , Address         Addr
									 , ChiefName       Name
								  FROM Clinic;
  
								-- 직인
								SELECT JikinData
								  FROM ReceiptSetting
								 WHERE JikinData is not null;
							";
            // An exact match, so other tags that only contain PrintProc get the first three sets
            // alone.
            if (strTag == "PrintProc2")
            {
                // The line set drops days whose six amounts are all zero. The totals set sums
                // every line, which gives the same result because zero rows add nothing.
                strQuery += @"SELECT Date_Format(TreatDate, '%Y-%m-%d') as ReceiptDate,
										FORMAT(TotalPrice, 0) as TotalPrice,
										FORMAT(CopPrice, 0) as CopPrice, 
										FORMAT(PatientPrice, 0) as PatientPrice,
										FORMAT(InsuPrice, 0) as InsuPrice,
										FORMAT(NonInsuPrice, 0) as NonInsuPrice,
										FORMAT(ReceiptPrice, 0) as ReceiptPrice
								   FROM Document3
								  WHERE Valid = 'Y'
									AND TreatDate BETWEEN @iDateF  AND @iDateT
									AND PrintDate = @iPrintDate
									AND SEQ = @iSeq
									AND ID = @iID
									AND (TotalPrice != 0 OR CopPrice != 0 OR PatientPrice != 0 OR InsuPrice != 0 OR NonInsuPrice != 0 OR ReceiptPrice != 0)	 
								  ORDER BY TreatDate;	 
	
								 SELECT FORMAT(SUM(TotalPrice), 0) as TotalPriceTOT,
										FORMAT(SUM(CopPrice), 0) as CopPriceTOT, 
										FORMAT(SUM(PatientPrice), 0) as PatientPriceTOT,
										FORMAT(SUM(InsuPrice), 0) as InsuPriceTOT,
										FORMAT(SUM(NonInsuPrice), 0) as NonInsuPriceTOT,
										FORMAT(SUM(ReceiptPrice), 0) as ReceiptPriceTOT	 
								   FROM Document3
								  WHERE Valid = 'Y'
									AND TreatDate BETWEEN @iDateF  AND @iDateT
									AND PrintDate = @iPrintDate
									AND SEQ = @iSeq
									AND ID = @iID  ;  ";
            }

            return Sql.ExecuteDataSet(strQuery, param);
        }
        /// <summary>
        /// Shows one saved detail bill as stored. Rows with Sort 999 have their date, code, unit
        /// price, count and days blanked. They also sort last, because their ordering key is a date
        /// later than any treatment date. The rest sort by TreatDate, Sort and ItemsCode. AUD comes
        /// back empty.
        /// </summary>
        private DataTable GetPastViewDetail(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT Gubun, CASE WHEN Sort = 999 THEN '' ELSE DATE_FORMAT(TreatDate, '%Y-%m-%d') END TreatDate, 
									   CASE WHEN Sort = 999 THEN '' ELSE ItemsCode END ItemsCode, ItemsName, 
									   CASE WHEN Sort = 999 THEN '' ELSE UnitPrice END UnitPrice, 
									   CASE WHEN Sort = 999 THEN '' ELSE Count END Count, 
									   CASE WHEN Sort = 999 THEN '' ELSE Days END Days, 
									   SumPrice, SelfPrice, UnionPrice, AllSelfPrice, NonInsPrice, Sort, '' AUD
								  FROM Document4
								 WHERE Id = @iID
								   AND PrintDate = @iPrintDate
								   AND Seq = @iSeq
								ORDER BY CASE WHEN Sort = 999 THEN '99991231' ELSE TreatDate END, Sort , ItemsCode;    ";
            return Sql.ExecuteData(strQuery, param);
        }

        #endregion
    }
}
