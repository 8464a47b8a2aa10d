/*
 * Builds the rows of the shared treatment-item table mdtTreatItems for medicines, treatment
 * materials and non-insured items. Each insert loads the item's master data for mstrTreatDate
 * through ItemProperty, prices it through the shared CalcTreatItem, fills disease codes from
 * mdtDCode rows with the same Num, and appends the row. mbolChangeFlag and CheckCodeData decide
 * whether an existing row is modified instead of a new one being built. mfnTreatCodeReturn reads
 * one database row and turns visit history, holiday flag and visit time into a three-digit visit
 * code. mfnCheckTeeth and mfnCheckCnl work out counts, the first from the selected teeth and the
 * second from a database query.
 */
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        //약 추가함수
        private void InsertMedicineData(string strCode, float mediDose, double count, int days, string astrGroupID)
        {
            string GalreriaTreatId2;
            int nOrder = 0;

            // When CheckCodeData reports the code and change mode is off, the existing row is
            // updated through ModifyTreatData and the price display is refreshed, so no second row
            // is built for the same medicine.
            if (CheckCodeData(strCode) && mbolChangeFlag == false)
            {
                ModifyTreatData(strCode, 1, 1, 1, "2", "B");
                mfnDisplayPrice(false);
                return;
            }

            // 약 코드 조회
            ItemProperty.Medicine.Code = strCode;
            // LoadTimeCode must run after Code is set and before Name, CodeDiv, Clause and the
            // AllUnder flags are read below, because every one of those values comes from this
            // lookup.
            ItemProperty.Medicine.LoadTimeCode(mstrTreatDate);

            DataRow dr = mdtTreatItems.NewRow();

            if (mstrGalreriaTreatId == "")
            {
                GalreriaTreatId2 = "";
            }
            else
            {
                GalreriaTreatId2 = mstrGalreriaTreatId;
            }

            // ListIndex follows the last row, not the largest value. An empty table gives 1, and a
            // last row with ListIndex 4 gives 5. RowNum below is this value minus one. A blank or
            // non-numeric ListIndex in the last row makes Convert.ToInt32 throw.
            if (mdtTreatItems.Rows.Count == 0)
            {
                nOrder++;
            }
            else
            {
                nOrder = (int)Convert.ToInt32(mdtTreatItems.Rows[mdtTreatItems.Rows.Count - 1]["ListIndex"].ToString()) + 1;
            }

            dr["GalreriaTreatId"] = GalreriaTreatId2;
            dr["ToothNumber"] = mstrToothData;
            dr["Tooth1"] = mstrTooth1;
            dr["Tooth2"] = mstrTooth2;
            dr["Tooth3"] = mstrTooth3;
            dr["Tooth4"] = mstrTooth4;
            // The tooth string is copied into NonImpFlag only when mbolNonImpFlag is set;
            // otherwise the column is left empty.
            dr["NonImpFlag"] = mbolNonImpFlag ? mstrToothData : ""; //22.10.11 add
            dr["ImpTooth"] = ImpToothData;
            dr["DoctorID"] = mstrTreatDoctor;
            dr["TreatDept"] = mstrTreatDept;
            dr["ClassDiv"] = "";
            dr["Note"] = mstrNote;
            dr["TreatNote"] = mstrTreatNote;
            dr["InjectPrescript"] = "";
            dr["ItemsCode"] = ItemProperty.Medicine.Code;
            dr["ItemsName"] = ItemProperty.Medicine.Name;
            dr["Count"] = count;
            dr["InsuranceDiv"] = 2;

            // CalcTreatItem is shared by every insert, so Code, TreatDate, Cnt and Day are all set
            // before mfnReturnMedicine runs. Without this, it would price with the previous item's
            // values.
            CalcTreatItem.Code = strCode;
            CalcTreatItem.TreatDate = mstrTreatDate;
            CalcTreatItem.Cnt = count;
            CalcTreatItem.Day = days;

            dr["UnitPrice"] = CalcTreatItem.mfnReturnMedicine();
            // The price is UnitPrice × count × days × one-time dose, rounded to zero decimals. For
            // example, UnitPrice 120, count 3, days 2 and dose 0.5 give 360.
            dr["Price"] = Convert.ToInt32(CalcFunc.CalcRound(Convert.ToDouble(dr["UnitPrice"]) * count * days * mediDose, 0));
            dr["ListIndex"] = nOrder;
            dr["Days"] = days;
            dr["OneTwoDiv"] = 1;
            dr["CodeDiv"] = ItemProperty.Medicine.CodeDiv;
            dr["MediPayDiv"] = ItemProperty.Medicine.MediPaydiv;
            dr["OneTimeMediDose"] = mediDose;
            dr["ChargeGubun"] = mstrChargeGubn;
            // GroupID is written only for a non-blank group id; otherwise the column keeps its
            // default.
            if (!string.IsNullOrWhiteSpace(astrGroupID)) dr["GroupID"] = astrGroupID;
            dr["Chk"] = "1";
            // Num falls back to "1" when mstrNum is null.
            dr["Num"] = mstrNum == null ? "1" : mstrNum;
            dr["RowNum"] = nOrder - 1;
            dr["AUD"] = "A";

            //통합급여 세팅값 참조
            if ((ItemProperty.Medicine.DuplicationYN.Equals("Y") && mstrAllUnderYN.Equals("Y")) ||
                (ItemProperty.Medicine.DuplicationYN.Equals("N") && (ItemProperty.Medicine.AllUnderA.Equals("Y") || ItemProperty.Medicine.AllUnderB.Equals("Y") || ItemProperty.Medicine.AllUnderD.Equals("Y") || ItemProperty.Medicine.AllUnderE.Equals("Y"))))
            {
                // Reached when both DuplicationYN and mstrAllUnderYN are "Y", or when
                // DuplicationYN is "N" and any of the A, B, D or E flags is "Y". The first "Y" in
                // the order A, B, D wins, and if none of those three is "Y" the result is "E". For
                // example, A "N" and B "Y" give "B". Clause copies the flag and Item is "01".
                dr["AllUnderFlag"] = ItemProperty.Medicine.AllUnderA.Equals("Y") ? "A" : ItemProperty.Medicine.AllUnderB.Equals("Y") ? "B" : ItemProperty.Medicine.AllUnderD.Equals("Y") ? "D" : "E";
                dr["Clause"] = dr["AllUnderFlag"].ToString();
                dr["Item"] = "01";
            }
            else
            {
                // Outside the combined-benefit case, Clause and Item come straight from the
                // medicine master data.
                dr["AllUnderFlag"] = "";
                dr["Clause"] = ItemProperty.Medicine.Clause;
                dr["Item"] = ItemProperty.Medicine.Item;
            }

            //하나의 코드에 DCode가 여러 개인 코드가 존재함.
            //DCode리스트 조회 후 Dcode가 여러 개일 경우 모두 추가 하도록 수정.
            if (mdtDCode.Select("Num = '" + mstrNum + "'").Length != 0)
            {
                // Each mdtDCode row with this Num goes into the first empty slot among DCode,
                // DCode2 and DCode3, and rows after the third are ignored. An unset column reads
                // as "" through ToString, so the first match lands in DCode. The regex removes
                // each bracketed part together with the spaces before it, so "Pulpitis (acute)"
                // becomes "Pulpitis".
                foreach (DataRow drItem in mdtDCode.Select("Num = '" + mstrNum + "'"))
                {
                    if (dr["DCode"].ToString().Equals(""))
                    {
                        dr["DCode"] = drItem["DCode"].ToString();
                        dr["DName"] = Regex.Replace(drItem["CodeName"].ToString(), @"\s*\([^)]*\)", "");    //상병명 "(" 제거
                        dr["DiseaseKind"] = drItem["DiseaseKind"].ToString();
                    }
                    else if (dr["DCode2"].ToString().Equals(""))
                    {
                        dr["DCode2"] = drItem["DCode"].ToString();
                        dr["DName2"] = Regex.Replace(drItem["CodeName"].ToString(), @"\s*\([^)]*\)", "");    //상병명 "(" 제거
                        dr["DiseaseKind2"] = drItem["DiseaseKind"].ToString();
                    }
                    else if (dr["DCode3"].ToString().Equals(""))
                    {
                        dr["DCode3"] = drItem["DCode"].ToString();
                        dr["DName3"] = Regex.Replace(drItem["CodeName"].ToString(), @"\s*\([^)]*\)", "");    //상병명 "(" 제거
                        dr["DiseaseKind3"] = drItem["DiseaseKind"].ToString();
                    }
                }
            }

            // These columns are set to empty strings rather than left at their defaults.
            dr["JS002"] = "";
            dr["JS005"] = "";
            dr["JS006"] = "";
            dr["JS007"] = "";
            dr["JS008"] = "";
            dr["JS009"] = "";
            dr["JS010"] = "";
            dr["JT018"] = "";
            dr["JXResin"] = "";
            dr["JX999"] = "";
            dr["JXEtc"] = "";
            dr["Prefixed"] = "";
            dr["ActAdd1"] = "";
            dr["ActAdd2"] = "";
            // After the row is appended, the next insert takes its ListIndex from this row.
            mdtTreatItems.Rows.Add(dr);
        }

        //소재지료 추가함수
        private void InsertTreatMaterialData(string strCode, double count, int days, int InsuranceDiv, string astrGroupID)
        {
            int nOrder = 0;
            string GalreriaTreatId2;
            string[] strCheck;
            // The tooth string is captured once on entry and used for this row and for the
            // follow-up checks at the end.
            string strTeeth = mstrToothData;

            //버(Bur) 재료 체크
            if (BurrUseChk && (strCode.Equals("N0051017") || strCode.Equals("N0051018") || strCode.Equals("N0051019") || strCode.Equals("N0051020")))
            {
                // For the four listed codes, when BurrUseChk is set, a count of zero or less from
                // mfnCalcCount stops the insert before any lookup. The count is computed again
                // further down.
                if (mfnCalcCount(strCode, count) <= 0) return;
            }
            else if (strCode.Equals("N0061001"))//PF Gut-나
            {
                // Only one N0061001 row is allowed per Num; if one already exists, nothing is
                // added and no check runs.
                if (mdtTreatItems.Select("Num ='" + mstrNum + "' AND ItemsCode = 'N0061001' ").Length != 0) return;
            }

            if (CheckCodeData(strCode) && mbolChangeFlag == false)
            {
                // This is the same duplicate-code path as for medicines, with "3" passed in place
                // of "2".
                ModifyTreatData(strCode, 1, 1, 1, "3", "B");
                mfnDisplayPrice(false);
                return;
            }

            DataRow dr = mdtTreatItems.NewRow();

            if (mstrGalreriaTreatId == "")
            {
                GalreriaTreatId2 = "";
            }
            else
            {
                GalreriaTreatId2 = mstrGalreriaTreatId;
            }

            if (mdtTreatItems.Rows.Count == 0)
            {
                nOrder++;
            }
            else
            {
                nOrder = (int)Convert.ToInt32(mdtTreatItems.Rows[mdtTreatItems.Rows.Count - 1]["ListIndex"].ToString()) + 1;
            }
            ItemProperty.TreatMaterial.Code = strCode;
            ItemProperty.TreatMaterial.LoadTimeCode(mstrTreatDate);
            // The caller's count is replaced by mfnCalcCount's result. Exactly zero ends the
            // method with no row, no follow-up checks and no reset of mbolChangeFlag.
            count = mfnCalcCount(strCode, count);

            if (count == 0) return;

            if (count == 0)
                dr["Chk"] = "0";
            else
                dr["Chk"] = "1";

            // In change mode no row is built or added, but the N0061001 and N0051018 checks below
            // still run, and the flag is reset at the end.
            if (!mbolChangeFlag)
            {
                dr["GalreriaTreatId"] = GalreriaTreatId2;
                dr["ToothNumber"] = strTeeth;
                dr["Tooth1"] = mstrTooth1;
                dr["Tooth2"] = mstrTooth2;
                dr["Tooth3"] = mstrTooth3;
                dr["Tooth4"] = mstrTooth4;
                dr["NonImpFlag"] = mbolNonImpFlag ? strTeeth : "";
                dr["ImpTooth"] = ImpToothData;
                dr["DoctorID"] = mstrTreatDoctor;
                dr["TreatDept"] = mstrTreatDept;
                dr["ClassDiv"] = "";
                dr["Note"] = mstrNote;
                dr["TreatNote"] = mstrTreatNote;
                dr["InjectPrescript"] = "";
                dr["ItemsCode"] = ItemProperty.TreatMaterial.Code;
                // Name and Standard are combined, so Name "Bur" with Standard "S" becomes
                // "Bur(S)".
                dr["ItemsName"] = ItemProperty.TreatMaterial.Name + "(" + ItemProperty.TreatMaterial.Standard + ")";
                dr["Count"] = count;

                // InsuranceDiv is forced to 4 when MediPaydiv equals the integer 4, unless the
                // code starts with BL71, BL75 or BL8; otherwise the caller's InsuranceDiv is kept.
                // The Substring calls assume a code of at least four characters.
                if (ItemProperty.TreatMaterial.MediPaydiv.Equals(4) && !strCode.Substring(0, 4).Equals("BL71") && !strCode.Substring(0, 4).Equals("BL75") && !strCode.Substring(0, 3).Equals("BL8"))
                    dr["InsuranceDiv"] = 4;
                else
                    dr["InsuranceDiv"] = InsuranceDiv;

                CalcTreatItem.Code = strCode;
                CalcTreatItem.TreatDate = mstrTreatDate;
                CalcTreatItem.Cnt = count;
                CalcTreatItem.Day = days;

                // Both amounts come from CalcTreatItem using the Cnt and Day just set. Price is
                // not derived from UnitPrice here, unlike for medicines.
                dr["UnitPrice"] = CalcTreatItem.mfnReturnMaterial();
                dr["Price"] = CalcTreatItem.mfnReturnMaterial2();
                dr["ListIndex"] = nOrder;
                dr["Days"] = days;
                dr["OneTwoDiv"] = 1;

                //통합급여 세팅값 참조
                if (ItemProperty.TreatMaterial.DuplicationYN.Equals("Y") && mstrAllUnderYN.Equals("Y"))
                {
                    // Materials use only the DuplicationYN plus mstrAllUnderYN test: the flag is
                    // "A" when AllUnderA is "Y", otherwise "B", and Item is "02".
                    dr["AllUnderFlag"] = ItemProperty.TreatMaterial.AllUnderA.Equals("Y") ? "A" : "B";
                    dr["Clause"] = dr["AllUnderFlag"].ToString();
                    dr["Item"] = "02";
                }
                else
                {
                    dr["AllUnderFlag"] = "";
                    dr["Clause"] = ItemProperty.TreatMaterial.Clause;
                    dr["Item"] = ItemProperty.TreatMaterial.Item;
                }

                dr["CodeDiv"] = ItemProperty.TreatMaterial.CodeDiv;
                dr["MediPayDiv"] = ItemProperty.TreatMaterial.MediPaydiv;
                // Materials always record a one-time dose of 1.
                dr["OneTimeMediDose"] = 1;
                dr["ChargeGubun"] = mstrChargeGubn;
                if (!string.IsNullOrWhiteSpace(astrGroupID)) dr["GroupID"] = astrGroupID;
                dr["Num"] = mstrNum == null ? "1" : mstrNum;
                dr["RowNum"] = nOrder - 1;
                dr["AUD"] = "A";

                //하나의 코드에 DCode가 3개인 코드가 존재함.
                //DCode리스트 조회 후 Dcode가 3개일 경우 3개 다 추가 하도록 수정.
                if (dr["DCode"].Equals("") && mdtDCode.Select("Num = '" + mstrNum + "'").Length != 0)
                {
                    // This block runs only when the new row's DCode column equals an empty string,
                    // which depends on that column's default. The slot filling matches the
                    // medicine path.
                    foreach (DataRow drItem in mdtDCode.Select("Num = '" + mstrNum + "'"))
                    {
                        if (dr["DCode"].ToString().Equals(""))
                        {
                            dr["DCode"] = drItem["DCode"].ToString();
                            dr["DName"] = Regex.Replace(drItem["CodeName"].ToString(), @"\s*\([^)]*\)", "");    //상병명 "(" 제거
                            dr["DiseaseKind"] = drItem["DiseaseKind"].ToString();
                        }
                        else if (dr["DCode2"].ToString().Equals(""))
                        {
                            dr["DCode2"] = drItem["DCode"].ToString();
                            dr["DName2"] = Regex.Replace(drItem["CodeName"].ToString(), @"\s*\([^)]*\)", "");    //상병명 "(" 제거
                            dr["DiseaseKind2"] = drItem["DiseaseKind"].ToString();
                        }
                        else if (dr["DCode3"].ToString().Equals(""))
                        {
                            dr["DCode3"] = drItem["DCode"].ToString();
                            dr["DName3"] = Regex.Replace(drItem["CodeName"].ToString(), @"\s*\([^)]*\)", "");    //상병명 "(" 제거
                            dr["DiseaseKind3"] = drItem["DiseaseKind"].ToString();
                        }
                    }
                }

                dr["MaterialIO"] = "";
                dr["JS002"] = "";
                dr["JS005"] = "";
                dr["JS006"] = "";
                dr["JS007"] = "";
                dr["JS008"] = "";
                dr["JS009"] = "";
                dr["JS010"] = "";
                dr["JT018"] = "";
                dr["JXResin"] = "";
                dr["JX999"] = "";
                dr["JXEtc"] = "";
                dr["Prefixed"] = "";
                dr["ActAdd1"] = "";
                dr["ActAdd2"] = "";

                // The row is added before the standard-table lookup below.
                mdtTreatItems.Rows.Add(dr);

                //22.06.08 : 한방급여 치료재료 체크
                var aa = from i in ItemProperty.InsDataSet._dtInsStandard2.AsEnumerable()
                         where i.Field<string>("HalfCode") == ItemProperty.Act.Code
                         where i.Field<string>("Gubun") == "3"
                         select i;

                // The query selects rows whose HalfCode equals the currently loaded
                // ItemProperty.Act.Code (not the material code) and whose Gubun is "3". Because it
                // is deferred, Count() runs it once and mfnCheckNotUse enumerates it again.
                if (aa.Count() > 0) {
                    mfnCheckNotUse(aa, ItemProperty.TreatMaterial.Code, strTeeth);
                }
            }

            //22.06.08 : 근관충전재료 - 수복 코드 체크해서 초회/재진 처리. 
            //24.01.20 add 근관 - 치수/치근단에만 해당
            strCheck = null;
            // These N0061001 checks run whether or not this call added a row.
            if (ItemProperty.TreatMaterial.Code.Equals("N0061001"))
            {
                // U2245 is searched across every row, whatever its Num. When none is found,
                // mfnGetPeriodeontalTreat runs before mfnCheckRoot. Every ItemsCode must be
                // non-null and at least five characters for Substring to succeed.
                if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "U2245" || t.Field<string>("ItemsCode").Substring(0, 5) == "U2245").Count() == 0)
                {
                    mfnGetPeriodeontalTreat();

                    strCheck = new string[] { ItemProperty.TreatMaterial.Code };
                    mfnCheckRoot(strCheck, ItemProperty.TreatMaterial.Name, strTeeth, true, "", 1);
                }

                //22.06.23 : 근관확대 - 근관치료 코드 체크 후 신경치료.
                strCheck = new string[] { "U0074", "U0075", "U0079", "U0114", "U0116" };
                // This check is limited to the same Num. When no row starts with any of the five
                // prefixes, mfnCheckRoot receives the whole list.
                if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && strCheck.Contains(t.Field<string>("ItemsCode").Substring(0, 5))).Count() < 1)
                {
                    mfnCheckRoot(strCheck, "근관확대", strTeeth, false, ItemProperty.TreatMaterial.Name, 0);
                }
            }

            //22.06.08 : Endo-안 - 'N0051018' - 신경치료 외 치료재료 - N0051018,U4731~32/노인외래진료
            if (ItemProperty.TreatMaterial.Code.Equals("N0051018"))
            {
                // The message is added when there is a U4731 row with this Num, or a U4732 row
                // with any Num.
                if (mdtTreatItems.AsEnumerable().Where(t => (t.Field<string>("Num") == mstrNum && t.Field<string>("ItemsCode") == "U4731") || t.Field<string>("ItemsCode") == "U4732").Count() > 0)
                {
                    mfnAddReturnMsgData("골융기절제술 시행시 Bur-나(N0051019)를 사용해야 합니다.", "GALRERIA");
                }
            }

            //22.06.08 : 그룹코드로 치료재료 등에 의한 산정 횟수 체크 및 엑스레이 지급 체크
            if (string.IsNullOrWhiteSpace(astrGroupID) && ItemProperty.TreatMaterial.Clause.Equals("10"))
                mfnCheckXrayCount();

            // Reached after the X-ray count check, which runs only with no group id and Clause
            // "10". Resetting the flag makes the next call build rows and apply the duplicate-code
            // check again. The early returns above leave the flag unchanged.
            mbolChangeFlag = false;
        }

        //비급여 수가 추가 함수
        private void InsertNonInsData(string astrCode, double count, int days, string strCalcFlag, string astrGroupID)
        {
            string GalreriaTreatId2 = String.Empty;
            int nOrder = 0;

            // The row is created before the lookup; on the early return below it is dropped
            // without being added.
            DataRow dr = mdtTreatItems.NewRow();

            ItemProperty.NonIns.Code = astrCode;
            ItemProperty.NonIns.LoadTimeCode(mstrTreatDate);

            // A null CalcFlag is treated as no stored fee, so a message is added and nothing is
            // inserted. An empty CalcFlag keeps the caller's count, and any other value lets
            // mfnCalcCalcFlag recompute it.
            if (ItemProperty.NonIns.CalcFlag == null)
            {
                mfnAddReturnMsgData("저장 된 수가가 없습니다.", "GALRERIA");
                return;
            }
            else if (!ItemProperty.NonIns.CalcFlag.Equals(""))
                count = mfnCalcCalcFlag(astrCode, ItemProperty.NonIns.CalcFlag, count, 1);
            
            // In change mode this method adds nothing and does not touch mbolChangeFlag.
            if (!mbolChangeFlag)
            {
                if (mstrGalreriaTreatId == "")
                {
                    GalreriaTreatId2 = "";
                }
                else
                {
                    GalreriaTreatId2 = mstrGalreriaTreatId;
                }

                dr["GalreriaTreatId"] = GalreriaTreatId2;
                dr["ToothNumber"] = mstrToothData;
                dr["Tooth1"] = mstrTooth1;
                dr["Tooth2"] = mstrTooth2;
                dr["Tooth3"] = mstrTooth3;
                dr["Tooth4"] = mstrTooth4;
                dr["NonImpFlag"] = mbolNonImpFlag ? mstrToothData : ""; //22.10.11 add
                dr["ImpTooth"] = ImpToothData;
                dr["DoctorID"] = mstrTreatDoctor;
                dr["TreatDept"] = mstrTreatDept;
                dr["ClassDiv"] = "";
                dr["Note"] = mstrNote;
                dr["TreatNote"] = mstrTreatNote;
                dr["InjectPrescript"] = "";
                dr["ItemsCode"] = ItemProperty.NonIns.Code;
                dr["ItemsName"] = ItemProperty.NonIns.Name;
                dr["Count"] = count;
                // Non-insured rows get fixed classification values: InsuranceDiv 4, MediPayDiv 7,
                // and Clause, Item and CodeDiv 0.
                dr["InsuranceDiv"] = 4;

                // Only Code and TreatDate are set here, so Cnt and Day keep whatever the previous
                // caller left in CalcTreatItem.
                CalcTreatItem.Code = astrCode;
                CalcTreatItem.TreatDate = mstrTreatDate;

                dr["UnitPrice"] = CalcTreatItem.mfnReturnNonIns();
                // The price is UnitPrice (as an integer) × count × days, converted with
                // Convert.ToInt32's rounding. For example, 10000 × 1.5 × 1 gives 15000.
                dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * count * days);
                dr["ListIndex"] = nOrder;
                dr["Days"] = days;
                dr["OneTwoDiv"] = 1;
                dr["AllUnderFlag"] = "";
                dr["Clause"] = 0;
                dr["Item"] = 0;
                dr["CodeDiv"] = 0;
                dr["MediPayDiv"] = 7;
                dr["OneTimeMediDose"] = 1;
                dr["ChargeGubun"] = mstrChargeGubn;
                if (!string.IsNullOrWhiteSpace(astrGroupID)) dr["GroupID"] = astrGroupID;
                dr["Chk"] = "1";
                dr["Num"] = mstrNum == null ? "1" : mstrNum;
                dr["RowNum"] = nOrder - 1;
                dr["AUD"] = "A";

                //하나의 코드에 DCode가 3개인 코드가 존재함.
                //DCode리스트 조회 후 Dcode가 3개일 경우 3개 다 추가 하도록 수정.
                if (dr["DCode"].Equals("") && mdtDCode.Select("Num = '" + mstrNum + "'").Length != 0)
                {
                    // The disease-slot filling matches the material path, including the guard on
                    // the DCode default.
                    foreach (DataRow drItem in mdtDCode.Select("Num = '" + mstrNum + "'"))
                    {
                        if (dr["DCode"].ToString().Equals(""))
                        {
                            dr["DCode"] = drItem["DCode"].ToString();
                            dr["DName"] = Regex.Replace(drItem["CodeName"].ToString(), @"\s*\([^)]*\)", "");    //상병명 "(" 제거
                            dr["DiseaseKind"] = drItem["DiseaseKind"].ToString();
                        }
                        else if (dr["DCode2"].ToString().Equals(""))
                        {
                            dr["DCode2"] = drItem["DCode"].ToString();
                            dr["DName2"] = Regex.Replace(drItem["CodeName"].ToString(), @"\s*\([^)]*\)", "");    //상병명 "(" 제거
                            dr["DiseaseKind2"] = drItem["DiseaseKind"].ToString();
                        }
                        else if (dr["DCode3"].ToString().Equals(""))
                        {
                            dr["DCode3"] = drItem["DCode"].ToString();
                            dr["DName3"] = Regex.Replace(drItem["CodeName"].ToString(), @"\s*\([^)]*\)", "");    //상병명 "(" 제거
                            dr["DiseaseKind3"] = drItem["DiseaseKind"].ToString();
                        }
                    }
                }

                dr["Prefixed"] = "";
                dr["ActAdd1"] = "";
                dr["ActAdd2"] = "";

                mdtTreatItems.Rows.Add(dr);
            }
        }

        //내원종류 코드 확인 함수
        public string mfnTreatCodeReturn(string strGubun)
        {
            // An empty string is returned when the query finds no row.
            string ReturnValue = "";
            string findObst = "N";

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iID", mstrPatientID));
            parameters.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            // Gubun "C" is sent to the query as a change request ("Y"); any other value is sent as
            // "N".
            parameters.Add(new MySqlParameter("@iChangeFlag", strGubun.Equals("C")? "Y" : "N"));

            // Only the first row of the TreatCode result is read.
            DataTable dt = _dbGALRERIA.ExecuteData("MakeGalreriaTreatment", "TreatCode", parameters);

            if (dt.Rows.Count > 0)
            {
                string treatUnionGubun = "G";
                // Union types "9" and "10" count as "C"; every other value counts as "G".
                switch (mstrUnionType)
                {
                    case "9":
                    case "10":
                        treatUnionGubun = "C";
                        break;
                    default:
                        treatUnionGubun = "G";
                        break;
                }
                // When the row has a different, non-blank UnionGubun, a "C" row against a current
                // "G" only adds a warning and carries on. The other mismatch returns "000" at
                // once.
                if (!string.IsNullOrWhiteSpace(dt.Rows[0]["UnionGubun"].ToString()) && treatUnionGubun != dt.Rows[0]["UnionGubun"].ToString())
                {
                    if (dt.Rows[0]["UnionGubun"].ToString().Equals("C") && treatUnionGubun.Equals("G"))
                        mfnAddReturnMsgData("당일 진료에 자동차/산재보험 내역이 있습니다. 자동차/산재보험의 진찰료를 확인 해주세요.", "GALRERIA");
                    else
                        return "000";
                }

                //자보병원인 경우 산부인과 진찰료 미상정
                if (welroRen.VariableMgr.ClinicInfo.gClinicKind == "5")
                    ReturnValue = findObst.Equals("Y") ? "008" : "002";
                else
                {
                    // When ClinicInfo.gClinicKind is "5", the branch above runs before ObstYn is
                    // read, so findObst is still "N" and the result is "002". Here ObstYn "Y"
                    // switches each result to its alternate code.
                    findObst = dt.Rows[0]["ObstYn"].ToString();
                    // The treatment date must be exactly yyyyMMdd, or ParseExact throws. The
                    // weekday only decides the closing time.
                    DayOfWeek wk = DateTime.ParseExact(mstrTreatDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).DayOfWeek;
                    // The visit time becomes a number by dropping its colons, so "14:30" gives
                    // 1430 and a blank value gives 900. "14:30:00" would give 143000, which counts
                    // as after closing.
                    int visitTime = dt.Rows[0]["VisitTime"].ToString().Equals("") ? 900 : Convert.ToInt32(dt.Rows[0]["VisitTime"].ToString().Replace(":", ""));
                    int okTime = 900;
                    // Saturday closes at 1300; every other day, Sunday included, closes at 1800.
                    int closeTime = wk == DayOfWeek.Saturday ? 1300 : 1800;

                    //재진*주말/주중
                    if (Convert.ToInt32(dt.Rows[0]["TreatDiff"]) > 0 && Convert.ToInt32(dt.Rows[0]["TreatDiff"]) <= Convert.ToInt32(dt.Rows[0]["Term"]))
                    {
                        // A visit counts as a revisit when TreatDiff is from 1 up to Term
                        // inclusive. For example, TreatDiff 10 with Term 30 is a revisit, while
                        // TreatDiff 0 falls to the first-visit branch. With Gubun "G", only the
                        // holiday flag decides the code: "006" or "002".
                        if (strGubun == "G")
                            ReturnValue = dt.Rows[0]["HoliDayFlag"].ToString() == "Y" ? "006" : "002";
                        else if (dt.Rows[0]["HoliDayFlag"].ToString() == "Y")
                            ReturnValue = findObst.Equals("Y") ? "012" : "006";
                        else
                        {
                            //도수치료 당일 진료건(운동시 훈련실 화면 체크건)은 응급관련 초재진 처리가 되면 안되므로 처리 예외. 2023.11.09
                            if (mstrTreatDate != DateTime.Today.ToShortDateString().Replace("-", "") && visitTime >= okTime && visitTime < closeTime)
                                ReturnValue = findObst.Equals("Y") ? "008" : "002";

                            //09:00 미마만, 18:00 후
                            if ((visitTime > closeTime || visitTime < okTime))
                            {
                                // The time test decides the weekday, non-holiday result. A closing
                                // time equal to the visit time still counts as in hours: on a
                                // weekday 1800 gives "002" and 1801 gives "004", while on a
                                // Saturday 1330 gives "004".
                                ReturnValue = findObst.Equals("Y") ? "010" : "004";
                            }
                            else
                                ReturnValue = findObst.Equals("Y") ? "008" : "002";
                        }
                    }
                    else //초진*주말/주중
                    {
                        // The first-visit branch mirrors the revisit one. "G" gives "007" or
                        // "001"; holidays give "011" or "005"; off-hours give "009" or "003"; and
                        // in-hours gives "007" or "001".
                        if (strGubun == "G")
                            ReturnValue = dt.Rows[0]["HoliDayFlag"].ToString() == "Y" ? "007" : "001";
                        else if (dt.Rows[0]["HoliDayFlag"].ToString() == "Y")
                            ReturnValue = findObst.Equals("Y") ? "011" : "005";
                        else
                        {
                            //도수치료 당일 진료건(운동시 훈련실 화면 체크건)은 응급관련 초재진 처리가 되면 안되므로 처리 예외. 2023.11.09
                            if (mstrTreatDate != DateTime.Today.ToShortDateString().Replace("-", "") && visitTime >= okTime && visitTime < closeTime)
                            {
                                ReturnValue = findObst.Equals("Y") ? "007" : "001";
                            }

                            //09:00 미마만, 18:00 후
                            if ((visitTime > closeTime || visitTime < okTime))
                            {
                                ReturnValue = findObst.Equals("Y") ? "009" : "003";
                            }
                            else
                            {
                                ReturnValue = findObst.Equals("Y") ? "007" : "001";
                            }
                        }
                    }
                }
            }

            return ReturnValue;
        }

        //22.08.03 add
        private double mfnCheckTeeth(string[] astrTeethNo, string astrCode, double acount, double adblInc)
        {
            double nReturn = 0;
            // Counts come from the rows of mdtTeeth, while astrTeethNo is used only for its
            // length, so both are expected to describe the same selection. Codes must be at least
            // five characters long.
            DataTable dtTeeth = mdtTeeth;

            if (astrCode.Substring(0, 5).Equals("U4411") || astrCode.Substring(0, 5).Equals("U4412") || astrCode.Substring(0, 5).Equals("U4413") || astrCode.Substring(0, 5).Equals("U4591") || astrCode.Substring(0, 5).Equals("U4592"))
            {
                // In FDI numbering, quadrants 5 to 8 hold primary teeth. The second filter selects
                // permanent incisors and canines, positions 1 to 3.
                DataRow[] drTeeth1 = dtTeeth.Select("TeethNo LIKE '5%' OR TeethNo LIKE '6%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%' ");     //유치
                DataRow[] drTeeth2 = dtTeeth.Select("(TeethNo IN ('11', '12', '13', '21', '22', '23', '31', '32', '33', '41', '42', '43') ) ");

                if (astrCode.Substring(0, 5).Equals("U4411")) //유치전체
                {
                    // For example, U4411 with acount 1 and teeth 51, 52 and 16 gives 2.
                    nReturn = acount * drTeeth1.Length;
                }
                else if (astrCode.Substring(0, 5).Equals("U4412") || astrCode.Substring(0, 5).Equals("U4591"))    //수직영구치
                {
                    nReturn = acount * drTeeth2.Length;
                }
                else if (astrCode.Substring(0, 5).Equals("U4413") || astrCode.Substring(0, 5).Equals("U4592"))    //수평영구치
                {
                    // The remaining teeth are those in neither group. For example, teeth 11, 16,
                    // 26 and 55 with acount 1 give 4 − 1 − 1 = 2.
                    nReturn = acount * (astrTeethNo.Length - drTeeth2.Length - drTeeth1.Length);
                }
            }
            else if (astrCode.Substring(0, 5).Equals("U2390"))
            {
                bool isTrue = false;
                // Over age 18, a message is added and 0 is returned. Otherwise the result is the
                // number of first and second molars selected, regardless of acount. For example,
                // teeth 16, 17 and 15 give 2, plus a warning because 15 is not one of them.
                if (mintAge > 18)
                {
                    mfnAddReturnMsgData("만 18세 까지만 보험 청구 가능 합니다.", "GALRERIA");
                    isTrue = true;
                    nReturn = 0;
                }

                if (!isTrue)
                {
                    DataRow[] drTeeth1 = dtTeeth.Select("(TeethNo IN ('16', '26', '36', '46', '17', '27', '37', '47') ) ");

                    nReturn = drTeeth1.Length;
                    if (!(dtTeeth.Rows.Count == drTeeth1.Length))
                    {
                        mfnAddReturnMsgData("치면열구전색술은 제1대구치와 제2대구치만 산정 가능합니다.", "GALRERIA");
                    }
                }
            }
            else if (astrCode.Substring(0, 2).Equals("UA"))  //임플란트 체크
            {
                // For UA codes, only a message is added when the age is under 75.
                if (mintAge < 75)
                {
                    mfnAddReturnMsgData("만 75세 이상만 보험 청구 가능 합니다.", "GALRERIA");
                    nReturn = 0;
                }
            }
            else if (astrCode.Equals("UX001"))   //치면세균막관리
            {
                // SUM over no matching rows gives DBNull, whose string is "", which marks the
                // first use.
                object sumCount2 = mdtTreatItems.Compute("SUM(Count)", "ItemsCode = '" + astrCode + "' ");

                if (sumCount2.ToString().Equals(""))
                {
                    // On first use, the first tooth counts fully and each further tooth counts at
                    // adblInc. For example, acount 1, inc 0.5 and three teeth give 1 + 2 × 0.5 =
                    // 2. Once rows already exist, every tooth is at the increment rate: 0.5 × 1 ×
                    // 3 = 1.5.
                    nReturn = acount + (astrTeethNo.Length - 1) * (adblInc * acount);
                }
                else
                {
                    nReturn = adblInc * acount * astrTeethNo.Length;
                }
            }
            ///2022.11.11 코드 일부 변경
            else if (!mstrUnionType.Equals("9") && !mstrUnionType.Equals("10") && (astrCode.Substring(0, 5).Equals("U0239") || astrCode.Substring(0, 5).Equals("U0240") || astrCode.Substring(0, 5).Equals("U0241")))  //소아광중합형복합레진충전
            {
                // Codes with "0000" at positions 5 to 8 skip the age and tooth checks and use the
                // general formula.
                bool isCodeCheck = false;

                if(astrCode.Length > 5 && astrCode.Substring(5, 4) == "0000")
                {
                    isCodeCheck = true;
                    nReturn = acount + (astrTeethNo.Length - 1) * (adblInc * acount);
                }
                else
                {
                    // Under age 5 on or after 20200501, only the message is added and the tooth
                    // count still applies. Over 12, the result is 0. The yyyyMMdd strings compare
                    // correctly as text.
                    if (mintAge > 12 || mintAge < 5)
                    {
                        if (mintAge < 5 && mstrTreatDate.CompareTo("20200501") >= 0) //22.05.02
                            mfnAddReturnMsgData("만 5세부터 만 12세 까지만 보험 청구 가능 합니다.\r\n\r\n단, 5세 미만 아동의 맹출된 영구치에 대하여 충전을 시행한 경우\r\n영상자료 등 증빙자료 제출 시 청구 가능합니다.", "GALRERIA");
                        else if (mintAge > 12)
                        {
                            mfnAddReturnMsgData("만 12세 까지만 보험 청구 가능 합니다.", "GALRERIA");
                            isCodeCheck = true;
                            nReturn = 0;
                        }
                    }

                    if (!isCodeCheck)
                    {
                        // The filter keeps permanent teeth in quadrants 1 to 4, excluding those
                        // ending in 8 (third molars). The result is the match count, regardless of
                        // acount.
                        DataRow[] drTeeth2 = dtTeeth.Select("(TeethNo LIKE '1%' OR TeethNo LIKE '2%' OR TeethNo LIKE '3%' OR TeethNo LIKE '4%') AND TeethNo NOT LIKE '%8'");

                        nReturn = drTeeth2.Length;
                        if (!(dtTeeth.Rows.Count == drTeeth2.Length))
                        {
                            mfnAddReturnMsgData("소아 광중합형복합레진충전은 영구치(제3대구치 제외)만\r\n산정 가능합니다.", "GALRERIA");
                        }
                    }
                }
            }
            else
                nReturn = acount + (astrTeethNo.Length - 1) * (adblInc * acount);

            // Codes matching no branch take the same formula as the first use of UX001. For
            // example, acount 2, inc 0.5 and three teeth give 2 + 2 × 1 = 4.
            return nReturn;
        }
        //22.06.10 근관치료 경우 단순 치수내 확대건도 초회 코드 필요. DB쿼리로 조회
        private double mfnCheckCnl(string astrTeethNo, string astrCode)
        {
            double returnValue;

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            parameters.Add(new MySqlParameter("@iId", mstrPatientID));
            parameters.Add(new MySqlParameter("@iCode", astrCode));
            parameters.Add(new MySqlParameter("@iTeethNumber", astrTeethNo));

            // The CheckCnl query receives the date, patient, code and tooth string. Only the first
            // column of the first row is read, and 0 is used when no row comes back.
            DataTable dt = _dbGALRERIA.ExecuteData("MakeGalreriaTreatment", "CheckCnl", parameters);

            if (dt.Rows.Count > 0)
            {
                returnValue = Convert.ToDouble(dt.Rows[0][0]);
            }
            else
            {
                returnValue = 0;
            }

            return returnValue;
        }
    }
}
