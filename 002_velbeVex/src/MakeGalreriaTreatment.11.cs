/*
 * Appends one treatment act row to the shared mdtTreatItems table for the code being entered, and
 * keeps the diagnosis table mdtDCode in step with it. InsertActData first picks the treatment id
 * the row belongs to and recalculates the count. It then fills the tooth, diagnosis, doctor and
 * note fields, either from an existing row (drFirst or drNum) or from the current input fields.
 * Codes and prices come from the shared ItemProperty.Act and CalcTreatItem objects, so their code
 * must be set before they are read. After the row is added, mfnActChkList runs for the same code,
 * tooth data and count.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using welroRen;

#endregion

namespace velbeVex
{
    /// <summary>
    ///     고시치료입력에 대한 Class
    /// </summary>
    public partial class MakeGalreriaTreatment
    {
        #region Private Function

        /// <summary>
        /// Returns nothing; its result is a new row in mdtTreatItems and possibly new or updated
        /// rows in mdtDCode. No row is added when an existing E9010 is found, when the count works
        /// out to 0, when mbolChangeFlag is true, or when the unit price comes back as "-1".
        /// strGroupID is written to GroupID only when it has non-whitespace text.
        /// </summary>
        private void InsertActData(string strCode, double count, int days, int InsuranceDiv, string strGroupID = null)
        {
            // Treatment id (GalreriaTreatId) the new row is filed under; it is chosen by the
            // code-class branches below.
            string strNum;
            // Becomes the new row's ListIndex, and RowNum is one less; it starts at 1 for an empty
            // table.
            int intRowCount = 0;
            // Snapshot of the current tooth string, used for ToothNumber and, in some branches,
            // for NonImpFlag and ImpTooth.
            string strToothData = mstrToothData;
            // drFirst and drNum begin as detached blank rows of the treatment table, and each is
            // replaced only where a branch below looks up an existing row. A blank drFirst has no
            // Num, which is what sends the copy checks below to the current input fields.
            DataRow drFirst = mdtTreatItems.NewRow();
            DataRow drNum = mdtTreatItems.NewRow();

            // When the code is already in the table and this is not a change pass, the existing
            // row is updated through ModifyTreatData and the price display is refreshed. Execution
            // then continues to the insertion below, except for E9010, which stops here.
            if (CheckCodeData(strCode) && !mbolChangeFlag) //코드가 이미 있으면
            {
                if (strCode == "E9010") //작은교누대가 이미 있으면 넣으면 안됨.
                {
                    return;
                }

                ModifyTreatData(strCode, count, days, 1, "1", "B");
                mfnDisplayPrice(false);
            }
            
            // Rows with InsuranceDiv 8 and the IE100/IE010/IE020/IE101/IE102 codes attach to an
            // existing treatment. They use the current id when it has rows other than InsuranceDiv
            // 4; otherwise they use the id of the first row by Num whose InsuranceDiv is neither 4
            // nor 8.
            if (InsuranceDiv == 8 || strCode.Equals("IE100") || strCode.Equals("IE010") || strCode.Equals("IE020") || strCode.Equals("IE101") || strCode.Equals("IE102"))
            {
                if (mstrGalreriaTreatId == "" || mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("GalreriaTreatId") == mstrGalreriaTreatId && t.Field<int>("InsuranceDiv") != 4).Count() <= 0)
                {
                    if (mdtTreatItems.Rows.Count > 0)
                    {
                        // Ordered by the Num column's string value; drFirst is kept so its tooth,
                        // diagnosis and doctor fields can be copied below.
                        drFirst = mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") != 4 && t.Field<int>("InsuranceDiv") != 8).OrderBy(t => t.Field<string>("Num")).FirstOrDefault();
                        strNum = drFirst["GalreriaTreatId"].ToString();
                    }
                    else
                    {
                        strNum = "";
                    }
                }
                else
                {
                    strNum = mstrGalreriaTreatId;
                }
            }
            else if (strCode.Substring(0, 2).Equals("UH") || strCode == "IB716" || strCode.Substring(0, 4) == "AP91") //행위 치료재료 마취
            {
                // Codes starting with UH or AP91, and IB716 (act, material, anesthesia), follow
                // the selected treatment id mstrTreatId when one is set, and drNum becomes the
                // first row already filed under that id. Otherwise they use mstrGalreriaTreatId,
                // like all remaining codes.
                if (mstrTreatId != "")
                {
                    strNum = mstrTreatId;
                    drNum = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("GalreriaTreatId") == mstrTreatId).FirstOrDefault();
                }
                else
                {
                    strNum = mstrGalreriaTreatId;
                }
            }
            else
            {
                strNum = mstrGalreriaTreatId;
            }

            // ListIndex continues from the last row's ListIndex: a last row at 4 gives the new row
            // 5.
            if (mdtTreatItems.Rows.Count == 0)
            {
                intRowCount++;
            }
            else
            {
                intRowCount = Convert.ToInt32(mdtTreatItems.Rows[mdtTreatItems.Rows.Count - 1]["ListIndex"].ToString()) + 1;
            }

            // For disabled patients (treatment division name containing 장애인, or mbolDisabled set),
            // U2390001 is entered as U2390 with a count of 0.5. The same test sets
            // CalcTreatItem.Handicap below.
            if ((mstrTreatDivName.Contains("장애인") || mbolDisabled) && strCode.Equals("U2390001"))
            {
                strCode = "U2390";
                count = 0.5;
            }

            // Codes outside the UH, AP91 and IB716 groups have their count recalculated by
            // mfnCalcCount; those three groups keep the caller's count.
            if (strCode.Substring(0, 2) != "UH" && strCode.Substring(0, 4) != "AP91" && strCode != "IB716")
                count = mfnCalcCount(strCode, count);

            DataRow dr;

            // A zero count inserts nothing. For codes outside the listed set a count-error message
            // is queued; the listed codes pass silently.
            if (count == 0)
            {
                HashSet<string> hashCode = new HashSet<string>() { "L0800", "U2390", "U0140", "U2233", "E9050", "U0239", "U0240", "U0241" };

                if (!hashCode.Contains(strCode))
                    mfnAddChkReturnMsgData(strCode + " 횟수 계산중 오류");

            }
            else
            {
                dr = mdtTreatItems.NewRow();
                // ItemProperty.Act is shared state: setting Code and calling LoadTimeCode with the
                // treat date must come before any read below of its Name, Clause, Item,
                // MediPayDiv, OneTwoDiv or flags.
                ItemProperty.Act.Code = strCode;
                ItemProperty.Act.LoadTimeCode(mstrTreatDate);
                // With mbolChangeFlag set, nothing below runs and no row is added.
                if (!mbolChangeFlag)
                {
                    dr["Chk"] = "1";
                    //치료id
                    dr["GalreriaTreatId"] = strNum;


                    // Same code test as the id selection. Tooth data and the three diagnosis slots
                    // are copied from drFirst when it came from the table (non-empty Num);
                    // otherwise the current tooth fields are used.
                    if (InsuranceDiv == 8 || strCode.Equals("IE100") || strCode.Equals("IE010") || strCode.Equals("IE020") || strCode.Equals("IE101") || strCode.Equals("IE102"))
                    {
                        if(drFirst != null && !string.IsNullOrEmpty(drFirst["Num"].ToString()))
                        {
                            dr["ToothNumber"] = drFirst["ToothNumber"].ToString();
                            dr["Tooth1"] = drFirst["Tooth1"].ToString();
                            dr["Tooth2"] = drFirst["Tooth2"].ToString();
                            dr["Tooth3"] = drFirst["Tooth3"].ToString();
                            dr["Tooth4"] = drFirst["Tooth4"].ToString();
                            dr["DCode"] = drFirst["DCode"].ToString();
                            dr["DName"] = drFirst["DName"].ToString();
                            dr["DiseaseKind"] = drFirst["DiseaseKind"].ToString();
                            dr["DCode2"] = drFirst["DCode2"].ToString();
                            dr["DName2"] = drFirst["DName2"].ToString();
                            dr["DiseaseKind2"] = drFirst["DiseaseKind2"].ToString();
                            dr["DCode3"] = drFirst["DCode3"].ToString();
                            dr["DName3"] = drFirst["DName3"].ToString();
                            dr["DiseaseKind3"] = drFirst["DiseaseKind3"].ToString();
                        }
                        else
                        {
                            // 치식
                            dr["ToothNumber"] = strToothData;
                            dr["Tooth1"] = mstrTooth1;
                            dr["Tooth2"] = mstrTooth2;
                            dr["Tooth3"] = mstrTooth3;
                            dr["Tooth4"] = mstrTooth4;
                        }                                             
                    }
                    else if (("UA/UB".Contains(strCode.Substring(0, 2)) || "DNP02/INP02".Contains(strCode) || strCode.Substring(0, 3) == "U15") && mstrUnionType != "9")
                    {
                        // 틀니, 임플란트, 틀니유지관리료 치식
                        dr["ToothNumber"] = strToothData;
                        // Denture, implant and denture maintenance codes (UA/UB prefix,
                        // DNP02/INP02, U15 prefix) when mstrUnionType is not 9. Both literal tests
                        // are substring checks against "UA/UB" and "DNP02/INP02", so a code
                        // matches when its first two characters, or the whole code, occur in those
                        // strings.
                        dr["Tooth1"] = mstrTooth1;
                        dr["Tooth2"] = mstrTooth2;
                        dr["Tooth3"] = mstrTooth3;
                        dr["Tooth4"] = mstrTooth4;

                        // 내성관찰치식
                        dr["NonImpFlag"] = "";

                        //매복치
                        if (strCode.Contains("UB"))
                            dr["ImpTooth"] = ImpToothData.Equals("") ? strToothData : ImpToothData;

                        //틀니 , 임플란트
                        if ("UA/UB".Contains(strCode.Substring(0, 2)) || "DNP02/INP02".Contains(strCode))
                        {
                            // 주상병 추가
                            if (mdtDCode.Select("Num = '" + mstrNum + "' AND DCode = 'K081'").Length == 0)
                            {
                                // Reached when no K081 diagnosis exists for the current Num. With
                                // more than two diagnoses already recorded, a message asks the
                                // user to check them; with two or fewer, a K081 row is appended as
                                // the main diagnosis (DiseaseKind "1").
                                if (mdtDCode.Select("Num = '" + mstrNum + "'").Length > 2)
                                {
                                    mfnAddReturnMsgData("틀니/임플란트는 K081상병이 주상병이어야 합니다.\r\n입력한 상병을 확인해 주세요.", "상병");
                                }
                                else
                                {
                                    DataRow row = mdtDCode.NewRow();
                                    row["GalreriaDayId"] = mstrGalreriaDayId;
                                    row["GalreriaTreatId"] = strNum;
                                    row["DCode"] = "K081";
                                    row["Code"] = "K081";
                                    row["CodeName"] = "사고, 발치 또는 국한성 치주병에 의한 치아상실 (K081)";
                                    row["DiseaseKind"] = "1";
                                    // Num falls back to "1" when mstrNum is null.
                                    row["Num"] = mstrNum == null ? "1" : mstrNum;
                                    row["AUD"] = "A";

                                    // Seq is 1 when no diagnosis exists for this Num; otherwise it
                                    // is one more than the largest Seq that parses as an integer,
                                    // so Seqs 1, 2 and 4 give 5. Rows whose Seq does not parse are
                                    // ignored.
                                    EnumerableRowCollection<DataRow> query = from d in mdtDCode.AsEnumerable()
                                                                             where d.Field<string>("Num") == mstrNum
                                                                             select d;

                                    if (!query.Any())
                                        row["Seq"] = 1;
                                    else
                                    {
                                        int maxSeq = query.Where(d => d["Seq"] != null && !d.IsNull("Seq") && int.TryParse(d["Seq"].ToString(), out _))
                                            .Select(d => Convert.ToInt32(d["Seq"])).OrderByDescending(seq => seq).FirstOrDefault();
                                        row["Seq"] = maxSeq + 1;
                                    }
                                    mdtDCode.Rows.Add(row);
                                }
                            }

                            // Makes K081 the main diagnosis. A K081 row of this Num marked
                            // secondary ("2") is promoted to "1", while every row of another Num
                            // and every other main diagnosis of this Num is set to "2". Each
                            // changed row gets AUD "U".
                            foreach (DataRow di in mdtDCode.Rows)
                            {
                                if (di["Num"].ToString().Equals(mstrNum) && di["DCode"].ToString().Equals("K081") && di["DiseaseKind"].ToString().Equals("2"))
                                {
                                    di["DiseaseKind"] = "1";
                                    di["AUD"] = "U";
                                }
                                else if (!di["Num"].ToString().Equals(mstrNum) || (!di["DCode"].ToString().Equals("K081") && di["DiseaseKind"].ToString().Equals("1")))
                                {
                                    di["DiseaseKind"] = "2";
                                    di["AUD"] = "U";
                                }
                            } 
                        }
                        else
                        {
                            // 주상병 추가
                            if (mdtDCode.Select("Num = '" + mstrNum + "' AND DCode = 'Z463'").Length == 0)
                            {
                                // Denture maintenance uses Z463 in the same way: it is added when
                                // absent and at most two diagnoses exist for this Num.
                                if (mdtDCode.Select("Num = '" + mstrNum + "'").Length > 2)
                                {
                                    mfnAddReturnMsgData("틀니유지관리는 Z463상병이 주상병이어야 합니다.\r\n입력한 상병을 확인해 주세요.", "상병");
                                }
                                else
                                {
                                    DataRow row = mdtDCode.NewRow();
                                    row["GalreriaDayId"] = mstrGalreriaDayId;
                                    row["GalreriaTreatId"] = strNum;
                                    row["DCode"] = "Z463";
                                    row["Code"] = "Z463";
                                    row["CodeName"] = "치과보철 장치의 부착 및 조정 (Z463)";
                                    // Z463 is added as secondary ("2") when any treatment item in
                                    // the whole table has a code starting with UA, and as main
                                    // ("1") otherwise.
                                    row["DiseaseKind"] = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 2) == "UA").Count() > 0 ? "2" : "1";
                                    row["Num"] = mstrNum == null ? "1" : mstrNum;
                                    row["AUD"] = "A";

                                    EnumerableRowCollection<DataRow> query = from d in mdtDCode.AsEnumerable()
                                                                             where d.Field<string>("Num") == mstrNum
                                                                             select d;

                                    if (!query.Any())
                                        row["Seq"] = 1;
                                    else
                                    {
                                        // Seq numbering works as for K081 above.
                                        int maxSeq = query.Where(d => d["Seq"] != null && !d.IsNull("Seq") && int.TryParse(d["Seq"].ToString(), out _))
                                            .Select(d => Convert.ToInt32(d["Seq"])).OrderByDescending(seq => seq).FirstOrDefault();
                                        row["Seq"] = maxSeq + 1;
                                    }
                                    mdtDCode.Rows.Add(row);
                                }
                            }

                            // Z463 of this Num becomes main unless mstrDCode is K081. Rows of
                            // other Nums become secondary. When the table holds more than one
                            // diagnosis, any main diagnosis other than K081 is also demoted, so
                            // with mstrDCode K081 a main Z463 is demoted as well.
                            foreach (DataRow di in mdtDCode.Rows)
                            {
                                if (di["Num"].ToString().Equals(mstrNum) && di["DCode"].ToString().Equals("Z463") && !mstrDCode.Equals("K081"))
                                {
                                    di["DiseaseKind"] = "1";
                                    di["AUD"] = "U";
                                }
                                else if (!di["Num"].ToString().Equals(mstrNum) || (mdtDCode.Rows.Count > 1 && !di["DCode"].ToString().Equals("K081") && di["DiseaseKind"].ToString().Equals("1")))
                                {
                                    di["DiseaseKind"] = "2";
                                    di["AUD"] = "U";
                                }
                            }
                        }
                    }
                    else if (mstrTreatId != "")
                    {
                        //행위 치료재료 마취
                        dr["ToothNumber"] = drNum["ToothNumber"].ToString();
                        // With a selected treatment id, the tooth, NonImpFlag, ImpTooth and all
                        // three diagnosis slots are copied from drNum. drNum is a looked-up row
                        // only for the UH, AP91 and IB716 codes; for other codes it is still the
                        // blank starting row.
                        dr["Tooth1"] = drNum["Tooth1"].ToString();
                        dr["Tooth2"] = drNum["Tooth2"].ToString();
                        dr["Tooth3"] = drNum["Tooth3"].ToString();
                        dr["Tooth4"] = drNum["Tooth4"].ToString();
                        dr["NonImpFlag"] = drNum["NonImpFlag"].ToString();
                        dr["ImpTooth"] = drNum["ImpTooth"].ToString();
                        dr["DCode"] = drNum["DCode"].ToString();
                        dr["DName"] = drNum["DName"].ToString();
                        dr["DiseaseKind"] = drNum["DiseaseKind"].ToString();
                        dr["DCode2"] = drNum["DCode2"].ToString();
                        dr["DName2"] = drNum["DName2"].ToString();
                        dr["DiseaseKind2"] = drNum["DiseaseKind2"].ToString();
                        dr["DCode3"] = drNum["DCode3"].ToString();
                        dr["DName3"] = drNum["DName3"].ToString();
                        dr["DiseaseKind3"] = drNum["DiseaseKind3"].ToString();
                    }
                    else
                    {
                        // 치식
                        dr["ToothNumber"] = strToothData;
                        // Otherwise the current tooth fields are used. NonImpFlag repeats the
                        // tooth string when mbolNonImpFlag is set, and ImpTooth takes ImpToothData
                        // as is.
                        dr["Tooth1"] = mstrTooth1;
                        dr["Tooth2"] = mstrTooth2;
                        dr["Tooth3"] = mstrTooth3;
                        dr["Tooth4"] = mstrTooth4;
                        dr["NonImpFlag"] = mbolNonImpFlag ? strToothData : "";
                        dr["ImpTooth"] = ImpToothData;
                    }


                    //참조의사 및 진료과 참고사항
                    if (mstrTreatId != "")
                    {
                        // Doctor, department and notes follow the same source order as the tooth
                        // fields. They come from drNum when a treatment id is selected, from
                        // drFirst for InsuranceDiv 8 and IE codes when drFirst came from the
                        // table, and from the current input fields otherwise.
                        dr["DoctorID"] = drNum["DoctorID"].ToString();
                        dr["TreatDept"] = drNum["TreatDept"].ToString();
                        dr["Note"] = drNum["Note"].ToString();
                        dr["TreatNote"] = drNum["TreatNote"].ToString();
                    }
                    else if (InsuranceDiv == 8 || strCode.Equals("IE100") || strCode.Equals("IE010") || strCode.Equals("IE020") || strCode.Equals("IE101") || strCode.Equals("IE102"))
                    {
                        if (drFirst != null && !string.IsNullOrEmpty(drFirst["Num"].ToString()))
                        {
                            dr["DoctorID"] = drFirst["DoctorID"].ToString();
                            dr["TreatDept"] = drFirst["TreatDept"].ToString();
                            dr["Note"] = drFirst["Note"].ToString();
                            dr["TreatNote"] = drFirst["TreatNote"].ToString();
                        }
                        else
                        {
                            dr["DoctorID"] = mstrTreatDoctor;
                            dr["TreatDept"] = mstrTreatDept;
                            dr["Note"] = mstrNote;
                            dr["TreatNote"] = mstrTreatNote;
                        }
                    }
                    else
                    {
                        dr["DoctorID"] = mstrTreatDoctor;
                        dr["TreatDept"] = mstrTreatDept;
                        dr["Note"] = mstrNote;
                        dr["TreatNote"] = mstrTreatNote;
                    }

                    dr["ClassDiv"] = ""; //기본항목 분류 - 부착물 검사에서 사용 나머지는 관계없음.
                    dr["InjectPrescript"] = ""; //주사약처방(약접목) 분류 - 약접목 만들때 L2001에서 사용

                    // CalcTreatItem.Code is set here and again below before pricing; ItemsCode may
                    // later be replaced by a surcharge or age-specific code.
                    CalcTreatItem.Code = strCode;
                    dr["ItemsCode"] = ItemProperty.Act.Code;
                    // The "(비급여)" prefix is added only when mstrUnionType is not 9, Act.MediPayDiv
                    // is 4 and Act.OneTwoDiv is 1.
                    dr["ItemsName"] = (mstrUnionType.Equals("9") || (ItemProperty.Act.MediPayDiv != 4) || !ItemProperty.Act.OneTwoDiv.Equals(1) ? "" : "(비급여)") + ItemProperty.Act.Name;

                    // For Clause 10, Item 01 codes beginning with G003 or GB03, the count is
                    // replaced by mfnCheckXRayCount for G9101 if that code is in the table, or
                    // else for G9501. With neither code present, the count is unchanged.
                    if (ItemProperty.Act.Clause.Equals("10") && ItemProperty.Act.Item.Equals("01") &&
                        (ItemProperty.Act.Code.Substring(0, 4).Equals("G003") || ItemProperty.Act.Code.Substring(0, 4).Equals("GB03")))
                    {
                        if (CheckCodeData("G9101"))
                            count = mfnCheckXRayCount("G9101");
                        else if (CheckCodeData("G9501"))
                            count = mfnCheckXRayCount("G9501");
                    }

                    // The count stored here, after all adjustments, is also the count used for
                    // Price.
                    dr["Count"] = count;
                    dr["InsuranceDiv"] = InsuranceDiv;          //보험적용구분

                    // CalcTreatItem carries the inputs for mfnReturnAct and mfnReturnActCode.
                    // EuiwonGasan starts false and is turned on only in the block below.
                    CalcTreatItem.TreatDate = mstrTreatDate;
                    CalcTreatItem.Code = strCode;
                    CalcTreatItem.Cnt = count;
                    CalcTreatItem.Day = days;

                    CalcTreatItem.Age = mintAge;
                    CalcTreatItem.EuiwonGasan = false;
                    if (mstrTreatDivName.Contains("장애인") || mbolDisabled) CalcTreatItem.Handicap = true; //장애인 가산
                    else CalcTreatItem.Handicap = false;

                    // Applies to treat dates on or after the cutoff, with mstrTreatDate read as a
                    // yyyymmdd integer so Convert.ToInt32 needs eight digits, and to clinic kinds
                    // "0" or "4". CodeCut is first set for Clause 05 or OperationDiv 9 codes
                    // billed with InsuranceDiv 1 outside the UB, UH, IB716 and AP91 groups.
                    if (Convert.ToInt32(mstrTreatDate) >= 20180701 && (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4")))
                    {
                        if (((ItemProperty.Act.Clause.Equals("05") || ItemProperty.Act.OperationDiv.ToString().Equals("9")) && (InsuranceDiv == 1 && !ItemProperty.Act.Code.ToString().Contains("UB") && !ItemProperty.Act.Code.ToString().Substring(0, 2).Equals("UH")) && strCode != "IB716" && strCode.Substring(0, 4) != "AP91"))
                            CalcTreatItem.CodeCut = true;
                        else CalcTreatItem.CodeCut = false;

                        // The same Clause 05 / OperationDiv 9 codes with any InsuranceDiv except 8
                        // then get CodeCut true and a surcharge check. This replaces the value
                        // just set when InsuranceDiv is not 1.
                        if ((ItemProperty.Act.OperationDiv.ToString().Equals("9") || ItemProperty.Act.Clause.Equals("05")) && (!ItemProperty.Act.Code.ToString().Contains("UB") && InsuranceDiv != 8 && !ItemProperty.Act.Code.ToString().Substring(0, 2).Equals("UH") && strCode != "IB716") && strCode.Substring(0, 4) != "AP91")
                        {
                            #region 비수면의식하 고정 진정관리
                            bool isGasan = false;
                            string strFeecode = mstrTreatFeeCode;
                            string strTreatdiv = mstrTreatDiv;

                            // When no fee code or a "000" treat division is stored, both are
                            // recomputed from mfnTreatCodeReturn("G") and
                            // CalcTreat.FindTreatDivCode for the treat date, clinic kind, age and
                            // treat time.
                            if (strFeecode.Equals("") || strTreatdiv.Equals("000"))
                            {
                                strTreatdiv = mfnTreatCodeReturn("G");
                                strFeecode = CalcTreat.FindTreatDivCode(strTreatdiv, mstrTreatDate, VariableMgr.ClinicInfo.gClinicKind, mintAge, mstrTreatTime);
                            }

                            // mstrTreatDate is split as yyyy, mm and dd into a date so its weekday
                            // can be tested.
                            DateTime dt = Convert.ToDateTime(mstrTreatDate.Substring(0, 4) + "-" + mstrTreatDate.Substring(4, 2) + "-" + mstrTreatDate.Substring(6, 2));
                            dt = dt.Date;

                            // A surcharge applies on Saturdays, or when the fee code is longer
                            // than six characters and its seventh character is 1, 2 or 5.
                            // OperationDiv 9 codes qualify directly. Clause 05 codes qualify only
                            // when some InsuranceDiv 1, non-UB item of the same Num has
                            // OperationDiv 9 in the act table.
                            if (dt.DayOfWeek == DayOfWeek.Saturday || (strFeecode.Length > 6 && (strFeecode.Substring(6, 1).Equals("1") || strFeecode.Substring(6, 1).Equals("2") || strFeecode.Substring(6, 1).Equals("5"))))
                            {
                                if (ItemProperty.Act.OperationDiv.ToString().Equals("9"))
                                    isGasan = true;
                                else if(ItemProperty.Act.Clause.Equals("05"))
                                {
                                    foreach (DataRow loopDr in mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv = 1 AND ItemsCode NOT LIKE 'UB%'"))
                                    {
                                        if (ItemProperty.InsDataSet._dtAct.Select("Code = '" + loopDr["ItemsCode"].ToString() + "'")[0]["OperationDiv"].ToString().Equals("9"))
                                        {
                                            isGasan = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            #endregion

                            // With a surcharge, ItemsCode is replaced by the code
                            // CalcTreatItem.mfnReturnActCode derives from its current settings.
                            CalcTreatItem.EuiwonGasan = isGasan;
                            CalcTreatItem.CodeCut = true;
                            if (isGasan) dr["ItemsCode"] = CalcTreatItem.mfnReturnActCode();
                        }
                    }
                    //치아홈메우기
                    if (strCode.Substring(0, 1).Equals("G") || strCode.Substring(0, 1).Equals("H"))
                    {
                        // For G and H codes of eight characters ending in 6, patients under six
                        // get their ItemsCode from mfnReturnActCode.
                        if (strCode.Length == 8 && strCode.Substring(7, 1).Equals("6"))
                        {
                            if (mintAge < 6)
                            {
                                dr["ItemsCode"] = CalcTreatItem.mfnReturnActCode();
                            }
                        }
                    }

                    //환자 연령구분에 따른 코드 체크 - 의원급 비장애인 구강병원체계(하이브리드)적용방안 입력연령 적용
                    if (!CalcTreatItem.Handicap && strCode.Equals("U2390001") && mintAge < 8)
                    {
                        // Non-handicapped patients under eight switch from U2390001 to U2390301.
                        // CalcTreatItem.Code follows the change, so the price below is for the new
                        // code.
                        dr["ItemsCode"] = "U2390301";
                        CalcTreatItem.Code = dr["ItemsCode"].ToString();
                    }

                    // A unit price of -1 aborts the insert: the method returns before the rest of
                    // the row is set or the row is added.
                    dr["UnitPrice"] = CalcTreatItem.mfnReturnAct();
                    if (dr["UnitPrice"].ToString().Equals("-1"))
                    {
                        return;
                    }

                    // Price is unit price × count × days, converted with Convert.ToInt32, which
                    // rounds halves to the even whole number: 1235 × 0.5 × 1 = 617.5 gives 618,
                    // and 1237 × 0.5 × 1 = 618.5 also gives 618.
                    dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * count * days);
                    dr["ListIndex"] = intRowCount;
                    dr["Days"] = days;
                    dr["OneTwoDiv"] = ItemProperty.Act.OneTwoDiv;

                    // The all-under flag is set for duplicable acts when mstrAllUnderYN is "Y",
                    // and for non-duplicable acts with any of AllUnderA, AllUnderB or AllUnderE
                    // set. It is A when AllUnderA is Y, else B when AllUnderB is Y, else E, so a
                    // duplicable act with none set gets E. Clause copies the flag and Item is
                    // "03".
                    if (ItemProperty.Act.DuplicationYN.Equals("Y") && mstrAllUnderYN.Equals("Y") ||
                        ItemProperty.Act.DuplicationYN.Equals("N") && (ItemProperty.Act.AllUnderA.Equals("Y") || ItemProperty.Act.AllUnderB.Equals("Y") || ItemProperty.Act.AllUnderE.Equals("Y")))
                    {
                        dr["AllUnderFlag"] = ItemProperty.Act.AllUnderA.Equals("Y") ? "A" : (ItemProperty.Act.AllUnderB.Equals("Y") ? "B" : "E");
                        dr["Clause"] = dr["AllUnderFlag"].ToString();
                        dr["Item"] = "03";
                    }
                    else
                    {
                        // Otherwise, JJJJJJ with mstrAllUnderYN "U" gets flag and Clause "U". U15
                        // codes with mstrDentInsFlag "A" get Clause "U" and no flag. Every other
                        // code takes Clause and Item from the act.
                        if (dr["ItemsCode"].ToString().Equals("JJJJJJ") && mstrAllUnderYN.Equals("U"))
                        {
                            dr["AllUnderFlag"] = mstrAllUnderYN;
                            dr["Clause"] = dr["AllUnderFlag"].ToString();
                            dr["Item"] = "03";
                        }
                        else if (dr["ItemsCode"].ToString().Substring(0, 3) == "U15" && mstrDentInsFlag == "A")
                        {
                            dr["AllUnderFlag"] = "";
                            dr["Clause"] = "U";
                            dr["Item"] = "03";
                        }
                        else
                        {
                            dr["AllUnderFlag"] = "";
                            dr["Clause"] = ItemProperty.Act.Clause;
                            dr["Item"] = ItemProperty.Act.Item;
                        }
                    }

                    dr["CodeDiv"] = 3; //3:치료
                    // MediPayDiv is 4 when OneTwoDiv is 1 and either the act's MediPayDiv is 4 or
                    // mstrUnionType is 9 with a UZ code; otherwise it is 3.
                    if (((mstrUnionType.Equals("9") && strCode.Substring(0, 2).Equals("UZ")) || ItemProperty.Act.MediPayDiv == 4) && ItemProperty.Act.OneTwoDiv.Equals(1))
                        dr["MediPayDiv"] = 4;
                    else dr["MediPayDiv"] = 3;

                    //1회투약량 치담액
                    if (strCode == "JJJJJJ")
                    {

                        // JJJJJJ rows carry mdblOneTimeMediDose; every other code uses 1.
                        dr["OneTimeMediDose"] = mdblOneTimeMediDose;
                    }
                    else dr["OneTimeMediDose"] = 1;

                    dr["ChargeGubun"] = mstrChargeGubn;

                    // InsuranceDiv 8 rows take the smallest Num, compared as integers, among rows
                    // whose InsuranceDiv is not 4. "NUm" still finds the Num column because
                    // DataRow column lookup falls back to a case-insensitive match. Other rows use
                    // mstrNum, or "1" when it is null.
                    if (InsuranceDiv == 8)
                    {
                        if (mdtTreatItems.Rows.Count > 0)
                            dr["Num"] = mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") != 4).OrderBy(t => Convert.ToInt32(t.Field<string>("NUm"))).First()["Num"].ToString();
                        else
                            dr["Num"] = mstrNum == null ? "1" : mstrNum;
                    }
                    else dr["Num"] = mstrNum == null ? "1" : mstrNum;

                    // RowNum is zero-based, while ListIndex is one-based.
                    dr["RowNum"] = intRowCount - 1;
                    dr["AUD"] = "A";
                    dr["CalcFlag"] = ItemProperty.Act.CalcFlag;

                    if (!string.IsNullOrWhiteSpace(strGroupID))
                        dr["GroupID"] = strGroupID;

                    // When no diagnosis was copied in, the diagnoses of the current Num fill
                    // DCode, DCode2 and DCode3 in Select order, and any beyond the third are
                    // skipped. The regex removes each parenthesised part along with the spaces
                    // before it, so "치과보철 장치의 부착 및 조정 (Z463)" becomes "치과보철 장치의 부착 및 조정".
                    if (dr["DCode"].ToString().Equals("") && mdtDCode.Select("Num = '" + mstrNum + "'").Length != 0)
                    {
                        //행위 상병 입력
                        foreach (DataRow drRow in mdtDCode.Select("Num = '" + mstrNum + "'"))
                        {
                            if (dr["DCode"].ToString().Equals(""))
                            {
                                dr["DCode"] = drRow["DCode"].ToString();
                                dr["DName"] = Regex.Replace(drRow["CodeName"].ToString(), "\\s*\\([^)]*\\)", "");
                                dr["DiseaseKind"] = drRow["DiseaseKind"].ToString();

                            }
                            else if (dr["DCode2"].ToString().Equals(""))
                            {
                                dr["DCode2"] = drRow["DCode"].ToString();
                                dr["DName2"] = Regex.Replace(drRow["CodeName"].ToString(), "\\s*\\([^)]*\\)", "");
                                dr["DiseaseKind2"] = drRow["DiseaseKind"].ToString();
                            }
                            else if (dr["DCode3"].ToString().Equals(""))
                            {
                                dr["DCode3"] = drRow["DCode"].ToString();
                                dr["DName3"] = Regex.Replace(drRow["CodeName"].ToString(), "\\s*\\([^)]*\\)", "");
                                dr["DiseaseKind3"] = drRow["DiseaseKind"].ToString();
                            }
                        }
                    }

                    //선택 여부1
                    dr["JS002"] = "";
                    //섭취량
                    dr["JS005"] = "";
                    // 연령
                    dr["JS006"] = "";
                    //불소용후 섭취여부
                    dr["JS007"] = "";
                    // 치아번호
                    dr["JS008"] = "";
                    // 시기
                    dr["JS009"] = "";
                    // 횟수
                    dr["JS010"] = "";
                    // 기능적 보철
                    dr["JT018"] = "";
                    //레진
                    dr["JXResin"] = "";
                    // 코드입력
                    dr["JX999"] = "";
                    // 기타유형
                    dr["JXEtc"] = "";
                    // 경계 치식
                    dr["Prefixed"] = "";
                    // 추가 점수
                    dr["ActAdd1"] = "";
                    // 추가 조정
                    dr["ActAdd2"] = "";

                    // The row enters mdtTreatItems only here, after every column is set.
                    // mfnActChkList then gets strCode as adjusted at the start (U2390 for disabled
                    // patients) rather than any replaced ItemsCode, together with the final count.
                    mdtTreatItems.Rows.Add(dr);

                    mfnActChkList(strCode, strToothData, count);
                }
            }
        }

        #endregion
    }
}
