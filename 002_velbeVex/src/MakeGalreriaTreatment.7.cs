/*
 * Works out which dental treatment codes a visit may keep, how many times each code counts, and
 * what each row of the treatment table costs. It does this by reading and rewriting the shared
 * tables mdtTreatItems and mdtTeeth, together with instance fields for the current entry such as
 * mstrNum, mstrTreatDate and mintAge. Tooth-based checks select rows of mdtTeeth by sets of tooth
 * numbers or by leading digits, while count checks read a code's CalcFlag, IncreaseCnt and
 * MaxCount from InsDataSet._dtInsStandard, loading it through mfnLoadDataSet when it is null.
 * mfnCalcCount hands flag-driven counting to mfnCalcCalcFlag, and ModifyTreatData reuses that
 * method for one code before repricing a row through CalcTreatItem. The disabled-patient pass
 * picks mode A or D and hands matching rows to its overload, which inserts surcharge rows through
 * InsertActData or removes them through mfnDeleteItems; refusals and limits are reported through
 * mfnAddReturnMsgData.
 */
using velbeVex.ItemProperty;
using welroRen;
using System;
using System.Data;
using System.Linq;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {

        // 장애인up재료대 코드 추가
        private string mfnReturnToothCode(string astrCode)
        {
            // Starts from the code as given and clears it to an empty string when the selected
            // teeth do not support it; an empty result means the code is dropped. The branches
            // below read the first five characters, so a code with fewer than five characters that
            // reaches them throws ArgumentOutOfRangeException.
            string result = string.Empty;
            string strCodeType = "";

            result = astrCode;

            DataTable dt = mdtTeeth;
            // Each Select filters the shared mdtTeeth table. This one keeps rows whose TeethNo is
            // one of the twelve listed numbers, and the next keeps rows outside both that list and
            // the 51–85 list. drL and drR split rows by the first digit of TeethNo: 1, 2, 5 or 6
            // against 3, 4, 7 or 8.
            DataRow[] drUpper = dt.Select("(TeethNo IN ('11', '12', '13', '21', '22', '23', '31', '32', '33', '41', '42', '43') ) ");
            DataRow[] drBottom = dt.Select("(TeethNo NOT IN ('11', '12', '13', '21', '22', '23', '31', '32', '33', '41', '42', '43', '51', '52', '53', '54', '55', '61', '62', '63', '64', '65', '71', '72', '73', '74', '75', '81', '82', '83', '84', '85') ) ");
            DataRow[] drL = dt.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%' OR TeethNo LIKE '5%' OR TeethNo LIKE '6%' ");
            DataRow[] drR = dt.Select("TeethNo LIKE '3%' OR TeethNo LIKE '4%'  OR TeethNo LIKE '7%' OR TeethNo LIKE '8%' ");
            // Rows whose TeethNo is in the 51–85 list; drPermanentTeeth below holds rows whose
            // TeethNo starts with 1 to 4.
            DataRow[] drYDel = dt.Select("(TeethNo IN ('51', '52', '53', '54', '55', '61', '62', '63', '64', '65', '71', '72', '73', '74', '75', '81', '82', '83', '84', '85') )");
            DataRow[] drPermanentTeeth = dt.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%' OR TeethNo LIKE '3%' OR TeethNo LIKE '4%' "); // 영구치

            // The code's type comes from mToothNumCode. A code missing from it leaves strCodeType
            // empty and falls to the final else, which returns an empty string.
            if (mToothNumCode.TryGetValue(astrCode, out string tempc)) strCodeType = tempc;

            if (strCodeType == "ActTooth")
            {
                // The three checks run in sequence on the same result, and the later ones test for
                // an empty result first so that Substring is not called on a code that has already
                // been cleared.
                if (drYDel.Length == 0)
                {
                    // 유구치 미선택시 코드조정
                    if (result.Substring(0, 5).Equals("U4411"))
                    {
                        result = "";
                    }
                }

                if (!result.Equals(""))
                {
                    if (drUpper.Length == 0)
                    {
                        // 상악치열 미선택시 코드조정
                        if (result.Substring(0, 5).Equals("U4412")) result = "";
                    }
                }


                if (!result.Equals(""))
                {
                    if (drBottom.Length == 0)
                    {
                        // 하악치열 미선택시 코드조정
                        if (result.Substring(0, 5).Equals("U4413")) result = "";
                    }
                }
            }

            else if (strCodeType == "ActRoot")
            {
                // U4591 needs at least one row from the twelve-number list, and U4592 needs at
                // least one row outside both lists; each is cleared when its set is empty.
                if (drUpper.Length == 0)
                {
                    // 상악치열 미선택시 코드조정
                    if (result.Substring(0, 5).Equals("U4591"))
                        result = "";
                }

                if (drBottom.Length == 0)
                {
                    // 하악치열 미선택시 코드조정
                    if (result.Substring(0, 5).Equals("U4592"))
                        result = "";
                }
            }

            else if (strCodeType == "ActSprint")
            {
                // Keeps U2341 when either side group holds one to three rows, and U2342 when
                // either holds four or more; otherwise the code is cleared. Example: drL with 2
                // rows and drR with 0 keeps U2341 but clears U2342, while drL with 5 rows and drR
                // with 0 keeps U2342 and clears U2341.
                if (result.Substring(0, 5).Equals("U2341"))
                {
                    if (!(drL.Length == 0 || drL.Length > 3) || !(drR.Length == 0 || drR.Length > 3))
                    {
                    }
                    else
                        // 부목장착(표준)
                        result = "";
                }

                else if (result.Substring(0, 5).Equals("U2342"))
                {
                    if (!(drL.Length == 0 || drL.Length < 4) || !(drR.Length == 0 || drR.Length < 4))
                    {
                    }
                    else
                        // 부목장착(표준)
                        result = "";
                }
            }

            // 치과충치치료(요양, 치아홈메우기) 
            else if (strCodeType == "DayRoot")
            {
                // U0074 survives only if some row's TeethNo starts with 1 to 4, and U0075 only if
                // some row is in the 51–85 list.
                if (result.Substring(0, 5).Equals("U0074"))
                {
                    if (drPermanentTeeth.Length == 0) result = "";
                }

                else if (result.Substring(0, 5).Equals("U0075"))
                {
                    if (drYDel.Length == 0) result = "";
                }
            }

            else
                result = "";

            return result;
        }


        // 장애인만 산정할수 있는 코드 pass
        private bool mfnReturnMedActflag(string astrCode)
        {
            // Matches by substring, so any row whose ItemsCode contains astrCode, such as a longer
            // code that begins with it, makes the result false. True means no such row is present
            // in mdtTreatItems.
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Contains(astrCode)).Count() > 0)
                return false;
            else
                return true;
        }


        // 장애인
        private void mfnDisabledCodeAdd()
        {
            // Mode A adds surcharges and applies when the treatment division name contains the
            // disabled-patient marker or mbolDisabled is set; otherwise mode D removes them.
            string strGubun = "A";

            if (!(mstrTreatDivName.Contains("장애인") || mbolDisabled))
                strGubun = "D";

            for (int i = 0; i < mdtTreatItems.Rows.Count; i++)
            {
                if (strGubun.Equals("A"))
                {
                    // From treatment date 20240327 onward, a code listed in mdtHandiCap qualifies
                    // even without HandiAdd = "Y". Convert.ToInt32 needs mstrTreatDate to be
                    // digits only, otherwise it throws FormatException here.
                    if (mdtTreatItems.Rows[i]["HandiAdd"].ToString().Equals("Y") || (Convert.ToInt32(mstrTreatDate) >= 20240327 && mdtHandiCap.ContainsKey(mdtTreatItems.Rows[i]["ItemsCode"].ToString())))
                        mfnDisabledCodeAdd(mdtTreatItems.Rows[i]["ItemsCode"].ToString(), 1, strGubun, mdtTreatItems.Rows[i]["GroupID"].ToString(), mdtTreatItems.Rows[i]["Num"].ToString());
                }
                else
                {
                    // Rows that already hold a surcharge code (a UH prefix, an AP91 prefix or
                    // IB716) start the removal pass.
                    if (mdtTreatItems.Rows[i]["ItemsCode"].ToString().Substring(0, 2).Equals("UH") || mdtTreatItems.Rows[i]["ItemsCode"].ToString().Substring(0, 4).Equals("AP91") || mdtTreatItems.Rows[i]["ItemsCode"].ToString().Equals("IB716"))
                    {
                        mfnDisabledCodeAdd(mdtTreatItems.Rows[i]["ItemsCode"].ToString(), 1, strGubun, mdtTreatItems.Rows[i]["GroupID"].ToString(), mdtTreatItems.Rows[i]["Num"].ToString());
                        // The overload in mode D hands every surcharge row to mfnDeleteItems, and
                        // row positions may shift as a result, so the scan restarts from row 0.
                        // The loop ends once a full pass finds no surcharge row.
                        i = -1;
                    }
                }
            }
        }


        // 장애인
        private void mfnDisabledCodeAdd(string astrCode, int aintDay, string astrGubun, string astrGroupID, string astrNum)
        {
            // Mode A adds the surcharge code that matches astrCode under the same Num as the
            // source row. Mode D ignores astrCode, strips every surcharge row and recodes U2390001
            // for young patients.
            string strCode = "";
            string strTreatID = "";
            string strItemCode = "";
            double dblCnt = 0.0;
            string strNum = "1";

            if (astrGubun.Equals("A"))
            {
                // Set before any code is derived, so it is true even when no row ends up inserted.
                mbolHandiAdd = true;

                // An AP9 code becomes AP91 plus its fifth character, so AP902 gives AP912. Before
                // 20240327, other codes become UH plus characters three to five, so U0041 gives
                // UH041.
                if (astrCode.Substring(0, 3).Equals("AP9")) strCode = "AP91" + astrCode.Substring(4, 1);
                else
                {
                    // From 20240327 the mapping comes from mdtHandiCapCode, and only when
                    // mdtHandiCap holds an empty value or a value not greater than the treatment
                    // date, compared as integers. Otherwise strCode stays empty.
                    if (Convert.ToInt32(mstrTreatDate) < 20240327)
                        strCode = "UH" + astrCode.Substring(2, 3);
                    else
                        if (mdtHandiCap.ContainsKey(astrCode) && (mdtHandiCap[astrCode].ToString().Equals("") || !(Convert.ToInt32(mdtHandiCap[astrCode]) > Convert.ToInt32(mstrTreatDate)))) strCode = mdtHandiCapCode[astrCode].ToString();
                }

                // The source row is the first row of the same Num whose ItemsCode contains
                // astrCode; its Count becomes the count of the surcharge row.
                DataRow drT = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == astrNum && t.Field<string>("ItemsCode").Contains(astrCode)).FirstOrDefault();
                dblCnt = Convert.ToDouble(drT["Count"]);

                // Inserts only when this Num has no row containing strCode yet, so repeated calls
                // add at most one surcharge. An empty strCode is contained in every string, which
                // makes the count positive and skips the insert.
                if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == astrNum && t.Field<string>("ItemsCode").Contains(strCode)).Count() <= 0)
                {
                    // InsertActData attaches the new row to mstrNum and mstrTreatId. Both are
                    // pointed at the source item's Num and GalreriaTreatId for the insert and then put
                    // back, so the surcharge lands under the item that caused it.
                    if (mstrNum != astrNum)
                    {
                        strNum = mstrNum;
                        mstrNum = astrNum;
                        mstrTreatId = drT["GalreriaTreatId"].ToString();

                        InsertActData(strCode, dblCnt, aintDay, 1, astrGroupID);

                        mstrNum = strNum;
                        mstrTreatId = "";
                    }
                    else
                        InsertActData(strCode, dblCnt, aintDay, 1, astrGroupID);
                }
            }
            else
            {
                for (int i = mdtTreatItems.Rows.Count - 1; i >= 0; i--)
                {
                    // Walks from the last row to the first so that, if mfnDeleteItems removes the
                    // current row, the rows still to be visited keep their indexes.
                    if (mdtTreatItems.Rows[i]["ItemsCode"].ToString().Length >= 5 && mdtTreatItems.Rows[i]["ItemsCode"].ToString().Substring(0, 2) == "UH")
                    {
                        strTreatID = mdtTreatItems.Rows[i]["GalreriaTreatId"].ToString();
                        strItemCode = mdtTreatItems.Rows[i]["ItemsCode"].ToString();

                        mfnDeleteItems(strTreatID, strItemCode, false);
                    }
                    else if (mdtTreatItems.Rows[i]["ItemsCode"].ToString().Length >= 5 && mdtTreatItems.Rows[i]["ItemsCode"].ToString().Substring(0, 4) == "AP91")
                    {
                        strTreatID = mdtTreatItems.Rows[i]["GalreriaTreatId"].ToString();
                        strItemCode = mdtTreatItems.Rows[i]["ItemsCode"].ToString();

                        mfnDeleteItems(strTreatID, strItemCode, false);
                    }
                    else if (mdtTreatItems.Rows[i]["ItemsCode"].ToString() == "IB716")
                    {
                        strTreatID = mdtTreatItems.Rows[i]["GalreriaTreatId"].ToString();
                        strItemCode = mdtTreatItems.Rows[i]["ItemsCode"].ToString();

                        mfnDeleteItems(strTreatID, strItemCode, false);
                    }
                    else if (mdtTreatItems.Rows[i]["ItemsCode"].ToString() == "U2390001")
                    {
                        // A U2390001 row with an empty AUD value is recoded to U2390301 for
                        // patients under 8. It is repriced through CalcTreatItem using the row's
                        // count, days and dose, then marked U.
                        if (mdtTreatItems.Rows[i]["AUD"].ToString().Equals("") && mintAge < 8)
                        {
                            mdtTreatItems.Rows[i]["ItemsCode"] = "U2390301";

                            CalcTreatItem.Code = mdtTreatItems.Rows[i]["ItemsCode"].ToString();
                            CalcTreatItem.Cnt = Convert.ToDouble(mdtTreatItems.Rows[i]["Count"].ToString());
                            CalcTreatItem.Day = Convert.ToInt32(mdtTreatItems.Rows[i]["Days"].ToString());
                            CalcTreatItem.OneTimeMediDose = Convert.ToDouble(mdtTreatItems.Rows[i]["OneTimeMediDose"].ToString());
                            // When mstrUnionType is "0", the patient-level mstrPatientUnionType is
                            // passed instead.
                            if (mstrUnionType.Equals("0")) CalcTreatItem.UnionType = mstrPatientUnionType;
                            else CalcTreatItem.UnionType = mstrUnionType;
                            CalcTreatItem.EuiwonGasan = false;
                            mdtTreatItems.Rows[i]["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                            // Price is unit price times count times days, converted to int, which
                            // rounds to the nearest whole number; for example 1200 × 1.5 × 2 gives
                            // 3600.
                            mdtTreatItems.Rows[i]["Price"] = Convert.ToInt32(Convert.ToInt32(mdtTreatItems.Rows[i]["UnitPrice"]) * CalcTreatItem.Cnt * CalcTreatItem.Day);
                            mdtTreatItems.Rows[i]["AUD"] = "U";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the row for astrCode under the current Num with a new count, days and dose, then
        /// recomputes its unit price and price. Nothing changes when no such row exists or a
        /// daily-limit check rejects the count. astrGubun "B" adds count to the stored count and
        /// any other value replaces it, while astrDiv selects which CalcTreatItem method prices the
        /// row.
        /// </summary>
        public void ModifyTreatData(string astrCode, double count, int aintDays, double dblOneMdi, string astrDiv, string astrGubun)
        {
            double dblCnt = 0, dblPrice2 = 0, dblMdi = 0;
            int intDay;

            var temp = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<string>("ItemsCode") == astrCode);
            if (temp.Count() > 0)
            {
                // Loads the insurance standard table on first use, because the limit lookup below
                // reads it.
                if (velbeVex.ItemProperty.InsDataSet._dtInsStandard == null) mfnLoadDataSet();
                var temp2 = velbeVex.ItemProperty.InsDataSet._dtInsStandard.AsEnumerable().Where(i => i.Field<string>("Code") == astrCode);
                if (temp2.Count() > 0 && !temp2.First()["MaxCount"].ToString().Equals("0"))
                {
                    // Sums Count for the same code under every other Num. Example: MaxCount 3, a
                    // total of 2 in other Nums and count 2 gives 4 > 3, so the update is rejected.
                    object MaxCnt = mdtTreatItems.Compute("SUM(Count)", "ItemsCode = '" + astrCode + "' AND Num <> '" + mstrNum + "'");

                    double intMaxCount = 0;

                    // Compute returns DBNull when no row matches, and its string form is empty, so
                    // the total stays 0.
                    if (!MaxCnt.ToString().Equals(""))
                    {
                        intMaxCount = Convert.ToDouble(MaxCnt);
                    }

                    if (intMaxCount + count > Convert.ToDouble(temp2.First()["MaxCount"].ToString()))
                    {
                        // U0041 is exempt from the limit for a disabled-patient treatment
                        // division. From 20220401 it is also exempt when the patient note is V139
                        // or a row of this Num carries one of the four listed DCode values; the
                        // empty block lets the update go on.
                        if (astrCode.Equals("U0041") && (mstrTreatDivName.Contains("장애인") || (mstrTreatDate.Replace("-", "").CompareTo("20220401") >= 0 && (mstrPNote.Equals("V139") || mdtTreatItems.Select($"Num = '{mstrNum}' AND DCode IN ('K117','Z298','R682', 'M350') ").Length != 0)))) { }
                        else
                        {
                            // Rejects with a message and returns before any field of the row is
                            // touched.
                            mfnAddReturnMsgData(temp2.First()["Name"].ToString() + "은 일일 최대" + temp2.First()["MaxCount"].ToString() + "회 까지 산정 가능 합니다.", "GALRERIA");
                            return;
                        }
                    }
                    else if (astrCode.Equals("U0140") && count > 1)
                    {
                        // Reached only when the MaxCount limit was not exceeded. U0140 with a
                        // count above 1 passes only when the count is exactly 2 and the teeth
                        // include both groups, those starting with 1, 2, 5 or 6 and those starting
                        // with 3, 4, 7 or 8. Example: teeth 16 and 36 pass, while 16 and 26 are
                        // rejected.
                        bool BoO = true;
                        if (count > 2)
                        {
                            BoO = false;
                        }
                        else
                        {
                            DataTable dtTeeth = mdtTeeth;
                            DataRow[] upRow = dtTeeth.Select($"TeethNo  LIKE '1%' OR TeethNo LIKE '2%' OR TeethNo LIKE '5%' OR TeethNo LIKE '6%'");
                            DataRow[] btmRow = dtTeeth.Select($"TeethNo  LIKE '3%' OR TeethNo LIKE '4%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%'");
                            if (btmRow.Length > 0 && upRow.Length == 0 && count > 1)
                                BoO = false;
                            if (btmRow.Length == 0 && upRow.Length > 0 && count > 1)
                                BoO = false;
                        }
                        if (!BoO)
                        {
                            mfnAddReturnMsgData("러버댐 장착은 악당 1회, 일일 최대 2회까지 산정 됩니다.", "GALRERIA");
                            return;
                        }
                    }
                }
                // Rows still marked "A" keep that mark, and any other row is marked as updated.
                if (!temp.First()["AUD"].ToString().Equals("A")) temp.First()["AUD"] = "U";

                if (astrGubun == "B")
                {
                    if (astrCode.Equals("U0140"))
                    {
                        // In mode B the count for U0140 is recomputed from the teeth through flag
                        // 004, which sends this code to mfnCheckHalf, instead of being added to
                        // the stored count.
                        dblCnt = mfnCalcCalcFlag(astrCode, "004", count, 1);
                    }
                    else
                    {
                        // Example: a stored Count of 2 and a count of 1 give 3.
                        dblCnt = Double.Parse(temp.First()["Count"].ToString()) + count;
                    }

                    dblMdi = dblOneMdi;
                }
                else
                {
                    // For L0903 or L0905 with a count above 1, a warning is given when the teeth
                    // lack one of the two listed side sets. The message does not stop the update,
                    // and count is still stored.
                    if ((astrCode.Substring(0, 5) == "L0903" || astrCode.Substring(0, 5) == "L0905") && count > 1)
                    {
                        string strCode = "";
                        if (astrCode.Substring(0, 5).Equals("L0903"))
                        {
                            string[] strUpL = { "14", "15", "16", "17", "18" };
                            string[] strUpR = { "24", "25", "26", "27", "28" };
                            if (!mdtTeeth.AsEnumerable().Any(t => strUpL.Contains(t["TeethNo"].ToString())) || !mdtTeeth.AsEnumerable().Any(t => strUpR.Contains(t["TeethNo"].ToString())))
                            {
                                strCode = "후상치조";
                            }
                        }
                        else
                        {
                            string[] strBoL = { "44", "45", "46", "47", "48", "84", "85" };
                            string[] strBoR = { "34", "35", "36", "37", "38", "74", "75" };
                            if (!mdtTeeth.AsEnumerable().Any(t => strBoL.Contains(t["TeethNo"].ToString())) || !mdtTeeth.AsEnumerable().Any(t => strBoR.Contains(t["TeethNo"].ToString())))
                            {
                                strCode = "하치조";
                            }
                        }
                        if (strCode != "") mfnAddReturnMsgData($"현재 처치의 치식 기준 전달마취({strCode}) 산정 가능 횟수는 1회입니다.\r\n치식과 입력 횟수를 확인해 주세요.", "GALRERIA");
                    }
                    dblCnt = count;
                    dblMdi = dblOneMdi;
                }
                intDay = aintDays;

                CalcTreatItem.Age = mintAge;
                CalcTreatItem.TreatDate = mstrTreatDate;
                CalcTreatItem.Code = astrCode;
                CalcTreatItem.Cnt = dblCnt;
                CalcTreatItem.Day = intDay;

                // The unit price is recalculated only when the stored one is "0"; a non-zero
                // stored price is reused.
                if (temp.First()["UnitPrice"].ToString().Equals("0"))
                {
                    if (astrDiv.Equals("1"))
                    {
                        // For JJJJJJ or MediPayDiv "4", the unit price is derived back from the
                        // stored Price, Count and OneTimeMediDose. These still hold their old
                        // values here because the new ones are written below; for example Price
                        // 3000, Count 2 and dose 1.5 give 1000.
                        if (astrCode.Equals("JJJJJJ") || temp.First()["MediPayDiv"].Equals("4"))
                            temp.First()["UnitPrice"] = Convert.ToInt32((Convert.ToDouble(temp.First()["Price"].ToString()) / Convert.ToDouble(temp.First()["Count"].ToString()) / Convert.ToDouble(temp.First()["OneTimeMediDose"].ToString())));
                        else
                            temp.First()["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                    }
                    else if (astrDiv.Equals("2"))
                        temp.First()["UnitPrice"] = CalcTreatItem.mfnReturnMedicine();
                    else if (astrDiv.Equals("3"))
                        temp.First()["UnitPrice"] = 0;
                    else if (astrDiv.Equals("4"))
                        temp.First()["UnitPrice"] = CalcTreatItem.mfnReturnNonIns();
                }

                // The new values are stored here, and Price is then computed from them. Materials
                // take their price from mfnReturnMaterial2, medicine is rounded through
                // CalcFunc.CalcRound, and any other kind is the int-converted product of unit
                // price, count, days and dose, for example 1000 × 2 × 1 × 1 = 2000.
                temp.First()["Count"] = dblCnt;
                temp.First()["Days"] = intDay;
                temp.First()["OneTimeMediDose"] = dblMdi;
                temp.First()["ChargeGubun"] = mstrChargeGubn;

                // 재료대 가산시 금액표기
                if (astrDiv.Equals("3"))
                    temp.First()["Price"] = CalcTreatItem.mfnReturnMaterial2();
                else if (astrDiv.Equals("2"))
                    temp.First()["Price"] = Convert.ToInt32(CalcFunc.CalcRound(Convert.ToDouble(temp.First()["UnitPrice"]) * dblCnt * intDay * dblMdi, 0));
                else
                    temp.First()["Price"] = Convert.ToInt32(Convert.ToInt32(temp.First()["UnitPrice"]) * dblCnt * intDay * dblMdi);
                temp.First()["Price2"] = dblPrice2;
            }
        }

        /// <summary>
        /// Returns how many times astrCode counts for the entered count adblCnt, where 0 means the
        /// entry is refused. UA4 codes go to mfnCheckTempDent. Codes in the standard table start at
        /// 1 and are shaped by CalcFlag, disabled-patient halving and MaxCount, while codes not in
        /// the table keep adblCnt.
        /// </summary>
        private double mfnCalcCount(string astrCode, double adblCnt)
        {
            double dblCount = 0.0;

            // 장애인재료대(틀니, 임플란트는 2회까지)
            if (astrCode.Substring(0, 3).Equals("UA4"))
            {
                dblCount = mfnCheckTempDent(astrCode);
            }
            else
            {
                if (velbeVex.ItemProperty.InsDataSet._dtInsStandard == null)
                {
                    mfnLoadDataSet();
                }

                DataRow[] drSelect = velbeVex.ItemProperty.InsDataSet._dtInsStandard.Select("Code = '" + astrCode + "' ");

                if (drSelect.Length > 0)
                {
                    dblCount = 1;

                    if (!drSelect[0]["CalcFlag"].ToString().Equals(""))
                    {
                        dblCount = mfnCalcCalcFlag(astrCode, drSelect[0]["CalcFlag"].ToString(), adblCnt, Convert.ToDouble(drSelect[0]["IncreaseCnt"].ToString()));
                        // A flag result of 0 ends the calculation here. The listed codes skip the
                        // generic message, and U2233 and E9050 may have added their own inside
                        // mfnCalcCalcFlag.
                        if (dblCount.Equals(0))
                        {
                            if (!astrCode.Equals("L0800") && !astrCode.Equals("U2390") && !astrCode.Equals("U0140") && !astrCode.Equals("U2233") && !astrCode.Equals("E9050"))
                            {
                                mfnAddReturnMsgData("입력한 치아 번호와 행위를 확인 후 다시 입력해 주시기 바랍니다.", "GALRERIA");
                            }
                            return dblCount;
                        }
                    }

                    // For a disabled patient, U2390 entered with a count below 1 halves the count
                    // worked out so far, for example turning 1 into 0.5.
                    if ((mstrTreatDivName.Contains("장애인") || mbolDisabled) && astrCode.Substring(0, 5).Equals("U2390") && adblCnt < 1)
                    {
                        dblCount *= 0.5;
                    }

                    if (!drSelect[0]["MaxCount"].ToString().Equals("0"))
                    {
                        object objCnt = 0;
                        double intMaxCount = 0;
                        bool boo = false;

                        // The three resin codes share one daily total, N005 codes are summed only
                        // over rows with InsuranceDiv 3, and other codes over their own rows.
                        // Unlike ModifyTreatData, rows of every Num are included.
                        if (astrCode.Equals("U0239") || astrCode.Equals("U0240") || astrCode.Equals("U0241"))
                        {
                            boo = true;
                            objCnt = mdtTreatItems.Compute("SUM(Count)", "ItemsCode IN ('U0239','U0240','U0241')");
                        }
                        else if (astrCode.StartsWith("N005"))
                            objCnt = mdtTreatItems.Compute("SUM(Count)", "ItemsCode LIKE 'N005%' AND InsuranceDiv = 3");
                        else
                            objCnt = mdtTreatItems.Compute("SUM(Count)", "ItemsCode = '" + astrCode + "'");

                        if (!objCnt.ToString().Equals(""))
                        {
                            intMaxCount = Convert.ToDouble(objCnt);
                        }

                        // Example: MaxCount 3, an existing total of 2 and dblCount 2 exceed the
                        // limit, so a code outside the resin group is cut to 3 − 2 = 1 and a
                        // message is added.
                        if (intMaxCount + dblCount > Convert.ToDouble(drSelect[0]["MaxCount"].ToString()))
                        {
                            if (astrCode.Equals("U0041") && (mstrTreatDivName.Contains("장애인") || (mstrTreatDate.Replace("-", "").CompareTo("20220401") >= 0 && (mstrPNote.Equals("V139") || mstrNumDCode.StartsWith("K117") || mstrNumDCode.StartsWith("Z298") || mstrNumDCode.StartsWith("R682") || mstrNumDCode.StartsWith("M350")))))
                            { }
                            else
                            {
                                string strMsg = ((boo) ? "광중합형 복합레진 충전(1치당)" : drSelect[0]["Name"].ToString()) + $"은 일일 최대 {drSelect[0]["MaxCount"].ToString()}회까지\r\n산정 가능합니다.";
                                // The resin group keeps its full count. Before 20200501 its
                                // message is blanked and nothing is reported; from that date the
                                // message adds a note on the allowed exception.
                                if (boo)
                                {
                                    if (!(mstrTreatDate.Replace("-", "").CompareTo("20200501") < 0))
                                        strMsg += $"\r\n단, 환자 구강건강 상태와 상황에 따라\r\n의사소견서를 첨부하여 제출 시 초과된 횟수로 산정 가능합니다.";
                                    else
                                        strMsg = "";
                                }
                                else
                                    dblCount = Convert.ToDouble(drSelect[0]["MaxCount"].ToString()) - intMaxCount;

                                if (!String.IsNullOrEmpty(strMsg))
                                    mfnAddReturnMsgData(strMsg, "GALRERIA");
                            }
                        }
                    }
                }
                else
                    dblCount = adblCnt;

                // U1060 counted once while mbolNonImpFlag is set is raised to 2, and an
                // explanatory message is added.
                if (astrCode.Equals("U1060") && mbolNonImpFlag && dblCount.Equals(1))
                {
                    mfnAddReturnMsgData("임플란트 치아에 치주 외과적수술 처치 후에 실시하는 " + Environment.NewLine + "치과임플란트 표면처치술은 1~2개 치아에 실시하더라도 " + Environment.NewLine + "치근면처치술 소정점수의 200%(최대2회)를 산정함", "GALRERIA");
                    dblCount = 2;
                }
            }

            return dblCount;

        }

        // 기준 코드 계산 플래그
        public double mfnCalcCalcFlag(string astrCode, string astrCalcFlag, double adblCnt, double adblInc)
        {
            // Dispatches on CalcFlag in this order: 002, 001, 003, 004, then 005 or 006 for the
            // listed codes, then 006, then the U2233 and E9050 code checks. When none matches, 1
            // is returned. mstrToothData and mstrCNLToothData are split on commas for the helpers.
            string strToothCode = mstrToothData;
            string[] arrToothCode = strToothCode.Split(',');

            string[] arrCNLToothCode = mstrCNLToothData.Split(',');

            double returnvalue = 1;

            if (astrCalcFlag.Equals("002"))
            {
                returnvalue = mfnCheckTeeth(arrToothCode, astrCode, adblCnt, adblInc);
            }

            // CNL 처치 확인
            else if (astrCalcFlag.Equals("001"))
            {
                double inttempCnt = 0;

                if (astrCode == "TXPLAN")
                {
                    for (int i = 0; i < arrCNLToothCode.Length; i++)
                    {
                        // Multiplies the entered count by each CNL entry and sums the results.
                        // Each entry must parse as an integer, otherwise FormatException is
                        // thrown; for example, CNL data "2,3" and adblCnt 1 give 5.
                        inttempCnt += (adblCnt * Convert.ToInt32(arrCNLToothCode[i].ToString()));
                    }
                }
                else
                {
                    // Reuses the count of a row under this Num that is already marked CalcFlag
                    // 001, so related codes share one count. U0001 and U0002 always compute their
                    // own count.
                    DataRow[] drT = mdtTreatItems.Select("Num = '" + mstrNum + "' AND CalcFlag = '001'");
                    if ((drT.Length > 0 && !astrCode.Equals("U0001")) && !astrCode.Equals("U0002"))
                    {
                        inttempCnt = Convert.ToDouble(drT[0]["Count"].ToString());
                    }
                    else
                    {
                        // Otherwise mfnCheckCnl is asked. A zero from it falls back to the entered
                        // count when that count exceeds 1, and otherwise to the same CNL-entry sum
                        // used for TXPLAN.
                        inttempCnt = mfnCheckCnl(strToothCode, astrCode);

                        if (inttempCnt.Equals(0) && adblCnt > 1)
                        {
                            inttempCnt = adblCnt;
                        }
                        else if (inttempCnt.Equals(0))
                        {
                            for (int i = 0; i < arrCNLToothCode.Length; i++)
                            {
                                inttempCnt += (adblCnt * Convert.ToInt32(arrCNLToothCode[i].ToString()));
                            }
                        }
                    }
                }

                returnvalue = inttempCnt;
            }

            else if (astrCalcFlag.Equals("003"))
            {
                // L0800 and U1040 are counted by mfnCheckPart on their five-character prefix.
                // U2232, U2231 from 20220401 and E9020 from 20240301 go to mfnCheckPartU2232, and
                // other codes go to mfnCheckEtcPart.
                if (astrCode.Substring(0, 5).Equals("L0800") || astrCode.Substring(0, 5).Equals("U1040"))
                {
                    returnvalue = mfnCheckPart(arrToothCode, astrCode.Substring(0, 5));
                }
                else if (astrCode.Equals("U2232") || (astrCode.Equals("U2231") && mstrTreatDate.Replace("-", "").CompareTo("20220401") >= 0) || (astrCode.Equals("E9020") && !(mstrTreatDate.Replace("-", "").CompareTo("20240301") < 0)))  // 상하악 구분
                {
                    returnvalue = mfnCheckPartU2232(arrToothCode);
                }
                else
                {
                    returnvalue = mfnCheckEtcPart(arrToothCode);
                }
            }

            // 입력한 횟수의 50, 100% 계산
            else if (astrCalcFlag.Equals("004"))
            {
                if (astrCode.Substring(0, 5).Equals("L0903") || astrCode.Substring(0, 5).Equals("L0905"))
                {
                    returnvalue = mfnCheckPart(arrToothCode, astrCode.Substring(0, 5));
                }
                else
                    returnvalue = mfnCheckHalf(arrToothCode, astrCode);
            }

            // Root 1000 Count
            else if ((astrCalcFlag.Equals("005") || astrCalcFlag.Equals("006")) && (astrCode.Equals("TXPLAN") || astrCode.Substring(0, 4).Equals("G910") || astrCode.Equals("G9501") || astrCode.Substring(0, 2).Equals("K2")))
            {
                // Only TXPLAN, G910 prefixes, G9501 and K2 prefixes reach this branch. Other codes
                // with flag 006 continue to mfnCheckIANDD below, and other codes with flag 005
                // drop to the code checks that follow.
                returnvalue = mfnCheckRootXray(arrToothCode, astrCode);
            }

            else if (astrCalcFlag.Equals("006"))
            {
                returnvalue = mfnCheckIANDD(arrToothCode, astrCode, adblCnt, adblInc);
            }

            else if (astrCode.Substring(0, 5).Equals("U2233"))
            {
                // U2233 counts once only for patients aged 19 or older while mbolInsSc is set; a
                // NullReferenceException while reading it gives 0.
                if (mintAge < 19)
                {
                    mfnAddReturnMsgData("만 19세 이상만 보험 청구 가능 합니다.", "GALRERIA");
                    returnvalue = 0;
                }
                else
                {
                    try
                    {
                        if (mbolInsSc)
                        {
                            returnvalue = 1;
                        }
                        else
                            returnvalue = 0;
                    }
                    catch (NullReferenceException)
                    {
                        returnvalue = 0;
                    }
                }
            }

            else if (astrCode.Equals("E9050"))
            {
                // The age limits for E9050 depend on the treatment date: before 20250201, ages 5
                // to 12 are allowed, and from then on ages up to 15. An age outside the range
                // gives 0 with a message; otherwise the default of 1 stands.
                if (Convert.ToInt32(mstrTreatDate) < 20250201)
                {
                    if (mintAge > 12 || mintAge < 5)
                    {
                        mfnAddReturnMsgData("만 5세부터 만 12세 까지만 보험 청구 가능 합니다.", "GALRERIA");
                        returnvalue = 0;
                    }
                }
                else
                {
                    if (mintAge > 15)
                    {
                        mfnAddReturnMsgData("만 15세 까지만 보험 청구 가능 합니다.", "GALRERIA");
                        returnvalue = 0;
                    }
                }    
            }

            return returnvalue;
        }
    }
}
