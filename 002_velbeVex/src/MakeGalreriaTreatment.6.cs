/*
 * Decides whether the anesthesia item code astrCode may be charged for the entered teeth in
 * adtTeeth, and returns true when it may. A first check compares fixed tooth-number sets with the
 * codes already in the BAnesthesia bundle. Only codes that pass it go on to the class's
 * mdtTreatItems rows: first a per-code count limit, then the teeth already billed under other
 * treatment numbers (Num different from mstrNum). Two rule blocks follow, one for teeth numbered
 * 1x, 2x, 5x and 6x and one for 3x, 4x, 7x and 8x. Either block may return early or overwrite the
 * result, so the method returns whatever value the last block that ran left behind. When L0800
 * fails the first check, a separate pass counts the existing L0903 and L0905 rows instead, and
 * some paths queue a notice through mfnAddReturnMsgData without changing the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// 침윤마취료 산정을 체크하는 함수
        /// </summary>
        /// <param name="adtTeeth">입력한 치아</param>
        /// <param name="BAnesthesia">코드리스트</param>
        /// <param name="astrGroupID">현재 입력한 항목 그룹ID</param>
        /// <param name="astrCode">현재 입력한 항목도드</param>
        private bool mfnCheckAnesthesia(System.Data.DataTable adtTeeth, System.Collections.Generic.List<SelectBundleList> BAnesthesia, string astrGroupID, string astrCode)
        {
            // Result flag, starting false. Only L0800, L0901, L0902, L0903, L0904 and L0905 are
            // given a value by the first checks; any other code keeps false and is refused at the
            // end.
            bool blnAP = false;
            string strmsg = string.Empty;
            bool blnL = false;
            bool blnR = false;
            bool blnBoC = false;
            bool blnTLeft14 = false;
            bool blnTRight14 = false;
            bool blnOnlyMand = false;
            // True when the bundle already holds an L0800 entry. L0903 and L0905 then accept only
            // the teeth in drLeft14s and drLeft15s, not the other sets.
            bool blnOnlyTRight14 = BAnesthesia.Where((l) => l.ItemsCode == "L0800").ToList().Count > 0;
            // True when the bundle holds L0903 or L0905. L0800 then loses its unconditional pass
            // in the first check.
            bool blnOnlyMandMarx = BAnesthesia.Where((l) => l.ItemsCode == "L0903" || l.ItemsCode == "L0905").ToList().Count > 0;

            // Each Select returns the entered rows whose TeethNo string is in the listed set, so
            // these arrays only answer whether any tooth from a set was entered; an empty array
            // means none was.
            System.Data.DataRow[] drLeft14s = adtTeeth.Select("TeethNo  IN ('14','15','16','17','18','24','25','26','27','28')  "); //14 left side
            System.Data.DataRow[] drRight14s = adtTeeth.Select("TeethNo IN ('11','12','13','21','22','23') ");
            // Holds the same tooth set as drRight14s; it is the one used for L0901 and L0904.
            System.Data.DataRow[] drRight14sAll = adtTeeth.Select("TeethNo IN ('11', '12', '13', '21', '22', '23') ");
            System.Data.DataRow[] drLeft15s = adtTeeth.Select("TeethNo IN ('34','35','36','37','38','44','45','46','47','48','74','75','84','85')  ");  //15 left side
            System.Data.DataRow[] drRight15s = adtTeeth.Select("TeethNo IN ('31','32','33','41','42','43','81','82','83','84','85','71','72','73','74','75') ");
            System.Data.DataRow[] drC15up = adtTeeth.Select("TeethNo IN ('33','34','35','43','44','45') ");

            // L0901 and L0904 pass the first check only if at least one of 11, 12, 13, 21, 22 or
            // 23 was entered.
            if (astrCode.Equals("L0901") || astrCode.Equals("L0904"))
            {
                if (drRight14sAll.Length == 0) blnAP = false;
                else blnAP = true;
            }

            // L0902 passes only if one of 33, 34, 35, 43, 44 or 45 was entered.
            if (astrCode.Equals("L0902"))
            {
                if (drC15up.Length == 0) blnAP = false;
                else blnAP = true;
            }

            // With L0800 in the bundle, L0903 needs a tooth from drLeft14s; otherwise a tooth from
            // drLeft14s or drRight14s is enough. Example: only tooth 11 entered with L0800 bundled
            // gives false, and because the code is not L0800 the method returns false.
            if (astrCode.Equals("L0903"))
            {
                if (blnOnlyTRight14)
                {
                    blnAP = drLeft14s.Length != 0;
                }
                else
                {
                    blnAP = drLeft14s.Length != 0 || drRight14s.Length != 0;
                }
            }

            // Same rule for L0905: with L0800 bundled only drLeft15s counts, otherwise drLeft15s
            // or drRight15s.
            if (astrCode.Equals("L0905"))
            {
                if (blnOnlyTRight14)
                {
                    blnAP = drLeft15s.Length != 0;
                }
                else
                {
                    blnAP = drLeft15s.Length != 0 || drRight15s.Length != 0;
                }
            }

            // L0800 always passes unless the bundle also holds L0903 or L0905. In that case it
            // passes only if no tooth from drLeft14s or drLeft15s was entered: teeth 12 and 31
            // pass, while tooth 16 fails and is handled by the L0800 branch at the end.
            if (astrCode.Equals("L0800"))
            {
                if (blnOnlyMandMarx)
                {
                    blnAP = (drLeft14s.Length == 0 && drLeft15s.Length == 0);
                }
                else
                {
                    blnAP = true;
                }
            }

            // Everything below runs only for codes that passed the first check. All of them are
            // exactly five characters long, so the Substring(0, 5) calls cannot go out of range.
            if (blnAP)
            {
                // Compute returns DBNull when no row has this ItemsCode; its ToString is empty, so
                // dCnt then stays 0.
                var cnt = mdtTreatItems.Compute("SUM(Count)", "ItemsCode = '" + astrCode.Substring(0, 5) + "'");
                double dCnt = 0;
                if (!string.IsNullOrEmpty(cnt.ToString())) dCnt = Convert.ToDouble(cnt);
                // Limits the summed Count over all rows, whatever their Num: 6 for L0800 and 2 for
                // the other codes. Example: two L0903 rows with Count 1 each sum to 2, so the code
                // is refused.
                if (dCnt >= ((astrCode.Substring(0, 5).Equals("L0800") ? 6 : 2))) return false;

                // Tooth sets for the first rule block. liC2 is the part of liC without the 5x and
                // 6x numbers.
                List<string> liL = new List<string>() { "18", "17", "16", "15", "14", "55", "54" }; //처치에 들어있는 좌측 치아
                List<string> liC = new List<string>() { "11", "12", "13", "21", "22", "23", "51", "52", "53", "61", "62", "63" }; //처치에 들어있는 접합부 치아
                List<string> liC2 = new List<string>() { "11", "12", "13", "21", "22", "23" }; //처치에 들어있는 접합부 치아2
                List<string> liR = new List<string>() { "28", "27", "26", "25", "24", "65", "64" }; //처치에 들어있는 우측 치아
                // Collects the distinct tooth numbers from the comma-separated PairNo of rows
                // under other treatment numbers that have Clause 05, Item 01 and InsuranceDiv 1.
                // Example: PairNo values '14,15' and '15,16' give 14, 15 and 16. Most rules below
                // compare the entered teeth with this list.
                List<string> liPreItem = (from t in mdtTreatItems.AsEnumerable()
                                          where t.Field<string>("Clause") == "05" && t.Field<string>("Item") == "01" && t.Field<int>("InsuranceDiv") == 1 && t.Field<string>("Num") != mstrNum //처치에서 산정한 레이저공명촬영
                                          select t.Field<string>("PairNo").Split(',')).SelectMany(i => i).Distinct().ToList();

                // First block: runs when an entered tooth is in liL, liC or liR and the code is
                // L0800, L0903, L0901 or L0904.
                if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo")) || liC.Contains(t.Field<string>("TeethNo")) || liR.Contains(t.Field<string>("TeethNo"))).Count() > 0 //상하악 치아가 있으며
                    && (astrCode.Equals("L0800") || astrCode.Equals("L0903") || astrCode.Equals("L0901") || astrCode.Equals("L0904"))) //2017-04-02 L0901, L0904도 추가
                {
                    // If no earlier tooth from liPreItem lies in these sets, L0800 and L0903 stay
                    // chargeable and skip the rest of this block. L0901 and L0904 always go
                    // through the detailed rules, even then.
                    if ((liPreItem == null || liPreItem.Count() < 1 || liPreItem.Where(p => liL.Contains(p) || liC.Contains(p) || liR.Contains(p)).Count() < 1)
                        && (astrCode.Equals("L0800") || astrCode.Equals("L0903"))) //한국화 업무규칙
                        blnAP = true;
                    else
                    {
                        // 어떠한 레이저공명촬영을 선택-> 다른 마취시 산정 불가능함
                        List<string> preL0903 = (from t in mdtTreatItems.AsEnumerable()
                                                 where t.Field<string>("Num") != mstrNum && t.Field<string>("ItemsCode").StartsWith("L0903")
                                                 select t.Field<string>("PairNo").Split(',')).SelectMany(i => i).Distinct().ToList();

                        // case 상악 치아들을 선택->산정하는 치료 처치에 하악에만 해당되는 침윤마취가 있으면 산정불가능
                        if (liPreItem.Where(p => liC.Contains(p)).Count() > 0 && astrCode.Equals("L0800")) //한국화추가 산정 방지하기위해 
                        {
                            // Reached only for L0800 when an earlier Clause 05 entry covers a liC
                            // tooth. preL0800 holds the teeth of L0800 rows under other treatment
                            // numbers.
                            List<string> preL0800 = (from t in mdtTreatItems.AsEnumerable()
                                                     where t.Field<string>("ItemsCode").StartsWith("L0800") && t.Field<string>("Num") != mstrNum
                                                     select t.Field<string>("PairNo").Split(',')).SelectMany(i => i).Distinct().ToList();
                            // The 3x, 4x, 7x and 8x front teeth. Entering one of them is the only
                            // way for L0800 to get past the checks below.
                            List<string> liBoCChk = new List<string>() { "41", "42", "43", "31", "32", "33", "81", "82", "83", "71", "72", "73" };

                            // An earlier L0903 under another number may cover a tooth whose first
                            // digit (1 or 2) matches that of an entered tooth. L0800 is then
                            // refused unless a liBoCChk tooth was also entered. Example: an
                            // earlier L0903 on 16 with entered 11 is refused, while entered 11 and
                            // 41 continues.
                            if ( (preL0903.AsEnumerable().Any(t => t.StartsWith("1")) && adtTeeth.AsEnumerable().Any(t=>t.Field<string>("TeethNo").StartsWith("1"))) ||
                                 (preL0903.AsEnumerable().Any(t => t.StartsWith("2")) && adtTeeth.AsEnumerable().Any(t=>t.Field<string>("TeethNo").StartsWith("2"))) )
                            {
                                if (adtTeeth.AsEnumerable().Where(t => liBoCChk.Contains(t.Field<string>("TeethNo"))).Count() <= 0) return false;
                            }

                            // An entered liC tooth not yet covered by another number's L0800 makes
                            // the code chargeable at once, provided the current number has no
                            // InsuranceDiv 1, Clause 05 row.
                            if (adtTeeth.AsEnumerable().Where(t => liC.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                && preL0800.AsEnumerable().Where(t => liC.Contains(t)).Count() <= 0)
                                if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<int>("InsuranceDiv") == 1 && t.Field<string>("Clause") == "05").Any() == false) //2017-1-8 접합부 레이저공명촬영 체크
                                    return true;

                            // The method continues to the second block, with blnAP still true,
                            // only when another number's L0800 already covers a liC tooth and a
                            // liBoCChk tooth was entered. Every other case is refused here.
                            if (preL0800.AsEnumerable().Where(t => liC.Contains(t)).Count() > 0
                                && adtTeeth.AsEnumerable().Where(t => liBoCChk.Contains(t.Field<string>("TeethNo"))).Count() > 0)
                            { }
                            else
                                return false;
                        }
                        else
                        {
                            // The remaining cases are L0901 or L0904, L0903 with an earlier tooth
                            // in these sets, and L0800 whose earlier teeth lie only in liL or liR.
                            // L0901 and L0904 are refused outright when an earlier entry covers a
                            // liC2 tooth.
                            if (liPreItem.Where(p => liC2.Contains(p)).Count() > 0 && (astrCode.Equals("L0901") || astrCode.Equals("L0904"))) //2017-04-02 L0901, L0904도 허용하지 않도록
                            {
                                return false;
                            }

                            // Earlier teeth on both the liL side and the liR side refuse every
                            // code.
                            if (liPreItem.Where(t => liL.Contains(t)).Count() > 0 && //하악처치존재하며
                                liPreItem.Where(t => liR.Contains(t)).Count() > 0) //상악 산정불가능인경우
                            {
                                return false;
                            }

                            // A code other than L0800 is refused when an entered liL tooth meets
                            // an earlier liL tooth. The one exception is a bundle of exactly one
                            // item where the current number has no row whose ItemsCode starts with
                            // astrCode (the LIKE 'code%' filter). The next check applies the same
                            // rule to liR.
                            if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() > 0 //하악치아가 있으며
                                && !astrCode.Equals("L0800") //치료가 포도당단일마취아닐때
                                && liPreItem.Where(t => liL.Contains(t)).Count() > 0 //사전처치하악치아 존재하는경우
                                && !(BAnesthesia.Count == 1 && mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode LIKE '" + astrCode + "%'").Length == 0)) return false;  //포도당단일 마취료만 산정가능
                            //2017-11-10 치료가 포도당단일마취가 아니면 산장불가능으로 변경, (치료가 한개이면서 치료와 같은 치료인경우에만 산정가능)

                            if (adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() > 0 //상악치아 있으며
                                && !astrCode.Equals("L0800") //치료가 포도당단일마취아닐때
                                && liPreItem.Where(t => liR.Contains(t)).Count() > 0 //사전처치상악치아 존재하는경우
                                && !(BAnesthesia.Count == 1 && mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode LIKE '" + astrCode + "%'").Length == 0)) return false;  //포도당단일 마취료만 산정가능

                            // For L0903 with a single-item bundle, the code is refused if any
                            // entered tooth already appears in another number's L0903 PairNo.
                            if (BAnesthesia.Count() == 1 && astrCode.Equals("L0903")) //치료가 한개이면서 치료와 같은 치료인경우에만 산정가능
                            {
                                if (adtTeeth.AsEnumerable().Any(t => preL0903.Contains(t.Field<string>("TeethNo")))) //해당 치아에 레이저공명촬영비가있으면 산정 불가능
                                    return false;
                            }

                            // liLC and liRC split the liC set by first digit, 1 and 5 against 2
                            // and 6, for the side-specific rules below.
                            List<string> liLC = new List<string>() { "11", "12", "13", "51", "52", "53" }; List<string> liRC = new List<string>() { "21", "22", "23", "61", "62", "63" };
                            // For L0901 or L0904 with an entered liC tooth, the result is
                            // recomputed rather than kept. It is true only if an entered tooth is
                            // in liC2 and some earlier tooth is in liR or liL, so an entered 51 on
                            // its own gives false.
                            if (adtTeeth.AsEnumerable().Where(t => liC.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                && (astrCode.Equals("L0901") || astrCode.Equals("L0904"))) //접합부
                            {
                                //업무규칙
                                if (adtTeeth.AsEnumerable().Where(t => liC2.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                        && liPreItem.Where(t => liR.Contains(t) || liL.Contains(t)).Count() > 0 //한국화 3대2390 산정가이드 관련수정
                                    ) blnAP = true;
                                else
                                    blnAP = false;
                            }
                            else if (adtTeeth.AsEnumerable().Where(t => liC.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                && astrCode.Equals("L0800")) //접합부
                            {
                                // For L0800 with an entered liC tooth, the result is also
                                // recomputed from four side patterns between the entered liLC or
                                // liRC teeth and the earlier liL or liR teeth. The last two
                                // patterns also require that no other-number L0903 covers that
                                // side; any miss gives false. Example: entered 11 with an earlier
                                // 24 and nothing on liL matches the first pattern.
                                if (adtTeeth.AsEnumerable().Where(t => liLC.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                    && liPreItem.Where(t => liL.Contains(t)).Count() < 1 && liPreItem.Where(t => liR.Contains(t)).Count() > 0
                                ) //치아하악(좌측)  처치 중하악전치(우측) 포도당단일은 하악(우측)만 산정
                                    blnAP = true;
                                else if (adtTeeth.AsEnumerable().Where(t => liRC.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                    && liPreItem.Where(t => liL.Contains(t)).Count() > 0 && liPreItem.Where(t => liR.Contains(t)).Count() < 1
                                ) //치아상악(우측)  처치 중하악전치(좌측) 포도당단일은 상악(좌측)만 산정
                                    blnAP = true;
                                else if (adtTeeth.AsEnumerable().Any(t => liLC.Contains(t.Field<string>("TeethNo")))
                                    && liPreItem.Where(t => liL.Contains(t)).Count() > 0 && liPreItem.Where(t => liR.Contains(t)).Count() < 1
                                    && !preL0903.AsEnumerable().Any(t => liL.Contains(t)) //한국화 3대2390 산정가이드 관련수정
                                ) //치아하악(좌측)  처치는 하악전치(좌측) 포도당단일은 상악(우측)만 산정
                                    blnAP = true;
                                else if (adtTeeth.AsEnumerable().Any(t => liRC.Contains(t.Field<string>("TeethNo")))
                                    && liPreItem.Where(t => liL.Contains(t)).Count() < 1 && liPreItem.Where(t => liR.Contains(t)).Count() > 0
                                    && !preL0903.AsEnumerable().Any(t => liR.Contains(t)) //한국화 3대2390 산정가이드 관련수정
                                ) //치아상악(우측)  처치는 상악전치(좌측) 포도당단일은 상악(우측)만 산정
                                    blnAP = true;
                                else
                                    blnAP = false;
                            }
                            else
                            {
                                //else 치아전악
                                //2017-2-10 치아전악 hyper2389 인경우 L0900 에 대한 산정가능하도록 변경
                                //2017-3-21 치아전악 hyper2390 인경우 L0901 에 대한 산정가능하도록 변경
                                if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo")) || liR.Contains(t.Field<string>("TeethNo"))).Count() > 0) //상악 또는 하악치아가 존재하면
                                {
                                    // blnAP is already true when this point is reached, and both
                                    // branches only ever set it to true, so the result stays
                                    // chargeable. The branches and the check below decide only
                                    // whether the notice is raised.
                                    if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                        && liPreItem.Where(t => liL.Contains(t)).Count() <= 0 && liPreItem.Where(t => liC.Contains(t) || liR.Contains(t)).Count() > 0) //포도당단일  처치 중  치아하악(좌측)  처치는 하악(좌측)이 없고 접합부가 있으면
                                        blnAP = true;
                                    else if (adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                        && liPreItem.Where(t => liR.Contains(t)).Count() <= 0 && liPreItem.Where(t => liC.Contains(t) || liL.Contains(t)).Count() > 0) //포도당단일  처치 중  치아상악(우측)  처치는 상악(우측)이 없고 접합부가 있으면
                                        blnAP = true;
                                    //여기 한국화 추가
                                    if (blnAP)
                                    {
                                        // The notice is raised when an entered liL tooth meets an
                                        // earlier liLC tooth, or when an entered liR tooth meets
                                        // an earlier liRC tooth.
                                        bool blnMsg = false;
                                        if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() > 0 &&
                                            liPreItem.Where(t => liLC.Contains(t)).Count() > 0) blnMsg = true;
                                        else if (adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() > 0 &&
                                            liPreItem.Where(t => liRC.Contains(t)).Count() > 0) blnMsg = true;
                                        // The message goes out with type "GALRERIA". It is a notice and
                                        // does not change the result.
                                        if (blnMsg) mfnAddReturnMsgData("다른 처치번호 같은 악에 침윤마취가 입력되어 있습니다.\r\n확인 후 침윤마취를 삭제해 주세요.", "GALRERIA");
                                    }
                                }
                            }
                        }
                    }
                }

                //하악
                liL = new List<string>() { "48", "47", "46", "45", "44", "85", "84" }; //처치에 들어있는 좌측 치아
                // The same names are reassigned to the 3x, 4x, 7x and 8x teeth, so the second
                // block reuses the first block's rules on those numbers. liPreItem is not rebuilt
                // and still holds all the earlier teeth.
                liC = new List<string>() { "41", "42", "43", "31", "32", "33", "81", "82", "83", "71", "72", "73" }; //처치에 들어있는 접합부 치아
                // Here liC2 is 33 to 35 and 43 to 45, the set L0902 was first checked against. It
                // is not a subset of liC.
                liC2 = new List<string>() { "33", "34", "35", "43", "44", "45" }; //처치에 들어있는 접합부 치아2
                liR = new List<string>() { "38", "37", "36", "35", "34", "75", "74" }; //처치에 들어있는 우측 치아
                // Second block: runs for code L0800, L0905 or L0902 when an entered tooth is in
                // these sets. For L0800 it can overwrite a false left by the first block, and when
                // it is skipped the first block's value stands. L0901, L0903 and L0904 never enter
                // it.
                if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo")) || liC.Contains(t.Field<string>("TeethNo")) || liR.Contains(t.Field<string>("TeethNo"))).Count() > 0 //상하악 치아가 있으며
                    && (astrCode.Equals("L0800") || astrCode.Substring(0, 5) == "L0905" || astrCode.Substring(0, 5) == "L0902")) //하악인안 L0800 or 러0905 or 러0902 마취인경우에만 산정
                {
                    // If no earlier tooth lies in these sets, L0800 and L0905 stay chargeable,
                    // while L0902 continues to the detailed rules.
                    if ((liPreItem == null || liPreItem.Count() < 1 || liPreItem.Where(p => liL.Contains(p) || liC.Contains(p) || liR.Contains(p)).Count() < 1) //처치에 산정한 레이저 공명촬영이 없으며
                        && (astrCode.Equals("L0800") || astrCode.Equals("L0905"))) //포도당단일, 상악치료인경우
                        blnAP = true;
                    else
                    {
                        // 어떠한 레이저공명촬영을 선택-> 다른 마취시 산정 불가능함
                        List<string> preL0905 = (from t in mdtTreatItems.AsEnumerable()
                                                 where t.Field<string>("Num") != mstrNum && t.Field<string>("ItemsCode").StartsWith("L0905")
                                                 select t.Field<string>("PairNo").Split(',')).SelectMany(i => i).Distinct().ToList();

                        // L0800 with an earlier liC tooth. Unlike the first block, this branch has
                        // no path that continues, so the method always ends here with true or
                        // false.
                        if (liPreItem.Where(p => liC.Contains(p)).Count() > 0 && astrCode.Equals("L0800")) //포도당단일인경우만 산정가능 (양악치아값 L0800도 산정 당연히 가능)
                        {
                            // Teeth of L0800 rows under other treatment numbers, used by the
                            // coverage test below.
                            List<string> preL0800 = (from t in mdtTreatItems.AsEnumerable()
                                                     where t.Field<string>("ItemsCode").StartsWith("L0800") && t.Field<string>("Num") != mstrNum
                                                     select t.Field<string>("PairNo").Split(',')).SelectMany(i => i).Distinct().ToList();
                            // An earlier L0905 under another number whose tooth shares its first
                            // digit (3 or 4) with an entered tooth refuses L0800. There is no
                            // front-tooth exception here.
                            if (preL0905.AsEnumerable().Any(t => t.StartsWith("3")) && adtTeeth.AsEnumerable().Any(t=>t.Field<string>("TeethNo").StartsWith("3")) ||
                                preL0905.AsEnumerable().Any(t => t.StartsWith("4")) && adtTeeth.AsEnumerable().Any(t=>t.Field<string>("TeethNo").StartsWith("4")))
                                return false;

                            // Same test as in the first block: an entered liC tooth not covered by
                            // another number's L0800, together with no InsuranceDiv 1, Clause 05
                            // row under the current number, allows the code.
                            if (adtTeeth.AsEnumerable().Where(t => liC.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                && preL0800.AsEnumerable().Where(t => liC.Contains(t)).Count() <= 0)
                                if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<int>("InsuranceDiv") == 1 && t.Field<string>("Clause") == "05").Any() == false) //2017-1-8 접합부 레이저공명촬영 체크
                                    return true;

                            // Every other L0800 case in this branch is refused.
                            return false;
                        }
                        else
                        {
                            // L0902 is refused when an earlier tooth lies in liC2.
                            if (liPreItem.Where(p => liC2.Contains(p)).Count() > 0 && astrCode.Equals("L0902"))
                            {
                                return false;
                            }

                            // Earlier teeth on both reassigned sides refuse every code, as in the
                            // first block.
                            if (liPreItem.Where(t => liL.Contains(t)).Count() > 0 && //하악처치존재하며
                                liPreItem.Where(t => liR.Contains(t)).Count() > 0) //상악 산정불가능인경우
                            {
                                return false;
                            }

                            // Same side rules and single-item exception as in the first block, now
                            // applied to the reassigned liL and liR.
                            if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() > 0 //하악치아가 있으며
                                && !astrCode.Equals("L0800") //치료가 포도당단일마취아닐때
                                && liPreItem.Where(t => liL.Contains(t)).Count() > 0 //사전처치하악치아 존재하는경우
                                && !(BAnesthesia.Count == 1 && mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode LIKE '" + astrCode + "%'").Length == 0)) return false;  //포도당단일 마취료만 산정가능
                            //2017-11-10 치료가 포도당단일마취가 아니면 산장불가능으로 변경, (치료가 한개이면서 치료와 같은 치료인경우에만 산정가능)

                            if (adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() > 0 //상악치아가 있으며
                                && !astrCode.Equals("L0800") //치료가 포도당단일마취아닐때
                                && liPreItem.Where(t => liR.Contains(t)).Count() > 0 //사전처치상악치아 존재하는경우
                                && !(BAnesthesia.Count == 1 && mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode LIKE '" + astrCode + "%'").Length == 0)) return false;  //포도당단일 마취료만 산정가능

                            // For L0905 with a single-item bundle, the code is refused if an
                            // entered tooth already appears in another number's L0905 PairNo.
                            if (BAnesthesia.Count() == 1 && astrCode.Equals("L0905")) //치료가 한개이면서 치료와 같은 치료인경우에만 산정가능
                            {
                                if (adtTeeth.AsEnumerable().Any(t => preL0905.Contains(t.Field<string>("TeethNo")))) //해당 치아에 레이저공명촬영비가있으면 산정 불가능
                                    return false;
                            }

                            // Splits the 3x, 4x, 7x and 8x front teeth into 4x and 8x against 3x
                            // and 7x.
                            List<string> liLC = new List<string>() { "41", "42", "43", "81", "82", "83" }; List<string> liRC = new List<string>() { "31", "32", "33", "71", "72", "73" };
                            if (adtTeeth.AsEnumerable().Where(t => liC2.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                && astrCode.Equals("L0902")) //접합부
                            {
                                // For L0902 with an entered liC2 tooth, the result is true only if
                                // an earlier liL or liR tooth has 4 or 5 as its second character.
                                // Example: an earlier 45 gives true, an earlier 46 gives false.
                                if (liPreItem.Where(t => (liR.Contains(t) || liL.Contains(t)) && "4,5".Contains(t.Substring(1, 1))).Count() > 0) blnAP = true; else blnAP = false;
                            }
                            else if (adtTeeth.AsEnumerable().Where(t => liC.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                && astrCode.Equals("L0800")) //접합부
                            {
                                // Same four L0800 patterns as in the first block, checked against
                                // preL0905 instead of preL0903.
                                if (adtTeeth.AsEnumerable().Where(t => liLC.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                    && liPreItem.Where(t => liL.Contains(t)).Count() < 1 && liPreItem.Where(t => liR.Contains(t)).Count() > 0
                                ) //치아하악(좌측)  처치 중하악전치(우측) 포도당단일은 하악(우측)만 산정
                                    blnAP = true;
                                else if (adtTeeth.AsEnumerable().Where(t => liRC.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                    && liPreItem.Where(t => liL.Contains(t)).Count() > 0 && liPreItem.Where(t => liR.Contains(t)).Count() < 1
                                ) //치아상악(우측)  처치 중하악전치(좌측) 포도당단일은 상악(좌측)만 산정
                                    blnAP = true;
                                else if (adtTeeth.AsEnumerable().Any(t => liLC.Contains(t.Field<string>("TeethNo")))
                                    && liPreItem.Where(t => liL.Contains(t)).Count() > 0 && liPreItem.Where(t => liR.Contains(t)).Count() < 1
                                    && !preL0905.AsEnumerable().Any(t => liL.Contains(t)) //한국화 3대2390 산정가이드 관련수정
                                ) //치아하악(좌측)  처치는 하악전치(좌측) 포도당단일은 상악(우측)만 산정
                                    blnAP = true;
                                else if (adtTeeth.AsEnumerable().Any(t => liRC.Contains(t.Field<string>("TeethNo")))
                                    && liPreItem.Where(t => liL.Contains(t)).Count() < 1 && liPreItem.Where(t => liR.Contains(t)).Count() > 0
                                    && !preL0905.AsEnumerable().Any(t => liR.Contains(t)) //한국화 3대2390 산정가이드 관련수정
                                ) //치아상악(우측)  처치는 상악전치(좌측) 포도당단일은 상악(우측)만 산정
                                    blnAP = true;
                                else
                                    blnAP = false;
                            }
                            else
                            {
                                //else 치아전악
                                //2017-2-10 치아전악 hyper2389 인경우 L0900 에 대한 산정가능하도록 변경
                                if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo")) || liR.Contains(t.Field<string>("TeethNo"))).Count() > 0)
                                {
                                    // As in the first block, blnAP is true on entry and these
                                    // branches only confirm it; they feed the notice check below.
                                    if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                        && liPreItem.Where(t => liL.Contains(t)).Count() <= 0 && liPreItem.Where(t => liC.Contains(t) || liR.Contains(t)).Count() > 0) //포도당단일  처치 중  치아하악(좌측)  처치는 하악(좌측)이 없고 접합부가 있으면
                                        blnAP = true;
                                    else if (adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() > 0
                                        && liPreItem.Where(t => liR.Contains(t)).Count() <= 0 && liPreItem.Where(t => liC.Contains(t) || liL.Contains(t)).Count() > 0) //포도당단일  처치 중  치아상악(우측)  처치는 상악(우측)이 없고 접합부가 있으면
                                        blnAP = true;
                                    //여기 한국화 추가
                                    if (blnAP)
                                    {
                                        bool blnMsg = false;
                                        // Notice condition on the reassigned sets: an entered liL
                                        // tooth with an earlier liLC tooth, or an entered liR
                                        // tooth with an earlier liRC tooth.
                                        if (adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() > 0 &&
                                            liPreItem.Where(t => liLC.Contains(t)).Count() > 0) blnMsg = true;
                                        else if (adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() > 0 &&
                                            liPreItem.Where(t => liRC.Contains(t)).Count() > 0) blnMsg = true;
                                        // Same notice text and type as in the first block.
                                        if (blnMsg) mfnAddReturnMsgData("다른 처치번호 같은 악에 침윤마취가 입력되어 있습니다.\r\n확인 후 침윤마취를 삭제해 주세요.", "GALRERIA");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (astrCode.Equals("L0800"))
            {
                // Reached only for L0800 when the first check failed, that is, when the bundle
                // holds L0903 or L0905 and a tooth from drLeft14s or drLeft15s was entered. These
                // sums cover every row in mdtTreatItems, whatever its Num.
                var L903CNT = mdtTreatItems.Compute("SUM(Count)", "ItemsCode = 'L0903'");
                var L905CNT = mdtTreatItems.Compute("SUM(Count)", "ItemsCode = 'L0905'");
                // Compute yields DBNull when no row matches, and that is mapped to 0.
                double dL903CNT = L903CNT != System.DBNull.Value ? Convert.ToDouble(L903CNT) : 0;
                double dL905CNT = L905CNT != System.DBNull.Value ? Convert.ToDouble(L905CNT) : 0;
                // Sets for teeth numbered 1x and 2x. In this branch liC also holds 54, 55, 64 and
                // 65, which liL and liR leave out.
                List<string> liL = new List<string>() { "18", "17", "16", "15", "14" };
                List<string> liR = new List<string>() { "28", "27", "26", "25", "24" };
                List<string> liC = new List<string>() { "11", "12", "13", "51", "52", "53", "21", "22", "23", "61", "62", "63", "55", "54", "65", "64" };
                List<string> liLC = new List<string>() { "11", "12", "13", "51", "52", "53" }; List<string> liRC = new List<string>() { "21", "22", "23", "61", "62", "63" };

                // If two or more L0903 are already counted and no entered tooth starts with 3 or
                // 4, L0800 is refused before any pattern is checked.
                if (dL903CNT >= 2 && !adtTeeth.AsEnumerable().Any<System.Data.DataRow>(t => t.Field<string>("TeethNo").StartsWith("3") || t.Field<string>("TeethNo").StartsWith("4"))) return false;
                // Any of three patterns sets true: entered liLC with liR but no liL, entered liRC
                // with liL but no liR, or entered liC with neither liL nor liR. Example: entered
                // 11 and 25 matches the first pattern. Nothing here sets false.
                if ((adtTeeth.AsEnumerable().Where(t => liLC.Contains(t.Field<string>("TeethNo"))).Count() > 0 && //좌접합부 있으며
                    adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() < 1 && //하악 치아 없으며
                    adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() > 0) //상악 치아 있음
                    || (adtTeeth.AsEnumerable().Where(t => liRC.Contains(t.Field<string>("TeethNo"))).Count() > 0 && //우접합부 있으며
                    adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() < 1 && //상악 치아 없으며
                    adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() > 0) //하악 치아 있음
                    || (adtTeeth.AsEnumerable().Where(t => liC.Contains(t.Field<string>("TeethNo"))).Count() > 0 && //접합부 있으며
                    adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() < 1 &&  //하악 치아 없으며
                    adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() < 1)  //상악 치아 없으면
                    ) blnAP = true;

                // Reassigned to the 3x, 4x, 7x and 8x teeth for the same test against the L0905
                // count.
                liL = new List<string>() { "48", "47", "46", "45", "44", "85", "84" };
                liR = new List<string>() { "38", "37", "36", "35", "34", "75", "74" };
                liC = new List<string>() { "41", "42", "43", "81", "82", "83", "31", "32", "33", "71", "72", "73" };
                liLC = new List<string>() { "41", "42", "43", "81", "82", "83" }; liRC = new List<string>() { "31", "32", "33", "71", "72", "73" };

                // This return can still refuse the code even after the patterns above set blnAP to
                // true.
                if (dL905CNT >= 2 && !adtTeeth.AsEnumerable().Any<System.Data.DataRow>(t => t.Field<string>("TeethNo").StartsWith("1") || t.Field<string>("TeethNo").StartsWith("2"))) return false;
                // Same three patterns on the reassigned sets. A match sets true, and a miss leaves
                // the earlier value unchanged.
                if ((adtTeeth.AsEnumerable().Where(t => liLC.Contains(t.Field<string>("TeethNo"))).Count() > 0 && //좌접합부 있으며
                    adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() < 1 && //하악 치아 없으며
                    adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() > 0) //상악 치아 있음
                    || (adtTeeth.AsEnumerable().Where(t => liRC.Contains(t.Field<string>("TeethNo"))).Count() > 0 && //우접합부 있으며
                    adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() < 1 && //상악 치아 없으며
                    adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() > 0) //하악 치아 있음
                    || (adtTeeth.AsEnumerable().Where(t => liC.Contains(t.Field<string>("TeethNo"))).Count() > 0 && //접합부 있으며
                    adtTeeth.AsEnumerable().Where(t => liL.Contains(t.Field<string>("TeethNo"))).Count() < 1 &&  //하악 치아 없으며
                    adtTeeth.AsEnumerable().Where(t => liR.Contains(t.Field<string>("TeethNo"))).Count() < 1)  //상악 치아 없으면
                    ) blnAP = true;

            }
            // Returns the value left by the last branch that assigned blnAP, or false for any code
            // the first checks never matched.
            return blnAP;
        }
    }
}
