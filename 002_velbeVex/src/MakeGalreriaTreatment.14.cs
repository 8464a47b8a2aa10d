/*
 * Checks one treatment item against insurance billing rules and queues warnings through
 * mfnAddReturnMsgData, mostly under the "GALRERIA" tag. mfnActChkList first looks up the act code
 * in the standard fee table and runs the all/half and not-use checks. For codes of five or more
 * characters, it cuts the code to its first five characters and runs a long chain of independent
 * if-blocks keyed on that code or its prefix. The blocks share instance state: the day's items in
 * mdtTreatItems, the selected teeth in mdtTeeth, the treatment date string mstrTreatDate, union
 * type, age, and history tables such as mdtPerio and mdtFill, each read just after its loader
 * (mfnGetPeriodeontalTreat, mfnGetFillTreat) is called. Several blocks search mdtReturnMsg first
 * so one pass does not add the same warning twice, and the U15 under-65 case removes a row and
 * returns early, so none of the later checks run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using welroRen;
using welroRen.Model;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// 진료기록부(CheckList) 점검
        /// </summary>
        /// <param name="strCode"></param>
        /// <param name="strToothData"></param>
        /// <param name="count"></param>
        private void mfnActChkList(string strCode, string strToothData, double count)
        {
            // Scratch list of five-character codes shared by several blocks; the blocks that reuse
            // it (root canal enlargement, resin) clear it before refilling, so contents from an
            // earlier block never leak into a later test.
            List<string> ChkCodeList = new List<string>();
            IEnumerable<DataRow> rowsFee = null;

            // Selects rows of _dtInsStandard2 where the current act code is either the HalfCode or
            // the AllCode and Gubun is neither "3" nor "5"; this query uses ItemProperty.Act.Code,
            // not the strCode argument.
            rowsFee = ItemProperty.InsDataSet._dtInsStandard2.AsEnumerable().Where(i => (i.Field<string>("HalfCode") == ItemProperty.Act.Code ||
                                                                                        i.Field<string>("AllCode") == ItemProperty.Act.Code) &&
                                                                                        i.Field<string>("Gubun") != "3" &&
                                                                                        i.Field<string>("Gubun") != "5");

            // Count() runs the deferred LINQ query; mfnCheckAllHalf is skipped when the code has
            // no matching row.
            if (rowsFee.Count() > 0)
            {
                mfnCheckAllHalf(rowsFee, ItemProperty.Act.Code, strToothData);
            }

            // Same table with the complementary Gubun filter: only Gubun "3" or "5" rows go to
            // mfnCheckNotUse, and rows whose AllCode is "U0090" are excluded from it.
            rowsFee = ItemProperty.InsDataSet._dtInsStandard2.AsEnumerable().Where(i => (i.Field<string>("HalfCode") == ItemProperty.Act.Code ||
                                                                                        i.Field<string>("AllCode") == ItemProperty.Act.Code) &&
                                                                                        (i.Field<string>("Gubun") == "3" || i.Field<string>("Gubun") == "5") &&
                                                                                        i.Field<string>("AllCode") != "U0090");

            if (rowsFee.Count() > 0)
            {
                mfnCheckNotUse(rowsFee, ItemProperty.Act.Code, strToothData);
            }

            // Every check below compares or slices the first five characters, so act codes shorter
            // than five characters get only the two table checks above.
            if (ItemProperty.Act.Code.Length >= 5)
            {
                // The incoming strCode argument is overwritten with the act code's first five
                // characters, so a longer code such as "U221110" is matched below as "U2211"; a
                // code of exactly five characters is used unchanged.
                if (ItemProperty.Act.Code.Length >= 5)
                    strCode = (ItemProperty.Act.Code.Length > 5) ? ItemProperty.Act.Code.Substring(0, 5) : ItemProperty.Act.Code;

                ///////////////////////////////////////////////////////
                #region 지각과민처치(대구치)

                if (strCode.Equals("U2211") || strCode.Equals("U2212") || strCode.Equals("U2213") || strCode.Equals("U2214") || strCode.Equals("U2221")
                    || strCode.Equals("U2222"))
                {
                    // A visit whose division name contains 초진 gets an explanation note; the rest
                    // of the block still runs.
                    if (this.mstrTreatDivName.ToString().Contains("초진"))
                    {
                        mfnAddReturnMsgData("초진에 후처치 시행시 내역설명이 필요 합니다.", "GALRERIA");
                    }

                    // Codes that, when already among the day's items, trigger the adjacent-tooth
                    // periodontal check below; only the first five characters of each item code
                    // are compared against this list.
                    ChkCodeList.Add("U1010"); //발치
                    ChkCodeList.Add("U1040"); //치은절제술
                    ChkCodeList.Add("U1051"); //상악매복치의 발치  
                    ChkCodeList.Add("U1052"); //하악매복치의 발치
                    ChkCodeList.Add("U2232"); //완전치성 치근단 매몰하이브리드법 
                    ChkCodeList.Add("U2233"); //불완전치성 치근단 매몰 하이브리드법
                    ChkCodeList.Add("U2240"); //치주치료용 치質조정

                    // Three conditions must all hold: the dashless treatment date is on or after
                    // the cutoff (eight-digit yyyyMMdd strings sort in date order), the full act
                    // code is exactly "U2211", and at least one day item starts with a listed
                    // code.
                    if ((mstrTreatDate.Replace("-", "").CompareTo("20200201") >= 0) && (ItemProperty.Act.Code.Equals("U2211") &&
                        mdtTreatItems.AsEnumerable().Where(t => ChkCodeList.Contains(t.Field<string>("ItemsCode").Substring(0, 5))).Count() > 0))
                    {
                        // Passed true here, whereas the extraction and gingivectomy branch below
                        // passes false.
                        mfnAdjacentChkPerio(true);
                    }
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 후처치
                if (strCode.Equals("U2231"))
                {
                    // U2231 runs the per-tooth check with mode "C"; after that, any day item equal
                    // to "IB751" or merely containing "IB76" adds the child-dentist warning.
                    mfnCheckActTooth(ItemProperty.Act.Name, strToothData, "C");

                    if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Equals("IB751") || t.Field<string>("ItemsCode").Contains("IB76")).Count() > 0)
                    {
                        this.mfnAddReturnMsgData("아동치과주치의를 시행하는 동안에는\r\n'치면세마(1/3악당)'를 별도 산정할 수 없습니다.", "GALRERIA");
                    }
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 발치, 치은절재, 치주치료용 치질조정, 자가치아이개식, 하지의 발치 후 잇몸뼈다듬기, 완전버치성 치근단 매몰(하이브리드법), 불완전매치성 치근단 매몰(하이브리드범)
                /// <summary>
                ///발치, 치은절재, 치주치료용 치질조정, 자가치아이개식, 하지의 발치 후 잇몸뼈다듬기, 완전버치성 치근단 매몰(하이브리드법), 불완전매치성 치근단 매몰(하이브리드범)
                /// </summary>
                if (strCode.Equals("U2232")
                    || strCode.Equals("U2240")
                    || strCode.Equals("U1010")
                    || strCode.Equals("U1040")
                    || strCode.Equals("U1030")
                    || strCode.Equals("U1051")
                    || strCode.Equals("U1052")
                    || strCode.Equals("U4454")
                    || strCode.Equals("U4455")
                    || strCode.Equals("U4456")
                    || strCode.Equals("U4457")
                    || strCode.Equals("UX001")
                    || strCode.Equals("U2390")
                    || strCode.Equals("U2233"))
                {
                    // The periodontal history loader is called before mfnCheckPerio, matching the
                    // order used by the root canal and after-pulp-removal blocks.
                    mfnGetPeriodeontalTreat();
                    mfnCheckPerio(strCode, ItemProperty.Act.Name, strToothData);

                    // Only these seven codes get the adjacent check after this cutoff; U1030 has
                    // its own later cutoff in the next test, and the block's remaining codes
                    // (U445x, UX001, U2390) get no adjacent check.
                    if (mstrTreatDate.Replace("-", "").CompareTo("20200201") >= 0 && (strCode.Equals("U1010") || strCode.Equals("U1040") || strCode.Equals("U1051") || strCode.Equals("U1052") ||
                    strCode.Equals("U2232") || strCode.Equals("U2233") || strCode.Equals("U2240")))
                    {
                        mfnAdjacentChkPerio(false);
                    }

                    // U1030 joins the adjacent check only from its own later cutoff date, with the
                    // same false argument.
                    if (mstrTreatDate.Replace("-", "").CompareTo("20230301") >= 0 && strCode.Equals("U1030"))
                    {
                        mfnAdjacentChkPerio(false);
                    }

                    // U2390 additionally goes through the sealant check after the periodontal
                    // checks above.
                    if (strCode.Equals("U2390"))
                    {
                        mfnCheckSealant(strCode, ItemProperty.Act.Name, strToothData);
                    }
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 지각과민처치_렉스및무상
                if (strCode.Equals("U0041") || strCode.Equals("UX001"))
                {
                    // For U0041 or UX001, day items starting with "U013" or equal to "U0060" in
                    // their first five characters count as fillings; the filling block below runs
                    // the mirror test from the filling side.
                    IEnumerable<DataRow> rows = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 4) == "U013" || t.Field<string>("ItemsCode").Substring(0, 5) == "U0060");
                    // The mdtReturnMsg lookup keeps this warning from appearing twice when both a
                    // hypersensitivity item and a filling item are checked in the same pass.
                    if (mfnSameDateChk(rows, strToothData) && mdtReturnMsg.Select("Msg LIKE '%지각과민처치와 같은 날 충전%'").Length == 0)
                    {
                        mfnAddReturnMsgData("지각과민처치와 같은 날 충전 입력 시 심사조정될 수 있습니다.", "GALRERIA");
                    }
                }

                #endregion

                #region 충전

                ///////////////////////////////////////////////////////
                if (strCode.Equals("U0131")
                    || strCode.Equals("U0132")
                    || strCode.Equals("U0133")
                    || strCode.Equals("U0134")
                    || strCode.Equals("U0135")
                    || strCode.Equals("U0136")
                    || strCode.Equals("U0137")
                    || strCode.Equals("U0138")
                    || strCode.Equals("U0239")
                    || strCode.Equals("U0240")
                    || strCode.Equals("U0241"))
                {
                    // Filling history is loaded before either fill check runs.
                    mfnGetFillTreat();

                    if (strCode.Equals("U0239")
                        || strCode.Equals("U0240")
                        || strCode.Equals("U0241"))
                    {

                        // Resin codes U0239 to U0241 use the resin check and also queue the code
                        // itself under the "Resin" tag, a message category separate from
                        // "GALRERIA"; all other filling codes go to mfnCheckFIll.
                        mfnCheckResinFIll(strCode, ItemProperty.Act.Name, strToothData);
                        mfnAddReturnMsgData(strCode, "Resin");
                        
                    }
                    else
                        mfnCheckFIll(strCode, ItemProperty.Act.Name, strToothData);

                    ///////////////////////////////////////////////////////
                    #region 지각과민처치_렉스및무상
                    IEnumerable<DataRow> rows = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0041" || t.Field<string>("ItemsCode").Substring(0, 5) == "UX001");
                    // Mirror of the hypersensitivity-block test: a filling warns when U0041 or
                    // UX001 shares the date for these teeth, unless the same message is already
                    // present.
                    if (mfnSameDateChk(rows, strToothData) && mdtReturnMsg.Select("Msg LIKE '%지각과민처치와 같은 날 충전%'").Length == 0)
                    {
                        mfnAddReturnMsgData("지각과민처치와 같은 날 충전 입력 시 심사조정될 수 있습니다.", "GALRERIA");
                    }
                    #endregion

                    ///////////////////////////////////////////////////////
                    #region 충전 당일 교합조정
                    rows = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U2290");
                    // U2290 on the filling day warns once; the resin/occlusion block below can
                    // produce the same text, and the LIKE lookup prevents a duplicate.
                    if (mfnSameDateChk(rows, strToothData) && mdtReturnMsg.Select("Msg LIKE '%충전 당일 교합조정%'").Length == 0)
                    {
                        mfnAddReturnMsgData("충전 당일 교합조정은 별도 산정하지 않습니다.", "GALRERIA");
                    }
                    #endregion
                }

                #endregion 충전

                ///////////////////////////////////////////////////////
                #region 근관bundle
                #region 발수(U0101), (C)발수(U0109)

                string[] ChkBundle = null;
                // Items of the current treatment number (mstrNum) only; the root canal rules below
                // search this subset for companion codes already entered.
                var ChktTreat = new List<DataRow>();
                ChktTreat = mdtTreatItems.AsEnumerable()
                                .Where(t => t.Field<string>("Num") == mstrNum).ToList();

                if (strCode.Equals("U0101"))
                {
                    mfnGetPeriodeontalTreat();
                    ChkBundle = new string[] { "U0101" };
                    // The trailing number given to mfnCheckRoot differs by code: 1 for pulp
                    // removal, 0 when a prerequisite is missing, 2 for enlargement or shaping, 5
                    // for irrigation, and 3 or 1 by date for canal length measurement.
                    mfnCheckRoot(ChkBundle, "발수", strToothData, true, ItemProperty.Act.Name, 1);
                }

                if (strCode.Equals("U0109"))
                {
                    mfnGetPeriodeontalTreat();
                    ChkBundle = new string[] { "U0109" };
                    mfnCheckRoot(ChkBundle, "발수", strToothData, true, ItemProperty.Act.Name, 1);
                }
                #endregion

                #region 근관확대(1)(C)근관확대(1)
                if (strCode.Equals("U0116"))
                {
                    // Bundle passed to the prerequisite check; ChkCodeList holds the same codes
                    // plus U2245, so U2245 also counts as a present prerequisite.
                    ChkBundle = new string[] { "U0101", "U0074", "U0075" };

                    ChkCodeList.Clear();
                    ChkCodeList.Add("U0101");
                    ChkCodeList.Add("U0074");
                    ChkCodeList.Add("U0075");
                    ChkCodeList.Add("U2245");

                    // When none of U0101, U0074, U0075 or U2245 is under the same number, U0116 is
                    // checked against the pulp-removal bundle with the flag false and count 0.
                    if (ChktTreat.Where(t => ChkCodeList.Contains(t.Field<string>("ItemsCode").Substring(0, 5))).Count() < 1)
                    {
                        mfnGetPeriodeontalTreat();
                        mfnCheckRoot(ChkBundle, "발수", strToothData, false, ItemProperty.Act.Name, 0);
                    }

                    // The enlargement count check is skipped whenever U2245 is present under the
                    // same number.
                    if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U2245").Count() < 1)
                    {
                        if (strCode.Equals("U0116"))
                        {
                            ChkBundle = new string[] { "U0116" };
                            mfnCheckRoot(ChkBundle, "근관확대", strToothData, true, "", 2);
                        }
                    }

                    // After the cutoff, an informational note is added when U0119 appears neither
                    // in this number's items nor in mdsBundleData.Tables[0].
                    if (mstrTreatDate.Replace("-", "").CompareTo("20201102") >= 0)
                    {
                        if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0119").Count() < 1 &&
                            mdsBundleData.Tables[0].AsEnumerable().Where(b => b.Field<string>("ItemsCode").Substring(0, 5) == "U0119").Count() < 1)
                            mfnAddReturnMsgData("근관치료 기간 중\r\n근관확대와 함께 근관성형을 2회까지 산정 가능합니다.", "GALRERIA");
                    }
                }

                if (strCode.Equals("U0114"))
                {
                    // The C-type path mirrors U0116: U0109 and U0079 form the prerequisite bundle,
                    // U2246 is the exclusion, and U0115 is the follow-up shaping code.
                    ChkBundle = new string[] { "U0109", "U0079" };

                    ChkCodeList.Clear();
                    ChkCodeList.Add("U0109");
                    ChkCodeList.Add("U0079");
                    ChkCodeList.Add("U2246");

                    // Same absence test as the U0116 branch, with the C-type prerequisite codes
                    // and U2246.
                    if (ChktTreat.Where(t => ChkCodeList.Contains(t.Field<string>("ItemsCode").Substring(0, 5))).Count() < 1)
                    {
                        mfnGetPeriodeontalTreat();
                        mfnCheckRoot(ChkBundle, "C형 발수", strToothData, false, ItemProperty.Act.Name, 0);
                    }

                    if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U2246").Count() < 1)
                    {
                        if (strCode.Equals("U0114"))
                        {
                            ChkBundle = new string[] { "U0114" };
                            mfnCheckRoot(ChkBundle, "근관확대", strToothData, true, "", 2);
                        }
                    }

                    // Same cutoff and same note as the U0116 branch, here looking for U0115 in
                    // this number's items and the bundle table.
                    if (mstrTreatDate.Replace("-", "").CompareTo("20201102") >= 0)
                    {
                        if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0115").Count() < 1 &&
                            mdsBundleData.Tables[0].AsEnumerable().Where(b => b.Field<string>("ItemsCode").Substring(0, 5) == "U0115").Count() < 1)
                            mfnAddReturnMsgData("근관치료 기간 중\r\n근관확대와 함께 근관성형을 2회까지 산정 가능합니다.", "GALRERIA");
                    }
                }
                #endregion

                #region 근관장준비, (C)근관장준비, 근관장측정(i-root)
                if (strCode.Equals("E9010"))
                {
                    mfnGetPeriodeontalTreat();
                    ChkBundle = new string[] { "E9010" };
                    // The count argument becomes 3 on or after the cutoff and 1 before it; E9011
                    // below follows the identical rule.
                    mfnCheckRoot(ChkBundle, "근관장측정검사", strToothData, true, "", (mstrTreatDate.Replace("-", "").CompareTo("20201102") >= 0) ? 3 : 1);
                }
                if (strCode.Equals("E9011"))
                {
                    mfnGetPeriodeontalTreat();
                    ChkBundle = new string[] { "E9011" };
                    mfnCheckRoot(ChkBundle, "근관장측정검사", strToothData, true, "", (mstrTreatDate.Replace("-", "").CompareTo("20201102") >= 0) ? 3 : 1);
                }
                #endregion

                #region 근관성형, (C)근관성형, 근관확대(1)
                if (strCode.Equals("U0119"))
                {
                    // U0119 is counted only when U0116 is already under this number and U2245 is
                    // not; with no U0116 at all, the second test runs the enlargement prerequisite
                    // check with count 0.
                    if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0116").Count() > 0 &&
                        ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U2245").Count() < 1)
                    {
                        mfnGetPeriodeontalTreat();
                        ChkBundle = new string[] { "U0119" };
                        // Count is 2 on or after the cutoff and 1 before it.
                        mfnCheckRoot(ChkBundle, "근관성형", strToothData, true, "", (mstrTreatDate.Replace("-", "").CompareTo("20201102") >= 0) ? 2 : 1);
                    }
                    if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0116").Count() < 1)
                    {
                        ChkBundle = new string[] { "U0116" };
                        mfnCheckRoot(ChkBundle, "근관확대", strToothData, false, ItemProperty.Act.Name, 0);
                    }
                }
                if (strCode.Equals("U0115"))
                {
                    // The C-type shaping code U0115 follows the same rule with U0114 as the
                    // required enlargement and U2246 as the exclusion.
                    if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0114").Count() > 0 &&
                        ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U2246").Count() < 1)
                    {
                        mfnGetPeriodeontalTreat();
                        ChkBundle = new string[] { "U0115" };
                        mfnCheckRoot(ChkBundle, "C형 근관성형", strToothData, true, "", (mstrTreatDate.Replace("-", "").CompareTo("20201102") >= 0) ? 2 : 1);
                    }
                    if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0114").Count() < 1)
                    {
                        ChkBundle = new string[] { "U0114" };
                        mfnCheckRoot(ChkBundle, "C형 근관확대", strToothData, false, ItemProperty.Act.Name, 0);
                    }
                }
                #endregion

                #region 근관성형(재근관치료), (C)근관성형(재근관치료)
                if (strCode.Equals("U2245"))
                {
                    if (mstrTreatDate.Replace("-", "").CompareTo("20201102") >= 0)
                    {
                        // For U2245 after its cutoff, the U0051 note is added only when U0051 is
                        // absent from both this number's items and the bundle table.
                        if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0051").Count() < 1 &&
                            mdsBundleData.Tables[0].AsEnumerable().Where(b => b.Field<string>("ItemsCode").Substring(0, 5) == "U0051").Count() < 1)
                            mfnAddReturnMsgData("재 근관치료(Re-endo) 시\r\n근관와동형성(U0051)이 급여로 산정 가능합니다.", "GALRERIA");
                    }
                }

                if (strCode.Equals("U2246"))
                {
                    // U2246 repeats the U2245 rule with U0053 and its own later cutoff.
                    if (mstrTreatDate.Replace("-", "").CompareTo("20220501") >= 0)
                    {
                        if (ChktTreat.Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0053").Count() < 1 &&
                            mdsBundleData.Tables[0].AsEnumerable().Where(b => b.Field<string>("ItemsCode").Substring(0, 5) == "U0053").Count() < 1)
                            mfnAddReturnMsgData("재 근관치료(Re-endo) 시\r\n근관와동형성(U0053)이 급여로 산정 가능합니다.", "GALRERIA");
                    }
                }
                #endregion

                #region 근관세척(표준법), 근관세척(간단한방법)
                if (strCode.Equals("U0111"))
                {
                    mfnGetPeriodeontalTreat();
                    ChkBundle = new string[] { "U0111" };
                    // Both irrigation codes share the label and count 5 but each passes only its
                    // own code as the bundle.
                    mfnCheckRoot(ChkBundle, "근관세척", strToothData, true, "", 5);
                }

                if (strCode.Equals("U0110"))
                {
                    mfnGetPeriodeontalTreat();
                    ChkBundle = new string[] { "U0110" };
                    mfnCheckRoot(ChkBundle, "근관세척", strToothData, true, "", 5);
                }
                #endregion
                #endregion

                ///////////////////////////////////////////////////////
                #region 근관치료 영구치

                if (strCode.Substring(0, 5).Equals("E9011")
                    || strCode.Substring(0, 5).Equals("U0052")
                    || strCode.Substring(0, 5).Equals("U0053")
                    || strCode.Substring(0, 5).Equals("U0079")
                    || strCode.Substring(0, 5).Equals("U0109")
                    || strCode.Substring(0, 5).Equals("U0110")
                    || strCode.Substring(0, 5).Equals("U0114")
                    || strCode.Substring(0, 5).Equals("U0115")
                    || strCode.Substring(0, 5).Equals("U0129")
                    || strCode.Substring(0, 5).Equals("U2246"))
                {
                    // strCode is exactly five characters here, so Substring(0, 5) is the whole
                    // code; any selected tooth numbered from 5 to 8 in the first digit adds the
                    // permanent-teeth-only warning.
                    if (this.mdtTeeth.Select("TeethNo LIKE '5%' OR TeethNo LIKE '6%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%' ").Length != 0)
                        mfnAddReturnMsgData("C형근관치료는 영구치에만 산정 가능합니다.", "GALRERIA");

                    // Any selected tooth in this fixed list adds the evidence-submission warning;
                    // both warnings can appear for the same item.
                    if (this.mdtTeeth.Select("TeethNo IN ('11','12','13','14','15','16','18' , '21','22','23','24','25','26','28', '31','32','33','35','36','38' , '41','42','43','45','46','48' ) ").Length != 0)
                        mfnAddReturnMsgData("C형근관치료시 상/하악제2대구치, 하악제1소구치가 아닌 경우에는 진료기록부 및 영상자료 등 증빙자료를 제출해야 됩니다.", "GALRERIA");

                }
                #endregion
                ///////////////////////////////////////////////////////

                #region 틀니/임플란트 조정
                if (strCode.Substring(0, 2).Equals("UA") && !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10"))
                {
                    // UA codes under a union type other than "9" or "10" set mbolDentAllSelfFlag
                    // from mfnCheckInsDent; the UB block below does the same for implants with
                    // mbolImpAllSelfFlag.
                    mbolDentAllSelfFlag = mfnCheckInsDent();
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 임플란트
                if (strCode.Substring(0, 3).Equals("U15"))
                {
                    // Union type "9" or "10" sets mstrDentInsFlag to "Y"; type "0" skips the age
                    // test entirely; every other type is checked for age.
                    if (mstrUnionType.Equals("9") || mstrUnionType.Equals("10")) //일반본인부담률
                    {
                        mstrDentInsFlag = "Y";
                    }
                    else if (!mstrUnionType.Equals("0"))
                    {
                        // An age of 64 or less takes this path, while 65 passes on to the later
                        // checks.
                        if (Convert.ToInt32(this.mintAge) < 65)
                        {
                            mfnAddReturnMsgData("틀니 유지관리는 65세 이상부터 산정 가능합니다.", "GALRERIA");
                            // The first day item whose code starts with "U15" is removed from
                            // mdtTreatItems, which changes the table later readers see; when no
                            // such row exists, nothing is removed.
                            DataRow dr = mdtTreatItems.AsEnumerable().FirstOrDefault(t => t.Field<string>("ItemsCode").Substring(0, 3) == "U15");
                            if (dr != null)
                                mdtTreatItems.Rows.Remove(dr);
                            // Leaves the whole method, so no block after this one runs for this
                            // item.
                            return;
                        }
                    }
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 완전틀니,부분틀니,치료여부확인

                #region 보험
                if (strCode.Equals("DNP01") || strCode.Equals("DNP03"))
                {
                    mbolInsDNP01 = true;

                    // mbolInsDNP01 ends up holding mfnCheckDent's result for DNP01 or DNP03.
                    mbolInsDNP01 = mfnCheckDent(strCode, ItemProperty.Act.Name);
                }
                #endregion

                #region 인공치수리
                // count is the quantity passed in; for example 2 teeth adds the 100%/50% note and
                // 1 tooth does not.
                if (strCode.Equals("U1521") && count > 1)
                {
                    mfnAddReturnMsgData("'인공치수리(치당)'는 1치만 100% 산정, 2치이상부터 50% 산정입니다", "GALRERIA");
                }
                #endregion 인공치수리

                #region 조정기록

                if (strCode.Substring(0, 2).Equals("AL"))
                {
                    // For codes beginning "AL", a zero from CalcTreatItem.mfnReturnAct() prompts
                    // the user to check the drug management fee amount.
                    if (CalcTreatItem.mfnReturnAct().Equals(0))
                    {
                        mfnAddReturnMsgData("의약품 관리료의 금액을 확인 하시기 바랍니다.", "GALRERIA");
                    }
                }

                #endregion

                #endregion

                ///////////////////////////////////////////////////////////
                #region 치과임플란트 조정

                if (strCode.Substring(0, 2).Equals("UB") && !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10"))
                {
                    mbolImpAllSelfFlag = mfnCheckInsImplant();
                }
                #endregion

                ///////////////////////////////////////////////////////////
                #region 임플란트보험코드 

                if (strCode.Equals("INP01"))
                {
                    mbolInsINP01 = true;

                    // mbolInsINP01 ends up holding mfnCheckImplant's result for INP01.
                    mbolInsINP01 = mfnCheckImplant(strCode, ItemProperty.Act.Name);
                }
                #endregion

                ///////////////////////////////////////////////////////////
                #region 기타
                if (ItemProperty.Act.Code.Equals("JJJJJJ"))
                    mfnAddReturnMsgData("준용수가 입력시 금액과, 줄단위 특정내역을 입력 해야합니다.", "GALRERIA");
                #endregion

                ///////////////////////////////////////////////////////////
                #region 전달마취

                if (strCode.Equals("L0905") || strCode.Equals("L0903"))
                {
                    System.Data.DataTable dt = mdtTeeth;

                    // Both tests use the first digit 5 to 8; L0903 warns on any such tooth, while
                    // L0905 warns only when such a tooth other than 74, 75, 84 or 85 is selected,
                    // and the else-if adds at most one message.
                    if (strCode.Equals("L0903") && dt.Select("(TeethNo LIKE '5%' OR TeethNo LIKE '6%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%')").Length != 0)
                        mfnAddReturnMsgData("치과전달마취(후상치조신경블록크) 는 유치의 경우 심사조정될 수 있습니다.", "GALRERIA");
                    else if (strCode.Equals("L0905") && dt.Select("(TeethNo LIKE '5%' OR TeethNo LIKE '6%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%') AND TeethNo NOT IN ('74','75','84','85')").Length != 0)
                        mfnAddReturnMsgData("치과전달마취(하치조신경블록크) 는 유치 D, E 번 이외의 경우 " + Environment.NewLine + "심사조정될 수 있습니다.", "GALRERIA");


                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 초진 시술 시 내역설명 필요 체크 Check_Limits
                if (mstrTreatDivName.Contains("초진") && (strCode.Equals("U1010") || strCode.Equals("U1051") || strCode.Equals("U1052") || strCode.Equals("U1040")
                    || strCode.Equals("U1071") || strCode.Equals("U1081") || strCode.Equals("U1082")
                    || strCode.Equals("U1083") || strCode.Equals("U1100") || strCode.Equals("U2381") || strCode.Equals("U2382") || strCode.Equals("U2383")))
                {
                    // On a first visit, U2381 to U2383 warn only when no E9040 item is present
                    // that day; the other listed surgical codes warn with no further condition.
                    if (strCode.Substring(0, 4).Equals("U238"))
                    {
                        if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "E9040").Count() < 1)
                            this.mfnAddReturnMsgData(ItemProperty.Act.Name + "(" + strCode + ")은\r\n초진으로 산정할 수 없습니다. 진찰료를 재진으로 변경해 주세요.", "GALRERIA");
                    }
                    else if (!strCode.Substring(0, 4).Equals("U238"))
                        this.mfnAddReturnMsgData("초진에 전 처치없이 " + ItemProperty.Act.Name + "(" + strCode + ") 산정시" + Environment.NewLine + "조정될 수 있습니다.", "GALRERIA");
                }
                #endregion

                #region 틀니/임플란트 처방전 조정

                if ((strCode.Substring(0, 2).Equals("UB") || strCode.Substring(0, 2).Equals("UA")) || strCode.Substring(0, 3).Equals("U15"))
                {
                    // UA, UB and U15 codes warn when the day also holds item "00000" with a DCode
                    // other than R12, or any item starting with DNP or INP.
                    if (mdtTreatItems.Select("(ItemsCode = '00000' AND DCode <> 'R12') OR ItemsCode LIKE 'DNP%' OR ItemsCode LIKE 'INP%'").Length != 0)
                        mfnAddReturnMsgData("틀니/임플란트 진료일에" + Environment.NewLine + "'기본진료, 무상수리,틀니/임플란트 처방전' 코드는 산정되지 않습니다.", "GALRERIA");
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 광중합형 복합레진 충전 당일/1개월 이내 처치 조정

                if (strCode.Equals("U0060")
                    || strCode.Equals("U0140")
                    || strCode.Equals("U0200")
                    || strCode.Equals("U2290")
                    || strCode.Equals("U0020")
                    || strCode.Equals("U0151")
                    || strCode.Equals("U0152")
                    || strCode.Equals("U0153")
                    || strCode.Equals("U0154"))
                {
                    // Patients aged 12 or under, or union type "9" or "10", get the resin checks;
                    // all others get only the U2290/U0060 occlusal check in the else branch.
                    if (mintAge <= 12 || mstrUnionType.Equals("9") || mstrUnionType.Equals("10"))
                    {
                        bool bolResinSameDate = false;

                        ChkCodeList.Clear();
                        ChkCodeList.Add("U0239");
                        ChkCodeList.Add("U0240");
                        ChkCodeList.Add("U0241");

                        // Whether a resin filling shares the date for these teeth decides between
                        // the same-day message and the within-a-month history check below; the two
                        // paths never both run.
                        IEnumerable<DataRow> rowsResin = mdtTreatItems.AsEnumerable().Where(t => ChkCodeList.Contains(t.Field<string>("ItemsCode").Substring(0, 5)));
                        bolResinSameDate = mfnSameDateChk(rowsResin, strToothData);

                        // This LIKE pattern has no leading %, so it matches only messages that
                        // begin with that text.
                        if (bolResinSameDate && mdtReturnMsg.Select("Msg LIKE '광중합형 복합레진 충전 당일 접착전%'").Length == 0)
                            mfnAddReturnMsgData("광중합형 복합레진 충전 당일 접착전 처치 및 약제,재료비용과\r\n러버댐장착, 즉일충전처치(치수복조, 와동형성 포함),충전물연마,\r\n충전 재료,교합조정은 별도 산정하지 않습니다.", "GALRERIA");

                        // Filling history is loaded here because mdtFill is read in the next test.
                        mfnGetFillTreat();

                        // Runs only when no same-day resin was found, the date is on or after the
                        // cutoff, and mdtFill holds at least one resin filling.
                        if (!bolResinSameDate && mstrTreatDate.Replace("-", "").CompareTo("20200501") >= 0 && mdtFill.Rows.Count > 0 && mdtFill.Select("ItemsCode IN ('U0239','U0240','U0241')").Length != 0)
                        {
                            string strFillDate = "";

                            // Resin fillings dated on or before the visit, sorted newest first, so
                            // dates in the message run from latest to earliest.
                            foreach (DataRow dr in mdtFill.Select("ItemsCode IN ('U0239','U0240','U0241') AND ChkTreatDate <= '" + mstrTreatDate.Replace("-", "") + "'", "TreatDate DESC"))
                            {
                                // mstrTreatDate is sliced as yyyyMMdd into a date; a filling 29
                                // days earlier passes the test, 30 days earlier does not.
                                if ((Convert.ToDateTime(mstrTreatDate.Substring(0, 4) + "-" + mstrTreatDate.Substring(4, 2) + "-" + mstrTreatDate.Substring(6, 2)) - Convert.ToDateTime(dr["TreatDate"].ToString())).Days < 30)
                                {
                                    // A filling row counts once if its ToothNumber text contains
                                    // any selected tooth; the break stops after the first hit so
                                    // its date is not appended twice.
                                    foreach (string tooth in strToothData.Split(','))
                                    {
                                        if (dr["ToothNumber"].ToString().Contains(tooth))
                                        {
                                            // Each date gets a leading comma, which Substring(1)
                                            // removes later, so ",A,B" becomes "A,B".
                                            strFillDate = strFillDate + "," + dr["TreatDate"].ToString();
                                            break;
                                        }
                                    }
                                }
                            }

                            // Skipped when the history message is already present or no date was
                            // collected.
                            if (mdtReturnMsg.Select("Msg LIKE '%광중합형 복합레진 충전 내역이 있습니다.%'").Length == 0 && !strFillDate.Equals(""))
                                mfnAddReturnMsgData(strFillDate.Substring(1) + " 에 광중합형 복합레진 충전 내역이 있습니다.\r\n\r\n1개월 이내에 러버댐장착, 즉일충전처치(치수복조, 와동형성 포함),\r\n충전물연마, 교합조정 행위는 별도 산정하지 않습니다.", "GALRERIA");
                        }
                    }
                    else if (strCode.Equals("U2290") || strCode.Equals("U0060"))
                    {
                        IEnumerable<DataRow> rowsOcclusion = null;

                        // U0060 looks for U2290 on the same date, and U2290 looks for U0060 or any
                        // U013x filling.
                        if (strCode.Equals("U0060"))
                            rowsOcclusion = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U2290");
                        else
                            rowsOcclusion = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U0060" || t.Field<string>("ItemsCode").Substring(0, 4) == "U013");

                        // Uses the same duplicate guard and text as the filling block, so the
                        // message appears once per pass.
                        if (mfnSameDateChk(rowsOcclusion, strToothData) && mdtReturnMsg.Select("Msg LIKE '%충전 당일 교합조정%'").Length == 0)
                            mfnAddReturnMsgData("충전 당일 교합조정은 별도 산정하지 않습니다.", "GALRERIA");
                    }
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 학생 치과 주치의

                if (strCode.Equals("SNP01"))
                {
                    string strStudentMsg = "";
                    strStudentMsg = "학생 치과 주치의 사업 중 별도 진료 시 내역 설명이 필요합니다.";
                    strStudentMsg = strStudentMsg + Environment.NewLine + "청구 가능 항목은 관할 보건소를 통하여 확인해 주세요.(지역별 상이)";
                    // Added for every SNP01 item with no further condition.
                    mfnAddReturnMsgData(strStudentMsg, "GALRERIA");
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 전화상담 관리료

                if (strCode.Equals("AH115") || strCode.Equals("AH215"))
                {
                    // String containment, so clinic kinds "0", "4" and "5" pass.
                    if (!"0,4,5".Contains(VariableMgr.ClinicInfo.gClinicKind))
                        mfnAddReturnMsgData("전화상담 관리료는 의원급에서만 산정 가능합니다.", "GALRERIA");

                    // The character at index 2 of mstrTreatFeeCode must equal that of the code, so
                    // AH115 needs a fee code with '1' there and AH215 one with '2'.
                    if (!mstrTreatFeeCode.Substring(2, 1).Equals(strCode.Substring(2, 1)))
                        mfnAddReturnMsgData("전화상담 관리료와 진찰료가 맞지 않습니다. 진찰료를 확인해 주세요.", "GALRERIA");

                    // mstrTreatDate is converted straight to an integer here, so it must already
                    // hold digits only; any value below the threshold adds the note.
                    if (Convert.ToInt32(mstrTreatDate) < 20200508)
                    {
                        mfnAddReturnMsgData("전화상담 관리료는 2020-05-08 이후부터 산정 가능합니다.", "GALRERIA");
                    }
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 아동치과주치의

                if (strCode.Equals("IB751") || strCode.Contains("IB76"))
                {
                    // IB751 or any code containing IB76 goes to mfnCheckChild; separately, U0041
                    // warns when those codes are among the day's items.
                    mfnCheckChild(strCode);
                }

                if (strCode.Equals("U0041") && mdtTreatItems.Select("ItemsCode LIKE 'IB76%' OR ItemsCode = 'IB751'").Length != 0)
                {
                    mfnAddReturnMsgData("아동치과주치의를 시행하는 동안에는\r\n'지각과민처치(1치당)-불소도포'를 별도 산정할 수 없습니다.", "GALRERIA");
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 정량 형광기를 이용한 치아우식증 검사

                if (strCode.Equals("E9050"))
                {
                    DataTable dtCaries = mfnGetCariesExamTreat();

                    if (dtCaries.Rows.Count > 0)
                    {
                        string strCariesDate = "";

                        foreach (DataRow dr in dtCaries.Rows)
                        {
                            // Both values are converted to integers, so they must be digit-only
                            // dates; an AfterTreat strictly greater than the visit date means the
                            // visit falls inside that earlier exam's interval.
                            if (Convert.ToInt32(dr["AfterTreat"]) > Convert.ToInt32(mstrTreatDate))
                                strCariesDate = strCariesDate + (strCariesDate.Equals("") ? "" : "\r\n") + dr["TreatDate"].ToString();
                        }

                        if (!strCariesDate.Equals(""))
                        {
                            // The interval stated in the message is 6 months before the cutoff and
                            // 3 months from it on.
                            mfnAddReturnMsgData(strCariesDate + "에 시행함\r\n정량 형광기를 이용한 치아우식증 검사는\r\n" + (Convert.ToInt32(mstrTreatDate) < 20250201 ? "6" : "3") + "개월 간격으로 1회 산정 가능합니다.", "GALRERIA");
                        }
                    }

                    // E9050 and G91/G95/G97 imaging are checked from both sides, so the same note
                    // appears whichever item is entered.
                    if (mdtTreatItems.Select("ItemsCode LIKE 'G91%' OR ItemsCode LIKE 'G95%' OR ItemsCode LIKE 'G97%'").Length != 0)
                        mfnAddReturnMsgData("정량 형광기를 이용한 치아우식증 검사 당일\r\n같은 목적으로 치근단, 교익, 파노라마 산정 시\r\n주된 검사만 청구 가능합니다.", "GALRERIA");
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 치근단, 교익, 파노라마

                if (strCode.Substring(0, 3).Equals("G91") || strCode.Substring(0, 3).Equals("G95") || strCode.Substring(0, 3).Equals("G97"))
                {
                    if (mdtTreatItems.Select("ItemsCode = 'E9050'").Length != 0)
                        mfnAddReturnMsgData("정량 형광기를 이용한 치아우식증 검사 당일\r\n같은 목적으로 치근단, 교익, 파노라마 산정 시\r\n주된 검사만 청구 가능합니다.", "GALRERIA");

                    // The denture and implant history path runs only for G91 or G97, and only when
                    // at least one of the four denture or implant strings is non-empty.
                    if ((strCode.Substring(0, 3).Equals("G91") || strCode.Substring(0, 3).Equals("G97")) &&
                        (!mstrDenTop.Equals("") || !mstrDenBottom.Equals("") || !mstrDentImpl1.Equals("") || !mstrDentImpl2.Equals("")))
                    {
                        DataTable dtDentHistory = new DataTable();
                        DataTable dtImpHistory = new DataTable();

                        // Each history is loaded only when its own strings are set; otherwise its
                        // DataTable stays empty and the matching block below is skipped by its row
                        // count.
                        if (!mstrDenTop.Equals("") || !mstrDenBottom.Equals(""))
                        {
                            mfnGetDentTreat();
                            dtDentHistory = mfnGetDentHistory();
                        }

                        if (!mstrDentImpl1.Equals("") || !mstrDentImpl2.Equals(""))
                        {
                            mfnGetImplantTreat();
                            dtImpHistory = mfnGetImpHistory();
                        }

                        if (dtDentHistory != null && dtDentHistory.Rows.Count > 0)
                        {
                            bool bolTop = true;
                            bool bolBottom = true;
                            // An arch counts only when characters 15 to 22 of its denture string
                            // equal this clinic's number; the count is then how many selected
                            // teeth start with 1 or 2 (top) or 3 or 4 (bottom), and an empty
                            // string gives 0.
                            int intTopCount = mstrDenTop.Equals("") ? 0 : (mstrDenTop.Substring(15, 8).Equals(VariableMgr.ClinicInfo.gClinicNo) ? mdtTeeth.Select("TeethNo  LIKE '1%' OR TeethNo LIKE '2%'").Length : 0);
                            int intBottomCount = mstrDenBottom.Equals("") ? 0 : (mstrDenBottom.Substring(15, 8).Equals(VariableMgr.ClinicInfo.gClinicNo) ? mdtTeeth.Select("TeethNo  LIKE '3%' OR TeethNo LIKE '4%'").Length : 0);

                            // mdsDent tables 0 and 4 apply to the top arch, 1 and 5 to the bottom;
                            // a visit date later than the first row's TreatDate (string
                            // comparison) clears that arch's flag, so only arches without a passed
                            // date can warn.
                            if (mdsDent.Tables[0].Rows.Count > 0 && !string.IsNullOrEmpty(mdsDent.Tables[0].Rows[0]["TreatDate"].ToString()) && mstrTreatDate.CompareTo(mdsDent.Tables[0].Rows[0]["TreatDate"].ToString()) > 0 && intTopCount > 0)
                                bolTop = false;
                            if (mdsDent.Tables[1].Rows.Count > 0 && !string.IsNullOrEmpty(mdsDent.Tables[1].Rows[0]["TreatDate"].ToString()) && mstrTreatDate.CompareTo(mdsDent.Tables[1].Rows[0]["TreatDate"].ToString()) > 0 && intBottomCount > 0)
                                bolBottom = false;
                            if (mdsDent.Tables[4].Rows.Count > 0 && !string.IsNullOrEmpty(mdsDent.Tables[4].Rows[0]["TreatDate"].ToString()) && mstrTreatDate.CompareTo(mdsDent.Tables[4].Rows[0]["TreatDate"].ToString()) > 0 && intTopCount > 0)
                                bolTop = false;
                            if (mdsDent.Tables[5].Rows.Count > 0 && !string.IsNullOrEmpty(mdsDent.Tables[5].Rows[0]["TreatDate"].ToString()) && mstrTreatDate.CompareTo(mdsDent.Tables[5].Rows[0]["TreatDate"].ToString()) > 0 && intBottomCount > 0)
                                bolBottom = false;

                            // Warns only when an arch still flagged true has selected teeth and
                            // mfnSameDateChk accepts the history rows dated before the visit.
                            if ((bolTop && intTopCount > 0) || (bolBottom && intBottomCount > 0))
                            {
                                IEnumerable<DataRow> rowsDent = dtDentHistory.AsEnumerable().Where(d => Convert.ToInt32(d.Field<string>("TreatDate")) < Convert.ToInt32(mstrTreatDate));
                                if (mfnSameDateChk(rowsDent, strToothData))
                                    mfnAddReturnMsgData("틀니 장착 이전 동일 부위 파노라마/치근단 입력 시\r\n심사 조정될 수 있습니다.", "GALRERIA");
                            }
                        }

                        if (dtImpHistory != null && dtImpHistory.Rows.Count > 0)
                        {
                            bool bolImpl1 = true;
                            bool bolImpl2 = true;
                            int intImpl1Count = 0;
                            int intImpl2Count = 0;

                            // Implant strings containing "*" are ignored; otherwise characters 1
                            // and 2 of the trimmed string are taken as a tooth number and looked
                            // up among the selected teeth.
                            if (!mstrDentImpl1.Equals("") && !mstrDentImpl1.Contains("*"))
                                intImpl1Count = mdtTeeth.Select("TeethNo = '" + mstrDentImpl1.Trim().Substring(1, 2) + "'").Length;
                            if (!mstrDentImpl2.Equals("") && !mstrDentImpl2.Contains("*"))
                                intImpl2Count = mdtTeeth.Select("TeethNo = '" + mstrDentImpl2.Trim().Substring(1, 2) + "'").Length;

                            // mdsImplant tables 0 and 1 pair with the first and second implant
                            // strings and follow the same rule as the denture tables.
                            if (mdsImplant.Tables[0].Rows.Count > 0 && !string.IsNullOrEmpty(mdsImplant.Tables[0].Rows[0]["TreatDate"].ToString()) && mstrTreatDate.CompareTo(mdsImplant.Tables[0].Rows[0]["TreatDate"].ToString()) > 0 && intImpl1Count > 0)
                                bolImpl1 = false;
                            if (mdsImplant.Tables[1].Rows.Count > 0 && !string.IsNullOrEmpty(mdsImplant.Tables[1].Rows[0]["TreatDate"].ToString()) && mstrTreatDate.CompareTo(mdsImplant.Tables[1].Rows[0]["TreatDate"].ToString()) > 0 && intImpl2Count > 0)
                                bolImpl2 = false;

                            if ((bolImpl1 && intImpl1Count > 0) || (bolImpl2 && intImpl2Count > 0))
                            {
                                IEnumerable<DataRow> rowsImp = dtImpHistory.AsEnumerable().Where(d => Convert.ToInt32(d.Field<string>("TreatDate")) < Convert.ToInt32(mstrTreatDate));
                                if (mfnSameDateChk(rowsImp, strToothData))
                                    mfnAddReturnMsgData("임플란트 3단계 이전 동일 부위 파노라마/치근단 입력 시\r\n심사 조정될 수 있습니다.", "GALRERIA");
                            }
                        }
                    }
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 발수 이후 처치 조정

                /// <summary>
                /// 예방진료진료행위(치면세마법-U2311,분석봉이하무료,또는 보철수리법,
                /// 치주치료용 치석,치질조정(치당가산,주석해제 근관치료 대체,근관세청-U0110,U0111)
                /// </summary>
                if (strCode.Equals("U0041")
                    || strCode.Equals("UX001")
                    || strCode.Equals("U0060")
                    || strCode.Equals("U0011")
                    || strCode.Equals("U0020"))

                {
                    // mdtPerio is read right after this load to find U0101 or U0109 pulp removal
                    // records.
                    mfnGetPeriodeontalTreat();

                    if (mdtPerio.Select("ItemsCode = 'U0101'").Length != 0 || mdtPerio.Select("ItemsCode = 'U0109'").Length != 0)
                    {
                        DataRow[] rows = null;
                        int ke = 0;
                        string sTooth = "";

                        foreach (string ta in strToothData.Split(','))
                        {
                            // For each selected tooth, finds pulp removal rows whose ToothNumber
                            // contains it and whose ChkTreatDate is not after the visit; the
                            // filter builds the pattern with DataColumn expression concatenation
                            // '%' + tooth + '%'.
                            rows = mdtPerio.Select(" ( ItemsCode = 'U0101' OR  ItemsCode = 'U0109' )  AND ToothNumber LIKE '%' +  '" + ta + "' + '%' AND ChkTreatDate <= '" + this.mstrTreatDate + "'");
                            if (rows.Length != 0)
                            {
                                ke = ke + rows.Length;
                                foreach (DataRow dr in rows)
                                {
                                    // A line is added per record unless sTooth already contains
                                    // that ToothNumber text, keeping one line per tooth when
                                    // several selected teeth match the same row.
                                    if (!sTooth.Contains(dr["ToothNumber"].ToString()))
                                        sTooth += dr["TreatDate"].ToString() + "에 #" + dr["ToothNumber"].ToString() + Environment.NewLine;
                                }
                            }
                        }
                        // ke counts every matched row; any positive count adds the collected lines
                        // plus the closing sentence naming the act.
                        if (ke > 0)
                        {
                            sTooth += "발수 시행함." + Environment.NewLine + "발수 이후" + ItemProperty.Act.Name + "은(는) 산정할 수 없습니다.";
                            mfnAddReturnMsgData(sTooth, "GALRERIA");
                        }
                    }
                }

                #endregion

                ///////////////////////////////////////////////////////
                #region 발치시 내역 설명 필요 체크

                var sMsg = string.Empty;
                foreach (string tooth in strToothData.Split(','))
                {
                    // Only the first extraction record found for a tooth is used.
                    DataRow[] rows = this.mdtExtTooth.Select("TeethNumber = '" + tooth + "' ");
                    if (rows.Length != 0)
                    {
                        // U1051, U1052 and U2242 report only extraction records dated on a
                        // different day from the visit; the prefixes in the else branch report any
                        // record.
                        if (strCode.StartsWith("U1051") || strCode.StartsWith("U1052") || strCode.StartsWith("U2242"))
                        {
                            if (!rows[0]["TreatDate"].ToString().Replace("-", "").Equals(mstrTreatDate))
                            {
                                // Messages are joined with line breaks, the first one without a
                                // leading break.
                                if (sMsg.Equals(""))
                                    sMsg = string.Format("{0}에 #{1}는 발치 기록이 있습니다.", rows[0]["TreatDate"].ToString(), tooth);
                                else
                                    sMsg += Environment.NewLine + string.Format("{0}에 #{1}는 발치 기록이 있습니다.", rows[0]["TreatDate"].ToString(), tooth);
                            }
                        }
                        else if (strCode.StartsWith("U0") || strCode.StartsWith("U10") || strCode.StartsWith("U441")
                             || strCode.StartsWith("U1131") || strCode.StartsWith("U2241") || strCode.StartsWith("U2242")
                             || strCode.StartsWith("U0220") || strCode.StartsWith("E9010") || strCode.StartsWith("U2245") || strCode.StartsWith("U2290") || strCode.StartsWith("U2390") || strCode.StartsWith("UX002") || strCode.StartsWith("UX102"))
                        {
                            if (sMsg.Equals(""))
                                sMsg = string.Format("{0}에 #{1}는 발치 기록이 있습니다.", rows[0]["TreatDate"].ToString(), tooth);
                            else
                                sMsg += Environment.NewLine + string.Format("{0}에 #{1}는 발치 기록이 있습니다.", rows[0]["TreatDate"].ToString(), tooth);

                        }
                    }
                }
                // All teeth are collected into one message, so at most one extraction warning is
                // added per call.
                if (!sMsg.Equals(""))
                {
                    mfnAddReturnMsgData(sMsg, "GALRERIA");
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region U4411
                /// <summary>
                /// 발치와골염 소파술
                /// </summary>
                if (strCode.StartsWith("U441") || strCode.StartsWith("U2400"))
                {
                    string msg = "발치와골염의 자가 혈소판 농축 섬유소 치료술(U2400)과 발치행위는 당일에 동시 산정이 불가능합니다.";
                    // The loop stops at the first tooth that has the opposite code on the day, so
                    // the message is added at most once per call.
                    foreach (string tooth in strToothData.Split(','))
                    {
                        if (strCode.StartsWith("U441") && mdtTreatItems.Select("ToothNumber LIKE '%' +  '" + tooth + "' + '%' AND ItemsCode LIKE 'U2400%'").Length != 0)
                        {
                            mfnAddReturnMsgData(msg, "GALRERIA");
                            break;
                        }
                        else if (strCode.StartsWith("U2400") && mdtTreatItems.Select("ToothNumber LIKE '%' +  '" + tooth + "' + '%' AND ItemsCode LIKE 'U441%'").Length != 0)
                        {
                            mfnAddReturnMsgData(msg, "GALRERIA");
                            break;
                        }
                    }
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 치은절재술(BMS)U1040
                /// <summary>
                /// 치은절재술(BMS)U1040
                /// </summary>
                if (mstrTreatDate.Replace("-", "").CompareTo("20220401") >= 0 && strCode.StartsWith("U1040"))
                {
                    // Matches items under the same treatment number with a DCode starting with
                    // K02.
                    if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND DCode LIKE 'K02%' ").Length != 0)
                    {
                        mfnAddReturnMsgData("우식치료를 목적으로 시행하는 치은절제술은 \r\n심사 조정될 수 있습니다.", "GALRERIA");
                    }
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 사전문진표 조정
                /// <summary>
                /// 조정항목
                /// </summary>
                if (strCode.Substring(0, 2) == "IA")
                {
                    // Every code starting with "IA" is passed to mfnCheckRequest.
                    mfnCheckRequest(strCode);
                }
                #endregion

                ///////////////////////////////////////////////////////
                #region 골조직이식술

                if (strCode.Substring(0, 5) == "U1140")
                {
                    // 본 치료 건만에 적용되는 Part으로, 저장되기 이전(현재)에 적용 되어야 하므로 하단에 작성하지 말것.
                    if (mdtDayParticular.Select("PCode = 'MT015'").Length == 0)
                    {
                        // Added when the day's particulars hold no row with PCode MT015.
                        mfnAddReturnMsgData("골이식술 심사 참고자료 미제출 시 심사 불능 될 수 있습니다.\r\n\r\n[참고자료 항목]\r\n- 수술기록지, 영상자료, 조직검사결과지", "GALRERIA");
                    }
                }

                #endregion

                ///////////////////////////////////////////////////////
                #region 비대면 진료 관리료

                if (strCode.Substring(0, 2) == "IC")
                {
                    DataTable dt = mfnGetNonfaceTreat();
                    // Two or more rows from mfnGetNonfaceTreat trigger the limit warning; one row
                    // or none passes.
                    if (dt.Rows.Count >= 2)
                        mfnAddReturnMsgData("비대면 진료 관리료는 한 달에 2회까지 산정 가능합니다.\r\n이전 진료내역을 확인해 주세요.", "GALRERIA");
                }

                #endregion
            }
        }
    }
}
