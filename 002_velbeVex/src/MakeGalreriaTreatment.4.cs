/*
 * Adds a saved bundle's items to the current treatment row, or removes the bundle when the call is
 * a cancel. On save, mfnMakeSaveData reads mdsBundleData: the first row of Tables[1] supplies the
 * note, memo, department and JS remark columns, Tables[0] supplies the item rows, and the first
 * row of Tables[2] supplies counts and a base point for the remark. Each item row becomes a
 * SelectBundleList whose Clause and Item are looked up through ItemProperty for mstrTreatDate. Its
 * code may then be rewritten by clinic kind, date, fee code or tooth selection before it is sent
 * by InsuranceDiv to InsertActData, InsertMedicineData, InsertTreatMaterialData or
 * InsertNonInsData. Shared fields such as mstrTreatDiv, mstrTreatFeeCode, mstrTreatNote and
 * mdtTreatItems are read and rewritten as the loop runs, so each item sees the rows and values
 * left by the items before it.
 */
using velbeVex;
using welroRen;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using static velbeVex.MakeGalreriaTreatment;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// When abolBtn is false, the bundle group is deleted and the row's diagnosis may be
        /// dropped. When it is true, the bundle is expanded into treatment rows. Any exception on
        /// the save path is caught at the end of the method and reported instead of being thrown.
        /// </summary>
        public void mfnMakeSaveData(bool abolBtn)
        {
            // The ItemProperty lookups below need the act dataset, so it is loaded here only when
            // _dtAct is missing or has no rows.
            if (ItemProperty.InsDataSet._dtAct == null
                || ItemProperty.InsDataSet._dtAct.Rows.Count == 0)
            {
                // Loading happens once, before any Code or LoadTimeCode call on ItemProperty in
                // this method.
                mfnLoadDataSet();
            }
            // These flags live for the whole item loop and are not reset per item. Once
            // bolTreatDivNull or bolXrayCountChk becomes true, it stays true for every later item.
            bool bolOctsChk = false;
            bool bolTreatDivNull = false;
            bool bolNonFacetoFaceChk = false;
            bool bolXrayCountChk = false;

            string strHasAct = "";
            
            if (!abolBtn)//취소버튼
            {
                // The group's rows are removed first, so the check below sees only the items left
                // on this row.
                mfnDeleteBundle(mstrGroupID);

                if (mdtDCode.Select("Num = '" + mstrNum + "'").Length != 0
                    && mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv <> 4 ").Length == 0)//비급여, 변동 제외 선택사항이 없을 경우에만 해당 ROW 진단명 삭제 처리
                {
                    // This runs only when the row still has diagnosis entries and every remaining
                    // item on it has InsuranceDiv 4.
                    mfnDeleteDcode();
                }
            }
            else
            {
                try
                {
                    // Only the first header row of Tables[1] is read. The note, memo and
                    // department steps are skipped when that table is empty.
                    if(mdsBundleData.Tables[1].Rows.Count > 0)
                    {
                        // TreatNote holds a JSON list of GalreriaTreatNote and is applied only
                        // when TPopUp is "N". Only the first element's Note is appended, with a
                        // comma separator. For example, "A" plus "B" gives "A,B", and an empty or
                        // blank note plus "B" gives "B".
                        if (!mdsBundleData.Tables[1].Rows[0]["TreatNote"].ToString().Equals("")
                        && mdsBundleData.Tables[1].Rows[0]["TPopUp"].ToString().Equals("N"))
                        {
                            List<GalreriaTreatNote> lstTreat = new List<GalreriaTreatNote>();
                            lstTreat.AddRange(JsonConvert.DeserializeObject<List<GalreriaTreatNote>>(mdsBundleData.Tables[1].Rows[0]["TreatNote"].ToString()));

                            mstrTreatNote = mstrTreatNote + (string.IsNullOrWhiteSpace(mstrTreatNote) ? "" : ",") + lstTreat[0].Note;

                            // Every item of the current Num gets the whole combined note, not only
                            // the items from this bundle.
                            foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                            {
                                dr["TreatNote"] = mstrTreatNote;
                                // Rows with an empty AUD are marked "U". Rows that already carry a
                                // mark keep it, so newly added rows are not turned into updates.
                                dr["AUD"] = dr["AUD"].ToString() == "" ? "U" : dr["AUD"].ToString();
                            }
                        }

                        if (!mdsBundleData.Tables[1].Rows[0]["Memo"].ToString().Equals("")
                            && mdsBundleData.Tables[1].Rows[0]["MPopUp"].ToString().Equals("N"))
                        {
                            List<GalreriaTreatNote> lstMemo = new List<GalreriaTreatNote>();
                            lstMemo.AddRange(JsonConvert.DeserializeObject<List<GalreriaTreatNote>>(mdsBundleData.Tables[1].Rows[0]["Memo"].ToString()));

                            // The memo is appended with no separator, unlike the treatment note.
                            // For example, "X" followed by "Y" gives "XY".
                            mstrNote += lstMemo[0].Note;

                            foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                            {
                                dr["Note"] = mstrNote;
                                dr["AUD"] = dr["AUD"].ToString() == "" ? "U" : dr["AUD"].ToString();
                            }
                        }

                        // The department is taken from the bundle only while mstrTreatDept is
                        // still empty, and values of "" or "0" are ignored. The same check repeats
                        // inside the item loop.
                        if (!mdsBundleData.Tables[1].Rows[0]["TreatDept"].ToString().Equals("")
                            && !mdsBundleData.Tables[1].Rows[0]["TreatDept"].ToString().Equals("0")
                            && mstrTreatDept.Equals(""))
                        mstrTreatDept = mdsBundleData.Tables[1].Rows[0]["TreatDept"].ToString();
                    }

                    if (mdsBundleData.Tables[0].Rows.Count > 0)
                    {
                        // Items are first copied into a list so they can be reordered and their
                        // codes rewritten before anything is inserted.
                        List<SelectBundleList> BundleItems = new List<SelectBundleList>();
                        string strJSCol = "";
                        string strJSValue = "";

                        foreach (DataRow dr in mdsBundleData.Tables[0].Rows)
                        {
                            SelectBundleList bundle = new SelectBundleList();
                            bundle.ItemsCode = dr["ItemsCode"].ToString();
                            bundle.ItemsName = dr["ItemsName"].ToString();
                            bundle.Count = Convert.ToDecimal(dr["Count"]);
                            bundle.Days = Convert.ToInt32(dr["Days"]);
                            bundle.InsuranceDiv = Convert.ToInt32(dr["InsuranceDiv"]);
                            bundle.CalcFlag = dr["CalcFlag"].ToString();
                            bundle.HandiAdd = dr["HandiAdd"].ToString();
                            bundle.CalcCodeName = dr["CalcCodeName"].ToString();
                            // A DBNull MediPayDiv becomes -1. The medicine branch later writes any
                            // value other than 3 back to the inserted row.
                            bundle.MediPayDiv = Convert.IsDBNull(dr["MediPayDiv"]) ? -1 : Convert.ToInt32(dr["MediPayDiv"]);

                            // ItemProperty.Act is a single shared object: setting Code and calling
                            // LoadTimeCode loads that code for the date, and Clause and Item are
                            // then copied off it. Later reads of ItemProperty.Act.Code return
                            // whichever code was loaded last.
                            if (bundle.InsuranceDiv == 1) //행위
                            {
                                ItemProperty.Act.Code = bundle.ItemsCode;
                                ItemProperty.Act.LoadTimeCode(mstrTreatDate);
                                bundle.Clause = ItemProperty.Act.Clause;
                                bundle.Item = ItemProperty.Act.Item;

                                // Codes starting with UA, UB, AL or IB76 are rewritten by clinic
                                // kind. Kinds 0, 4 and 5 take the first set of suffixes, kinds 1,
                                // 2, 6 and 7 take the second, and any other kind leaves the code
                                // unchanged.
                                if (bundle.ItemsCode.Substring(0, 2) == "UA" || bundle.ItemsCode.Substring(0, 2) == "UB" || bundle.ItemsCode.Substring(0, 2) == "AL" || bundle.ItemsCode.Substring(0, 4) == "IB76")
                                {
                                    if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                                    {
                                        if (bundle.ItemsCode.Substring(0, 2).Equals("AL"))
                                        {
                                            // Every AL code collapses to one fixed code for this
                                            // clinic group, whatever its original suffix was.
                                            bundle.ItemsCode = "AL801";
                                        }
                                        else if (bundle.ItemsCode.Substring(0, 4).Equals("IB76"))
                                        {
                                            // The fifth character picks the IB76 suffix. A code
                                            // such as IB765 becomes IB763, and any other fifth
                                            // character gives IB764.
                                            if (bundle.ItemsCode.Substring(4, 1) == "3" || bundle.ItemsCode.Substring(4, 1) == "5")
                                                bundle.ItemsCode = bundle.ItemsCode.Substring(0, 4) + "3";
                                            else
                                                bundle.ItemsCode = bundle.ItemsCode.Substring(0, 4) + "4";
                                        }
                                        else
                                        {
                                            // UB codes of eight or more characters keep their
                                            // first four characters and gain a four-character
                                            // suffix. For example, "UB12ABCD" becomes "UB121002".
                                            // Shorter codes get a single "1" instead.
                                            if (bundle.ItemsCode.Length >= 8 && bundle.ItemsCode.Substring(0, 2).Equals("UB"))
                                                bundle.ItemsCode = bundle.ItemsCode.Substring(0, 4) + "1002";
                                            else
                                                bundle.ItemsCode = bundle.ItemsCode.Substring(0, 4) + "1";
                                        }
                                    }
                                    else if (VariableMgr.ClinicInfo.gClinicKind.Equals("1") || VariableMgr.ClinicInfo.gClinicKind.Equals("2") || VariableMgr.ClinicInfo.gClinicKind.Equals("6") || VariableMgr.ClinicInfo.gClinicKind.Equals("7"))
                                    {
                                        if (bundle.ItemsCode.Substring(0, 2).Equals("AL"))
                                        {
                                            // The second clinic group maps every AL code to AL300.
                                            bundle.ItemsCode = "AL300";
                                        }
                                        else if (bundle.ItemsCode.Substring(0, 4).Equals("IB76"))
                                        {
                                            // The date is compared as text after dashes are
                                            // removed, which orders correctly for eight-digit
                                            // yyyyMMdd values. A date before 20241202 clears the
                                            // IB76 code entirely.
                                            if (mstrTreatDate.Replace("-", "").CompareTo("20241202") < 0)
                                                bundle.ItemsCode = ""; //시행일 미만 x
                                            else
                                            {
                                                // Dates from 20241202 on map a fifth character of 3
                                                // or 5 to IB765 and any other fifth character to
                                                // IB767.
                                                if (bundle.ItemsCode.Substring(4, 1) == "3" || bundle.ItemsCode.Substring(4, 1) == "5")
                                                    bundle.ItemsCode = bundle.ItemsCode.Substring(0, 4) + "5";
                                                else
                                                    bundle.ItemsCode = bundle.ItemsCode.Substring(0, 4) + "7";
                                            }
                                        }
                                        else
                                        {
                                            // This mirrors the first clinic group, but with "2002"
                                            // for long UB codes and "2" for the rest.
                                            if (bundle.ItemsCode.Length >= 8 && bundle.ItemsCode.Substring(0, 2).Equals("UB"))
                                                bundle.ItemsCode = bundle.ItemsCode.Substring(0, 4) + "2002";
                                            else
                                                bundle.ItemsCode = bundle.ItemsCode.Substring(0, 4) + "2";
                                        }
                                    }
                                }
                            }
                            else if (bundle.InsuranceDiv == 2) //약
                            {
                                // Medicines and materials only take Clause and Item from their
                                // ItemProperty lookup. Their codes are not rewritten.
                                ItemProperty.Medicine.Code = bundle.ItemsCode;
                                ItemProperty.Medicine.LoadTimeCode(mstrTreatDate);
                                bundle.Clause = ItemProperty.Medicine.Clause;
                                bundle.Item = ItemProperty.Medicine.Item;
                            }
                            else if (bundle.InsuranceDiv == 3) //재료
                            {
                                ItemProperty.TreatMaterial.Code = bundle.ItemsCode;
                                ItemProperty.TreatMaterial.LoadTimeCode(mstrTreatDate);
                                bundle.Clause = ItemProperty.TreatMaterial.Clause;
                                bundle.Item = ItemProperty.TreatMaterial.Item;
                            }

                            // Items with any other InsuranceDiv are still added, but with no
                            // Clause or Item set.
                            BundleItems.Add(bundle);
                        }

                        // When the bundle has L0800 together with L0903 or L0905, L0800 is moved
                        // so it comes right after the last of those codes. For example, [L0800, A,
                        // L0903, B] becomes [A, L0903, L0800, B].
                        if (BundleItems.Where(i => i.ItemsCode == "L0800").ToList().Count > 0 && BundleItems.Where(i => i.ItemsCode == "L0903" || i.ItemsCode == "L0905").ToList().Count > 0)
                        {
                            // iDCXCount is how many L0903 or L0905 items the bundle holds. L0800
                            // is released once Sorted1 contains that many.
                            int iDCXCount = BundleItems.Where(i => i.ItemsCode == "L0903" || i.ItemsCode == "L0905").ToList().Count;
                            int iBundleCount = BundleItems.Count();

                            List<SelectBundleList> Sorted1 = new List<SelectBundleList>();
                            SelectBundleList L0800 = null;

                            foreach (SelectBundleList lstBundle in BundleItems)
                            {
                                if (lstBundle.ItemsCode == "L0800")
                                {
                                    L0800 = lstBundle;
                                }
                                else
                                    Sorted1.Add(lstBundle);

                                // If L0800 already comes after the last L0903 or L0905, this
                                // condition is met at once and it stays in its original place.
                                if (L0800 != null && Sorted1.Where(i => i.ItemsCode == "L0903" || i.ItemsCode == "L0905").ToList().Count == iDCXCount)
                                {
                                    Sorted1.Add(L0800);
                                    L0800 = null;
                                }
                            }

                            BundleItems.Clear();
                            // The loop below works on this reordered list. This matters because
                            // medicine counts later read the act rows inserted earlier in the same
                            // loop.
                            BundleItems = Sorted1.ToList();
                        }

                        // Each continue in this loop skips not only the insert but also the
                        // per-item remark, X-ray and diagnosis steps at the bottom.
                        for (int i = 0; i < BundleItems.Count; i++)
                        {
                            // Acts with Clause 05 and Item 01 are checked as a group. All such
                            // acts in the bundle are passed to mfnCheckAnesthesia along with the
                            // selected teeth.
                            if (BundleItems[i].Clause == "05" && BundleItems[i].Item == "01" && BundleItems[i].InsuranceDiv == 1)
                            {
                                List<SelectBundleList> lstAnesData = new List<SelectBundleList>();
                                lstAnesData = BundleItems.AsEnumerable().Where(b => b.InsuranceDiv == 1 && b.Clause == "05" && b.Item == "01").ToList();

                                bool blnAnesthesia = false;
                                blnAnesthesia = mfnCheckAnesthesia(mdtTeeth, lstAnesData, mstrGroupID, BundleItems[i].ItemsCode);

                                // With a single such act, the flag takes the check result as it
                                // is. With several, it is set only when the check passes, so an
                                // earlier true value is not overwritten by a later false one.
                                if (lstAnesData.Count() == 1 || (lstAnesData.Count() > 1 & blnAnesthesia))//마취수가는 1개만 들어가도록 관리
                                {
                                    bolNonFacetoFaceChk = blnAnesthesia;
                                }
                                // An act that fails the check is not inserted.
                                if (!blnAnesthesia) continue;
                            }

                            // InsuranceDiv 5 items go through the same act handling as
                            // InsuranceDiv 1.
                            if (BundleItems[i].InsuranceDiv == 1 || BundleItems[i].InsuranceDiv == 5)//행위
                            {
                                // This applies when the bundle holds an IB7-prefixed act whose
                                // three characters from index 2 are not found in the quoted list.
                                if (BundleItems.AsEnumerable().Where(b => b.InsuranceDiv == 1 && b.ItemsCode.Substring(0, 3) == "IB7" && !"'51','61','62'".Contains(b.ItemsCode.Substring(2, 3))).Count() > 0) //경과관찰료가 외의 진찰료 선택시
                                {
                                    // bolTreatDivNull is set only when neither the table (ignoring
                                    // InsuranceDiv 4 and 8) nor the bundle holds anything outside
                                    // the IB7 prefix.
                                    if (mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") != 4 && t.Field<int>("InsuranceDiv") != 8 && t.Field<string>("ItemsCode").Substring(0, 3) != "IB7").Count() == 0
                                        && BundleItems.AsEnumerable().Where(b => b.ItemsCode.Substring(0, 3) != "IB7").Count() == 0)
                                        //비급여 이외의 항목이라도 선택 되어져 있을 경우 통과(진찰료경과관찰료 소급이 능동적이지 못한 문제)
                                        //입력한 항목이 없을 경우 통과(진찰료경과관찰료 소급이 능동적이지 못한 문제)
                                    { bolTreatDivNull = true; }
                                }

                                // mTreatDivNull is matched on the code's first two characters, its
                                // first three, or the whole code. A match, or the flag set above,
                                // forces mstrTreatDiv to "000".
                                if ((mTreatDivNull.ContainsKey(BundleItems[i].ItemsCode.Substring(0, 2)) || mTreatDivNull.ContainsKey(BundleItems[i].ItemsCode.Substring(0, 3))
                                    || mTreatDivNull.ContainsKey(BundleItems[i].ItemsCode)) || bolTreatDivNull) //진료구분이 능동적이지 못한 문제로 조건 수정
                                {
                                    if (!mstrTreatDiv.Equals("000"))
                                    {
                                        mstrTreatDiv = "000";
                                    }
                                }

                                // Tooth-dependent codes are found by their first five characters
                                // and replaced with the code that mfnReturnToothCode returns. An
                                // empty result drops the item.
                                if (mToothNumCode.ContainsKey(BundleItems[i].ItemsCode.Substring(0, 5)))
                                {
                                    string strToothCode = mfnReturnToothCode(BundleItems[i].ItemsCode);
                                    if (!strToothCode.Equals(""))
                                    {
                                        BundleItems[i].ItemsCode = strToothCode;
                                    }
                                    else
                                        continue;
                                }

                                // When the treatment note contains the quoted text and JJJJJJ is
                                // the only item on the treatment besides InsuranceDiv 4 rows,
                                // mstrAllUnderYN is set to "U".
                                if (BundleItems[i].ItemsCode.ToString().Equals("JJJJJJ") && mstrTreatNote.Contains("특별재난")
                                    && mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode") != "JJJJJJ" && t.Field<int>("InsuranceDiv") != 4).Count() == 0)
                                {
                                    mstrAllUnderYN = "U";
                                }

                                // An AL item is dropped in three cases: it is AL020 dated before
                                // 20190101, mfnReturnMedActflag rejects it, or the current row has
                                // no medicine with a MediPayDiv other than 4. Convert.ToInt32
                                // needs mstrTreatDate as plain digits here, for example 20190101.
                                if (BundleItems[i].ItemsCode.ToString().Substring(0, 2) == "AL")
                                {
                                    if (BundleItems[i].ItemsCode.ToString() == "AL020" && Convert.ToInt32(mstrTreatDate) < 20190101) continue;
                                    if (!mfnReturnMedActflag(BundleItems[i].ItemsCode)) continue;
                                    if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<int?>("InsuranceDiv") == 2 && t.Field<int?>("MediPayDiv") != 4).Count() == 0) continue;
                                }
                                else if (BundleItems[i].ItemsCode.ToString().Substring(0, 5) == "U0140")
                                {
                                    // The U0140 item is dropped whenever mfnReturnRubberDam
                                    // returns true.
                                    if (mfnReturnRubberDam()) continue;
                                }
                                else if (BundleItems[i].ItemsCode.ToString().Substring(0, 2) == "AA")
                                {
                                    // An AA code is replaced by the code that
                                    // CalcTreat.FindTreatDivCode derives from the treatment
                                    // division, date, clinic kind, age and time.
                                    BundleItems[i].ItemsCode = CalcTreat.FindTreatDivCode(mstrTreatDiv, mstrTreatDate, VariableMgr.ClinicInfo.gClinicKind, mintAge, mstrTreatTime);

                                    // When the derived code is longer than six characters and its
                                    // seventh character is "1", a message is queued. The message
                                    // uses ItemProperty.Act.Code, which holds the code last loaded
                                    // into the shared object.
                                    if (BundleItems[i].ItemsCode.Length > 6 && BundleItems[i].ItemsCode.Substring(6, 1).Equals("1"))
                                        mfnAddReturnMsgData(ItemProperty.Act.Code, "AA");
                                }
                                else if (BundleItems[i].ItemsCode.Equals("AH115") || BundleItems[i].ItemsCode.Equals("AH215"))
                                {
                                    // The third character of mstrTreatFeeCode chooses between the
                                    // two codes: "1" gives AH115, and anything else gives AH215.
                                    if (mstrTreatFeeCode.Substring(2, 1).Equals("1"))
                                        BundleItems[i].ItemsCode = "AH115";
                                    else
                                        BundleItems[i].ItemsCode = "AH215";
                                }
                                else if (BundleItems[i].ItemsCode.Substring(0, 4).Equals("IC01"))
                                {
                                    bolOctsChk = false;
                                    // For IC01 codes, mfnNonFacePassChk decides whether any
                                    // warning is needed before the code is picked.
                                    bolOctsChk = mfnNonFacePassChk();

                                    if (!bolOctsChk)
                                    {
                                        // Clinic kinds 0, 4 and 5 get a message but keep the item.
                                        if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                                            mfnAddReturnMsgData(ItemProperty.Act.Code, "IC");
                                        else
                                        {
                                            // Other clinic kinds keep the item with a message only
                                            // when the date falls from 20240223 to 20251026.
                                            if (Convert.ToInt32(mstrTreatDate) >= 20240223 && Convert.ToInt32(mstrTreatDate) <= 20251026)
                                            {
                                                mfnAddReturnMsgData(ItemProperty.Act.Code, "IC");
                                            }
                                            else
                                            {
                                                mfnAddReturnMsgData("비대면 진료 관리료는 30일 이내 대면진료를 받은 환자로\r\n수술.치료 후 지속적 관리가 필요한 환자,\t\n혹은 산정특례 희귀질환자이면서\r\n1년이내 대면진료를 받은 환자인 경우 산정 가능합니다.", "GALRERIA");
                                                // Outside that date range, an explanatory message is
                                                // queued and the item is dropped.
                                                continue;
                                            }
                                        }
                                    }

                                    // IC011 is used when the fee code has one to five characters,
                                    // or when mstrTreatDivName equals either of the two quoted
                                    // names. Otherwise the seventh character of the fee code or
                                    // the name decides the code.
                                    if (!((mstrTreatFeeCode.Equals("") || mstrTreatFeeCode.Length > 5) && !mstrTreatDivName.Equals("초진")) || mstrTreatDivName.Equals("재진"))
                                        BundleItems[i].ItemsCode = "IC011";
                                    else
                                    {
                                        if (mstrTreatFeeCode.Length >= 8 || (!mstrTreatDiv.Equals("001") && !mstrTreatDiv.Equals("002")))
                                        {
                                            // A seventh character of "3" or a name containing the
                                            // night text gives IC012, "2" gives IC013, and "5" or
                                            // a holiday name gives IC014. For example, an
                                            // eight-character fee code with "2" at index 6 gives
                                            // IC013.
                                            if ((mstrTreatFeeCode.Length >= 8 && mstrTreatFeeCode.Substring(6, 1).Equals("3")) || mstrTreatDivName.Contains("야간"))
                                                BundleItems[i].ItemsCode = "IC012";
                                            else if (mstrTreatFeeCode.Length >= 8 && mstrTreatFeeCode.Substring(6, 1).Equals("2"))
                                                BundleItems[i].ItemsCode = "IC013";
                                            else if ((mstrTreatFeeCode.Length >= 8 && mstrTreatFeeCode.Substring(6, 1).Equals("5")) || mstrTreatDivName.Contains("공휴"))
                                                BundleItems[i].ItemsCode = "IC014";
                                            else
                                                BundleItems[i].ItemsCode = "IC011";
                                        }
                                        else
                                            BundleItems[i].ItemsCode = "IC011";
                                    }


                                    // The warning is raised when any item on the treatment other
                                    // than InsuranceDiv 4 or 8, or any non-IC01 item in the
                                    // bundle, is present. The item is still inserted.
                                    if (mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") != 8 && t.Field<int>("InsuranceDiv") != 4).Count() > 0
                                        || BundleItems.AsEnumerable().Where(b => b.ItemsCode.Substring(0, 4) != "IC01").Count() > 0)
                                        mfnAddReturnMsgData("비대면 진료 관리료 산정 시 다른 행위는 산정할 수 없습니다.\r\n입력내역을 삭제해주세요.", "GALRERIA");
                                }

                                // This handles an act code that is already on the treatment.
                                if (mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") == 1 && t.Field<string>("ItemsCode") == BundleItems[i].ItemsCode).Count() > 0)
                                {
                                    bool blnRepeatLocationYN = true;

                                    // The code already exists under this same Num, so the bundle
                                    // copy is skipped.
                                    if (mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") == 1 && t.Field<string>("ItemsCode") == BundleItems[i].ItemsCode && t.Field<string>("Num") == mstrNum).Count() > 0)
                                        continue;

                                    // When overlapping acts are not allowed, per-tooth codes with
                                    // CalcFlag 001 or 002 are checked tooth by tooth.
                                    if (mbolOverlapAct == false)
                                    {
                                        ItemProperty.Act.Code = BundleItems[i].ItemsCode;
                                        ItemProperty.Act.LoadTimeCode(mstrTreatDate);

                                        if (ItemProperty.Act.CalcFlag.Equals("001") || ItemProperty.Act.CalcFlag.Equals("002"))
                                        {
                                            foreach (DataRow dr in mdtTeeth.Rows)
                                            {
                                                // A selected tooth counts as already billed when its
                                                // TeethNo appears as a substring of ToothNumber on
                                                // an existing row with the same code.
                                                if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode") == BundleItems[i].ItemsCode && t.Field<string>("ToothNumber").Contains(dr["TeethNo"].ToString())).Count() > 0)
                                                {
                                                    blnRepeatLocationYN = false;
                                                }
                                            }

                                            if (!blnRepeatLocationYN)
                                            {
                                                // When the duplicate was the bundle's only item, the
                                                // group's newly added button row is removed and
                                                // mbolBtnColor is cleared. Select(...)[0] expects
                                                // that "A" row to exist.
                                                if (BundleItems.Count == 1) //중복 선택하여 산정할 부위가 없는 경우
                                                {
                                                    mbolBtnColor = false;
                                                    mdtGroudButton.Rows.Remove(mdtGroudButton.Select("Num = '" + mstrNum + "' AND GroudID = '" + mstrGroupID + "' AND AUD = 'A'")[0]);
                                                }

                                                continue;
                                            }
                                        }
                                    }
                                    //자료처리
                                    //중복일경우 추가
                                }

                                // Each act is inserted with its bundle Count and Days, the fixed
                                // 1, and the current group ID.
                                InsertActData(BundleItems[i].ItemsCode, Convert.ToDouble(BundleItems[i].Count), Convert.ToInt32(BundleItems[i].Days), 1, mstrGroupID); // 소진료 파라미터 추가
                                if (BundleItems[i].ItemsCode.Substring(0, 4).Equals("IC01"))
                                {
                                    // After an IC01 insert, a fee code that is empty or longer
                                    // than five characters resets the treatment division.
                                    if (mstrTreatFeeCode.Length > 5 || mstrTreatFeeCode.Equals(""))
                                    {
                                        if (mstrTreatFeeCode.Equals(""))
                                        {
                                            // With an empty fee code, a name containing the
                                            // first-visit text gives "001", and any other name
                                            // gives "002".
                                            TreatDiv = "00" + (mstrTreatDivName.Contains("초진") ? "1" : "2");
                                            mstrTreatDiv = TreatDiv;
                                        }
                                        else
                                        {
                                            // Otherwise the third character of the fee code gives
                                            // the division, and the fee code is cut to five
                                            // characters. For example, a code with "2" there gives
                                            // "002".
                                            TreatDiv = "00" + mstrTreatFeeCode.Substring(2, 1);
                                            mstrTreatDiv = "00" + mstrTreatFeeCode.Substring(2, 1);
                                            mstrTreatFeeCode = mstrTreatFeeCode.Substring(0, 5);
                                        }

                                        // The division name is rewritten to match: "001" maps to
                                        // the first name and every other division to the second.
                                        mstrTreatDivName = TreatDiv.Equals("001") ? "초진" : "재진";
                                    }

                                    // mfnChangeSATGasan runs only when InsuranceDiv 8 rows exist
                                    // on the treatment.
                                    if (mdtTreatItems.Select("InsuranceDiv = 8").Length != 0)
                                        mfnChangeSATGasan();
                                }

                                if (mbolDisabled) //장애인 수가 산출을 위하여 행위처방 추가 . mbolDisabled 체크상태는 장애인 처치/수술료 산출 처리로 보면됨
                                {
                                    // The lookup key is the code's first five characters, or the
                                    // whole code when it is shorter.
                                    string strActSearchField = BundleItems[i].ItemsCode;

                                    if (!(BundleItems[i].ItemsCode.Length < 5))
                                        strActSearchField = BundleItems[i].ItemsCode.Substring(0, 5);

                                    // A disabled-patient code is added when the bundle item has
                                    // HandiAdd "Y", or when the date is 20240327 or later and
                                    // mdtHandiCap holds the key.
                                    if (BundleItems[i].HandiAdd.Equals("Y") || (Convert.ToInt32(mstrTreatDate) >= 20240327 && mdtHandiCap.ContainsKey(strActSearchField)))
                                    {
                                        mfnDisabledCodeAdd(strActSearchField, Convert.ToInt32(BundleItems[i].Days), "A", mstrGroupID, mstrNum);
                                    }
                                }

                                //사업장부속요양기관 청구서
                                if (VariableMgr.ClinicInfo.gClinicKind.Equals("5") && BundleItems[i].ItemsCode.Substring(0, 2).Equals("AL"))
                                    mfnAddParticularDetail("JX999", "사업장부속요양기관으로 마취앰플 사용", BundleItems[i].ItemsCode, "0","0", mstrNum);
                            }
                            else if (BundleItems[i].InsuranceDiv == 2)// 약제
                            {
                                // The medicine codes in this slash-joined list are tested with
                                // Contains. Any listed code skips the Clause 05/Item 01 rule
                                // below.
                                string strReSearchTime = "699900020/053500031/650101202/655603301/655605261";
                                double dblChkCnt = 0;
                                // This counts every Clause 05 act in the bundle, whatever its Item
                                // value.
                                int iGetAnesCount = BundleItems?.Count(b => b.InsuranceDiv == 1 && b.Clause == "05") ?? 0;

                                if (!strReSearchTime.Contains(BundleItems[i].ItemsCode) && BundleItems[i].Clause.Equals("05") && BundleItems[i].Item.Equals("01"))
                                {
                                    // For a Clause 05/Item 01 medicine, the count follows the
                                    // Clause 05 acts already on the row. That includes acts
                                    // inserted earlier in this same loop.
                                    if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<int>("InsuranceDiv") == 1 && t.Field<string>("Clause") == "05").Count() > 0)
                                    {
                                        if (bolNonFacetoFaceChk || BundleItems.Where(b => b.InsuranceDiv != 2).Count() == 0)
                                        {
                                            // The count sums the Count of the row's Clause 05
                                            // acts, rounds down, and uses 0 when there are none.
                                            // For example, counts of 2 and 1.5 give 3.
                                            dblChkCnt = (mdtTreatItems.Compute("SUM(Count)", "Num = '" + mstrNum + "' AND InsuranceDiv = 1 AND Clause = '05'") != System.DBNull.Value ?
                                                            Math.Floor(Convert.ToDouble(mdtTreatItems.Compute("SUM(Count)", "Num = '" + mstrNum + "' AND InsuranceDiv = 1 AND Clause = '05'"))) : 0);

                                            // The medicine is skipped when the row already has a
                                            // Clause 05 medicine and none of its Clause 05 acts
                                            // belongs to this group, even though the bundle itself
                                            // has such an act.
                                            if (bolNonFacetoFaceChk && dblChkCnt > 0)
                                                if ((BundleItems.Where(b => b.InsuranceDiv == 1 && b.Clause == "05").Count()) > 0
                                                    && mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv = 1 AND Clause = '05' AND GroupID = '" + mstrGroupID + "'").Length == 0
                                                    && mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv = 2 AND Clause = '05'").Length != 0)
                                                    continue;

                                            // A bundle count of exactly 1 is replaced by the
                                            // summed act count. Other counts are kept as they are.
                                            if (BundleItems[i].Count.Equals(1))//묶음버튼의 마취약 수량이 1인경우 Count를 행위의 합계로
                                            {
                                                if (dblChkCnt == 0) continue;//마취행위 처방 수량이 0개인 경우 미진행 

                                                BundleItems[i].Count = Convert.ToDecimal(dblChkCnt);
                                            }

                                            BundleItems[i].Count = BundleItems[i].Count;//마취행위 처방 수량 그대로 
                                        }
                                        else if (!bolNonFacetoFaceChk)
                                        {
                                            // When the anesthesia check did not pass and the
                                            // bundle mixes item kinds, the medicine is dropped if
                                            // the bundle has a Clause 05 act.
                                            if (BundleItems.AsEnumerable().Where(b => b.InsuranceDiv == 1 && b.Clause == "05").Any())
                                                continue;
                                        }
                                    }
                                    else if (iGetAnesCount == 1)
                                        BundleItems[i].Count = BundleItems[i].Count; //마취행위가 아닌 다른 행위 현병이면 item Count 그대로 (기본 묶음 버튼 개수 1)
                                    else continue;
                                }
                                else if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<int>("InsuranceDiv") == 1 && (t.Field<string>("Clause") == "04" || t.Field<string>("ItemsCode").Substring(0, 5) == "LA341")).Count() > 0) //비마취행위만 있을 경우 행위처방table의 system.itemscode만 제약사항
                                {
                                    // Other medicines, on a row with Clause 04 acts or codes
                                    // starting with LA341, size their count from those acts using
                                    // the same round-down sum.
                                    dblChkCnt = (mdtTreatItems.Compute("SUM(Count)", "Num = '" + mstrNum + "' AND InsuranceDiv = 1 AND (Clause = '04' OR ItemsCode LIKE 'LA341%')") != System.DBNull.Value ?
                                                    Math.Floor(Convert.ToDouble(mdtTreatItems.Compute("SUM(Count)", "Num = '" + mstrNum + "' AND InsuranceDiv = 1 AND (Clause = '04' OR ItemsCode LIKE 'LA341%')"))) : 0);

                                    if (BundleItems[i].Count.Equals(1))//묶음버튼의 마취약 수량이 1인경우 Count를 행위의 합계로
                                    {
                                        // A sum of 0 drops the medicine, as in the anesthesia rule
                                        // above.
                                        if (dblChkCnt == 0) continue;//마취행위 처방 수량이 0개인 경우 미진행 

                                        BundleItems[i].Count = Convert.ToDecimal(dblChkCnt);
                                    }

                                    BundleItems[i].Count = BundleItems[i].Count;//마취행위 처방 수량 그대로 
                                }

                                if (BundleItems[i].Count.ToString().Equals("")) continue;

                                // Medicines are inserted with the fixed 1, the adjusted count, the
                                // bundle Days and the group ID.
                                InsertMedicineData(BundleItems[i].ItemsCode, 1, Convert.ToDouble(BundleItems[i].Count), BundleItems[i].Days, mstrGroupID);

                                // A JS002 detail is added for every inserted medicine. Clause 03
                                // gives "01" only when mstrDivisionLaborKind is "1", Clause 04
                                // gives "52", and every other case gives "55".
                                if (BundleItems[i].Clause.Equals("03") && mstrDivisionLaborKind.Equals("1")) //처방료일경우 총합지표와 코드명 세팅
                                    mfnAddParticularDetail("JS002", "01", BundleItems[i].ItemsCode,"0", "0", mstrNum);
                                else if (BundleItems[i].Clause.Equals("04"))
                                    mfnAddParticularDetail("JS002", "52", BundleItems[i].ItemsCode, "0", "0", mstrNum);
                                else
                                    mfnAddParticularDetail("JS002", "55", BundleItems[i].ItemsCode, "0", "0", mstrNum);

                                // Any MediPayDiv except 3, including the -1 used for DBNull, is
                                // copied onto the first matching row of this Num, code and group.
                                if (!(BundleItems[i].MediPayDiv == 3))
                                {
                                    if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode = '" + BundleItems[i].ItemsCode + "' AND GroupID = '" + mstrGroupID + "'").Length != 0)
                                    {
                                        DataRow dr = mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode = '" + BundleItems[i].ItemsCode + "' AND GroupID = '" + mstrGroupID + "'")[0];

                                        dr["MediPayDiv"] = BundleItems[i].MediPayDiv;
                                    }
                                }
                            }
                            else if (BundleItems[i].InsuranceDiv == 3 || BundleItems[i].InsuranceDiv == 6)//재료대
                            {
                                // A material with Clause 10 and Item 01 turns on the X-ray count
                                // check for this item and every later one.
                                if (BundleItems[i].Clause.Equals("10") && BundleItems[i].Item.Equals("01"))
                                {
                                    bolXrayCountChk = true;
                                }

                                // Materials keep their own InsuranceDiv, either 3 or 6, when they
                                // are inserted.
                                InsertTreatMaterialData(BundleItems[i].ItemsCode, Convert.ToDouble(BundleItems[i].Count), BundleItems[i].Days, BundleItems[i].InsuranceDiv, mstrGroupID);
                            }
                            else if (BundleItems[i].InsuranceDiv == 4)//비급여
                            {
                                // Non-insured items are inserted with count 1, days 1 and "001",
                                // whatever Count and Days the bundle holds.
                                InsertNonInsData(BundleItems[i].ItemsCode, 1, 1, "001", mstrGroupID);
                            }

                            if(mdsBundleData.Tables[1].Rows.Count > 0)
                            {
                                DataRow drPop = mdsBundleData.Tables[1].Rows[0];
                                // This repeats the department fill-in on every item, but it has an
                                // effect only while mstrTreatDept is still empty.
                                if (!drPop["TreatDept"].ToString().Equals("")
                                    && !drPop["TreatDept"].ToString().Equals("0")
                                    && mstrTreatDept.Equals(""))
                                    mstrTreatDept = drPop["TreatDept"].ToString();

                                // Remarks are added only on the first loop pass. If item 0 is
                                // skipped by a continue, no remark is added for this bundle.
                                if (i == 0)//2023-06-23 중복 J코드 시 비고사항 중복처리를 막기위해 i 값 한정
                                {
                                    if (!drPop["JS005"].ToString().Equals("")
                                    || !drPop["JS006"].ToString().Equals("")
                                    || !drPop["JS007"].ToString().Equals("")
                                    || !drPop["JS008"].ToString().Equals("")
                                    || !drPop["JS001"].ToString().Equals(""))
                                    {
                                        // Only one remark column is used, in the order JS001,
                                        // JS005, JS006, JS007, JS008.
                                        if (!drPop["JS001"].ToString().Equals(""))
                                        {
                                            strJSCol = "JS001";
                                            strJSValue = drPop["JS001"].ToString();
                                        }
                                        else if (!drPop["JS005"].ToString().Equals(""))
                                        {
                                            strJSCol = "JS005";
                                            // JS005 to JS008 append a date: mstrPNoteDate when
                                            // set, otherwise the treatment date. For example,
                                            // "ABC" becomes "ABC/20240105".
                                            strJSValue = drPop["JS005"].ToString() + "/" + (mstrPNoteDate != null && mstrPNoteDate != "" ? mstrPNoteDate : mstrTreatDate);
                                        }
                                        else if (!drPop["JS006"].ToString().Equals(""))
                                        {
                                            strJSCol = "JS006";
                                            strJSValue = drPop["JS006"].ToString() + "/" + (mstrPNoteDate != null && mstrPNoteDate != "" ? mstrPNoteDate : mstrTreatDate);
                                        }
                                        else if (!drPop["JS007"].ToString().Equals(""))
                                        {
                                            strJSCol = "JS007";
                                            strJSValue = drPop["JS007"].ToString() + "/" + (mstrPNoteDate != null && mstrPNoteDate != "" ? mstrPNoteDate : mstrTreatDate);
                                        }
                                        else if (!drPop["JS008"].ToString().Equals(""))
                                        {
                                            strJSCol = "JS008";
                                            strJSValue = drPop["JS008"].ToString() + "/" + (mstrPNoteDate != null && mstrPNoteDate != "" ? mstrPNoteDate : mstrTreatDate);
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(strJSValue))
                                    {
                                        string strAdoptCount = "";
                                        string strAdoptBasePoint = "";
                                        // Without a Tables[2] row, the count and base point stay
                                        // empty strings.
                                        if (mdsBundleData.Tables[2].Rows.Count > 0)
                                        {
                                            // From 20240101 onward the Cnt2 column is used, and
                                            // before that Cnt.
                                            strAdoptCount = Convert.ToInt32(mstrTreatDate) >= 20240101 ? mdsBundleData.Tables[2].Rows[0]["Cnt2"].ToString() : mdsBundleData.Tables[2].Rows[0]["Cnt"].ToString();
                                            strAdoptBasePoint = mdsBundleData.Tables[2].Rows[0]["BasePoint"].ToString();
                                        }

                                        mfnAddParticularDetail(strJSCol, strJSValue, BundleItems[i].ItemsCode, strAdoptCount, strAdoptBasePoint, mstrNum);
                                    }
                                }
                            }

                            // Once the flag is set, mfnCheckXrayCount runs after each remaining
                            // item, not just once.
                            if (bolXrayCountChk) mfnCheckXrayCount();

                            // When any diagnosis row is pending, the diagnosis columns of every
                            // treatment row, not only the current Num, are cleared and rebuilt
                            // from mdtDCode.
                            if (mdtDCode.Select("AUD <> ''").Length != 0)
                            {
                                foreach (DataRow dr in mdtTreatItems.Rows)
                                {
                                    dr["DCode"] = "";
                                    dr["DName"] = "";
                                    dr["DiseaseKind"] = "";
                                    dr["DCode2"] = "";
                                    dr["DName2"] = "";
                                    dr["DiseaseKind2"] = "";
                                    dr["DCode3"] = "";
                                    dr["DName3"] = "";
                                    dr["DiseaseKind3"] = "";

                                    for (int j = 0; j < mdtDCode.Rows.Count; j++)
                                    {
                                        string strDCode = mdtDCode.Rows[j]["DCode"].ToString();
                                        // Parenthesised parts of the name are removed along with
                                        // the spaces before them, so "Caries (deep)" becomes
                                        // "Caries".
                                        string strDName = Regex.Replace(mdtDCode.Rows[j]["CodeName"].ToString(), @"\s*\([^)]*\)", "");
                                        string strNum = mdtDCode.Rows[j]["Num"].ToString();

                                        if (dr["Num"].ToString() == strNum)//행별로 진단명 매칭
                                        {
                                            // Matching diagnoses fill slots 1, 2 and 3 in mdtDCode
                                            // order. A fourth or later match overwrites slot 3.
                                            if (dr["DCode"].ToString().Equals(""))
                                            {
                                                dr["DCode"] = strDCode;
                                                dr["DName"] = strDName;
                                                dr["DiseaseKind"] = mdtDCode.Rows[j]["DiseaseKind"].ToString();
                                            }
                                            else if (dr["DCode2"].ToString().Equals(""))
                                            {
                                                dr["DCode2"] = strDCode;
                                                dr["DName2"] = strDName;
                                                dr["DiseaseKind2"] = mdtDCode.Rows[j]["DiseaseKind"].ToString();
                                            }
                                            else
                                            {
                                                dr["DCode3"] = strDCode;
                                                dr["DName3"] = strDName;
                                                dr["DiseaseKind3"] = mdtDCode.Rows[j]["DiseaseKind"].ToString();
                                            }
                                        }
                                    }

                                    // Rows with an empty AUD become "U", and rows that already
                                    // have a mark keep it.
                                    dr["AUD"] = dr["AUD"].Equals("") ? "U" : dr["AUD"].ToString();
                                }
                            }

                            if (!strHasAct.Equals(""))
                            {
                                mfnAddReturnMsgData("이미 입력한 진료항목이 있습니다.\r\n\r\n" + strHasAct + "\r\n\r\n필요 시 횟수를 조정해 주세요.", "GALRERIA");
                            }
                        }

                        // After the loop, mfnSupportfund runs when the division is neither "000"
                        // nor "018" and some item other than InsuranceDiv 4, InsuranceDiv 8 or an
                        // IC01 code remains. The date must also fall in one of the listed windows,
                        // with 20250131 excluded from the second.
                        if (mstrTreatDiv != "000" && mstrTreatDiv != "018"
                            && mdtTreatItems.Select("InsuranceDiv NOT IN (4, 8) AND ItemsCode NOT LIKE 'IC01%'").Length != 0
                            && ((Convert.ToInt32(mstrTreatDate) >= 20240914 && Convert.ToInt32(mstrTreatDate) <= 20240918)
                                || (Convert.ToInt32(mstrTreatDate) >= 20250125 && Convert.ToInt32(mstrTreatDate) <= 20250202 && mstrTreatDate != "20250131")
                                || (Convert.ToInt32(mstrTreatDate) >= 20251003 && Convert.ToInt32(mstrTreatDate) <= 20251009)
                                )) //24.9.14 - 9.18 긴급진료지원사업 적용
                        {
                            mfnSupportfund();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The failure is reported with the exception text and group ID. Nothing in
                    // this method removes rows that were inserted before the exception.
                    mbolSave = false;
                    mfnAddReturnMsgData("묶음버튼 입력 중 에러발생 : " + ex.Message + ", GroupID = " + mstrGroupID, "Save");
                }
            }
        }
    }
}
