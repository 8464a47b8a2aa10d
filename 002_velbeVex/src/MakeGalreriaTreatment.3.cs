/*
 * Validates a treatment item code and then adds it to a visit's item and diagnosis tables, using
 * the class's mstr and mdt fields as shared state. CheckPreAddGalreriaItem runs a chain of rule
 * checks. A blocking failure reports through mfnAddChkReturnMsgData and returns at once, while an
 * informational case calls mfnChkReturnPopUpMsgData and lets the later checks still run.
 * AddGalreriaItem rewrites the code for the clinic kind, creates the first diagnosis row for the
 * Num, inserts the item through the Insert method chosen by mstrInsuraceDiv, displays and saves,
 * and may promote one diagnosis to main. A static helper builds a DataTable from a sequence of
 * objects by reflection.
 */
using velbeVex.ItemProperty;
using welroRen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// Item 구성 메서드 준비.
        /// 
        /// </summary>
        public void CheckPreAddGalreriaItem()
        {
            // A row with the same NUM and ItemsCode already in mdtTreatItems stops the add before
            // any other rule is tried.
            if (mdtTreatItems.Select("NUM = '" + mstrNum + "' AND ItemsCode = '" + mstrItemsCode + "'").Length > 0)
            {
                mfnAddChkReturnMsgData("이미 진료 내역에 존재 합니다.");
                return;
            }

            // Both codes share this outer test, and the inner tests decide which one fails. Teeth
            // numbers starting 1, 2, 5 or 6 satisfy the first inner query, and 3, 4, 7 or 8 the
            // second. With only tooth 36 selected, L0903 is blocked and L0905 passes.
            if (mstrItemsCode.CompareTo("L0903").Equals(0) || mstrItemsCode.CompareTo("L0905").Equals(0))
            {
                if (mdtTeeth.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%' OR TeethNo LIKE '5%' OR TeethNo LIKE '6%'").Length == 0 && mstrItemsCode.CompareTo("L0903").Equals(0))
                {
                    mfnAddChkReturnMsgData("'치과전달마취(후상치조신경블록크)' 는 상악 치아에 산정 가능한 코드입니다." + Environment.NewLine + "치아 번호를 확인해 주세요.");
                    return;
                }

                if (mdtTeeth.Select("TeethNo LIKE '3%' OR TeethNo LIKE '4%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%'").Length == 0 && mstrItemsCode.CompareTo("L0905").Equals(0))
                {
                    mfnAddChkReturnMsgData("'치과전달마취(하치조신경블록크)' 는 하악 치아에 산정 가능한 코드입니다." + Environment.NewLine + "치아번호를 확인해 주세요.");
                    return;
                }
            }

            // mstrUnionType is compared as a string, so the order goes character by character. "5"
            // falls inside the range, but "10" does not, because "1" sorts before "4". Division
            // "4" skips mfnMT019Check, and a true result from that call ends the checks.
            if (mstrUnionType.CompareTo("4") >= 0 && mstrUnionType.CompareTo("7") <= 0 && mstrInsuraceDiv != "4")
            {
                if (mfnMT019Check())
                {
                    return;
                }
            }

            ///U0140 CODE 일 경우 유효성 체크
            if (mstrItemsCode.Equals("U0140"))
            {
                // A true result from mfnReturnRubberDam ends the checks, and no message is added
                // at this point.
                if (mfnReturnRubberDam())
                    return;
            }


            ///청구CODE 데이터를 Load한다.
            if (InsDataSet._dtAct == null || InsDataSet._dtAct.Rows.Count == 0)
            {
                // The load runs only when the table is null or has no rows, so later calls reuse
                // what is already loaded.
                mfnLoadDataSet();
            }

            /// 급여상한현황 현황조회
            if (mstrItemsCode.Equals("UX001"))
            {
                // The popup call does not return, so the rules below still apply to UX001.
                mfnChkReturnPopUpMsgData("UX001", "");
            }

            /// 만19세 미만 : 치과보존처치1 코드와 치과수복(치근단·치근분기부·치근내부 형성 보수) 코드 함께 산정완화 체크
            if (mstrItemsCode.Equals("U2233"))
            {
                // Under 19, no popup is raised and mbolInsSc is cleared instead. At 19 or older,
                // the U2233 popup is raised and the flag is left unchanged.
                if (mintAge < 19)
                {
                    mbolInsSc = false;
                }
                else
                {
                    mfnChkReturnPopUpMsgData("U2233", "");
                }
            }

            /// 초기 치료완료 의치 유지 관리 가능 대상 여부 체크
            if (mstrItemsCode.Substring(0, 3).Equals("U15"))
            {
                // Substring(0, 3) above needs mstrItemsCode to have at least three characters. The
                // U15 popup appears only when the union type is not "0" and the age is 65 or more.
                if (!mstrUnionType.Equals("0"))
                {
                    if (mintAge >= 65)
                    {
                        mfnChkReturnPopUpMsgData("U15", "");
                    }
                }
            }

            /// 치과행위별 내용선택
            if (mstrItemsCode == "JJJJJJ")
            {
                mfnChkReturnPopUpMsgData("JJJJJJ", "");
            }

            // 급여에 해당하지 않는 경우 여기서 체크해서 바로 팝업
            if (!mstrUnionType.Equals("0"))
            {
                // Only divisions "3" and "1" are looked up, through TreatMaterial and Act. Any
                // other division gets no below-benefit popup here.
                switch (mstrInsuraceDiv)
                {
                    case "3":
                        // Code is set before LoadTimeCode is called with the treat date, and the
                        // duplication flag is read after that call.
                        TreatMaterial.Code = mstrItemsCode;
                        TreatMaterial.LoadTimeCode(mstrTreatDate);
                        if (TreatMaterial.DuplicationYN.Equals("Y"))
                        {
                            string strMsgName = TreatMaterial.Name + " " + TreatMaterial.Standard + "(" + TreatMaterial.Code + ")";

                            // AllUnderA equal to "Y" selects the 100/50 wording. Any other value,
                            // including empty, selects 100/80.
                            if (TreatMaterial.AllUnderA.Equals("Y"))
                            {
                                mfnChkReturnPopUpMsgData("AllUnder", strMsgName + " 재료는" + Environment.NewLine + "급여기준에 해당하지 않는 경우 100/50 으로 산정 가능합니다." + Environment.NewLine + "100/50으로 산정하시겠습니까?");
                            }
                            else
                            {
                                mfnChkReturnPopUpMsgData("AllUnder", strMsgName + " 재료는" + Environment.NewLine + "급여기준에 해당하지 않는 경우 100/80 으로 산정 가능합니다." + Environment.NewLine + "100/80으로 산정하시겠습니까?");
                            }
                        }
                        break;
                    case "1":
                        Act.Code = mstrItemsCode;
                        Act.LoadTimeCode(mstrTreatDate);
                        if (Act.DuplicationYN.Equals("Y"))
                        {
                            // The flags are tested in the order AllUnderA, AllUnderB, AllUnderE,
                            // and the first "Y" wins. If none is "Y", strPrefix stays empty and
                            // the popup is still sent with a blank rate in its text.
                            string strPrefix = "";

                            if (Act.AllUnderA.Equals("Y"))
                            {
                                strPrefix = "100/50";
                            }
                            else if (Act.AllUnderB.Equals("Y"))
                            {
                                strPrefix = "100/80";
                            }
                            else if (Act.AllUnderE.Equals("Y"))
                            {
                                strPrefix = "100/90";
                            }

                            mfnChkReturnPopUpMsgData("AllUnder", Act.Name + " (" + Act.Code + ") 행위는" + Environment.NewLine + "급여기준에 해당하지 않는 경우 " + strPrefix + "으로 산정 가능합니다." + Environment.NewLine + strPrefix + "으로 산정하시겠습니까?");
                        }
                        break;
                }
            }

            // Every UD code raises a popup keyed by the full code itself, and it does not stop the
            // add.
            if (mstrItemsCode.Substring(0, 2).Equals("UD"))
            {
                ///치과 임플란트 관련 팝업 체크
                mfnChkReturnPopUpMsgData(mstrItemsCode, "");
            }

            // 아동치과주치의 산정 관련
            if (mstrItemsCode.Equals("IB751") || mstrItemsCode.Equals("IB761") || mstrItemsCode.Equals("IB762"))
            {
                ///의원급에서만 산정 가능
                if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                    mfnChkReturnPopUpMsgData(mstrItemsCode, "");
                else
                {
                    // Clinic kinds "0", "4" and "5" count as clinic level here and in
                    // AddGalreriaItem. Any other kind blocks all three child codes.
                    mfnAddChkReturnMsgData("아동 치과주치의는 의원급에서만 산정 가능합니다.");
                    return;
                }
            }

            // 진료지원금 CODE의 경우 체크
            if (mstrItemsCode.Equals("IE100"))
            {
                // Convert.ToInt32 needs mstrTreatDate as digits only, and a value with separators
                // or an empty string throws FormatException. The date, then union types "9" and
                // "10", then the exam-fee pairing are checked in that order, so only the first
                // failure is reported.
                if (Convert.ToInt32(mstrTreatDate) < 20240914 || Convert.ToInt32(mstrTreatDate) > 20240918)
                {
                    mfnAddChkReturnMsgData("추석 진료지원금은 2024년9월14일~2024년9월18일에만 산정가능합니다.");
                    return;
                }

                if (mstrUnionType.Equals("9") || mstrUnionType.Equals("10"))
                {
                    mfnAddChkReturnMsgData("자동차보험/산재보험은 추석 진료지원금 대상이 아닙니다.");
                    return;
                }

                // 보험인 경우만 체크
                if ( mstrTreatDiv.Equals("000") && mstrTreatFeeCode == "")
                {
                    // Only treat division "000" with an empty treat fee code is blocked. Other
                    // divisions pass even without an exam fee.
                    mfnAddChkReturnMsgData("추석지원금은 진찰료와 함께 산정 가능합니다.");
                    return;
                }
            }

            // 진료지원금 CODE의 경우 체크
            if (mstrItemsCode.Equals("IE010"))
            {
                // Besides the range test, one day inside the range is excluded by an exact string
                // match, which yields the two spans named in the message.
                if (Convert.ToInt32(mstrTreatDate) < 20250125 || Convert.ToInt32(mstrTreatDate) > 20250202 || mstrTreatDate == "20250131")
                {
                    mfnAddChkReturnMsgData("설 연휴 운영 진료지원금은 2025년1월25일~1월30일,\r\n2025년2월1일~2025년2월2일에만 산정가능합니다.");
                    return;
                }

                if (mstrUnionType.Equals("9") || mstrUnionType.Equals("10"))
                {
                    mfnAddChkReturnMsgData("자동차보험/산재보험은 설 연휴 진료지원금 대상이 아닙니다.");
                    return;
                }

                // 보험인 경우만 체크 
                if (mstrTreatDiv.Equals("000") && mstrTreatFeeCode == "")
                {
                    mfnAddChkReturnMsgData("설 연휴 운영 진료지원금은 진찰료와 함께 산정 가능합니다.");
                    return;
                }
            }
        }
        /// <summary>
        /// 진료내역 치료 항목 추가 구성
        /// </summary>
        public void AddGalreriaItem()
        {
            /// 포괄수가 CODE일 경우 치과 의원급은 CODE 뒤에 "1", 치과 병원급 이상 기관은 CODE 뒤에 "2"를 붙여서 청구
            if (mstrItemsCode.Substring(0, 2).Equals("UB"))
            {
                // Worked example at kind "0": "UB123" has five characters, so it becomes "UB12" +
                // "1" = "UB121". An eight-character code such as "UB12ABCD" becomes "UB121002".
                // Kinds outside both lists leave the code unchanged.
                if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                {
                    if (mstrItemsCode.Length >= 8)
                        mstrItemsCode = mstrItemsCode.Substring(0, 4) + "1002";
                    else
                        mstrItemsCode = mstrItemsCode.Substring(0, 4) + "1";
                }

                // The same rewrite uses "2" for kinds "1", "2", "6" and "7". The two kind lists do
                // not overlap, so at most one rewrite applies.
                if (VariableMgr.ClinicInfo.gClinicKind.Equals("1") || VariableMgr.ClinicInfo.gClinicKind.Equals("2") || VariableMgr.ClinicInfo.gClinicKind.Equals("6") || VariableMgr.ClinicInfo.gClinicKind.Equals("7"))
                {
                    if (mstrItemsCode.Length >= 8)
                        mstrItemsCode = mstrItemsCode.Substring(0, 4) + "2002";
                    else
                        mstrItemsCode = mstrItemsCode.Substring(0, 4) + "2";
                }
            }

            // Only IB76 codes are rewritten, so IB751 keeps its code. Substring(0, 4) and
            // Substring(4, 1) need at least five characters.
            if (mstrItemsCode.Substring(0, 4).Equals("IB76"))
            {
                // At clinic level, a fifth character of "3" or "5" gives suffix "3" and anything
                // else gives "4": IB762 becomes IB764, and IB763 stays IB763. Hospital kinds are
                // rewritten only when the dash-stripped date is not before the date in the else-if
                // condition. There "3" or "5" gives "5" and others give "7", so IB762 becomes
                // IB767.
                if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                {   // 의원
                    // 아동치과주치의 초진인 경우에만 초진으로 청구 'IB751' 'IB761' 'IB762' 'IB763'
                    if (mstrItemsCode.Substring(4, 1) == "3" || mstrItemsCode.Substring(4, 1) == "5")
                        mstrItemsCode = mstrItemsCode.Substring(0, 4) + "3";  // 초진
                    else
                        mstrItemsCode = mstrItemsCode.Substring(0, 4) + "4";  // 재진
                }
                else if (mstrTreatDate.Replace("-", "").CompareTo("20241202") >= 0 && (VariableMgr.ClinicInfo.gClinicKind.Equals("1") || VariableMgr.ClinicInfo.gClinicKind.Equals("2") || VariableMgr.ClinicInfo.gClinicKind.Equals("6") || VariableMgr.ClinicInfo.gClinicKind.Equals("7"))) 
                {   // 병원급 이상
                    // 아동치과주치의 초진인 경우에만 초진으로 청구 'IB753' 'IB763'
                    if (mstrItemsCode.Substring(4, 1) == "3" || mstrItemsCode.Substring(4, 1) == "5")
                        mstrItemsCode = mstrItemsCode.Substring(0, 4) + "5";  // 초진
                    else
                        mstrItemsCode = mstrItemsCode.Substring(0, 4) + "7";  // 재진
                }
            }

            // A diagnosis row is created only for the first item on this Num, and only when that
            // code is not already listed. Later items on the same Num reuse it. GalreriaTreatId is left
            // empty and Seq starts at 1.
            if (mdtTreatItems.Select("Num = '" + mstrNum + "'").Length < 1 && mdtDCode.Select("Num = '" + mstrNum + "' AND DCode = '" + mstrNumDCode + "'").Length < 1)
            {
                DataRow drDCode = mdtDCode.NewRow();

                drDCode["GalreriaDayId"] = mstrGalreriaDayId;
                drDCode["GalreriaTreatId"] = "";
                // DiseaseKind takes mstrDFlag as it stands, and the promotion step below compares
                // that same flag with "1".
                drDCode["DiseaseKind"] = mstrDFlag;
                drDCode["DCode"] = mstrNumDCode;
                drDCode["Num"] = mstrNum;
                drDCode["AUD"] = "A";
                drDCode["Code"] = mstrNumDCode;
                // CodeName repeats mstrNumDCode inside parentheses, for example K081(K081).
                drDCode["CodeName"] = mstrNumDCode + "(" + mstrNumDCode + ")";
                drDCode["Seq"] = 1;

                mdtDCode.Rows.Add(drDCode);
            }


            // Reloaded here as well because AddGalreriaItem can be called without CheckPreAddGalreriaItem
            // having loaded the billing tables.
            if (InsDataSet._dtAct == null || InsDataSet._dtAct.Rows.Count == 0)
            {
                mfnLoadDataSet();
            }

            // Each branch passes the code with counts of 1 and 1. Materials pass their division
            // number, 3 or 6, and non-insured items pass the literal "999". Divisions "5", "7" and
            // any other value insert nothing, yet the steps below still run.
            switch (mstrInsuraceDiv)
            {
                case "1":
                    InsertActData(mstrItemsCode, 1, 1, 1, null);
                    break;
                case "2":
                    InsertMedicineData(mstrItemsCode, 1, 1, 1, null);
                    break;
                case "3":
                    InsertTreatMaterialData(mstrItemsCode, 1, 1, 3, null);
                    break;
                case "6":
                    InsertTreatMaterialData(mstrItemsCode, 1, 1, 6, null);
                    break;
                case "4":
                    InsertNonInsData(mstrItemsCode, 1, 1, "999", null);
                    break;
                case "5":
                    break;
                case "7":
                    break;
                default:
                    break;
            }



            // These code groups move the visit to treat division "000". The change is made after
            // the Insert call above, so that call still saw the earlier division.
            if (mstrItemsCode.Substring(0, 2).Equals("UA") || mstrItemsCode.Substring(0, 2).Equals("UB") || mstrItemsCode.Substring(0, 3).Equals("U15") || mstrItemsCode.Substring(0, 2).Equals("UD") || mstrItemsCode.Equals("DNP02") || mstrItemsCode.Equals("INP02") || mstrItemsCode.Equals("SNP01") || mstrItemsCode.Equals("ONP02") || mstrItemsCode.Equals("ANP01"))
            {
                if (!mstrTreatDiv.Equals("000"))
                {
                    mstrTreatDiv = "000";  //// 포괄수가 CODE일 경우 보험 구분을 '000'으로 변경
                }
            }


            // When mdtTreatItems is still empty, nothing is displayed or saved.
            if (mdtTreatItems.Rows.Count > 0)  ////청구CODE가 선택되었으면 차트에 뿌려지게 한다.
            {
                mfnDisplayPrice(false);  //false로 뿌려
                mfnCommonSave();
            }


            // Main-diagnosis handling applies only to UA, U15 and UB codes. A UB code rewritten
            // above keeps its UB prefix and still qualifies.
            if (mstrItemsCode.Substring(0, 2).Equals("UA") || mstrItemsCode.Substring(0, 3).Equals("U15") || mstrItemsCode.Substring(0, 2).Equals("UB"))
            {
                DataRow[] drBottom = mdtDCode.Select("DiseaseKind = '1' ");
                string strPopCode = "";

                // Z463 is chosen only for U15 codes and is tested first, so a Z463 diagnosis never
                // reaches the K081 branch. Both choices need mstrDFlag other than "1" and a union
                // type other than "9". With no choice, strPopCode stays empty and nothing below
                // changes.
                if (mstrItemsCode.Substring(0, 3).Equals("U15") && mstrNumDCode.Equals("Z463") && !mstrDFlag.Equals("1") && !mstrUnionType.Equals("9"))
                {
                    ///치과계속치료를 선택했을 경우
                    strPopCode = "Z463";
                }
                else if (mstrNumDCode.Equals("K081") && !mstrDFlag.Equals("1") && !mstrUnionType.Equals("9"))
                {
                    // '치아파절 상병일 경우 우선진단 설정 TYPE이면 팝업을 띄운다. (20160829)
                    strPopCode = "K081";
                }


                // Any current main diagnosis (DiseaseKind "1") is demoted to "2", together with
                // its item row. The [0] index assumes every such diagnosis row has an item with
                // the same GalreriaTreatId; otherwise it throws.
                if (!strPopCode.Equals(""))
                {
                    foreach (DataRow drNew in drBottom)
                    {
                        drNew["DiseaseKind"] = "2";
                        mdtTreatItems.Select("GalreriaTreatId = '" + drNew["GalreriaTreatId"] + "'")[0]["DiseaseKind"] = "2";
                    }

                    // If the chosen code has no row for this Num, the earlier main diagnoses stay
                    // demoted and no row becomes main, yet mstrDFlag is still set to "1".
                    DataRow[] drSelect = mdtDCode.Select("Num = '" + mstrNum + "' AND Dcode = '" + strPopCode + "'  ");

                    if (drSelect.Length > 0)
                    {
                        drSelect[0]["DiseaseKind"] = "1";       //미리보기 진단명
                        drSelect[0]["Seq"] = 1;
                        drSelect[0]["AUD"] = "U";

                        // Every item on this Num is pointed at the new main diagnosis and marked
                        // with AUD "U".
                        foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                        {
                            dr["DCode"] = strPopCode;
                            dr["DiseaseKind"] = "1";
                            dr["AUD"] = "U";
                        }
                    }

                    // With the flag at "1", the tests above fail on later calls, so the promotion
                    // happens only once while the flag keeps that value.
                    mstrDFlag = "1";
                }
            }
        }

        /// Converts LINQ Query to DataTable
        private static DataTable LinqQueryToDataTable(IEnumerable<object> v)
        {
            {
                // An empty sequence returns null rather than an empty table. The sequence is
                // enumerated twice: once here for the first item and once for the rows.
                var FirstItem = v.FirstOrDefault();

                if ((FirstItem == null))
                {
                    return null;
                }

                DataTable dt = new DataTable();
                // Columns come from the runtime type of the first item, so every item must be of
                // that type for Properties[i].GetValue to succeed.
                System.Reflection.PropertyInfo[] Properties = FirstItem.GetType().GetProperties();

                foreach (System.Reflection.PropertyInfo Property in Properties)
                {
                    Type type = Property.PropertyType;
                    // Nullable<T> properties become columns of T, because DataColumn does not
                    // accept Nullable types. A null value is stored as DBNull.Value below.
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        dt.Columns.Add(Property.Name, Nullable.GetUnderlyingType(type));
                    }
                    else
                    {
                        dt.Columns.Add(Property.Name, Property.PropertyType);
                    }
                }

                foreach (var item in v)
                {
                    DataRow dr = dt.NewRow();

                    // Column i lines up with Properties[i] because the columns were added in that
                    // same order.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        dr[i] = Properties[i].GetValue(item, null) ?? DBNull.Value;
                    }

                    dt.Rows.Add(dr);

                }

                // AcceptChanges marks every row Unchanged, so the returned table reports no
                // pending additions.
                dt.AcceptChanges();

                return dt;

            }

        }

    }

}
