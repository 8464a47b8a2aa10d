/*
 * Works out the money figures for the treatment list in mdtTreatItems: the consultation fee, each
 * row's UnitPrice and Price, and from them mstrTotalPrice, mstrSelfFee, mstrInsuranceAmount and
 * mstrNonInsuranceAmount. mfnDisplayPrice first settles the consultation fee and its code, and may
 * delete or recode rows of mdtTreatItems while doing so. It then walks the act rows, the drug rows
 * and the injection/material rows, and sends each row's amount into one of many running sums. The
 * calculators CalcTreat, CalcTreatItem and CalcSelfFee are configured by setting properties just
 * before each call, so each price call uses whatever Code, Cnt, Day, Handicap and other fields
 * were set last. The sums go to CalcSelfFee.mfnCalcSelfFee, and its result is combined with the
 * sums that were held apart to give the four output strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using welroRen;
using velbeVex.ItemProperty;



namespace velbeVex
{
    #region class MakeGalreriaTreatment
    public partial class MakeGalreriaTreatment
    {
        #region mfnDisplayPrice - 금액을 산출 
        /// <summary>
        /// 진료 항목의 금액을 산출
        /// </summary>
        /// <param name="bolChange"> 변경여부 </param>
        public void mfnDisplayPrice(bool bolChange = false)
        {
            // Running sums for the act loop. Some of them hold amounts that stay inside d, the
            // general pool (dentSum, impSum, uhSum, IB7Sum, IAB1Sum, IABCSum, dentsum2,
            // ExceptSum). Others take amounts out of d by zeroing dbl after adding (sumGu, nonSum,
            // the clause A/B/D/E sums). Keep this split when adding a new sum, because totalSum
            // and the insured base rely on it.
            int temp5 = 0, sum7030Ct = 0, sumGu = 0, gaJeYulSum = 0, sumCT = 0,
                dentSum = 0, impSum = 0, sumImsan = 0, totalSum = 0,
                pclSum = 0, insSum = 0, ExceptSum = 0,
                uhSum = 0, IB7Sum = 0, IAB1Sum = 0, IABCSum = 0, dentsum2 = 0, nonSum = 0;
            // Becomes "Y" when a drug row has one of the clause values checked in the drug loop,
            // and is passed to CalcSelfFee.DrugFlag.
            string drugFlag = "N";
            // d accumulates the leftover per-row amounts from the act loop. sumPaper collects the
            // U15 rows, which are handled separately near the end.
            double d = 0, sumPaper = 0;
            // Despite its name, this holds the summed amounts of U2390 rows for patients aged 18
            // or under with union types 1, 2, 3 or 5, and it is passed to CalcSelfFee.SealantSum.
            int PcardBuntanRatio = 0; // 수가 환자 부담율
            // Sum of every row whose Clause is "S", across the act, drug and injection loops. It
            // is passed to CalcSelfFee.CTMoney.
            int sumFixPrice = 0;
            // sum7030_2 is the cut total of the clause A/B/D/E amounts and sum7030 is the cut
            // total of their weighted shares. dblBuntanimsan is the insured base handed to
            // CalcSelfFee.
            int dblBuntanimsan = 0, sum7030_2 = 0, sum7030 = 0, sum7030Buntan = 0, gaJeYulSum2 = 0;
            // Weighted shares of the four clause sums: temp4 for A, temp3 for B, temp2 for D and
            // temp1 for E.
            int temp1 = 0, temp2 = 0, temp3 = 0, temp4 = 0;
            // Running totals for rows with clause D and clause E, gathered from all three item
            // loops.
            int nTotaldenImplBuntanITemPrice = 0, nTotalTemporaryDentureItemPrice = 0;

            // mstrTreatDate must be an eight-digit YYYYMMDD string. It is rebuilt as YYYY-MM-DD so
            // Convert.ToDateTime can parse it, and the result is used only for the Saturday
            // checks.
            DateTime today = Convert.ToDateTime(mstrTreatDate.Substring(0, 4) + "-" + mstrTreatDate.Substring(4, 2) + "-" + mstrTreatDate.Substring(6, 2));

            #region 데이터셋 안만들어지면
            // The clinic-level gasan check below reads OperationDiv from InsDataSet._dtAct, so the
            // act table is loaded first if it is empty.
            if (InsDataSet._dtAct == null || InsDataSet._dtAct.Rows.Count == 0)
            {
                // Loads the data set so that the later lookups in InsDataSet have rows to read.
                mfnLoadDataSet();
            }
            #endregion

            #region 진료종별 비급여면 급여내역 계산 금지
            // For treatment division "021" all four outputs are set to "0". No fee, item price or
            // self-fee is computed, and mdtTreatItems is not touched.
            if (mstrTreatDiv.Equals("021"))
            {
                mstrInsuranceAmount = "0";
                mstrSelfFee = "0";
                mstrTotalPrice = "0";
                mstrNonInsuranceAmount = "0";
            }
            else
            {
                // Passes the patient's age and the treatment date to the shared calculators before
                // any fee call. CalcReceipt and its price are reset so that nothing left from an
                // earlier run affects this one.
                CalcSelfFee.Age = mintAge;                                  // 환자나이
                CalcSelfFee.TreatDate = mstrTreatDate;                      // 진찰일자
                CalcTreatItem.TreatDate = mstrTreatDate;                    // 진찰일자
                CalcTreatItem.Age = mintAge;
                CalcTreatItem.CalcReceipt = false;
                CalcTreatItem.CalcReceiptPrice = 0;
                CalcTreat.DisableFlag = mbolDisabled; //장애여부 - 재진계산 판단용
                CalcTreat.ExamFlag = mbolExamTreat;

                #region 진찰료 산출
                // These are the rows that can justify a consultation fee: every row except
                // insurance classes 4 and 8, MediPayDiv 4, and the five IE codes. If no row
                // qualifies, the else branch further down clears the fee.
                DataRow[] drPayItems = mdtTreatItems.Select("InsuranceDiv NOT IN (4, 8) AND MediPayDiv <> 4 AND ItemsCode NOT IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')");
                if (drPayItems.Length > 0)
                {
                    // Finds rows whose two-character prefix, three-character prefix or full
                    // ItemsCode is a key of mTreatDivNull. This is a deferred query, so each
                    // Count() below scans mdtTreatItems again as it stands at that moment.
                    IEnumerable<DataRow> insCheck = mdtTreatItems
                                                    .AsEnumerable()
                                                   .Where(t => (mTreatDivNull.ContainsKey(t.Field<string>("ItemsCode").Substring(0, 2)) || mTreatDivNull.ContainsKey(t.Field<string>("ItemsCode").Substring(0, 3))) || mTreatDivNull.ContainsKey(t.Field<string>("ItemsCode")));
                    bool bTreatDenWithImp = false;
                    // True when at least one IB7 code, other than the three listed, is present and
                    // no row outside IB7 remains once classes 8 and 4 are set aside. When the
                    // division is "000", this flag suppresses the consultation fee.
                    if (mdtTreatItems.Select("ItemsCode LIKE 'IB7%' AND ItemsCode NOT IN ('IB751', 'IB761', 'IB762')").Length > 0 && mdtTreatItems.Select("ItemsCode NOT LIKE 'IB7%' AND InsuranceDiv NOT IN (8,4)").Length == 0)
                        bTreatDenWithImp = true;

                    // 진찰료 미산출 코드가 하나라도 있으면 진찰료를 산출하지 않는다.
                    if (!mstrTreatDiv.Equals("000"))
                    {
                        // When any row matches mTreatDivNull, the fee is cleared and the division
                        // is forced to "000". The first class-8 row and the first IE row, if
                        // present, are then removed through mfnDeleteItems.
                        if (insCheck.Count() > 0)
                        {
                            mstrTreatFee = "0";
                            mstrGaSan = "0";
                            mstrTreatFeeCode = "";

                            // Setting the division to "000" here means that later code, such as
                            // the clinic gasan check, treats this visit as having no consultation
                            // fee.
                            mstrTreatDiv = "000";
                            // 금번 트리트 리스트에 8번 분류가 있으면
                            if (mdtTreatItems.Select("InsuranceDiv = 8").Length > 0)
                            {
                                // Only the first class-8 row is removed. Its GalreriaTreatId and
                                // ItemsCode are read from a fresh Select for each argument.
                                mfnDeleteItems(mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["GalreriaTreatId"].ToString(),
                                                    mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["ItemsCode"].ToString(), false);
                            }
                            // 진찰료 없음 코드 삭제
                            if (mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length > 0)
                            {
                                // Only the first row with one of the five IE codes is passed to
                                // mfnDeleteItems.
                                mfnDeleteItems(mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')")[0]["GalreriaTreatId"].ToString(),
                                                    mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')")[0]["ItemsCode"].ToString(), false);
                            }
                        }
                        else
                        {
                            // The fee code is looked up only when none is set yet, so a code
                            // chosen in an earlier run is kept.
                            if (mstrTreatFeeCode.Equals(""))
                            {
                                // FindTreatDivCode turns the division, date, clinic kind, age and
                                // treatment time into a fee code.
                                mstrTreatFeeCode = CalcTreat.FindTreatDivCode(mstrTreatDiv, CalcSelfFee.TreatDate, VariableMgr.ClinicInfo.gClinicKind, mintAge, mstrTreatTime);
                                // Only the third character of the fee code is tested: "00" plus
                                // that character must equal "001". For example, a code whose third
                                // character is '1' gives "초진"; any other character gives "재진".
                                mstrTreatDivName = ("00" + mstrTreatFeeCode.Substring(2, 1)).Equals("001") ? "초진" : "재진";
                            }

                            // 수가코드 아이템이 한건도 없고 약제 목록에 수가코드가 존재할 경우
                            if (mdtTreatItems.Select("ItemsCode <> '00000' AND InsuranceDiv NOT IN (8,4)").Length == 0 && mdtTreatItems.Select("ItemsCode = '00000' AND JS008 <> ''").Length > 0)
                            {
                                // Applies when only "00000" rows carry JS008 and no other priced
                                // act row exists. Here the consultation fee is priced on the JS
                                // base point instead of the default.
                                DataRow[] drJs = mdtTreatItems.Select("ItemsCode = '00000' AND JS008 <> ''");
                                CalcTreatItem.JS = true;
                                // Looks up BasePoint in InsDataSet._dtJS by the first eight
                                // characters of JS008. This needs JS008 to be at least eight
                                // characters long and a matching ClinicNo row to exist.
                                CalcTreatItem.BasePoint = InsDataSet._dtJS.Select("ClinicNo = '" + drJs[0]["JS008"].ToString().Substring(0, 8) + "' ")[0]["BasePoint"].ToString();
                            }
                            else
                            {
                                // Clears the JS mode explicitly, because CalcTreatItem keeps the
                                // JS value from its previous use.
                                CalcTreatItem.JS = false;
                                // Default base point used whenever no JS clinic number applies.
                                CalcTreatItem.BasePoint = "IBP00";
                            }

                            // The consultation fee is priced as one unit for one day, with no code
                            // cut and no handicap adjustment.
                            CalcTreatItem.Code = mstrTreatFeeCode;
                            CalcTreatItem.Cnt = 1;
                            CalcTreatItem.Day = 1;
                            CalcTreatItem.CodeCut = false;
                            CalcTreatItem.Handicap = false;
                            // The returned integer becomes the consultation fee shown in
                            // mstrTreatFee.
                            temp5 = CalcTreatItem.mfnReturnAct(); // 진찰료 구함
                            // Stores the fee as text. It is normalised again after the branch and
                            // parsed back to an integer when totalSum is built.
                            mstrTreatFee = Convert.ToString(temp5);                                    // 진찰료

                            // 토요일 가산
                            if (Convert.ToInt32(CalcSelfFee.TreatDate) >= 20131001 && today.Date.DayOfWeek == DayOfWeek.Saturday && mstrTreatTime.Length < 5 && VariableMgr.ClinicInfo.gClinicKind == "0")
                                mfnChangeSATGasan();

                            // 의료보호 일 경우 진찰료없음은 미산출
                            if ((mstrUnionType.Equals("9") || mstrUnionType.Equals("10") || mstrTreatDiv.Equals("018") || mdtTreatItems.Select("ItemsCode LIKE 'IC01%'").Length > 0)
                              && mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length > 0)
                            {
                                // The first of the five IE rows is the one removed.
                                DataRow drItem = mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')")[0];
                                // The last argument is false in every mfnDeleteItems call in this
                                // method.
                                mfnDeleteItems(drItem["GalreriaTreatId"].ToString(), drItem["ItemsCode"].ToString(), false);
                            }
                            else
                            {
                                // 연휴 기간에는 지원금 산출
                                if (mdtTreatItems.Select("InsuranceDiv NOT IN (4, 8) AND MediPayDiv <> 4 AND ItemsCode NOT LIKE 'IC01%'").Length > 0 &&
                                    ((Convert.ToInt32(mstrTreatDate) >= 20240914 && Convert.ToInt32(mstrTreatDate) <= 20240918) ||
                                (Convert.ToInt32(mstrTreatDate) >= 20250125 && Convert.ToInt32(mstrTreatDate) <= 20250202 && mstrTreatDate != "20250131") ||
                                (Convert.ToInt32(mstrTreatDate) >= 20251003 && Convert.ToInt32(mstrTreatDate) <= 20251009)))
                                    mfnSupportfund();
                            }

                            // A fee code of at least eight characters whose sixth character is
                            // '9', or the Disabled flag, switches the item calculator to handicap
                            // pricing for the items that follow.
                            if ((mstrTreatFeeCode.Length >= 8 && mstrTreatFeeCode.Substring(5, 1) == "9") || Disabled)
                                CalcTreatItem.Handicap = true;
                        }
                    }
                    else if (insCheck.Count() == 0)
                    {
                        // Reached when the division is already "000" and no row matches
                        // mTreatDivNull. This branch handles the case where the only rows are
                        // "00000" rows.
                        if (mstrTreatDiv.Equals("000") && mdtTreatItems.Select("ItemsCode = '00000'").Length > 0 && mdtTreatItems.Select("ItemsCode <> '00000' AND InsuranceDiv NOT IN (8,4)").Length == 0)
                        {
                            // 질병코드에 의해 급여코드가 없으면 진찰료코드 산출하지 않음
                            mstrTreatFee = "0";
                            // Clearing the code makes the later clinic gasan check derive a
                            // temporary code of its own instead.
                            mstrTreatFeeCode = "";
                            // 금번 트리트 리스트에 8번 분류가 있으면
                            if (mdtTreatItems.Select("InsuranceDiv = 8").Length > 0)
                            {
                                // mstrGaSan is cleared only when a class-8 row exists. When none
                                // exists, mstrGaSan keeps its current value and is added to
                                // totalSum as bangsa.
                                mstrGaSan = "0";
                                mfnDeleteItems(mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["GalreriaTreatId"].ToString(),
                                                  mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["ItemsCode"].ToString(), false);
                            }
                        }
                        else if (mstrTreatDiv.Equals("000") && mstrUnionType.Equals("9") && mstrPNote.Equals("U"))
                        {
                            // Same clearing as above, for a "000" division with union type 9 and
                            // PNote "U".
                            mstrTreatFee = "0";
                            mstrTreatFeeCode = "";
                            // 금번 트리트 리스트에 8번 분류가 있으면
                            if (mdtTreatItems.Select("InsuranceDiv = 8").Length > 0)
                            {
                                mstrGaSan = "0";
                                mfnDeleteItems(mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["GalreriaTreatId"].ToString(),
                                                  mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["ItemsCode"].ToString(), false);
                            }
                        }
                        // 다른 진료코드가 없고 IB7 수가만 있으면 진찰료 미산출
                        else if (mstrTreatDiv.Equals("000") & bTreatDenWithImp)
                        {
                            // Same clearing, for the case where only IB7 items justify the visit
                            // (bTreatDenWithImp).
                            mstrTreatFee = "0";
                            mstrTreatFeeCode = "";
                            // 금번 트리트 리스트에 8번 분류가 있으면
                            if (mdtTreatItems.Select("InsuranceDiv = 8").Length > 0)
                            {
                                mstrGaSan = "0";
                                mfnDeleteItems(mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["GalreriaTreatId"].ToString(),
                                                  mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["ItemsCode"].ToString(), false);
                            }
                        }
                        else if ((mstrTreatDiv.Equals("000") || mstrUnionType.Equals("9") || mstrUnionType.Equals("10") || mstrTreatDiv.Equals("018") || mdtTreatItems.Select("ItemsCode LIKE 'IC01%'").Length > 0)
                          && mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length > 0)
                        {
                            // 진찰료 없음이 산출된 상태면 미산출 처리
                            DataRow drItem = mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')")[0];
                            // Removes the first of the five IE rows, which is the row that records
                            // no consultation fee.
                            mfnDeleteItems(drItem["GalreriaTreatId"].ToString(), drItem["ItemsCode"].ToString(), false);
                        }
                        else
                        {
                            // mfnTreatCodeReturn("T") picks a new division for a "000" visit that
                            // has priced items. The fee code is then looked up again for that
                            // division.
                            mstrTreatDiv = mfnTreatCodeReturn("T");
                            mstrTreatFeeCode = CalcTreat.FindTreatDivCode(mstrTreatDiv, CalcSelfFee.TreatDate, VariableMgr.ClinicInfo.gClinicKind, mintAge, mstrTreatTime);
                            if (((mstrUnionType.Equals("9") || mstrUnionType.Equals("10")) && mstrTreatDiv == "000"))
                            {
                                // Union types 9 and 10 with a resulting division of "000" get the
                                // name "진찰료없음" and a zero fee.
                                mstrTreatDivName = "진찰료없음";
                                temp5 = 0;
                                mstrTreatFee = "0";
                            }
                            else
                            {
                                // ItemProperty.Act is loaded for the fee code on the treatment
                                // date, and its Name becomes the division name.
                                ItemProperty.Act.Code = mstrTreatFeeCode;
                                ItemProperty.Act.LoadTimeCode(mstrTreatDate);
                                mstrTreatDivName = ItemProperty.Act.Name;

                                // Prices the consultation fee the same way as the branch above:
                                // one unit, one day, no cut, no handicap.
                                CalcTreatItem.Code = mstrTreatFeeCode;
                                CalcTreatItem.Cnt = 1;
                                CalcTreatItem.Day = 1;
                                CalcTreatItem.CodeCut = false;
                                CalcTreatItem.Handicap = false;
                                // The fee is recalculated here because the division, and so the
                                // code, may have just changed.
                                temp5 = CalcTreatItem.mfnReturnAct(); // 진찰료 구함
                                mstrTreatFee = Convert.ToString(temp5);                                            // 진찰료


                                // 토요일 가산
                                if (Convert.ToInt32(CalcSelfFee.TreatDate) >= 20131001 && today.Date.DayOfWeek == DayOfWeek.Saturday && mstrTreatTime.Length < 5 && VariableMgr.ClinicInfo.gClinicKind == "0")
                                    mfnChangeSATGasan();

                                // 연휴 기간에는 지원금 산출
                                if (mstrTreatDiv != "000" && mstrTreatDiv != "018" &&
                                    mdtTreatItems.Select("InsuranceDiv NOT IN (4, 8) AND ItemsCode NOT LIKE 'IC01%'").Length > 0 &&
                                    ((Convert.ToInt32(mstrTreatDate) >= 20240914 && Convert.ToInt32(mstrTreatDate) <= 20240918) ||
                                    (Convert.ToInt32(mstrTreatDate) >= 20250125 && Convert.ToInt32(mstrTreatDate) <= 20250202 && mstrTreatDate != "20250131") ||
                                    (Convert.ToInt32(mstrTreatDate) >= 20251003 && Convert.ToInt32(mstrTreatDate) <= 20251009)))
                                    mfnSupportfund();

                                // Marks the first row as updated when its AUD is empty, so that a
                                // change in the consultation fee is saved. This relies on at least
                                // one row existing, which drPayItems guarantees here.
                                if (mdtTreatItems.Rows[0]["AUD"].Equals(""))
                                    mdtTreatItems.Rows[0]["AUD"] = "U";
                            }
                        }
                    }
                    else if (insCheck.Count() > 0)
                    {
                        // A "000" division with rows matching mTreatDivNull clears the fee, gasan
                        // and code, then removes the first class-8 row and the first IE row.
                        mstrTreatFee = "0";
                        mstrGaSan = "0";
                        mstrTreatFeeCode = "";
                        // 금번 트리트 리스트에 8번 분류가 있으면
                        if (mdtTreatItems.Select("InsuranceDiv = 8").Length > 0)
                        {
                            mfnDeleteItems(mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["GalreriaTreatId"].ToString(),
                                                mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["ItemsCode"].ToString(), false);
                        }
                        if (mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length > 0)
                        {
                            mfnDeleteItems(mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')")[0]["GalreriaTreatId"].ToString(),
                                                mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')")[0]["ItemsCode"].ToString(), false);
                        }
                    }
                    // Normalises mstrTreatFee by removing thousands separators and going through
                    // an integer, so "12,340" becomes "12340". Non-numeric text would throw here.
                    mstrTreatFee = Convert.ToString(Convert.ToInt32(mstrTreatFee.Replace(",", "")));
                }
                else
                {
                    // With no rows that could justify a fee, the fee, gasan, code and name are all
                    // cleared and the first class-8 row is removed.
                    mstrTreatFee = "0";
                    mstrGaSan = "0";
                    mstrTreatFeeCode = "";
                    mstrTreatDivName = "";
                    // 금번 트리트 리스트에 8번 분류가 있으면
                    if (mdtTreatItems.Select("InsuranceDiv = 8").Length > 0)
                    {
                        mfnDeleteItems(mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["GalreriaTreatId"].ToString(),
                                            mdtTreatItems.Select("InsuranceDiv = 8 ")[0]["ItemsCode"].ToString(), false);
                    }
                }
                #endregion

                // An empty list zeroes every amount and skips all item pricing.
                if (mdtTreatItems.Rows.Count < 1)
                {
                    mstrTreatFee = "0";
                    mstrGaSan = "0";
                    mstrTreatFeeCode = "";
                    mstrTotalPrice = "0";
                    mstrInsuranceAmount = "0";
                    mstrNonInsuranceAmount = "0";
                    mstrSelfFee = "0";
                }
                else
                {
                    #region 장애여부
                    // Handicap pricing is switched on again from the final fee code or the
                    // Disabled flag, because that code may differ from the one checked inside the
                    // fee branch.
                    if ((mstrTreatFeeCode.Length >= 8 && mstrTreatFeeCode.Substring(5, 1) == "9") || Disabled)
                        CalcTreatItem.Handicap = true;
                    #endregion

                    #region 조제료 및 약제외 급여코드 항목 금액계산

                    //급여 코드 계산
                    DataRow[] drCode = mdtTreatItems.Select("InsuranceDiv = 1 OR InsuranceDiv = 5 ");

                    // Prices each act row of insurance class 1 or 5, then sends its amount, dbl,
                    // into one of the running sums. Rows may have their ItemsCode, UnitPrice,
                    // Price, Clause, Item, AllUnderFlag and AUD rewritten along the way.
                    foreach (DataRow dr in drCode)
                    {
                        // Loads this row into the shared calculator. Every mfnReturn call below in
                        // this iteration prices the code, count and days set here.
                        CalcTreatItem.Code = dr["ItemsCode"].ToString();
                        // Cnt is a double, so fractional counts are allowed.
                        CalcTreatItem.Cnt = Convert.ToDouble(dr["Count"].ToString());
                        CalcTreatItem.Day = Convert.ToInt32(dr["Days"].ToString());
                        //1복 약품수
                        CalcTreatItem.OneTimeMediDose = Convert.ToDouble(dr["OneTimeMediDose"].ToString());
                        // Union type "0" falls back to the patient's own union type for pricing.
                        if (mstrUnionType.Equals("0"))
                            CalcTreatItem.UnionType = mstrPatientUnionType;
                        else
                            CalcTreatItem.UnionType = mstrUnionType;

                        // Cleared for every row so that the gasan flag from the previous row does
                        // not carry over.
                        CalcTreatItem.EuiwonGasan = false;

                        // 의원 가산 여부 판단
                        if (Convert.ToInt32(mstrTreatDate) >= 20180701 && !dr["ItemsCode"].ToString().Contains("UB") && !dr["ItemsCode"].ToString().Substring(0, 2).Equals("UH")
                            && (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4")))
                        {
                            // Working copies, so the fee code and division of the visit are not
                            // changed by the check below.
                            bool euiwonGasanFlag = false;
                            string tempTreatCode = mstrTreatFeeCode;
                            string tempTreatDiv = mstrTreatDiv;
                            // When the visit has no fee code or is "000", a temporary division is
                            // derived: from mfnTreatCodeReturn("G"), or "004" when a treatment
                            // time is present. That division gives the code the time test uses.
                            if (tempTreatCode.Equals("") || tempTreatDiv.Equals("000"))
                            {
                                tempTreatDiv = mfnTreatCodeReturn("G");
                                if (!mstrTreatTime.Equals(""))
                                {
                                    tempTreatDiv = "004";
                                }
                                tempTreatCode = CalcTreat.FindTreatDivCode(tempTreatDiv, mstrTreatDate, VariableMgr.ClinicInfo.gClinicKind, mintAge, mstrTreatTime);
                            }

                            // Gasan is considered on Saturdays, or when the seventh character of
                            // the code is '1', '2' or '5'. The length guard is "> 5", so a code of
                            // exactly six characters would throw on Substring(6, 1).
                            if (today.Date.DayOfWeek == DayOfWeek.Saturday || (tempTreatCode.Length > 5 && (tempTreatCode.Substring(6, 1).Equals("1") || tempTreatCode.Substring(6, 1).Equals("2") || tempTreatCode.Substring(6, 1).Equals("5"))))
                            {
                                ItemProperty.Act.Code = dr["ItemsCode"].ToString();
                                ItemProperty.Act.LoadTimeCode(mstrTreatDate);
                                // The row qualifies on its own when its act has OperationDiv 9.
                                // With clause "05", it qualifies when any class-1 non-UB row
                                // sharing the same Num has OperationDiv 9 in InsDataSet._dtAct.
                                if (ItemProperty.Act.OperationDiv.ToString().Equals("9"))
                                    euiwonGasanFlag = true;
                                else if (ItemProperty.Act.Clause.Equals("05"))
                                {
                                    // Rows are linked by their Num value. Only class-1 rows
                                    // outside UB are checked.
                                    DataRow[] drItem = mdtTreatItems.Select("Num = '" + dr["Num"]?.ToString() + "' AND InsuranceDiv = 1 AND ItemsCode NOT LIKE 'UB%'");
                                    foreach (DataRow drNumItem in drItem)
                                    {
                                        // Takes the first _dtAct row with this code. The loop
                                        // stops at the first row with OperationDiv 9.
                                        if (InsDataSet._dtAct.Select("Code = '" + drNumItem["ItemsCode"].ToString() + "'")[0]["OperationDiv"].ToString().Equals("9"))
                                        {
                                            euiwonGasanFlag = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            // The flag is written to the calculator only inside this block. Rows
                            // outside the date or clinic conditions keep the false value set
                            // above.
                            CalcTreatItem.EuiwonGasan = euiwonGasanFlag;
                        }

                        // Finds rows with the same code that carry a JS clinic number. When
                        // several JS columns are filled, JS005 wins over JS006, and JS006 wins
                        // over JS008.
                        DataRow[] drJSCode = mdtTreatItems.Select("ItemsCode = '" + CalcTreatItem.Code + "' AND (JS008 <> '' OR JS005 <> '' OR JS006 <> '') ");
                        double dbl = 0;
                        if (drJSCode.Length > 0)
                        {
                            string jsClinicNo = "";
                            if (!string.IsNullOrEmpty(drJSCode[0]["JS005"].ToString()))
                                jsClinicNo = drJSCode[0]["JS005"].ToString();
                            else if (!string.IsNullOrEmpty(drJSCode[0]["JS006"].ToString()))
                                jsClinicNo = drJSCode[0]["JS006"].ToString();
                            else if (!string.IsNullOrEmpty(drJSCode[0]["JS008"].ToString()))
                                jsClinicNo = drJSCode[0]["JS008"].ToString();


                            CalcTreatItem.JS = true;
                            // The JS row's BasePoint is looked up by the first eight characters of
                            // the chosen clinic number. UnitPrice and Price are then repriced on
                            // that base point.
                            CalcTreatItem.BasePoint = InsDataSet._dtJS.Select("ClinicNo = '" + jsClinicNo.Substring(0, 8) + "' ")[0]["BasePoint"].ToString();
                            dr["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                            // Price is UnitPrice × Cnt × Day, converted with Convert.ToInt32,
                            // which rounds half to even. For example, 333 × 0.5 × 1 = 166.5, which
                            // becomes 166.
                            dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * CalcTreatItem.Cnt * CalcTreatItem.Day);
                        }
                        else
                        {
                            CalcTreatItem.JS = false;
                            CalcTreatItem.BasePoint = "IBP00";
                        }

                        #region 의원 가산 코드 변경
                        // Recoding is needed when the gasan flag and the code disagree: the flag
                        // is set but the seventh character is not '8', or the flag is clear but
                        // the seventh character is '8'.
                        if ((CalcTreatItem.EuiwonGasan && !(dr["ItemsCode"].ToString().Length > 5 && dr["ItemsCode"].ToString().Substring(6, 1).Equals("8"))) ||
                            (!CalcTreatItem.EuiwonGasan && dr["ItemsCode"].ToString().Length > 6 && dr["ItemsCode"].ToString().Substring(6, 1).Equals("8")))
                        {
                            ItemProperty.Act.Code = dr["ItemsCode"].ToString();
                            ItemProperty.Act.LoadTimeCode(mstrTreatDate);

                            // Only acts with clause "05" or OperationDiv 9, and never UB codes,
                            // are recoded. CodeCut is set before pricing and is not cleared again
                            // inside this loop, so later rows are also priced with it.
                            if ((ItemProperty.Act.Clause.Equals("05") || ItemProperty.Act.OperationDiv.ToString().Equals("9"))
                                && !dr["ItemsCode"].ToString().Contains("UB"))
                            {
                                CalcTreatItem.CodeCut = true;
                                dr["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                                dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * CalcTreatItem.Cnt * CalcTreatItem.Day);

                                // With gasan set, the calculator supplies the adjusted code.
                                // Without it, the row goes back to CalcTreatItem.Code, which is
                                // the code the row had when this iteration started.
                                dr["ItemsCode"] = CalcTreatItem.EuiwonGasan ? CalcTreatItem.mfnReturnActCode() : CalcTreatItem.Code;
                                if (dr["AUD"].ToString().Equals(""))
                                    dr["AUD"] = "U";
                            }
                        }
                        #endregion

                        #region 장애의료행위 코드로 계산
                        // tempHd is the handicap counterpart of a class-1 code whose first five
                        // characters are a key of mdtHandiCap. Before a fixed cut-off date it is
                        // built as "UH" plus characters 2 to 4, so "AB123" gives "UH123"; from
                        // that date on it comes from mdtHandiCapCode.
                        string tempHd = "";
                        if (dr["InsuranceDiv"].ToString() == "1" && !dr["ItemsCode"].ToString().Substring(0, 2).Equals("UH")
                            && mdtHandiCap.ContainsKey(dr["ItemsCode"].ToString().Substring(0, 5)))
                        {
                            if (Convert.ToInt32(mstrTreatDate) < 20240327)
                            {
                                tempHd = "UH" + dr["ItemsCode"].ToString().Substring(2, 3);
                            }
                            else
                            {
                                tempHd = mdtHandiCapCode[dr["ItemsCode"].ToString().Substring(0, 5)].ToString();
                            }
                        }

                        // An untouched row is switched to handicap pricing when its handicap
                        // counterpart was added in this session (AUD "A"). Handicap is not reset
                        // later in the loop, so the rows that follow are priced with it as well.
                        if (dr["AUD"].ToString().Equals("") && !dr["ItemsCode"].ToString().Substring(0, 2).Equals("UH") &&
                            mdtTreatItems.Select("InsuranceDiv = '1' AND AUD = 'A' AND ItemsCode = '" + tempHd + "'").Length > 0)
                        {
                            CalcTreatItem.Handicap = true;

                            // A code of eight or more characters whose characters 5 to 7 are "301"
                            // has them replaced by "001", so "ABCDE301" becomes "ABCDE001". Any
                            // other code takes the calculator's handicap code instead.
                            if (dr["ItemsCode"].ToString().Length >= 8 && dr["ItemsCode"].ToString().Substring(5, 3) == "301")
                            {
                                dr["ItemsCode"] = dr["ItemsCode"].ToString().Substring(0, 5) + "001";
                                CalcTreatItem.Code = dr["ItemsCode"].ToString();
                            }
                            else
                                dr["ItemsCode"] = CalcTreatItem.mfnReturnActCode();

                            // The row is repriced and marked "U" so that the new code and price
                            // are saved.
                            dr["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                            dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * CalcTreatItem.Cnt * CalcTreatItem.Day);
                            dr["AUD"] = "U";
                        }
                        #endregion
                        #region 신경통치료 가산
                        // When an AP911 row exists anywhere in the list, every other untouched row
                        // is recoded and repriced with handicap on.
                        if (dr["AUD"].ToString().Equals("") && !dr["ItemsCode"].ToString().Equals("AP911") &&
                            mdtTreatItems.Select("ItemsCode = 'AP911' ").Length > 0)
                        {
                            CalcTreatItem.Handicap = true;
                            dr["ItemsCode"] = CalcTreatItem.mfnReturnActCode();
                            dr["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                            dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * CalcTreatItem.Cnt * CalcTreatItem.Day);
                            dr["AUD"] = "U";
                        }

                        // Same rule for AP912. A row already marked "U" by the AP911 step is
                        // skipped here.
                        if (dr["AUD"].ToString().Equals("") && !dr["ItemsCode"].ToString().Equals("AP912") &&
                            mdtTreatItems.Select("ItemsCode = 'AP912' ").Length > 0)
                        {
                            CalcTreatItem.Handicap = true;
                            dr["ItemsCode"] = CalcTreatItem.mfnReturnActCode();
                            dr["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                            dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * CalcTreatItem.Cnt * CalcTreatItem.Day);
                            dr["AUD"] = "U";
                        }

                        #endregion
                        #region UH, IB716 추가시 장애 적용
                        // A newly added IB716 or UH row turns on handicap for every untouched row.
                        // The code and UnitPrice are always rewritten, but Price and AUD change
                        // only when the recomputed price differs.
                        if (dr["AUD"].ToString().Equals("") && mdtTreatItems.Select("AUD = 'A' AND (ItemsCode = 'IB716' OR ItemsCode LIKE 'UH%') ").Length > 0)
                        {
                            CalcTreatItem.Handicap = true;
                            dr["ItemsCode"] = CalcTreatItem.mfnReturnActCode();
                            dr["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                            // 여기에 들어올 때쯤에 Price가 변경되었을 수가 있음(Cnt=2이면서 Cnt 1로 변경한 경우)
                            if (dr["Price"].ToString() != Convert.ToString(Convert.ToInt32(dr["UnitPrice"]) * CalcTreatItem.Cnt * CalcTreatItem.Day))
                            {
                                dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * CalcTreatItem.Cnt * CalcTreatItem.Day);
                                dr["AUD"] = "U";
                            }
                        }
                        #endregion

                        //본인부담금 계산 
                        dbl = CalcTreatItem.mfnReturnDblAddAct();
                        // dbl is the amount sent into the sums for this row. The code-prefix
                        // routing below runs only for codes of at least five characters.
                        if (dr["ItemsCode"].ToString().Length >= 5)
                        {
                            #region UA, UB
                            if (dr["ItemsCode"].ToString().Substring(0, 2).Equals("UA"))
                            {
                                // Routes UA rows. They go to dentSum, staying in d, when a jaw
                                // field is set and the all-self flag is off, or when the union
                                // type is 9/10, or when DentImpChk is set. With both jaw fields
                                // empty, the amount moves to sumGu. Otherwise it is split by
                                // tooth.
                                if (!((mstrDenTop.Equals("") || mstrDenBottom.Equals("") || mbolDentAllSelfFlag) && !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10")) || DentImpChk)
                                {
                                    dentSum += Convert.ToInt32(dbl);
                                }
                                else if (mstrDenTop.Equals("") && mstrDenBottom.Equals("") && !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10") && !DentImpChk)
                                {
                                    sumGu += Convert.ToInt32(dbl);
                                    dbl = 0;
                                }
                                else
                                {
                                    // A count of 2, outside UA4, is repriced at count 1. Without
                                    // the all-self flag, one unit stays in d and dentSum and a
                                    // second unit goes to sumGu.
                                    if ((CalcTreatItem.Cnt == 2) && !dr["ItemsCode"].ToString().Substring(0, 3).Equals("UA4"))
                                    {
                                        CalcTreatItem.Cnt = 1;
                                        dbl = CalcTreatItem.mfnReturnAddAct();

                                        if (!mbolDentAllSelfFlag)
                                        {
                                            dentSum += Convert.ToInt32(dbl);
                                            sumGu += Convert.ToInt32(dbl);
                                        }
                                        else
                                        {
                                            dbl += Convert.ToInt32(dbl);
                                            if (mbolDentAllSelfFlag)
                                            {
                                                sumGu += Convert.ToInt32(dbl);
                                                dbl = 0;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // ToothNumber is a comma-separated list turned into a
                                        // table with a TeethNo column.
                                        DataTable dtTooth = mfnMakeTeethTable(dr["ToothNumber"].ToString().Split(','));

                                        if (!mstrDenTop.Equals("") && !mbolDentAllSelfFlag)
                                        {
                                            // With mstrDenTop set, the row stays in dentSum only
                                            // if it names a tooth number starting with 1 or 2.
                                            // Otherwise its amount moves to sumGu and leaves d.
                                            if (dtTooth.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%'").Length > 0)
                                                dentSum += Convert.ToInt32(dbl);
                                            else
                                            {
                                                sumGu += Convert.ToInt32(dbl);
                                                dbl = 0;
                                            }
                                        }

                                        if (!mstrDenBottom.Equals("") && !mbolDentAllSelfFlag)
                                        {
                                            // With mstrDenBottom set, the same test uses tooth
                                            // numbers starting with 3 or 4. When the all-self flag
                                            // is on, the amount always moves to sumGu.
                                            if (dtTooth.Select("TeethNo LIKE '3%' OR TeethNo LIKE '4%'").Length > 0)
                                                dentSum += Convert.ToInt32(dbl);
                                            else
                                            {
                                                sumGu += Convert.ToInt32(dbl);
                                                dbl = 0;
                                            }
                                        }
                                        else if (mbolDentAllSelfFlag)
                                        {
                                            sumGu += Convert.ToInt32(dbl);
                                            dbl = 0;
                                        }

                                        dtTooth.Dispose();
                                    }
                                }
                            }
                            else if (dr["ItemsCode"].ToString().Substring(0, 2).Equals("UB"))
                            {
                                string tooth1 = "";
                                string tooth2 = "";

                                // Routes UB rows. Union types 9 and 10, or DentImpChk, put the
                                // whole amount into impSum, where it stays in d. With no implant
                                // teeth recorded and the all-self flag on, it moves to sumGu.
                                // Otherwise the row's teeth are checked.
                                if (mstrUnionType.Equals("9") || mstrUnionType.Equals("10") || DentImpChk)
                                {
                                    impSum += Convert.ToInt32(dbl);
                                }
                                else if (mstrDentImpl1.Equals("") && mstrDentImpl2.Equals("") && !mstrUnionType.Equals("9") && mbolImpAllSelfFlag && !mstrUnionType.Equals("10") && !DentImpChk)
                                {
                                    sumGu += Convert.ToInt32(dbl);
                                    dbl = 0;
                                }
                                else
                                {
                                    if (!mstrDentImpl1.Equals(""))
                                        tooth1 = mstrDentImpl1.Trim().Substring(1, 2);
                                    if (!mstrDentImpl2.Equals(""))
                                        tooth2 = mstrDentImpl2.Trim().Substring(1, 2);

                                    DataTable dtTooth = mfnMakeTeethTable(dr["ToothNumber"].ToString().Split(','));


                                    // Both implant teeth are recorded and the all-self flag is
                                    // off.
                                    if (!mstrDentImpl1.Equals("") && !mstrDentImpl2.Equals("") && !mbolImpAllSelfFlag)
                                    {
                                        // A count of 2 is split into single units. Each unit whose
                                        // tooth matches goes into impsum2, and a unit that does
                                        // not match is moved to sumGu.
                                        if (CalcTreatItem.Cnt == 2)
                                        {
                                            CalcTreatItem.Cnt = 1;
                                            double gasanSum = CalcTreatItem.mfnReturnAddAct();
                                            int impsum2 = 0;
                                            string strFlag = "";

                                            // A matching tooth1 turns a clause "U" row back into
                                            // clause "08", item "01", clears AllUnderFlag and
                                            // marks AUD "U". A missing tooth1 is recorded in
                                            // strFlag for the message.
                                            if (dtTooth.Select("TeethNo = '" + tooth1 + "'").Length > 0)
                                            {
                                                impsum2 += Convert.ToInt32(gasanSum);
                                                if (dr["Clause"].ToString() == "U")
                                                {
                                                    dr["Clause"] = "08";
                                                    dr["Item"] = "01";
                                                    dr["AllUnderFlag"] = "";
                                                    if (dr["AUD"].ToString() == "")
                                                        dr["AUD"] = "U";
                                                }
                                            }
                                            else
                                                strFlag = "임플란트1";

                                            if (dtTooth.Select("TeethNo = '" + tooth2 + "'").Length > 0)
                                            {
                                                impsum2 += Convert.ToInt32(gasanSum);
                                            }
                                            else
                                                strFlag = strFlag + (strFlag.Equals("") ? "" : ", ") + "임플란트2";

                                            // Worked case: with a single-unit share of 10000 and
                                            // dbl of 20000, suppose only tooth1 matches. Then
                                            // impsum2 is 10000, 20000 > 10000, so 10000 goes to
                                            // sumGu and dbl becomes 10000.
                                            if (dbl > impsum2)
                                            {
                                                sumGu += Convert.ToInt32(gasanSum);
                                                dbl = gasanSum;
                                            }

                                            impSum += impsum2;
                                            // Any unmatched tooth makes the row clause "U", item
                                            // "03", AllUnderFlag "U", and queues a GALRERIA
                                            // message naming the implant(s) that did not match.
                                            if (!strFlag.Equals(""))
                                            {
                                                dr["Clause"] = "U";
                                                dr["Item"] = "03";
                                                dr["AllUnderFlag"] = "U";
                                                mfnAddReturnMsgData(strFlag + " 치아정보와 맞지 않습니다. 치아번호를 확인 해 주세요.", "GALRERIA");
                                            }
                                            else
                                            {
                                                if (dr["Clause"].ToString() == "U")
                                                {
                                                    dr["Clause"] = "08";
                                                    dr["Item"] = "01";
                                                    dr["AllUnderFlag"] = "";
                                                    if (dr["AUD"].ToString() == "")
                                                        dr["AUD"] = "U";
                                                }
                                            }
                                        }
                                        else if (dtTooth.Select("TeethNo = '" + tooth1 + "'").Length > 0 || dtTooth.Select("TeethNo = '" + tooth2 + "'").Length > 0)
                                        {
                                            impSum += Convert.ToInt32(dbl);
                                            if (dr["Clause"].ToString() == "U")
                                            {
                                                dr["Clause"] = "08";
                                                dr["Item"] = "01";
                                                dr["AllUnderFlag"] = "";
                                                if (dr["AUD"].ToString() == "")
                                                    dr["AUD"] = "U";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // At most one implant tooth is recorded, or the all-self
                                        // flag is on. A count of 2 is repriced at count 1 and
                                        // always marked clause "U".
                                        if (CalcTreatItem.Cnt == 2)
                                        {
                                            CalcTreatItem.Cnt = 1;
                                            dbl = CalcTreatItem.mfnReturnAddAct();

                                            // Without the all-self flag, one unit stays in d and
                                            // impSum, a second unit goes to sumGu, and the user is
                                            // told the teeth only partly match.
                                            if (!mbolImpAllSelfFlag)
                                            {
                                                impSum += Convert.ToInt32(dbl);
                                                sumGu += Convert.ToInt32(dbl);

                                                //U코드는 분류 변경 처리가 안되므로 미리 여기서 변경하여 보여지게 함
                                                dr["Clause"] = "U";
                                                dr["Item"] = "03";
                                                dr["AllUnderFlag"] = "U";
                                                mfnAddReturnMsgData("임플란트 치아정보 일부가 맞지 않습니다. 치아번호를 확인 해 주세요.", "GALRERIA");
                                            }
                                            else
                                            {
                                                dbl += Convert.ToInt32(dbl);
                                                sumGu += Convert.ToInt32(dbl);
                                                dbl = 0;

                                                //U코드는 분류 변경 처리가 안되므로 미리 여기서 변경하여 보여지게 함
                                                dr["Clause"] = "U";
                                                dr["Item"] = "03";
                                                dr["AllUnderFlag"] = "U";

                                            }

                                        }
                                        else
                                        {
                                            // For count 1, each recorded implant tooth is checked
                                            // on its own. A match keeps the amount in impSum; a
                                            // miss moves it to sumGu and marks the row clause "U".
                                            if (!mstrDentImpl1.Equals("") && !mbolImpAllSelfFlag)
                                            {
                                                if (dtTooth.Select("TeethNo = '" + tooth1 + "'").Length > 0 && !mbolImpAllSelfFlag)
                                                {
                                                    impSum += Convert.ToInt32(dbl);
                                                    if (dr["Clause"].ToString() == "U")
                                                    {
                                                        dr["Clause"] = "08";
                                                        dr["Item"] = "01";
                                                        dr["AllUnderFlag"] = "";
                                                        if (dr["AUD"].ToString() == "")
                                                            dr["AUD"] = "U";
                                                    }
                                                }
                                                else
                                                {
                                                    sumGu += Convert.ToInt32(dbl);
                                                    dbl = 0;
                                                    //U코드는 분류 변경 처리가 안되므로 미리 여기서 변경하여 보여지게 함
                                                    dr["Clause"] = "U";
                                                    dr["Item"] = "03";
                                                    dr["AllUnderFlag"] = "U";
                                                }
                                            }

                                            if (!mstrDentImpl2.Equals("") && !mbolImpAllSelfFlag)
                                            {
                                                if (dtTooth.Select("TeethNo = '" + tooth2 + "'").Length > 0)
                                                {
                                                    impSum += Convert.ToInt32(dbl);
                                                    if (dr["Clause"].ToString() == "U")
                                                    {
                                                        dr["Clause"] = "08";
                                                        dr["Item"] = "01";
                                                        dr["AllUnderFlag"] = "";
                                                        if (dr["AUD"].ToString() == "")
                                                            dr["AUD"] = "U";
                                                    }
                                                }
                                                else
                                                {
                                                    sumGu += Convert.ToInt32(dbl);
                                                    dbl = 0;

                                                    //U코드는 분류 변경 처리가 안되므로 미리 여기서 변경하여 보여지게 함
                                                    dr["Clause"] = "U";
                                                    dr["Item"] = "03";
                                                    dr["AllUnderFlag"] = "U";
                                                }
                                            }
                                            else if (mbolImpAllSelfFlag)
                                            {
                                                sumGu += Convert.ToInt32(dbl);
                                                dbl = 0;

                                                //U코드는 분류 변경 처리가 안되므로 미리 여기서 변경하여 보여지게 함
                                                dr["Clause"] = "U";
                                                dr["Item"] = "03";
                                                dr["AllUnderFlag"] = "U";
                                            }
                                        }
                                    }
                                    // Disposes the temporary tooth table built for this UB row.
                                    dtTooth.Dispose();
                                }
                            }
                            #endregion
                            #region UH
                            else if (dr["ItemsCode"].ToString().Substring(0, 2).Equals("UH") && !mstrUnionType.Equals("0") && !mstrDepartYn.Equals("Y") && !QlfRestrictCd.Equals("02"))
                            {
                                uhSum += Convert.ToInt32(dbl);
                            }

                            else if (dr["ItemsCode"].ToString().Substring(0, 4).Equals("AP91") && !mstrUnionType.Equals("0") && !mstrDepartYn.Equals("Y") && !QlfRestrictCd.Equals("02"))
                            {
                                uhSum += Convert.ToInt32(dbl);
                            }
                            else if (dr["ItemsCode"].ToString().Equals("IB716") && !mstrUnionType.Equals("0") && !mstrDepartYn.Equals("Y") && !QlfRestrictCd.Equals("02"))
                            {
                                uhSum += Convert.ToInt32(dbl);
                            }
                            else if (dr["ItemsCode"].ToString().Equals("JJJJJJ") || dr["MediPayDiv"].ToString().Equals("4"))
                            {
                                // "JJJJJJ" rows and MediPayDiv 4 rows use their stored Price in
                                // place of the calculated amount.
                                dbl = Convert.ToDouble (dr["Price"].ToString());
                            }
                            #endregion
                        }

                        // U15 rows are taken out of d into sumPaper. They are settled as a group
                        // after all loops.
                        if (dr["ItemsCode"].ToString().Substring(0, 3).Equals("U15")) //단순사진촬영
                        {
                            sumPaper += dbl;
                            dbl = 0;
                        }

                        // U2390 amounts for patients aged 18 or under with union types 1, 2, 3 or
                        // 5 and duty injury "0" or "E" are collected for CalcSelfFee.SealantSum.
                        // The amount stays in d.
                        if (Convert.ToInt32(mstrTreatDate) > 20170931 && dr["ItemsCode"].ToString().Substring(0, 5).Equals("U2390"))
                        {
                            if (!(mintAge > 18))
                            {
                                if ((mstrUnionType.Equals("1") || mstrUnionType.Equals("2") || mstrUnionType.Equals("3") || mstrUnionType.Equals("5")) &&
                                    (mstrDutyInjuryDiv.Equals("0") || mstrDutyInjuryDiv.Equals("E")))
                                    PcardBuntanRatio += Convert.ToInt32(dbl);
                            }
                        }

                        // AH115 and AH215 are collected in ExceptSum, which stays in d and is
                        // later subtracted from the insured base.
                        if (dr["ItemsCode"].ToString().Equals("AH115") || dr["ItemsCode"].ToString().Equals("AH215"))
                            ExceptSum += Convert.ToInt32(dbl);

                        // IB7 codes other than IB716 are collected for CalcSelfFee.IB7Sum.
                        if (dr["ItemsCode"].ToString().Substring(0, 3).Equals("IB7") && !dr["ItemsCode"].ToString().Equals("IB716"))
                            IB7Sum += Convert.ToInt32(dbl);

                        if (dr["ItemsCode"].ToString().Substring(0, 2).Equals("IA"))
                        {
                            // IA10 and IA02 codes, except IA100 and IA023, go to IAB1Sum, which is
                            // passed to CalcSelfFee. Every other IA code goes to IABCSum, which is
                            // subtracted from the insured base.
                            if ((dr["ItemsCode"].ToString().Substring(0, 4).Equals("IA10") || dr["ItemsCode"].ToString().Substring(0, 4).Equals("IA02")) &&
                                !dr["ItemsCode"].ToString().Equals("IA100") && !dr["ItemsCode"].ToString().Equals("IA023"))
                            {
                                IAB1Sum += Convert.ToInt32(dbl);
                            }
                            else
                                IABCSum += Convert.ToInt32(dbl);
                        }

                        //진찰료 없음일때의 금액합계 
                        if (dr["ItemsCode"].ToString().Equals("IE100") || dr["ItemsCode"].ToString().Equals("IE010") || dr["ItemsCode"].ToString().Equals("IE020")
                            || dr["ItemsCode"].ToString().Equals("IE101") || dr["ItemsCode"].ToString().Equals("IE102"))
                        {
                            // Amounts of the five IE codes are collected in dentsum2 and later
                            // subtracted from the insured base.
                            dentsum2 += Convert.ToInt32(dbl);
                        }

                        // Clause "S" amounts are counted in sumFixPrice but also stay in d.
                        if (dr["Clause"].ToString().Equals("S"))
                            sumFixPrice += Convert.ToInt32(dbl);
                        //본인부담금 계산 
                        if ((dr["Clause"].ToString().Equals("U") && !dr["ItemsCode"].ToString().StartsWith("UB")) ||
                                dr["Clause"].ToString().Equals("A") || dr["Clause"].ToString().Equals("B") ||
                                dr["Clause"].ToString().Equals("D") || dr["Clause"].ToString().Equals("E"))
                        {
                            //본인부담금 항목의 계산금액.
                            if (dr["Clause"].ToString().Equals("A"))
                            {
                                sum7030Ct += Convert.ToInt32(dbl);
                            }
                            else if (dr["Clause"].ToString().Equals("B"))
                            {
                                sumCT += Convert.ToInt32(dbl);
                            }
                            else if (dr["Clause"].ToString().Equals("D"))
                            {
                                nTotaldenImplBuntanITemPrice += Convert.ToInt32(dbl);
                            }
                            else if (dr["Clause"].ToString().Equals("E"))
                            {
                                nTotalTemporaryDentureItemPrice += Convert.ToInt32(dbl);
                            }
                            else
                                sumGu += Convert.ToInt32(dbl);

                            dbl = 0;
                        }

                        //금액 비급여분 합계
                        if (!mstrUnionType.Equals("9") && dr["MediPayDiv"].ToString() == "4")
                        {
                            nonSum += Convert.ToInt32(dbl);
                            dbl = 0;
                        }
                        // d is rounded to at most two decimals after each row by formatting and
                        // parsing back. For example, 1200.5 plus 300.337 is stored as 1500.84.
                        d = Convert.ToDouble(string.Format("{0:0.##}", (d + dbl)));

                        #region 함수로 치과치료 수가 변경하면 
                        // With bolChange, the row is repriced from the calculator's current state.
                        // That state may include a count lowered to 1 by the tooth splitting
                        // above.
                        if (bolChange && !dr["ItemsCode"].ToString().Equals("JJJJJJ") && !dr["MediPayDiv"].ToString().Equals("4"))
                        {
                            dr["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                            dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * CalcTreatItem.Cnt * CalcTreatItem.Day);
                        }
                        #endregion
                    }
                    #endregion

                    //약제료 계산 
                    DataRow[] drDinsuranceCode = mdtTreatItems.Select("InsuranceDiv = 2  AND MediPayDiv <> 4");

                    // First drug pass: reprices drug rows only when bolChange is set. Clause "W"
                    // and "V" rows keep their stored prices.
                    foreach (DataRow dr in drDinsuranceCode)
                    {
                        #region 함수로 약제 수가 변경하면 
                        if (bolChange && !dr["MediPayDiv"].ToString().Equals("4") &&
                            !dr["Clause"].ToString().Equals("W") && !dr["Clause"].ToString().Equals("V"))
                        {
                            //1복 약품수
                            float fOneTimeMediDose = (float)Convert.ToDecimal(dr["OneTimeMediDose"]);

                            CalcTreatItem.Code = dr["ItemsCode"].ToString();
                            // TreatDate is set again on each drug row before pricing.
                            CalcTreatItem.TreatDate = mstrTreatDate;
                            dr["UnitPrice"] = CalcTreatItem.mfnReturnMedicine();
                            dr["Price"] = Convert.ToInt32(CalcFunc.CalcRound(Convert.ToDouble(dr["UnitPrice"]) * Convert.ToDouble(dr["Count"]) * Convert.ToInt32(dr["Days"]) * fOneTimeMediDose, 0));
                        }
                        #endregion
                    }

                    // Second drug pass: sums the drug rows from their Price column, including rows
                    // repriced just above.
                    foreach (DataRow dr in drDinsuranceCode)
                    {
                        double dbl = Convert.ToDouble(dr["Price"].ToString());
                        if (dr["Clause"].ToString().Equals("S"))
                            sumFixPrice += Convert.ToInt32(dbl);

                        // Division labor kind "1" sets drugFlag only for clause "03". Every other
                        // kind also accepts "04" and "05".
                        if (mstrDivisionLaborKind.Equals("1"))
                        {
                            if (dr["Clause"].ToString().Equals("03"))
                                drugFlag = "Y";
                        }
                        else
                        {
                            if (dr["Clause"].ToString().Equals("03") || dr["Clause"].ToString().Equals("04") || dr["Clause"].ToString().Equals("05"))
                                drugFlag = "Y";
                        }

                        //본인부담금 계산 
                        if (dr["Clause"].ToString().Equals("U") || dr["Clause"].ToString().Equals("A") || dr["Clause"].ToString().Equals("B") ||
                            dr["Clause"].ToString().Equals("D") || dr["Clause"].ToString().Equals("E"))
                        {
                            // Clause "U" drug prices go to sumGu and clause "A", "B", "D" and "E"
                            // go to their own sums. All of these are kept out of insSum.
                            if (dr["Clause"].ToString().Equals("U"))
                                sumGu += Convert.ToInt32(Convert.ToDouble(dr["Price"].ToString()));
                            if (dr["Clause"].ToString().Equals("A"))
                            {
                                sum7030Ct += Convert.ToInt32(dr["Price"]);
                            }
                            if (dr["Clause"].ToString().Equals("B"))
                            {
                                sumCT += Convert.ToInt32(dr["Price"]);
                            }
                            if (dr["Clause"].ToString().Equals("D"))
                            {
                                nTotaldenImplBuntanITemPrice += Convert.ToInt32(dr["Price"]);
                            }
                            if (dr["Clause"].ToString().Equals("E"))
                            {
                                nTotalTemporaryDentureItemPrice += Convert.ToInt32(dr["Price"]);
                            }

                            dbl = 0;

                        }
                        else if (dr["Clause"].ToString().Equals("W") || dr["Clause"].ToString().Equals("V"))
                        {
                            // Clause "W" and "V" drug prices go to gaJeYulSum. It is cut and
                            // passed through the veteran 10 percent rule, but it is not part of
                            // the final self fee outside that rule.
                            gaJeYulSum += Convert.ToInt32(dr["Price"]);
                            dbl = 0;
                        }

                        //비급여
                        if (dr["MediPayDiv"].ToString() == "4")
                        {
                            nonSum += Convert.ToInt32(dbl);
                            dbl = 0;
                        }

                        //조제료 항목의 전체 합계
                        insSum += Convert.ToInt32(dbl);
                    }

                    // 주사료 계산
                    DataRow[] drInjectionMaterial = mdtTreatItems.Select("InsuranceDiv = 3  OR  InsuranceDiv = 6  ");
                    // Injection and material rows (classes 3 and 6). With bolChange, and outside
                    // clause W, V and MediPayDiv 4, UnitPrice and Price are recalculated by the
                    // material methods.
                    foreach (DataRow dr in drInjectionMaterial)
                    {
                        if (bolChange && !dr["MediPayDiv"].ToString().Equals("4") &&
                            !dr["Clause"].ToString().Equals("W") && !dr["Clause"].ToString().Equals("V"))
                        {
                            CalcTreatItem.Code = dr["ItemsCode"].ToString();
                            CalcTreatItem.TreatDate = mstrTreatDate;
                            CalcTreatItem.Cnt = Convert.ToDouble(dr["Count"]);
                            CalcTreatItem.Day = Convert.ToInt32(dr["Days"]);
                            dr["UnitPrice"] = CalcTreatItem.mfnReturnMaterial();
                            dr["Price"] = CalcTreatItem.mfnReturnMaterial2();
                        }

                        if (dr["Clause"].ToString().Equals("S"))
                            sumFixPrice += Convert.ToInt32(Convert.ToDouble(dr["Price"].ToString()));

                        //본인부담금 계산 
                        if (dr["Clause"].ToString().Equals("U"))
                            sumGu += Convert.ToInt32(Convert.ToDouble(dr["Price"].ToString()));
                        // Clause "A", "B", "D" and "E" material prices join their sums only when
                        // the union type is not "0". Clause "U" goes to sumGu regardless.
                        if (dr["Clause"].ToString().Equals("A") && !mstrUnionType.Equals("0"))
                        {
                            sum7030Ct += Convert.ToInt32(dr["Price"]);
                        }
                        if (dr["Clause"].ToString().Equals("B") && !mstrUnionType.Equals("0"))
                        {
                            sumCT += Convert.ToInt32(dr["Price"]);
                        }
                        if (dr["Clause"].ToString().Equals("D") && !mstrUnionType.Equals("0"))
                        {
                            nTotaldenImplBuntanITemPrice += Convert.ToInt32(dr["Price"]);
                        }
                        if (dr["Clause"].ToString().Equals("E") && !mstrUnionType.Equals("0"))
                        {
                            nTotalTemporaryDentureItemPrice += Convert.ToInt32(dr["Price"]);
                        }
                        if (dr["Clause"].ToString().Equals("W") || dr["Clause"].ToString().Equals("V"))
                        {
                            gaJeYulSum += Convert.ToInt32(dr["Price"]);
                        }
                    }

                    // 재료대 합계
                    if (drInjectionMaterial.Length > 0)
                    {
                        // Material total: the view filter removes every row with clause U, A, B,
                        // D, E, W or V. The filtered copy becomes the calculator's InputInsData,
                        // and the filter remains on mdtTreatItems.DefaultView after this method.
                        Int32 retSum = 0;
                        mdtTreatItems.DefaultView.RowFilter = "Clause <> 'U' AND Clause <> 'A' AND Clause <> 'B' AND Clause <> 'D' AND Clause <> 'E' AND Clause <> 'W' AND Clause <> 'V'";
                        DataTable insCheck = mdtTreatItems.DefaultView.ToTable();
                        CalcTreatItem.InputInsData = insCheck;
                        System.Data.DataRow[] drtemp3 = mdtTreatItems.Select("InsuranceDiv = 3 AND ItemsCode LIKE 'L75%'");
                        // Class-3 L75 rows are priced one by one with mfnReturnMaterial2 into
                        // retSum. MaterialIO is passed on only when it is not empty.
                        foreach (DataRow dr in drtemp3)
                        {
                            CalcTreatItem.Code = dr["ItemsCode"].ToString();
                            CalcTreatItem.Cnt = Convert.ToDouble(dr["Count"].ToString());
                            if (!string.IsNullOrEmpty(dr["MaterialIO"].ToString()))
                                CalcTreatItem.MaterialIO = dr["MaterialIO"].ToString();
                            retSum += CalcTreatItem.mfnReturnMaterial2();
                        }

                        // retSum goes to impSum unless the implant all-self flag is on for a union
                        // type other than 9/10 without DentImpChk. In that case it goes to sumGu,
                        // and the L75 rows are removed from InputInsData so that pclSum does not
                        // count them twice.
                        if (!(mbolImpAllSelfFlag && !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10")) || DentImpChk)
                            impSum += retSum;
                        else
                        {
                            sumGu += retSum;
                            insCheck.DefaultView.RowFilter = "ItemsCode NOT LIKE 'L75%'";
                            insCheck = insCheck.DefaultView.ToTable();
                            CalcTreatItem.InputInsData = insCheck;
                        }

                        // pclSum is the total material amount the calculator computes from
                        // InputInsData.
                        pclSum = CalcTreatItem.mfnReturnTotalMaterial();

                        insCheck.Dispose();
                    }
                    // 주사료 계산 끝

                    // 비급여 및 BL71, BL75, BL8 항목 계산
                    DataRow[] drHLA = mdtTreatItems.Select("InsuranceDiv = 4  OR (InsuranceDiv = 2 AND MediPayDIv = 4) OR (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')");
                    // Adds Price to nonSum for class-4 rows, drug rows with MediPayDiv 4, and
                    // BL71, BL75 and BL8 codes. The BL amounts are also kept in gaJeYulSum2 for
                    // the union type 9 calculation.
                    foreach (DataRow dr in drHLA)
                    {
                        nonSum += Convert.ToInt32(dr["Price"]);
                        if (dr["ItemsCode"].ToString().Substring(0, 4).Equals("BL71") || dr["ItemsCode"].ToString().Substring(0, 4).Equals("BL75") || dr["ItemsCode"].ToString().Substring(0, 3).Equals("BL8"))
                        {
                            gaJeYulSum2 += Convert.ToInt32(dr["Price"]);
                        }
                    }

                    //구 본인부담금 계산
                    if (sum7030Ct > 0 || sumCT > 0 || nTotaldenImplBuntanITemPrice > 0 || nTotalTemporaryDentureItemPrice > 0)
                    {
                        // Worked case: sum7030Ct 10000 and sumCT 5000 give sum7030_2 =
                        // CalcCut(15000, 1). temp4 = 5000 and temp3 = 4000 give sum7030 =
                        // CalcCut(9000, 1). Integer division truncates, so 10001 × 50 / 100 is
                        // 5000.
                        sum7030_2 = CalcFunc.CalcCut(sum7030Ct + sumCT + nTotaldenImplBuntanITemPrice + nTotalTemporaryDentureItemPrice, 1);

                        if (sum7030Ct > 0)
                        {
                            temp4 = (sum7030Ct * 50 / 100);
                        }
                        if (sumCT > 0)
                        {
                            temp3 = (sumCT * 80 / 100);
                        }
                        if (nTotaldenImplBuntanITemPrice > 0)
                        {
                            temp2 = (nTotaldenImplBuntanITemPrice * 30 / 100);
                        }
                        if (nTotalTemporaryDentureItemPrice > 0)
                        {
                            temp1 = (nTotalTemporaryDentureItemPrice * 90 / 100);
                        }
                        sum7030 = CalcFunc.CalcCut(temp4 + temp3 + temp2 + temp1, 1);
                        sum7030Buntan = sum7030_2 - sum7030;
                    }

                    // Comma-joined list of PNote values for which PCode and PNote are not passed
                    // to CalcSelfFee.
                    string infantNotes = "S023,S025,S002,S029";
                    // Gasan text with separators removed, so "1,200" becomes 1200. It is added to
                    // totalSum.
                    int bangsa = Convert.ToInt32(mstrGaSan.Replace(",", ""));

                    sumPaper = CalcFunc.WonRound(sumPaper);

                    // U15 amounts are settled when mstrDentInsFlag is not "Y". Flag "A" without
                    // hospitalization adds them to sumGu; any other flag adds their cut amount to
                    // nonSum. When the flag is "Y", sumPaper stays and is added to totalSum and
                    // DentSum2.
                    if (sumPaper > 0 && !mstrDentInsFlag.Equals("Y"))
                    {
                        if (mstrDentInsFlag.Equals("A") && !mstrMdcareHsptHsptzYn.Equals("Y"))
                        {
                            sumGu += Convert.ToInt32(sumPaper);
                        }
                        else
                        {
                            nonSum += CalcFunc.CalcCut(Convert.ToInt32(sumPaper), 1);
                        }
                        sumPaper = 0;
                    }

                    // totalSum is the rounded d plus drug, material, consultation fee, gasan,
                    // non-covered and remaining U15 amounts. sumGu and sum7030_2 are added later,
                    // after the cut.
                    totalSum = Convert.ToInt32(CalcFunc.CalcRound(d, 0)) + insSum + pclSum + Convert.ToInt32(mstrTreatFee.Replace(",", "")) +
                                     bangsa + nonSum + Convert.ToInt32(sumPaper);

                    // 보험 본인부담 대상 금액 = 전체금액 - 비급여 - UH - 제외항목
                    dblBuntanimsan = totalSum - nonSum - uhSum - ExceptSum - IABCSum - dentsum2;

                    // Union type empty or "0", or the listed qualification codes, use everything
                    // except non-covered items as the base. Union types 5 and 7 with self-pay type
                    // B014 put uhSum back into the base.
                    if ((mstrUnionType.Equals("") || mstrUnionType.Equals("0")) || (mstrDepartYn.Equals("Y") && mstrQlfRestrictCd.Equals("01")) || mstrQlfRestrictCd.Equals("02"))
                        dblBuntanimsan = totalSum - nonSum;
                    else if ((mstrUnionType.Equals("5") || mstrUnionType.Equals("7")) && mstrInsSelfPayGubun.Equals("B014"))
                        dblBuntanimsan += uhSum;

                    // sumGu and gaJeYulSum are cut to their final values before the veteran rules.
                    sumGu = CalcFunc.CalcCut(sumGu, 1);
                    gaJeYulSum = CalcFunc.CalcCut(gaJeYulSum, 1);

                    CalcSelfFee.TotalMoney = dblBuntanimsan; // 총보험본인부담금액
                    CalcSelfFee.CTMoney = sumFixPrice;
                    CalcSelfFee.DrugMoney = insSum; // 조제료
                    CalcSelfFee.DentSum = dentSum; // 치과수가
                    CalcSelfFee.DentSum2 = Convert.ToInt32(sumPaper);
                    CalcSelfFee.ImpSum = impSum; // 임플란트
                    CalcSelfFee.SealantSum = PcardBuntanRatio;
                    CalcSelfFee.IB7Sum = IB7Sum; // IB7
                    CalcSelfFee.IA1Sum = IAB1Sum; // IA1
                    CalcSelfFee.DprtYn = mstrDepartYn;
                    CalcSelfFee.SelfPayGubun = mstrInsSelfPayGubun;
                    CalcSelfFee.HandicapDate = mstrHandicapDate;
                    CalcSelfFee.ObstYn = mstrobstYn;
                    CalcSelfFee.TreatDate = mstrTreatDate;
                    CalcSelfFee.PresFlag = mbolPrescriptionYN ? "Y" : "N";
                    CalcSelfFee.DrugFlag = drugFlag;
                    CalcSelfFee.Age = mintAge;
                    CalcSelfFee.DutyInjury = mstrDutyInjuryDiv;

                    // Contains is a substring test on the comma-joined list, so an empty mstrPNote
                    // also matches and clears both values.
                    CalcSelfFee.PCode = infantNotes.Contains(mstrPNote) ? "" : mstrPCode;
                    CalcSelfFee.PNote = infantNotes.Contains(mstrPNote) ? "" : mstrPNote;

                    // Veteran types 11 and 12 use PatientUnionType; every other type uses
                    // mstrUnionType.
                    CalcSelfFee.UnionType = mstrVetType.Equals("11") || mstrVetType.Equals("12") ? PatientUnionType : mstrUnionType;

                    CalcSelfFee.TreatFeeCode = mstrTreatFeeCode;
                    CalcSelfFee.DivisionLaborKind = mstrDivisionLaborKind;
                    CalcSelfFee.QlfRestrictCd = mstrQlfRestrictCd;
                    CalcSelfFee.PreInfant = mstrpreInfant;
                    CalcSelfFee.VetType = mstrVetType;
                    CalcSelfFee.VetDutyDiv = mstrVetDutyDiv;

                    CalcSelfFee.slfPreprPrson = mstrslfPreprPrson;
                    CalcSelfFee.Pregnant = mbolPregnant;
                    CalcSelfFee.sbdnDifcYn = mstrsbdnDifcYn;

                    // sumImsan is the patient share calculated by CalcSelfFee on the insured base
                    // and the sub-sums set above.
                    sumImsan = CalcSelfFee.mfnCalcSelfFee();

                    // totalSum is cut only when it contains more than non-covered amounts.
                    if (totalSum - nonSum != 0)
                        totalSum = CalcFunc.CalcCut(totalSum, 1);

                    // Adds back the amounts taken out of d. Example: with 40000 left after the
                    // cut, sumGu 3000 and sum7030_2 5000, the total price is 48000.
                    totalSum = totalSum + sumGu + sum7030_2;

                    mstrTotalPrice = Convert.ToString(totalSum);

                    #region 보훈 감면로직
                    // Veteran type 11 clears sumGu and sum7030. Type 12 keeps 10 percent of
                    // sum7030, sumGu and gaJeYulSum, computed in integers before CalcCut.
                    if (mstrVetType.Equals("11"))
                    {
                        sumGu = 0;
                        sum7030 = 0;
                        mstrSelfFee = "0";
                    }
                    else if (mstrVetType.Equals("12"))
                    {
                        if (sum7030 != 0)
                        {
                            sum7030 = Convert.ToInt32(CalcFunc.CalcCut(Convert.ToDouble(sum7030 * 10 / 100), 1));
                        }
                        if (sumGu != 0)
                        {
                            sumGu = Convert.ToInt32(CalcFunc.CalcCut(Convert.ToDouble(sumGu * 10 / 100), 1));
                        }
                        gaJeYulSum = Convert.ToInt32(CalcFunc.CalcCut(Convert.ToDouble(gaJeYulSum * 10 / 100), 1));
                        mstrSelfFee = Convert.ToString(CalcFunc.CalcCut(sumImsan + sum7030 + sumGu + gaJeYulSum, 1));
                    }
                    else if (!(mbolInsDNP01 || mdtTreatItems.Select("ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%'").Length > 0)
                        || (!mbolInsINP01 && mdtTreatItems.Select("ItemsCode LIKE 'UB%'").Length == 0))
                    {
                        sumImsan = 0;
                        sumGu = totalSum;
                    }

                    // Example: totalSum 50000, nonSum 10000, sumImsan 8000, sumGu 2000 and sum7030
                    // 0 give a self fee of 20000 and an insurance amount of 30000.
                    mstrSelfFee = Convert.ToString(sumImsan + sumGu + nonSum + sum7030);
                    mstrInsuranceAmount = Convert.ToString((totalSum) - nonSum - sumImsan - sumGu - sum7030);
                    mstrNonInsuranceAmount = Convert.ToString(nonSum);
                    #endregion

                    #region 의료급여
                    // Union type 9 replaces the self fee with the non-covered amount minus the BL
                    // amounts, plus mintCarSelfFee when it is positive. The insurance amount is
                    // what remains of mstrTotalPrice.
                    if (mstrUnionType.Equals("9"))
                    {
                        if (mintCarSelfFee > 0)
                        {
                            mstrSelfFee = Convert.ToString(nonSum - gaJeYulSum2 + mintCarSelfFee);
                        }
                        else
                        {
                            mstrSelfFee = Convert.ToString(nonSum - gaJeYulSum2);
                        }
                        mstrNonInsuranceAmount = Convert.ToString(nonSum - gaJeYulSum2);
                        mstrInsuranceAmount = Convert.ToString(Convert.ToDouble(mstrTotalPrice) - Convert.ToDouble(mstrSelfFee));
                    }
                    #endregion
                }
            }
            #endregion
        }
        #endregion

    }
    #endregion
}
