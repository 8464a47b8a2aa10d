/*
 * Validates a saved treatment bundle before it is applied, by running a chain of rule checks over
 * the bundle rows in mdsBundleData, the items already entered in mdtTreatItems, the selected teeth
 * in mdtTeeth and the visit's patient fields. Blocking failures are queued with
 * mfnAddChkReturnMsgData and the method returns at once, so every later check is skipped.
 * Non-blocking conditions are queued with mfnChkReturnPopUpMsgData under a key, and checking
 * continues. The first bundle table is copied once into SelectBundleList objects, and most later
 * checks query that list. Item details come from the shared ItemProperty objects: each is pointed
 * at an item by setting Code and then calling LoadTimeCode with the treatment date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// 묶음 저장 수가 체크
        /// </summary>
        public void CheckPreMakeSaveData()
        {
            //묶음 내용이 있는 경우
            if (mdsBundleData.Tables[0].Rows.Count > 0)
            {
                // Defaulting a null union type to "0" lets the later Equals and CompareTo calls
                // run without a null check; "0" also falls outside the 4–7 range tested next.
                if (mstrUnionType == null)
                    mstrUnionType = "0";

                // This is a string comparison, not a numeric one, so only single-character values
                // from "4" to "7" pass; for example "10" sorts below "4" because '1' < '4', so it
                // is excluded.
                if (mstrUnionType.CompareTo("4") >= 0 && mstrUnionType.CompareTo("7") <= 0)
                {
                    // The bundle side also matches any InsuranceDiv 2 row, while the
                    // already-entered side matches on code prefix alone.
                    if (mdsBundleData.Tables[0].Select("ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%' OR ItemsCode LIKE 'UB%' OR InsuranceDiv = 2").Length > 0
                        || mdtTreatItems.Select("ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%' OR ItemsCode LIKE 'UB%'").Length > 0)
                    {
                        // When mfnMT019Check returns true, the whole validation ends here with no
                        // further checks.
                        if (mfnMT019Check())
                            return;
                    }
                }
                // The shared insurance dataset is reloaded when the act table is missing or empty
                // or the standard table is missing, because later ItemProperty lookups depend on
                // it.
                if (ItemProperty.InsDataSet._dtAct == null || ItemProperty.InsDataSet._dtAct.Rows.Count == 0 || ItemProperty.InsDataSet._dtInsStandard == null)
                {
                    mfnLoadDataSet();

                }
                // Each row must carry non-null Count, Days and InsuranceDiv values, because
                // Convert.ToDecimal and Convert.ToInt32 throw on DBNull.
                List<SelectBundleList> pBundleList = new List<SelectBundleList>();

                foreach (System.Data.DataRow dr in mdsBundleData.Tables[0].Rows)
                {
                    SelectBundleList sCal = new SelectBundleList();
                    sCal.ItemsCode = dr["ItemsCode"].ToString();
                    sCal.ItemsName = dr["ItemsName"].ToString();
                    sCal.Count = Convert.ToDecimal(dr["Count"]);
                    sCal.Days = Convert.ToInt32(dr["Days"]);
                    sCal.InsuranceDiv = Convert.ToInt32(dr["InsuranceDiv"]);
                    sCal.CalcFlag = dr["CalcFlag"].ToString();
                    sCal.HandiAdd = dr["HandiAdd"].ToString();
                    sCal.CalcCodeName = dr["CalcCodeName"].ToString();
                    pBundleList.Add(sCal);
                }

                //U0140 러버댐 장착 - 0.1 산정 일수 = 0
                #region
                if (pBundleList.Count == 1 && pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode == "U0140").ToList().Count >= 1)
                {
                    // This applies only when the bundle holds exactly one item and that item is
                    // U0140; mfnReturnRubberDam returning true blocks the save.
                    if (mfnReturnRubberDam())
                    {
                        mfnAddChkReturnMsgData("러버댐 장착은 일일 최대 2회까지 산정 됩니다.");
                        return;
                    }
                }
                #endregion

                //틀니나 임플란트(보철 군) 진료 선택유무
                if (mdtTreatItems.AsEnumerable().Where(b => b.Field<string>("ItemsCode").Substring(0, 2) == "UA" || b.Field<string>("ItemsCode").Substring(0, 2) == "UB" || b.Field<string>("ItemsCode").Substring(0, 3) == "U15").ToList().Count() > 0)
                {
                    //틀니나 임플란트(보철 군) 과 함께 선택된 기본진료가 있는지?
                    if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode == "00000").ToList().Count > 0)
                    {
                        //묶음에 신전협조치 진료가 선택되었는지?
                        if (mdsBundleData.Tables[3].AsEnumerable().Where(r => r.Field<string>("DCode") == "R12").Count() <= 0)
                        {
                            // A basic-treatment code 00000 alongside the prosthetic items is
                            // allowed only when the bundle's disease table (Tables[3]) holds code
                            // R12.
                            mfnAddChkReturnMsgData("틀니나 임플란트 진료시 기본진료는 산정되지 않습니다.");
                            return;
                        }
                    }
                    // The free-repair codes DNP01, DNP03 and INP01 cannot be combined with the
                    // prosthetic items already entered.
                    if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode == "DNP01" || b.ItemsCode == "DNP03" || b.ItemsCode == "INP01").ToList().Count > 0)
                    {
                        mfnAddChkReturnMsgData("틀니나 임플란트 진료시 무상수리는 산정되지 않습니다.");
                        return;
                    }
                    // The prescription codes DNP02 and INP02 are blocked as well, and the message
                    // explains the case they are meant for.
                    if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode == "DNP02" || b.ItemsCode == "INP02").ToList().Count > 0)
                    {
                        mfnAddChkReturnMsgData("틀니나 임플란트 진료시 처방전코드는 산정되지 않습니다." + Environment.NewLine + "틀니/임플란트 기간 중" + Environment.NewLine + "타 상병 진료, 또는 보험 진료 없이" + Environment.NewLine + "틀니/임플란트 목적의 처방전만 발행하는 경우 사용합니다.");
                        return;
                    }
                }

                //부분틀 지대치 체크
                if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode.Substring(0, 3) == "UA4").ToList().Count > 0)
                {
                    //상악
                    if (mdtTeeth.AsEnumerable().Where(t => (t.Field<string>("TeethNo").Substring(0, 1) == "1" || t.Field<string>("TeethNo").Substring(0, 1) == "2") && t.Field<string>("TeethNo").Substring(1, 1) != "8").Count() > 13
                        || mdtTeeth.AsEnumerable().Where(t => (t.Field<string>("TeethNo").Substring(0, 1) == "3" || t.Field<string>("TeethNo").Substring(0, 1) == "4") && t.Field<string>("TeethNo").Substring(1, 1) != "8").Count() > 13)
                    {
                        // Selected teeth are counted in two groups by first digit (1 or 2, and 3
                        // or 4), leaving out any tooth whose second digit is 8. More than 13 in
                        // either group blocks the save; for example, teeth 11–17 and 21–27 give 14
                        // and fail. TeethNo must have at least two characters.
                        mfnAddChkReturnMsgData("임시 부분틀니는 지대치를 제외한 치아로 개수를 산정합니다." + Environment.NewLine + "지대치를 선택 후 다시 입력해주세요.");
                        return;
                    }
                }

                // A UX001 item only queues a popup; it never blocks.
                if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode == "UX001").ToList().Count > 0)
                {
                    mfnChkReturnPopUpMsgData("UX001", "");
                }
                // The U2233 rule is skipped for union types "9" and "10".
                if (!mstrUnionType.Equals("9") && !mstrUnionType.Equals("10") && pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode == "U2233").ToList().Count > 0)
                {
                    if (mintAge < 20)
                    {
                        // Under age 20, the popup is queued only for a 19-year-old whose treatment
                        // date, read as an eight-digit number, is on or after the cutoff. Any
                        // other minor has mbolInsSc cleared instead; for example, age 15 gives
                        // false.
                        if (Convert.ToInt32(mstrTreatDate) >= 20170701 && mintAge >= 19) 
                        {
                            mfnChkReturnPopUpMsgData("U2233", "");
                        }
                            else
                            mbolInsSc = false;
                    }
                    else
                    {
                        mfnChkReturnPopUpMsgData("U2233", "");
                    }
                }

                // Any U15-prefixed item queues the popup only for a non-zero union type and age 65
                // or over.
                if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode.Substring(0, 3) == "U15").ToList().Count > 0)
                {
                    if (!mstrUnionType.Equals("0"))
                    {
                        if (mintAge >= 65)
                        {
                            mfnChkReturnPopUpMsgData("U15", "");
                        }
                    }
                }

                // The condition is true when either implant field is non-empty, or when the union
                // type is "9" or "10". With both fields empty and union type "1", the whole
                // implant block is skipped.
                if (!(mstrDentImpl1.Equals("") && mstrDentImpl2.Equals("") && !mstrUnionType.Equals("9")) || mstrUnionType.Equals("10"))
                {
                    // Union types "9" and "10" enter the outer block but are excluded from the
                    // re-registration check here, so the check effectively needs a registered
                    // implant value.
                    if (!mstrUnionType.Equals("9") && !mstrUnionType.Equals("10") && pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode.Substring(0, 4) == "UB11" || b.ItemsCode.Substring(0, 4) == "UB12").ToList().Count > 0)
                    {
                        foreach (SelectBundleList s in pBundleList)
                        {
                            if (s.ItemsCode.Substring(0, 2) == "UB")
                            {
                                //DentImpl Field 값이 공백으로 오는 경우 존재함.
                                if (!(mstrDentImpl1.Equals("")))
                                {
                                    // The trimmed implant value is read by position. Characters
                                    // 1–2 must match a selected tooth, and character 3 must be "1"
                                    // for the re-registration popup; only item codes shorter than
                                    // 8 characters count. The value must hold at least four
                                    // characters after trimming.
                                    if (s.ItemsCode.Length < 8 && mdtTeeth.AsEnumerable().Where(t => t.Field<string>("TeethNo") == mstrDentImpl1.Trim().Substring(1, 2)).Count() > 0 && mstrDentImpl1.Trim().Substring(3, 1).Equals("1"))
                                    {
                                        mfnChkReturnPopUpMsgData("UB", "임플란트(1) 재등록 환자입니다." + Environment.NewLine + "재시술의 경우 2단계 50%와 3단계만 산정가능합니다. " + Environment.NewLine + "그래도 입력하시겠습니까?");
                                    }
                                }
                                // The same test runs on the second implant field, so one UB item
                                // can queue two popups, and several UB items can queue the same
                                // popup several times.
                                if (!(mstrDentImpl2.Equals("")))
                                {
                                    if (s.ItemsCode.Length < 8 && mdtTeeth.AsEnumerable().Where(t => t.Field<string>("TeethNo") == mstrDentImpl2.Trim().Substring(1, 2)).Count() > 0 && mstrDentImpl2.Trim().Substring(3, 1).Equals("1"))
                                    {
                                        mfnChkReturnPopUpMsgData("UB", "임플란트(2) 재등록 환자입니다." + Environment.NewLine + "재시술의 경우 2단계 50%와 3단계만 산정가능합니다. " + Environment.NewLine + "그래도 입력하시겠습니까?");
                                    }
                                }
                            }
                        }
                    }

                    // 문의 IP-210709-01859 - UB12 UB13의 HANDI 가 존재하지 않는거 같아 payin2 XA팩에 의존하는게 아닌 여기서 explicit한 코딩 진행함
                    // 묶음저장 시 능선증대술, 골이식술의 경우에만 본인부담률 절반이 적용이 안되는 문제 있어서 혹시모를 사태 예방해서 코드 수정.
                    // 모두본인부담의 경우는 38%적용x UB12, UB13항목은 급여적용, 급여비율 50% 본인부담금 50%여야 함
                    if (!mbolImpAllSelfFlag && pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode.Substring(0, 4) == "UB12" || b.ItemsCode.Substring(0, 4) == "UB13").ToList().Count > 0 &&
                        pBundleList.AsEnumerable().ToList().Where(b => b.InsuranceDiv == 3).ToList().Count <= 0)
                    {
                        // The payload is "F" whenever any UB12 item is present, even alongside
                        // UB13, and "A" only when UB13 appears alone. The popup is skipped when
                        // the all-self-pay flag is set or when the bundle contains any material
                        // (InsuranceDiv 3) item.
                        string sType = "";
                        if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode.Substring(0, 4) == "UB12").ToList().Count > 0)
                            sType = "F";
                        else
                            sType = "A";

                        mfnChkReturnPopUpMsgData("UB1", sType);
                    }
                }

                // UD items take precedence over N09. Only the first matching row's code, in table
                // order, becomes the popup key.
                if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode.Substring(0, 2) == "UD").Count() > 0)
                    mfnChkReturnPopUpMsgData(mdsBundleData.Tables[0].Select("ItemsCode LIKE 'UD%'")[0]["ItemsCode"].ToString(), "");
                else if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode.Substring(0, 3) == "N09").Count() > 0)
                    mfnChkReturnPopUpMsgData(mdsBundleData.Tables[0].Select("ItemsCode LIKE 'N09%'")[0]["ItemsCode"].ToString(), "");

                // This applies outside union types "9" and "10" when some item is not InsuranceDiv
                // 4 and not IB7-prefixed. On the entered side, GetValueOrDefault turns a null
                // InsuranceDiv or MediPayDiv into 0, so such rows count.
                if (!mstrUnionType.Equals("9") && !mstrUnionType.Equals("10") && (pBundleList.AsEnumerable().ToList().Where(b => b.InsuranceDiv != 4 && !b.ItemsCode.StartsWith("IB7")).ToList().Count > 0 ||
                    mdtTreatItems.AsEnumerable().ToList().Where(t => t.Field<int?>("InsuranceDiv").GetValueOrDefault() != 4 && t.Field<int?>("MediPayDiv").GetValueOrDefault() != 4 && !t.Field<string>("ItemsCode").StartsWith("IB7")).ToList().Count > 0))
                {
                    // mstrpreInfant is read by position: characters 0–9 are the popup payload,
                    // 10–17 a start date and 18 onward an end date. The popup is queued when the
                    // treatment date lies within that range, inclusive at both ends.
                    if (!mstrpreInfant.Equals("") && Convert.ToInt32(mstrpreInfant.Substring(10, 8)) <= Convert.ToInt32(mstrTreatDate) && Convert.ToInt32(mstrpreInfant.Substring(18)) >= Convert.ToInt32(mstrTreatDate))
                        mfnChkReturnPopUpMsgData("MT051", mstrpreInfant.Substring(0, 10));
                    // Patients under one year old always queue the F024 popup within this branch.
                    if (mintAge < 1)
                        mfnChkReturnPopUpMsgData("F024", "");
                    // mstrslfPreprPrson follows the same pattern: characters 0–3 are the popup
                    // key, 4–11 a start date and 12 onward an end date.
                    if (!mstrslfPreprPrson.Equals("") && Convert.ToInt32(mstrslfPreprPrson.Substring(4, 8)) <= Convert.ToInt32(mstrTreatDate) && Convert.ToInt32(mstrslfPreprPrson.Substring(12)) >= Convert.ToInt32(mstrTreatDate))
                        mfnChkReturnPopUpMsgData(mstrslfPreprPrson.Substring(0, 4), "");
                }

                //전화상담 관리료는 의원급에서만
                if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode == "AH115" || b.ItemsCode == "AH215").ToList().Count > 0)
                {
                    // This is a substring test against the text "0,4,5", so clinic kinds "0", "4"
                    // and "5" pass.
                    if (!"0,4,5".Contains(welroRen.VariableMgr.ClinicInfo.gClinicKind))
                    {
                        mfnAddChkReturnMsgData("전화상담 관리료는 의원급에서만 산정 가능합니다.");
                        return;
                    }
                    //2020-05-08 이후부터 산정 가능하도록 수정
                    if (Convert.ToInt32(mstrTreatDate) < 20200508)
                    {
                        mfnAddChkReturnMsgData("전화상담 관리료는 2020-05-08 이후부터 산정 가능합니다.");
                        return;
                    }
                }
                // 아동치과주치의관련 체크
                if (pBundleList.AsEnumerable().Where(b => b.ItemsCode == "IB751" || b.ItemsCode.Substring(0, 4) == "IB76").Count() > 0 && mdtDayParticular.AsEnumerable().Where(p => p.Field<string>("PCode") == "MT014").Count() <= 0)
                {
                    //2024-12-02/ 공공치과 제외
                    if (welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("0") || welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("4") || welroRen.VariableMgr.ClinicInfo.gClinicKind.Equals("5") || mstrTreatDate.Replace("-", "").CompareTo("20241202") >= 0)
                        mfnChkReturnPopUpMsgData("IB751", "");
                    else
                    {
                        // The child-dentist codes (IB751 or an IB76 prefix) are checked only when
                        // the day has no MT014 entry. They are blocked only for a clinic kind
                        // other than 0, 4 or 5 with a dash-stripped treatment date sorting before
                        // the cutoff; yyyyMMdd strings sort in date order.
                        mfnAddChkReturnMsgData("아동 치과주치의는 의원급에서만 산정 가능합니다.");
                        return;
                    }
                }
                //진료의뢰(회송)관련 체크
                if (pBundleList.AsEnumerable().Where(b => b.ItemsCode.Substring(0, 2) == "IA").Count() > 0 && mdtDayParticular.AsEnumerable().Where(p => p.Field<string>("PCode") == "MT066").Count() <= 0)
                {
                    // Referral (IA-prefixed) items without an MT066 entry are accepted with a
                    // popup only for union types "1" to "3" and a duty-injury division of "0".
                    if ((mstrUnionType.Equals("1") || mstrUnionType.Equals("2") || mstrUnionType.Equals("3")) && mstrDutyInjuryDiv.Equals("0"))
                        mfnChkReturnPopUpMsgData("IA102", "");
                    else
                    {
                        // The message is built in two parts: a shared opening, then a note that
                        // depends on whether the union type was within "1" to "3".
                        string msg = "진료의뢰(회송)은 건강보험 환자만 산정 가능합니다.";
                        if (mstrUnionType.Equals("1") || mstrUnionType.Equals("2") || mstrUnionType.Equals("3"))
                        {
                            // Union types "1" to "3" reach this point only when the duty-injury
                            // division is not "0", so the note tells the user how to change that
                            // setting.
                            msg = msg + "\r\n차상위 본인부담 경감 대상자는 제외입니다.\r\n차상위 구분을 일반으로 수정 후 산정 가능합니다.";
                        }
                        else
                        {
                            // For any other union type, the note explains the alternative route
                            // for other coverage types.
                            msg = msg + "\r\n\r\n단, 의료급여 및 자동차보험 환자의 경우\r\n중계시스템을 이용한 진료의뢰(회송)은 가능합니다.";
                        }
                        mfnAddChkReturnMsgData(msg);
                        return;
                    }
                }
                //SIL 실키 민감도검사
                //AllUnder 상병기준
                //AddTreat 추가항목팝업
                //OverlapAct 중복행위입력
                //JS 주사묶음 체크(JJJJJJ)
                //Disease 상병
                //TreatNote
                //JS
                //Memo
                string dupMsg = "";
                // Each bundle item is checked by its InsuranceDiv: 2, 3 and 1 each have a branch,
                // and items with any other value, such as 4, are not examined in this loop.
                foreach (SelectBundleList s in pBundleList)
                {
                        //약제
                    if (s.InsuranceDiv.Equals(2))
                    {
                        // The shared Medicine object must get its Code before LoadTimeCode,
                        // because the load reads that code for the treatment date.
                        ItemProperty.Medicine.Code = s.ItemsCode;
                        ItemProperty.Medicine.LoadTimeCode(mstrTreatDate);
                        // Any drug whose pay division is not 3 or 4 queues a popup carrying the
                        // division's name.
                        if (ItemProperty.Medicine.MediPaydiv != 3 && ItemProperty.Medicine.MediPaydiv != 4)
                        {
                            mfnChkReturnPopUpMsgData(s.ItemsCode, ItemProperty.Medicine.MediPayDivNm);
                        }
                        // When MedicineChk is on, the MedicineBuyChk query is run with the drug
                        // code and treatment date; an empty result queues a purchase popup for
                        // that drug.
                        if (MedicineChk)
                        {
                            List<MySqlParameter> parmck = new List<MySqlParameter>();
                            parmck.Add(new MySqlParameter("@iMedicineCode", s.ItemsCode));
                            parmck.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
                            DataTable dtck = _dbGALRERIA.ExecuteData("MakeGalreriaTreatment", "MedicineBuyChk", parmck);
                            if (!(dtck.Rows.Count > 0))
                                mfnChkReturnPopUpMsgData(s.ItemsCode, "약제구입");
                        }
                    }
                    //재료
                    else if (s.InsuranceDiv.Equals(3))
                    {
                        // The shared TreatMaterial object is repositioned per item in the same
                        // Code-then-LoadTimeCode order.
                        ItemProperty.TreatMaterial.Code = s.ItemsCode;
                        ItemProperty.TreatMaterial.LoadTimeCode(mstrTreatDate);
                        // A pay division of 0 marks a deleted material and queues that popup in
                        // place of the remaining material checks.
                        if (ItemProperty.TreatMaterial.MediPaydiv == 0)
                        {
                            mfnChkReturnPopUpMsgData(s.ItemsCode, "삭제재료");
                        }
                        else
                        {
                            // mfnCheckSILK scans the whole bundle table, not just this item, so
                            // the SIL popup can be queued once for each qualifying material. A
                            // non-empty result is the popup payload.
                            if ((ItemProperty.TreatMaterial.CalcFlag.Equals("SIL") || ItemProperty.TreatMaterial.Code.StartsWith("B0")) && SilkUseChk)
                            {
                                string silkName = mfnCheckSILK(mdsBundleData.Tables[0]);
                                if (!silkName.Equals(""))
                                {
                                    mfnChkReturnPopUpMsgData("SIL", silkName);
                                }
                            }
                            // Materials flagged for duplication queue a rate-choice popup under
                            // non-zero union types; the proposed ratio depends only on AllUnderA.
                            if (ItemProperty.TreatMaterial.DuplicationYN.Equals("Y") && !mstrUnionType.Equals("0"))
                            {
                                string thetmName = ItemProperty.TreatMaterial.Name + " " + ItemProperty.TreatMaterial.Standard + "(" + s.ItemsCode + ")";
                                //"(01,05,07)" 산정대상일 때
                                if (ItemProperty.TreatMaterial.AllUnderA.Equals("Y"))
                                {
                                    mfnChkReturnPopUpMsgData("AllUnder", thetmName + " 재료는" + Environment.NewLine + "급여기준에 해당하지 않는 경우 100/50 으로 산정 가능합니다." + Environment.NewLine + "100/50으로 산정하시겠습니까?");
                                }
                                //"(01,02,05,07)" 산정대상일 때
                                else
                                {
                                    mfnChkReturnPopUpMsgData("AllUnder", thetmName + " 재료는" + Environment.NewLine + "급여기준에 해당하지 않는 경우 100/80 으로 산정 가능합니다." + Environment.NewLine + "100/80으로 산정하시겠습니까?");
                                }
                            }
                        }
                    }
                    //행위
                    else if (s.InsuranceDiv.Equals(1))
                    {
                        // The shared Act object is repositioned in the same order before its
                        // fields are read.
                        ItemProperty.Act.Code = s.ItemsCode;
                        ItemProperty.Act.LoadTimeCode(mstrTreatDate);
                        // An empty name after loading is taken to mean no fee is in force on the
                        // treatment date, and the save is blocked.
                        if (string.IsNullOrEmpty(ItemProperty.Act.Name))
                        {
                            mfnAddChkReturnMsgData("진료일이 수가 적용 개시 일자 이전입니다.\r\n진료 일자를 확인해 주세요.");
                            return;
                        }
                        // A pay division of 0 marks a deleted fee and blocks the save.
                        if (ItemProperty.Act.MediPayDiv.ToString().Equals("0"))
                        {
                            mfnAddChkReturnMsgData(ItemProperty.Act.Name + " (" + s.ItemsCode + ") 행위는 삭제된 수가입니다.\r\n행위코드를 확인해 주세요.");
                            return;
                        }
                        if (ItemProperty.Act.DuplicationYN.Equals("Y") && !mstrUnionType.Equals("0"))
                        {
                            // AllUnderA takes precedence over AllUnderB, which takes precedence
                            // over AllUnderE, when choosing the ratio text.
                            string sRateText = "";
                            if (ItemProperty.Act.AllUnderA.Equals("Y"))
                            {
                                sRateText = "100/50";
                            }
                            else if (ItemProperty.Act.AllUnderB.Equals("Y"))
                            {
                                sRateText = "100/80";
                            }
                            else if (ItemProperty.Act.AllUnderE.Equals("Y"))
                            {
                                sRateText = "100/90";
                            }

                            mfnChkReturnPopUpMsgData("AllUnder", ItemProperty.Act.Name + " (" + s.ItemsCode + ") 행위는" + Environment.NewLine
                                                                + "급여기준에 해당하지 않는 경우 " + sRateText + "으로 산정 가능합니다." + Environment.NewLine
                                                                + sRateText + "으로 산정하시겠습니까?");
                        }
                        // For CalcFlag 001 or 002, the tooth-level check runs only when the same
                        // act code already exists under a different Num.
                        if ((ItemProperty.Act.CalcFlag.Equals("001") || ItemProperty.Act.CalcFlag.Equals("002")) && mdtTreatItems.Select("Num <> " + mstrNum + " AND InsuranceDiv = 1 AND ItemsCode = '" + s.ItemsCode + "'").Length > 0)
                        {
                            bool chk = true;
                            string dupTooth = "";
                            // Matching uses LIKE on the stored ToothNumber text. For example,
                            // selected tooth 11 matches an entry "11,12", so "#11" is added;
                            // several hits join as "#11, #12".
                            foreach (DataRow dr in mdtTeeth.Rows)
                            {
                                if (mdtTreatItems.Select("Num <> " + mstrNum + " AND ItemsCode = '" + s.ItemsCode + "' AND ToothNumber LIKE '%" + dr["TeethNo"].ToString() + "%'").Length > 0)
                                {
                                    chk = false;
                                    dupTooth = dupTooth + (dupTooth.Equals("") ? "" : ", ") + "#" + dr["TeethNo"].ToString();
                                }
                            }
                            // Each duplicated act adds one line of the form "#11 code name". All
                            // lines are shown together in a single popup after the loop.
                            if (!chk)
                                dupMsg = dupMsg + (dupMsg.Equals("") ? "" : Environment.NewLine) + dupTooth + " " + s.ItemsCode + " " + ItemProperty.Act.Name;
                        }
                        if (!string.IsNullOrEmpty(ItemProperty.Act.AddTreat))
                        {
                            mfnChkReturnPopUpMsgData("AddTreat", ItemProperty.Act.Code);
                        }
                    }
                }
                if (!dupMsg.Equals("")) mfnChkReturnPopUpMsgData("OverlapAct", dupMsg + "가 입력되어 있습니다." + Environment.NewLine + "중복된 행위를 입력하시겠습니까?");

                //주사묶음 처리
                string skind = "";
                // Tables[1] must have at least one row. The block runs when any of JS005–JS008 is
                // set, or when JS001 is set.
                if (!(mdsBundleData.Tables[1].Rows[0]["JS005"].ToString().Equals("") && mdsBundleData.Tables[1].Rows[0]["JS006"].ToString().Equals("")
                    && mdsBundleData.Tables[1].Rows[0]["JS007"].ToString().Equals("") && mdsBundleData.Tables[1].Rows[0]["JS008"].ToString().Equals(""))
                    || !mdsBundleData.Tables[1].Rows[0]["JS001"].ToString().Equals(""))
                {
                    //묶음에 예방접종(JS001)이 저장된 경우 본인부담률 높음. 팝업을 띄우지 않음
                    if (!mdsBundleData.Tables[1].Rows[0]["JS001"].ToString().Equals(""))
                    {
                    }
                    else
                    {
                        // The first non-empty field in the order JS005, JS006, JS007, JS008
                        // decides the popup payload.
                        if (!mdsBundleData.Tables[1].Rows[0]["JS005"].ToString().Equals(""))
                        {
                            skind = "JS005";
                        }
                        else if (!mdsBundleData.Tables[1].Rows[0]["JS006"].ToString().Equals(""))
                        {
                            skind = "JS006";
                        }
                        else if (!mdsBundleData.Tables[1].Rows[0]["JS007"].ToString().Equals(""))
                        {
                            skind = "JS007";
                        }
                        else if (!mdsBundleData.Tables[1].Rows[0]["JS008"].ToString().Equals(""))
                        {
                            skind = "JS008";
                        }
                        mfnChkReturnPopUpMsgData("JS", skind);
                    }
                }
                // A JJJJJJ item in the bundle always queues its own popup.
                if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode == "JJJJJJ").ToList().Count > 0)
                {
                    mfnChkReturnPopUpMsgData("JJJJJJ", "");
                }
                // The already-entered items are limited to the current Num and to InsuranceDiv
                // other than 4; codes here must have at least five characters.
                if (mdtTreatItems.AsEnumerable().Where(t => (t.Field<string>("ItemsCode").Substring(0, 5) == "U0239" || t.Field<string>("ItemsCode").Substring(0, 5) == "U0240" || t.Field<string>("ItemsCode").Substring(0, 5) == "U0241")
                                        && t.Field<int>("InsuranceDiv") != 4 && t.Field<string>("Num") == mstrNum).Count() > 0)
                {
                    // The save is blocked only when both the entered items and the bundle contain
                    // one of the three resin codes.
                    if (pBundleList.AsEnumerable().ToList().Where(b => b.ItemsCode.Substring(0, 5) == "U0239" || b.ItemsCode.Substring(0, 5) == "U0240" || b.ItemsCode.Substring(0, 5) == "U0241").Count() > 0)
                    {
                        mfnAddChkReturnMsgData("광중합형 복합 레진 충전은 1치당 1회만 산정 가능합니다.");
                        return;
                    }
                }

                // The Disease popup is queued when the current Num has no disease rows and the
                // bundle has some non-4 item, a disease row or a DPopUp flag of "Y". The payload
                // is always row 0's DPopUp value.
                if ((mdtDCode.Rows.Count <= 0 || mdtDCode.Select("Num = '" + mstrNum + "'").Length == 0) && (pBundleList.AsEnumerable().Count(b => b.InsuranceDiv != 4) > 0 || mdsBundleData.Tables[3].Rows.Count > 0
                    || mdsBundleData.Tables[1].AsEnumerable().Where(m => m.Field<string>("DPopUp").ToString().Equals("Y")).Count() > 0))
                {
                    mfnChkReturnPopUpMsgData("Disease", mdsBundleData.Tables[1].Rows[0]["DPopUp"].ToString());
                }
                // Any row flagged "Y" triggers the popup, but the payload is taken from row 0.
                if (mdsBundleData.Tables[1].AsEnumerable().Where(m => m.Field<string>("TPopUp").ToString().Equals("Y")).Count() > 0)
                {
                    mfnChkReturnPopUpMsgData("TreatNote", mdsBundleData.Tables[1].Rows[0]["TPopUp"].ToString());
                }
                // The Memo popup follows the same rule, using the MPopUp column.
                if (mdsBundleData.Tables[1].AsEnumerable().Where(m => m.Field<string>("MPopUp").ToString().Equals("Y")).Count() > 0)
                {
                    mfnChkReturnPopUpMsgData("Memo", mdsBundleData.Tables[1].Rows[0]["MPopUp"].ToString());
                }
            }
            else
            {
                // An empty bundle skips every check and queues only this blocking message.
                mfnAddChkReturnMsgData("묶음버튼에 입력된 내용이 없습니다. 내용 입력 후 사용하세요!");
            }

        }
    }
}
