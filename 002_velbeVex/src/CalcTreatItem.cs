/*
 * Prices insurance claim items (acts, medicines and treatment materials) for one treatment date,
 * keeping every input and intermediate value in static fields. A caller first sets the inputs
 * (TreatDate, Code, Age, Cnt, Day, UnionType and the flag properties), then calls one of the
 * mfnReturn* methods. Act codes are first rewritten into claim codes by patient age and flags,
 * then priced from the act table, either as a fixed price or as points times a unit value, with an
 * optional percentage add-on. Medicine and material prices come from their own tables, which are
 * filled from the database when the code is not cached yet. Several methods overwrite the shared
 * fields (_Code, _cnt, MaterialIO, _AddDiv, _maxPrice), so one calculation has to finish before
 * the next one sets its inputs.
 */
using velbeVex.ItemProperty;
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace velbeVex {
    public class CalcTreatItem {
        public enum InsType {
            Act,
            Medicine,
            TreatMaterial
        }

        /// <summary>
        /// Expected as a yyyyMMdd string: it is compared as a string against ApplyDate in every
        /// table filter, parsed with Convert.ToInt32 for the cutoff checks, and cut with Substring
        /// for year and month.
        /// </summary>
        static string _treatDate = string.Empty;
        /// <summary>
        /// 치료일자
        /// </summary>
        public static string TreatDate {
            get { return _treatDate; }
            set { _treatDate = value; }
        }

        /// <summary>
        /// Quantity multiplier for acts, medicines and non-insured items; for materials it is
        /// divided by the material's Unit. The material total methods overwrite it for each code
        /// they process.
        /// </summary>
        static double _cnt = 0;
        /// <summary>
        /// 횟수
        /// </summary>
        public static double Cnt {
            get { return _cnt; }
            set { _cnt = value; }
        }

        static double _oneTimeMediDose = 0;
        /// <summary>
        /// 1회투약량
        /// </summary>
        public static double OneTimeMediDose {
            get { return _oneTimeMediDose; }
            set { _oneTimeMediDose = value; }
        }


        /// <summary>
        /// 일수
        /// </summary>
        static int _day = 0;
        /// <summary>
        /// Number of days; mfnReturnAddAct, mfnReturnDblAddAct and the medicine totals multiply by
        /// it, so leaving it at 0 gives a result of 0.
        /// </summary>
        public static int Day {
            get { return _day; }
            set { _day = value; }
        }

        /// <summary>
        /// Appends a child suffix to a code shorter than eight characters; mfnReturnActCode calls
        /// it only when Age is below _childAge. For example, with Age 3 and a treatment date past
        /// the cutoff, "KK020" becomes "KK020600", and with Age 0 it becomes "KK020100".
        /// </summary>
        private static string mfnReturnCode(string astrCode) {
            string strCode = astrCode;
            // Clinic kind "5" never gets a child suffix.
            if (VariableMgr.ClinicInfo.gClinicKind.Equals("5")) {
                return strCode;
            }

            // Codes in this fixed list always get "300", whatever the age or date, and none of the
            // later branches are checked for them.
            if (astrCode.Equals("U0010") || astrCode.Equals("U0011") || astrCode.Equals("U0012") || astrCode.Equals("U0050") || astrCode.Equals("U0060") ||
               astrCode.Equals("U0090") || astrCode.Equals("U0101") || astrCode.Equals("U0111") || astrCode.Equals("U0116") || astrCode.Equals("U0121") ||
               astrCode.Equals("U0131") || astrCode.Equals("U0132") || astrCode.Equals("U0133") || astrCode.Equals("U0210") || astrCode.Equals("U2390") ||
               astrCode.Equals("U0126") || astrCode.Equals("U0134") || astrCode.Equals("U0135") || astrCode.Equals("U0136") || astrCode.Equals("U0137") ||
               astrCode.Equals("U0138") || astrCode.Equals("U0151") || astrCode.Equals("U0152") || astrCode.Equals("U0153") || astrCode.Equals("U0154") ||
               astrCode.Equals("U0119")|| astrCode.Equals("U0239")||astrCode.Equals("U0240")||astrCode.Equals("U0241")) {
                strCode += "300";
            } else if (astrCode.Equals("U2390001")) {
                strCode = "U2390301";
            } else if (astrCode.Substring(0, 2).Equals("J1") && _intAge < 6) {
                strCode += "600";
            } else if (Convert.ToInt32(_treatDate) >= 20170701) {                //2017년 7월부터 적용
                // In this band G codes and H codes (except HB) get "600", KK codes other than
                // KK010 get "100", and the listed L codes and the two ultrasound codes get "A00".
                if (_intAge < 1) {
                    //1세 미만 소아
                    if (astrCode.Substring(0, 1).Equals("G") || (astrCode.Substring(0, 1).Equals("H") && !astrCode.Substring(0, 2).Equals("HB"))) {
                        if (astrCode.Length == 8 && astrCode.Substring(7, 1).Equals("6"))
                            strCode += "606";
                        else
                            strCode += "600";
                    } else if (astrCode.Substring(0, 2).Equals("KK") && !astrCode.Equals("KK010")) {
                        strCode += "100";
                    } else if (astrCode.Equals("L0800") || astrCode.Equals("L0901") || astrCode.Equals("L0902") || astrCode.Equals("L0903") || astrCode.Equals("L0904") || astrCode.Equals("L0905") || astrCode.Substring(0, 3).Equals("L12")) {
                        strCode += "A00";
                    } else if (astrCode.Equals("C8532") || astrCode.Equals("O1070")) { //초음파검사
                        strCode += "A00";
                    }
                } else if (_intAge < 6) {
                    //미취학 소아
                    if (astrCode.Substring(0, 1).Equals("G") || (astrCode.Substring(0, 1).Equals("H") && !astrCode.Substring(0, 2).Equals("HB"))) {
                        if (astrCode.Length == 8 && astrCode.Substring(7, 1).Equals("6"))
                            strCode += "606";
                        else
                            strCode += "600";
                    } else if (astrCode.Substring(0, 2).Equals("KK") && !astrCode.Equals("KK010")) {
                        strCode += "600";
                    } else if (astrCode.Equals("L0800") || astrCode.Equals("L0901") || astrCode.Equals("L0902") || astrCode.Equals("L0903") || astrCode.Equals("L0904") || astrCode.Equals("L0905") || astrCode.Substring(0, 3).Equals("L12")) {
                        strCode += "B00";
                    } else if (astrCode.Equals("C8532") || astrCode.Equals("O1070")) { //초음파검사
                        strCode += "B00";
                    }
                } else {
                    // From age 6 up to _childAge the code is claimed without a child suffix.
                    return strCode;
                }
            } else  //2017년 6월 까지 타병원 의뢰서 있을 경우 약부작용 소아 청구코드 입력
              {
                // Before the cutoff every G or H code, including HB, and the listed L codes get
                // "300"; other codes are unchanged.
                if (astrCode.Substring(0, 1).Equals("G") || astrCode.Substring(0, 1).Equals("H")) {
                    strCode += "300";
                } else if (astrCode.Equals("L0800") || astrCode.Equals("L0901") || astrCode.Equals("L0902") || astrCode.Equals("L0903") || astrCode.Equals("L0904") || astrCode.Equals("L0905") || astrCode.Substring(0, 3).Equals("L12")) {
                    strCode += "300";
                }
            }
            return strCode;
        }

        /// <summary>
        /// Age-70-and-over rewrite, called by mfnReturnActCode when Age is at least 70. For
        /// example, "M1234" whose latest act row has Clause "05" becomes "M1234400".
        /// </summary>
        private static string mfnReturnCode2(string astrCode) {
            string strCode = astrCode;
            // The "00000" code and codes whose characters 1–3 are "NP0" are returned before any
            // table lookup.
            if (astrCode.Equals("00000") || (astrCode.Length > 3 && astrCode.Substring(1, 3).Equals("NP0")))
                return strCode;

            if (!VariableMgr.ClinicInfo.gClinicKind.Equals("5")) {
                //항암제또는 항생제인경우에는 CC입력 + 400
                DataRow[] dr = ItemProperty.InsDataSet._dtAct.Select("ApplyDate <= '" + _treatDate + "' AND Code = '" + astrCode + "'", "ApplyDate DESC");
                if (dr.Length > 0) {
                    // Only Clause "05" rows get "400", and L13 and L79 codes are always excluded.
                    if (dr[0]["Clause"].ToString().Equals("05") && !astrCode.Substring(0, 3).Equals("L13") && !astrCode.Substring(0, 3).Equals("L79"))
                        strCode += "400";
                }
            }
            return strCode;
        }

        /// <summary>
        /// Builds the claim code used when EuiwonGasan is set; only clinic kinds "0" and "4" change
        /// it. A code longer than six characters has its seventh character replaced with "8", so
        /// "N0101001" becomes "N0101081". A shorter code gets "080" when its latest act row has
        /// OperationDiv "9", or has Clause "05" and is neither L13, L79 nor "00000".
        /// </summary>
        private static string mfnReturnCode3(string astrCode) {
            string strCode = astrCode;
            if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4")) {

                DataRow[] dr = ItemProperty.InsDataSet._dtAct.Select("ApplyDate <= '" + _treatDate + "' AND Code = '" + astrCode + "'", "ApplyDate DESC");
                // dr[0] is the act row with the latest ApplyDate on or before the treatment date;
                // both of its columns drive the branch below.
                string strOperType = dr[0]["OperationDiv"].ToString();
                string strOneTwoDiv = dr[0]["Clause"].ToString();

                //이원가산인 경우
                if (astrCode.Length > 6)
                    strCode = strCode.Substring(0, 6) + "8" + strCode.Substring(7, strCode.Length - 7);
                else if (strOperType == "9" || (strOneTwoDiv == "05" && !astrCode.Substring(0, 3).Equals("L13") && !astrCode.Substring(0, 3).Equals("L79") && !astrCode.Equals("00000")))
                    strCode += "080";
                else
                    return strCode;
            }
            return strCode;
        }

        // 청구코드로 변환
        public static string mfnReturnActCode() {
            // Turns _Code into the code that is claimed and priced, and may write back to the
            // shared _Code. Truncation, the child and elderly rewrites and the EuiwonGasan rewrite
            // are applied in that order. The original code is kept so a full eight-character code
            // can be restored after truncation.
            string strOriginCode = _Code;   //코드컷 이전 코드 보관

            // A code whose characters 5–7 are "002" is never truncated. CodeCut is reset to false
            // here, and that stays in effect for later calls until the caller sets it again.
            if (_bolCodeCut && strOriginCode.Length >= 8 && strOriginCode.Substring(5, 3).Equals("002")) {
                _bolCodeCut = false;
            }
            // Truncation keeps the first five characters and also changes the shared _Code that
            // the other price methods read.
            if (_bolCodeCut) {
                _Code = _Code.Substring(0, 5);
            }
            string strCode = _Code;


            // Handicap patients and AA codes skip the age rewrites; only the else branch applies
            // to them.
            if (!Handicap && _Code.Substring(0, 2) != "AA") {
                if (!strCode.Equals("") && strCode.Length < 8) {
                    // The child rewrite runs first and the elderly rewrite runs on its result.
                    // Both depend only on Age, so at most one of them changes the code.
                    if (_intAge < _childAge)
                        strCode = mfnReturnCode(strCode);

                    if (_intAge >= 70)
                        strCode = mfnReturnCode2(strCode);

                    // The EuiwonGasan rewrite applies only to treatment dates from the cutoff on.
                    // An original code with "001" at characters 5–7 is restored in full, so
                    // mfnReturnCode3 replaces its seventh character instead of appending "080".
                    if (_bolEuiwonGasan && Convert.ToInt32(_treatDate) >= 20180701) {
                        if (strOriginCode.Length >= 8 && strOriginCode.Substring(5, 3).Equals("001")) {//수술코드 3번째자리 수술코드가 1로 시작하면 이원가산 청구코드 + 잔여수술코드
                            _Code = strOriginCode;
                            strCode = mfnReturnCode3(_Code);
                        }
                        else
                            strCode = mfnReturnCode3(strCode);
                    }
                    else if (!_bolEuiwonGasan && strOriginCode.Length >= 8 && strOriginCode.Substring(5, 3).Equals("001")) {
                        // Without EuiwonGasan, a "001" code that was truncated is restored
                        // unchanged into both _Code and the result.
                        _Code = strOriginCode;
                        strCode = strOriginCode;
                    }
                }
                //Glucose(Fasting)검사 G6042890, Glucose(Fasting/Non-fasting)검사 G6042891, 소변당분(요당)검사 H3640, 6개월 미만 영아 청구코드 C
                else if ((strCode.Substring(0, 1).Equals("G") || strCode.Substring(0, 1).Equals("H")) && strCode.Length == 8 && strCode.Substring(7, 1).Equals("6")) {
                    // Codes of eight or more characters skip the rewrites above. For an
                    // eight-character G or H code ending in "6", children under six get "6" at
                    // character 5: "G1234016" becomes "G1234616".
                    if (_intAge < 6) {
                        strCode = strCode.Substring(0, 5) + "6" + strCode.Substring(6, strCode.Length - 6);
                    }
                }
            }
            else {
                // Handicap patients are never age-rewritten, but with EuiwonGasan from the cutoff
                // on they still get the mfnReturnCode3 form of their original, untruncated code.
                if (Handicap) {
                    //희귀질환 환자도 이원가산 청구코드 + 잔여수술코드
                    if (_bolEuiwonGasan && Convert.ToInt32(_treatDate) >= 20180701) {
                        _Code = strOriginCode;
                        strCode = mfnReturnCode3(_Code);
                    }
                }
            }
            return strCode;
        }

        /// <summary>
        /// Unit price of one act for the rewritten code, or -1 when no act row exists even after
        /// loading from the database. It also sets _AddDiv, which the add-on methods read
        /// afterwards, so it has to run before their add-on check.
        /// </summary>
        public static int mfnReturnAct() {
            string strActCode = mfnReturnActCode();

            // Only cached rows count; on a miss Act.mfnLoadTimeCodeDB is asked to load the code
            // and the same filter is run again.
            DataRow[] dr = ItemProperty.InsDataSet._dtAct.Select("ApplyDate <= '" + _treatDate + "' AND Code = '" + strActCode + "'", "ApplyDate DESC");
            if (dr.Length == 0) {
                ItemProperty.Act.mfnLoadTimeCodeDB(_treatDate, strActCode);
                dr = ItemProperty.InsDataSet._dtAct.Select("ApplyDate <= '" + _treatDate + "' AND Code = '" + strActCode + "'", "ApplyDate DESC");
            }

            if (dr.Length > 0) {
                // A Point of 0 marks a fixed-price act: Price is returned as is, and no unit value
                // is applied.
                if (Convert.ToDouble(dr[0]["Point"]) == 0) {
                    _AddDiv = dr[0]["OneTwoDiv"].ToString();
                    return Convert.ToInt32(dr[0]["Price"]);
                }
                else {
                    _AddDiv = dr[0]["OneTwoDiv"].ToString();
                    DataRow[] dr2;
                    // The unit value normally comes from the IBP00 row with Gubun "E". With JS
                    // set, it comes from the row whose Code is BasePoint, with no Gubun filter.
                    if (!_bolJS)
                        dr2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP00' AND Gubun = 'E' ", "ApplyDate DESC");
                    else
                        dr2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = '" + _strBasePoint + "' ", "ApplyDate DESC");
                    // Price = Point × unit value, passed through CalcFunc.CalcRound with 1 and
                    // then converted to int. For example, Point 50 with a unit value of 90 gives
                    // 4500.
                    return Convert.ToInt32(CalcFunc.CalcRound((Convert.ToDouble(dr[0]["Point"].ToString()) * Convert.ToDouble(dr2[0]["Point"].ToString())), 1));
                }
            }
            else
                return -1;
        }
        /// <summary>
        /// Act total with the percentage add-on. The unit price is multiplied by Cnt and Day and
        /// rounded to int, and an add-on rate from _dtCalcBasic is applied when _AddDiv is "2". For
        /// example, a price of 1000, Cnt 2 and Day 3 give 6000; an add-on Point of 30 adds 1800,
        /// for 7800.
        /// </summary>
        public static int mfnReturnAddAct() {
            int intActPrice = mfnReturnAct();
            // Convert.ToInt32 on a double rounds halves to the even integer, so 2.5 becomes 2 and
            // 3.5 becomes 4.
            intActPrice = Convert.ToInt32(intActPrice * _cnt * _day);

            int intAddActPrice = 0;
            // JS items and clinic kind "5" never get an add-on.
            if (!VariableMgr.ClinicInfo.gClinicKind.Equals("5") && !_bolJS) {
                if (_AddDiv.Equals("2"))  //가산인 경우 
                {
                    DataRow[] dr;
                    // The add-on rate row is picked by UnionType group and clinic kind: IBP29 for
                    // union types 4–8, and IBP06 or IBP54 otherwise. Gubun "E" is used for clinic
                    // kinds 0 and 4 and "B" for the rest; among the B cases, union types 9 and 10
                    // use IBP54.
                    if (_UnionType.Equals("4") || _UnionType.Equals("5") || _UnionType.Equals("6") || _UnionType.Equals("7") || _UnionType.Equals("8")) { // 의료보호 환자는 가산 계산을 틀리게 한다
                        if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                            dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP29' AND Gubun = 'E' ", "ApplyDate DESC");
                        else
                            dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP29' AND Gubun = 'B' ", "ApplyDate DESC");
                    }
                    else {
                        if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                            dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP06' AND Gubun = 'E' ", "ApplyDate DESC");
                        else {
                            if (_UnionType.Equals("9") || _UnionType.Equals("10")) //2021.12.23 타 의료보호와 달리 가산율 변경
                                dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP54' AND Gubun = 'B' ", "ApplyDate DESC");
                            else
                                dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP06' AND Gubun = 'B' ", "ApplyDate DESC");
                        }
                    }
                    // Point is read as a whole-number percentage; the add-on is rounded to int on
                    // its own before it is added.
                    intAddActPrice = Convert.ToInt32(intActPrice * Convert.ToInt32(dr[0]["Point"].ToString()) / 100d);
                }
            }

            return intActPrice + intAddActPrice;
        }
        /// <summary>
        /// Same add-on rules as mfnReturnAddAct, but the add-on keeps its fraction. For example,
        /// 1235 at 15 percent returns 1235 + 185.25 = 1420.25.
        /// </summary>
        public static double mfnReturnDblAddAct() {
            int intActPrice = 0;

            // With CalcReceipt set, CalcReceiptPrice is used as the total as is, without Cnt or
            // Day. mfnReturnAct is then not called, so _AddDiv keeps whatever value it held
            // before.
            if (_bolCR)
                intActPrice = _intCRPrice;
            else {
                intActPrice = mfnReturnAct();
                intActPrice = Convert.ToInt32(intActPrice * _cnt * _day);
            }

            double dblAddActPrice = 0;
            if (!VariableMgr.ClinicInfo.gClinicKind.Equals("5") && !_bolJS) {
                if (_AddDiv.Equals("2"))  //가산인 경우 
                {
                    DataRow[] dr;
                    if (_UnionType.Equals("4") || _UnionType.Equals("5") || _UnionType.Equals("6") || _UnionType.Equals("7") || _UnionType.Equals("8")) { // 의료보호 환자는 가산 계산을 틀리게 한다
                        if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                            dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP29' AND Gubun = 'E' ", "ApplyDate DESC");
                        else
                            dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP29' AND Gubun = 'B' ", "ApplyDate DESC");
                    }
                    else {
                        if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                            dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP06' AND Gubun = 'E' ", "ApplyDate DESC");
                        else {
                            if (_UnionType.Equals("9") || _UnionType.Equals("10")) //2021.12.23 타 의료보호와 달리 가산율 변경
                                dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP54' AND Gubun = 'B' ", "ApplyDate DESC");
                            else
                                dr = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _treatDate + "' AND Code = 'IBP06' AND Gubun = 'B' ", "ApplyDate DESC");
                        }
                    }
                    // The integer product is formed before the division, so only the final
                    // division by 100 produces a fraction.
                    dblAddActPrice = (double)(intActPrice * Convert.ToInt32(dr[0]["Point"].ToString())) / 100;
                }
            }

            return intActPrice + dblAddActPrice;
        }

        // 발급수수료 단가를 넘지 않는 경우 
        public static int mfnReturnHoardMedicine() {
            // Returns 10 percent of the medicine's MaxPrice, rounded to int: 1234 gives 123. The
            // cached medicine row with the latest ApplyDate is used first; if none is cached,
            // mfnReturnMaxMedicine loads the price.
            int intHoardMedi = 0;
            string strRetCode = _Code;

            DataRow[] dr = ItemProperty.InsDataSet._dtMedicine.Select("Code = '" + strRetCode + "' AND ApplyDate <= '" + _treatDate + "'", "ApplyDate DESC");
            double dblMaxPrice = 0;

            if (dr.Length > 0) {
                dblMaxPrice = Convert.ToDouble(dr[0]["MaxPrice"]);
            }
            else {
                dblMaxPrice = Convert.ToDouble(mfnReturnMaxMedicine());
            }

            intHoardMedi = Convert.ToInt32(dblMaxPrice * 10 / 100);

            return intHoardMedi;
        }

        /// <summary>
        /// Loads the medicine for _Code as of the treatment date through ItemProperty.Medicine and
        /// stores its MaxPrice in _maxPrice before returning it.
        /// </summary>
        public static int mfnReturnMaxMedicine() {
            string strRetCode = _Code;

            // Medicine.Code has to be set before LoadTimeCode, which reads it.
            ItemProperty.Medicine.Code = strRetCode;
            ItemProperty.Medicine.LoadTimeCode(_treatDate);

            _maxPrice = ItemProperty.Medicine.MaxPrice;

            return _maxPrice;
        }
        /// <summary>
        /// Same result as mfnReturnMaxMedicine; strRetCode does not take part in it.
        /// </summary>
        public static int mfnReturnMedicine() {
            string strRetCode = _Code;

            return mfnReturnMaxMedicine();
        }

        /// <summary>
        /// Extra charge when the quarterly applied price is below the current MaxPrice: 70 percent
        /// of the gap per unit, times Day and Cnt, and 0 otherwise.
        /// </summary>
        public static int mfnReturnDiffMedicine() {
            string strRetCode = _Code;

            // Resolved first, because mfnCalcMedicineQPrice may add a quarter row to the database
            // and reload _dtMedicineQ.
            int intMaxPrice = mfnCalcMedicineQPrice(strRetCode);

            ItemProperty.Medicine.Code = strRetCode;
            ItemProperty.Medicine.LoadTimeCode(_treatDate);

            _maxPrice = ItemProperty.Medicine.MaxPrice;

            if (intMaxPrice < _maxPrice) {
                // The 70 percent step is integer arithmetic and truncates: a gap of 75 gives 52,
                // not 52.5. With a gap of 70, Day 3 and Cnt 2 the result is 49 × 3 × 2 = 294.
                intMaxPrice = Convert.ToInt32(((_maxPrice - intMaxPrice) * 70 / 100) * _day * _cnt);
            }
            else
                intMaxPrice = 0;

            return intMaxPrice;
        }

        /// <summary>
        /// Medicine total: MaxPrice × Day × Cnt, rounded to int.
        /// </summary>
        public static int mfnReturnAddMedicine() {
            string strRetCode = _Code;
            int intMaxPrice = mfnReturnMaxMedicine();
            intMaxPrice = Convert.ToInt32(intMaxPrice * _day * _cnt);

            return intMaxPrice;
        }

        // 청구내역건별 외래투여약제비 적용단가 산출
        private static int mfnCalcMedicineQPrice(string astrCode) {

            // Finds the applied price for _treatDate from _dtMedicineQ and creates one when none
            // exists. Windows run Feb–Apr, May–Jul, Aug–Oct and Nov–Jan. The year sent with a new
            // row is the previous year for the Nov–Jan window when the date is in January, and
            // also for Feb–Apr, which is labelled quarter "4".
            string strYear = _treatDate.Substring(0, 4);
            string strMonth = _treatDate.Substring(4, 2);
            string strQuarter = "1";

            string strFromDate = "";
            string strToDate = "";

            int intApplyPrice = 0;

            // January belongs to the window that started in November of the previous year, so the
            // year is decremented and the window ends on 31 January of the treatment year.
            if (strMonth.Equals("01")) {
                strQuarter = "3";
                strYear = Convert.ToString(Convert.ToInt32(strYear) - 1);
                strFromDate = strYear + "1101";
                strToDate = Convert.ToString(Convert.ToInt32(strYear) + 1) + "0131";
            }
            else if (strMonth.Equals("02") || strMonth.Equals("03") || strMonth.Equals("04")) {
                // The window dates use the treatment year, and only the ApplyYear sent to the
                // database is decremented.
                strQuarter = "4";
                strFromDate = strYear + "0201";
                strToDate = strYear + "0430";
                strYear = Convert.ToString(Convert.ToInt32(strYear) - 1);
            }
            else if (strMonth.Equals("05") || strMonth.Equals("06") || strMonth.Equals("07")) {
                strQuarter = "1";
                strFromDate = strYear + "0501";
                strToDate = strYear + "0731";
            }
            else if (strMonth.Equals("08") || strMonth.Equals("09") || strMonth.Equals("10")) {
                strQuarter = "2";
                strFromDate = strYear + "0801";
                strToDate = strYear + "1031";
            }
            else if (strMonth.Equals("11") || strMonth.Equals("12")) {
                strQuarter = "3";
                strFromDate = strYear + "1101";
                strToDate = Convert.ToString(Convert.ToInt32(strYear) + 1) + "0131";
            }

            // Cached rows whose FromDate–ToDate range covers the treatment date; the one with the
            // latest FromDate wins.
            DataRow[] dr = ItemProperty.InsDataSet._dtMedicineQ.Select("Code = '" + astrCode + "' AND FromDate <= '" + _treatDate + "'AND ToDate >= '" + _treatDate + "'", "FromDate DESC");

            if (dr.Length > 0) {
                intApplyPrice = Convert.ToInt32(dr[0]["ApplyPrice"]);
                // In January only, the cached applied price is capped at the medicine's current
                // MaxPrice.
                if (strMonth.Equals("01")) {
                    dr = ItemProperty.InsDataSet._dtMedicine.Select("Code = '" + astrCode + "' AND ApplyDate <= '" + _treatDate + "'", "ApplyDate DESC");
                    if (dr.Length > 0) {
                        if (intApplyPrice > Convert.ToInt32(dr[0]["MaxPrice"]))
                            intApplyPrice = Convert.ToInt32(dr[0]["MaxPrice"]);
                    }
                }
            }
            else
            //외래투여약제비 테이블 데이터를 가져올 수 없는 경우 해당하는 인자값으로 저장한다. 
            {
                // On a miss, one batch computes the lower of price and MaxPrice from the latest
                // valid MMedicinetime row, inserts it into MedicineQPrice for this window, and
                // returns the whole MedicineQPrice table.
                List<MySqlParameter> lstParam = new List<MySqlParameter>();
                lstParam.Add(new MySqlParameter("@iCode", astrCode));
                lstParam.Add(new MySqlParameter("@iTreatDate", _treatDate));
                lstParam.Add(new MySqlParameter("@iYear", strYear));
                lstParam.Add(new MySqlParameter("@iQuarter", strQuarter));
                lstParam.Add(new MySqlParameter("@iFromDate", strFromDate));
                lstParam.Add(new MySqlParameter("@iToDate", strToDate));

                string strSql = @"SELECT CASE WHEN price >= MaxPrice THEN MaxPrice ELSE price END INTO @wPrice
                              FROM MMedicine a
                              JOIN MMedicinetime b ON a.Code = b.Code
                             WHERE a.Code = @iCode
                               AND b.Applydate = ( SELECT MAX(ApplyDate)
			                                         FROM MMedicinetime
			                                        WHERE Code = @iCode
			                                          AND ApplyDate <= @iTreatDate
			                                          AND Valid = 'Y' )
                               AND b.Valid = 'Y';
   
                            INSERT INTO MedicineQPrice (Code, ApplyYear, ApplyQuarter, Price, FromDate, ToDate) 
                            VALUES (@iCode, @iYear, @iQuarter, @wPrice, @iFromDate, @iToDate);

                            SELECT Code, ApplyYear, ApplyQuarter, Price, 
                                   -- fn_GetMedicineQPrice('', Code, FromDate) ApplyPrice,
                                   Price as ApplyPrice, -- ★실금액 계산 확인
                                   FromDate, ToDate                                   
                              FROM MedicineQPrice; ";

                // This replaces the cached _dtMedicineQ with every row returned by the final
                // SELECT, not only the new one.
                ItemProperty.InsDataSet._dtMedicineQ = Sql.ExecuteData(strSql, lstParam);

                // The new row is found by an exact match on the window's FromDate and ToDate.
                dr = ItemProperty.InsDataSet._dtMedicineQ.Select("Code = '" + astrCode + "' AND FromDate = '" + strFromDate + "' AND ToDate = '" + strToDate + "'");
                intApplyPrice = Convert.ToInt32(dr[0]["ApplyPrice"]);
            }
            return intApplyPrice;
        }

        /// <summary>
        /// Unit price of a material. U0001 and U0002 are priced as acts through mfnReturnAct, which
        /// also sets _AddDiv. All other codes use MaxPrice from the material row with the latest
        /// ApplyDate, loaded through TreatMaterial when it is not cached.
        /// </summary>
        public static int mfnReturnMaxMaterial() {
            int intMaxPrice = 0;

            if (_Code.Equals("U0001") || _Code.Equals("U0002")) {
                intMaxPrice = Convert.ToInt32(mfnReturnAct());
            } else {
                // TreatMaterial.Code has to be set before LoadTimeCode, which reads it.
                if (ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'").Length == 0) {
                    ItemProperty.TreatMaterial.Code = _Code;
                    ItemProperty.TreatMaterial.LoadTimeCode(_treatDate);
                }

                DataRow[] dr = ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'", "ApplyDate DESC");
                intMaxPrice = Convert.ToInt32(dr[0]["MaxPrice"]);
            }

            return intMaxPrice;
        }

        /// <summary>
        /// Text form of the material IO Seq; empty or null stands for Seq -1.
        /// </summary>
        public static string MaterialIO { get; set; }
        /// <summary>
        /// Unit price of a material, with an IO price taking the place of MaxPrice when
        /// _dtMaterialIO has a row with the same Code and Seq.
        /// </summary>
        public static int mfnReturnMaterialSuga() {

            if (ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'").Length == 0) {
                ItemProperty.TreatMaterial.Code = _Code;
                ItemProperty.TreatMaterial.LoadTimeCode(_treatDate);
            }

            int IOSeq = -1;
            if(!string.IsNullOrEmpty(MaterialIO)) IOSeq = Convert.ToInt32(MaterialIO);

            // Field<int>("Seq") requires Seq to be an int column; the query runs only when Count()
            // and First() below enumerate it.
            EnumerableRowCollection<DataRow> query = from t in ItemProperty.InsDataSet._dtMaterialIO.AsEnumerable()
                                                     where t.Field<string>("Code") == _Code && t.Field<int>("Seq") == Convert.ToInt32(IOSeq)
                                                     select t;

            DataRow[] dr = ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'", "ApplyDate DESC");

            int intMaxPrice = Convert.ToInt32(dr[0]["MaxPrice"]);

            if (query != null && query.Count() > 0)
                intMaxPrice = Convert.ToInt32(query.First()["Price"]);

            return intMaxPrice;
        }

        /// <summary>
        /// Cnt divided by the material's Unit, rounded to two decimals with ties to even: Cnt 3
        /// with Unit 10 gives 0.3. It reads only cached material rows.
        /// </summary>
        public static double mfnReturnMaterialCnt() {
            double dblIns = 1;

            DataRow[] dr = ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'", "ApplyDate DESC");
            // The (int) unbox cast works only if the Unit column holds Int32 values.
            dblIns = Math.Round(Convert.ToDouble(((double)_cnt) / ((int)dr[0]["Unit"])), 2);
            return dblIns;
        }

        /// <summary>
        /// Price of one unit of use: MaxPrice × (1 / Unit). The factor is rounded to two decimals
        /// first, so Unit 3 with MaxPrice 1000 gives 0.33 × 1000 = 330. CalcFunc.CalcRound with 0
        /// is applied afterwards.
        /// </summary>
        public static int mfnReturnMaterial() {
            int intIns = 0;
            double dblIns = 1;

            if (ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'").Length == 0) {
                ItemProperty.TreatMaterial.Code = _Code;
                ItemProperty.TreatMaterial.LoadTimeCode(_treatDate);
            }
            double dblCnt = 1;

            DataRow[] dr = ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'", "ApplyDate DESC");
            dblIns = Math.Round(Convert.ToDouble(((double)1) / ((int)dr[0]["Unit"])), 2);

            intIns = Convert.ToInt32(Convert.ToInt32(dr[0]["MaxPrice"]) * dblIns);
            intIns = Convert.ToInt32(CalcFunc.CalcRound(Convert.ToDouble(intIns), 0));
            return intIns;
        }
        /// <summary>
        /// Material amount for Cnt: (Cnt / Unit, rounded to two decimals) × price. The IO Price is
        /// used when a _dtMaterialIO row matches, otherwise MaxPrice. For example, Cnt 5 with Unit
        /// 2 and MaxPrice 1200 gives 2.5 × 1200 = 3000.
        /// </summary>
        public static int mfnReturnMaterial2() {

            int intIns = 0;
            double dblIns = 1;

            int IOSeq = -1;

            if (!string.IsNullOrEmpty(MaterialIO)) IOSeq = Convert.ToInt32(MaterialIO);

            if (ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'").Length == 0) {
                ItemProperty.TreatMaterial.Code = _Code;
                ItemProperty.TreatMaterial.LoadTimeCode(_treatDate);
            }

            DataRow[] dr = ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'", "ApplyDate DESC");

            // This query matches on Seq alone; mfnReturnMaterialSuga matches on Code and Seq.
            var query = from t in ItemProperty.InsDataSet._dtMaterialIO.AsEnumerable()
                       where t.Field<int>("Seq") == IOSeq
                       select t;


            dblIns = Math.Round(Convert.ToDouble(((double)_cnt) / ((int)dr[0]["Unit"])), 2);

            if (query != null && query.Count() > 0) {
                intIns = Convert.ToInt32(Convert.ToInt32(query.First()["Price"]) * dblIns);
            }
            else
                intIns = Convert.ToInt32(Convert.ToInt32(dr[0]["MaxPrice"]) * dblIns);

            intIns = Convert.ToInt32(CalcFunc.CalcRound(Convert.ToDouble(intIns), 0));

            return intIns;
        }

        /// <summary>
        /// MaxPrice × Cnt, rounded to int and then passed through CalcFunc.CalcRound with 0;
        /// mfnReturnTotalMaterial2 sets Cnt to an already scaled quantity before calling it.
        /// </summary>
        public static int mfnReturnMaterial3() {
            int intIns = 0;
            double dblIns = 1;

            if (ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'").Length == 0) {
                ItemProperty.TreatMaterial.Code = _Code;
                ItemProperty.TreatMaterial.LoadTimeCode(_treatDate);
            }

            DataRow[] dr = ItemProperty.InsDataSet._dtMaterial.Select("ApplyDate <= '" + _treatDate + "'  AND Code = '" + _Code + "'", "ApplyDate DESC");

            intIns = Convert.ToInt32(Convert.ToInt32(dr[0]["MaxPrice"]) * _cnt);
            intIns = Convert.ToInt32(CalcFunc.CalcRound((float)intIns, 0));
            return intIns;
        }

        /// <summary>
        /// Sums material amounts over the InputInsData rows with InsuranceDiv 3, leaving out codes
        /// that start with BL71, BL75 and BL8. Rows are grouped by code and IO, and each group is
        /// priced through mfnReturnMaterial2.
        /// </summary>
        public static int mfnReturnTotalMaterial() {
            string strCode = string.Empty;
            int intAmt = 0;

            DataRow[] dr = _inputInsData.Select("InsuranceDiv = 3 AND ItemsCode NOT LIKE 'BL71%' AND ItemsCode NOT LIKE 'BL75%' AND ItemsCode NOT LIKE 'BL8%'");

            // The filter is set on the shared table's DefaultView and stays in place after the
            // method returns; ToTable copies only the rows that pass it.
            _inputInsData.DefaultView.RowFilter = "InsuranceDiv = 3 AND ItemsCode NOT LIKE 'BL71%' AND ItemsCode NOT LIKE 'BL75%' AND ItemsCode NOT LIKE 'BL8%'";
            DataTable distinctValues = _inputInsData.DefaultView.ToTable();

            distinctValues = mfnGetGroupBY(distinctValues);

            // Each group overwrites the shared _Code, _cnt and MaterialIO, and those values are
            // left set from the last group when the loop ends.
            foreach (DataRow tmprow in distinctValues.Rows) {
                _Code = tmprow["ItemsCode"].ToString();
                _cnt = Convert.ToDouble(tmprow["Count"].ToString());
                MaterialIO = tmprow["MaterialIO"].ToString();
                intAmt += mfnReturnMaterial2();
            }

            return intAmt;
        }

        /// <summary>
        /// Returns one row for each distinct (ItemsCode, MaterialIO) pair, with a new Count column.
        /// </summary>
        private static DataTable mfnGetGroupBY(DataTable dt) {

            DataTable mBaseTbl = dt.DefaultView.ToTable(true, new string[] { "ItemsCode", "MaterialIO" });
            mBaseTbl.Columns.Add("Count");

            for (int i = 0; i < mBaseTbl.Rows.Count; i++) {
                mBaseTbl.Rows[i]["ItemsCode"] = mBaseTbl.Rows[i]["ItemsCode"].ToString();
                // Count is filled with Sum(Count) over the rows of dt that have the same
                // ItemsCode.
                mBaseTbl.Rows[i]["Count"] = dt.Compute("Sum(Count)", "ItemsCode = '" + mBaseTbl.Rows[i]["ItemsCode"].ToString() + "'");
                mBaseTbl.Rows[i]["MaterialIO"] = mBaseTbl.Rows[i]["MaterialIO"].ToString();
            }
            return mBaseTbl;
        }

        /// <summary>
        /// Totals InsuranceDiv 3 materials across InputInsData. Each code's Count is summed and
        /// scaled down before being priced through mfnReturnMaterial3. For example, a summed Count
        /// of 250 becomes 2.5, and with MaxPrice 400 that code adds 1000.
        /// </summary>
        public static int mfnReturnTotalMaterial2() {
            string strCode = string.Empty;
            int intAmt = 0;

            foreach (DataRow dr in _inputInsData.Rows) {
                if (dr["InsuranceDiv"].ToString().Equals("3")) {
                    // A code is priced only when it differs from the code handled just before, so
                    // consecutive rows with the same code add to the total once.
                    if (strCode.Equals("") || !strCode.Equals(dr["ItemsCode"].ToString())) {
                        if (_Code.Equals("") || !strCode.Equals(dr["ItemsCode"].ToString())) {
                            _Code = dr["ItemsCode"].ToString();
                            strCode = dr["ItemsCode"].ToString();
                            object objCnt = _inputInsData.Compute("Sum(Count)", "ItemsCode = '" + strCode + "'");
                            // The Count sum is divided by 100, or by 10000 for UnionType "10" on
                            // treatment dates from the cutoff on.
                            int intunit = 100;
                            if (_UnionType.Equals("10") && Convert.ToInt32(_treatDate) >= 20240101)
                                intunit = 10000;
                            // The Compute filter matches on ItemsCode only, so rows of this code
                            // are summed whatever their InsuranceDiv.
                            _cnt = Convert.ToDouble(objCnt) / intunit;
                            intAmt += mfnReturnMaterial3();
                        }
                    }
                }
            }

            return intAmt;
        }

        /// <summary>
        /// Price of the non-insured item with the latest ApplyDate on or before the treatment date,
        /// or 0 when no row is cached; no database load is attempted.
        /// </summary>
        public static int mfnReturnNonIns() {
            int intAmt = 0;
            DataRow[] dr = ItemProperty.InsDataSet._dtNonIns.Select("ApplyDate <= '" + _treatDate + "' AND Code = '" + _Code + "'", "ApplyDate DESC");
            if (dr.Length > 0)
                intAmt = Convert.ToInt32(dr[0]["Price"]);
            else
                intAmt = 0;

            return intAmt;
        }

        /// <summary>
        /// Non-insured total: price × Cnt, rounded to int with halves going to the even number.
        /// </summary>
        public static int mfnReturnTotIns() {
            int intTotAmt = mfnReturnNonIns();
            intTotAmt = Convert.ToInt32(intTotAmt * _cnt);

            return intTotAmt;
        }

        static string _applyDate = "";

        /// <summary>
        /// Claim lines read by the material totals, which rely on its InsuranceDiv, ItemsCode,
        /// Count and MaterialIO columns.
        /// </summary>
        static DataTable _inputInsData = null;
        public static DataTable InputInsData {
            get { return _inputInsData; }
            set { _inputInsData = value; }
        }

        /// <summary>
        /// Age limit for the child rewrite: mfnReturnCode runs only when Age is below 8.
        /// </summary>
        static int _childAge = 8;

        /// <summary>
        /// When true, the act unit value comes from BasePoint instead of IBP00, and no add-on is
        /// applied.
        /// </summary>
        static bool _bolJS = false;
        public static bool JS {
            get { return _bolJS; }
            set { _bolJS = value; }
        }

        /// <summary>
        /// Code of the _dtCalcBasic row used as the act unit value while JS is set.
        /// </summary>
        static string _strBasePoint = "IBP00";
        public static string BasePoint {
            get { return _strBasePoint; }
            set { _strBasePoint = value; }
        }

        /// <summary>
        /// Patient age in whole years; it selects the child bands (under 1, under 6, under 8) and
        /// the age-70 rewrite.
        /// </summary>
        static int _intAge = 0;
        public static int Age {
            get { return _intAge; }
            set { _intAge = value; }
        }

        /// <summary>
        /// Last MaxPrice loaded by mfnReturnMaxMedicine or mfnReturnDiffMedicine.
        /// </summary>
        static int _maxPrice = 0;

        /// <summary>
        /// Insurance union type as text; the add-on rate and the material divisor depend on it.
        /// </summary>
        static string _UnionType = "";
        public static string UnionType {
            get { return _UnionType; }
            set { _UnionType = value; }
        }

        static int _intRate = 0;
        public static int Rate {
            get { return _intRate; }
            set { _intRate = value; }
        }

        /// <summary>
        /// Turns on the mfnReturnCode3 claim code for acts, only on treatment dates from the cutoff
        /// on.
        /// </summary>
        static bool _bolEuiwonGasan = false;
        public static bool EuiwonGasan {
            get { return _bolEuiwonGasan; }
            set { _bolEuiwonGasan = value; }
        }

        /// <summary>
        /// Asks mfnReturnActCode to cut _Code to five characters; that method also resets it for
        /// "002" codes.
        /// </summary>
        static bool _bolCodeCut = false;
        public static bool CodeCut {
            get { return _bolCodeCut; }
            set { _bolCodeCut = value; }
        }

        /// <summary>
        /// When true, the age rewrites are skipped, and only the EuiwonGasan rewrite can change the
        /// code.
        /// </summary>
        static bool _bolHandicap = false;
        public static bool Handicap {
            get { return _bolHandicap; }
            set { _bolHandicap = value; }
        }

        /// <summary>
        /// Makes mfnReturnDblAddAct start from CalcReceiptPrice instead of pricing the act.
        /// </summary>
        static bool _bolCR = false;
        public static bool CalcReceipt {
            set { _bolCR = value; }
        }
        /// <summary>
        /// Total used by mfnReturnDblAddAct while CalcReceipt is set; it is taken as is, without
        /// Cnt or Day.
        /// </summary>
        static int _intCRPrice = 0;
        public static int CalcReceiptPrice {
            set { _intCRPrice = value; }
        }

        /// <summary>
        /// Item code that every price method reads; mfnReturnActCode and the material totals
        /// overwrite it.
        /// </summary>
        static string _Code = string.Empty;
        public static string Code {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// Set to OneTwoDiv by mfnReturnAct; a value of "2" makes the add-on methods apply the
        /// add-on rate.
        /// </summary>
        static string _AddDiv = string.Empty;
        public static string AddDiv {
            set { _AddDiv = value; }
        }

        private static void mfnClear() {
            _cnt = 0;
            _day = 0;
            _Code = "";
            _bolJS = false;
        }
    }
}
