/*
 * Checks dental treatment entries against claim rules and adds warning messages under the
 * "GALRERIA" key through mfnAddReturnMsgData. mfnCheckRoot compares the codes and teeth being
 * entered with earlier rows in mdtPerio and with other treatments in mdtTreatItems. The denture
 * methods read fixed-position fields from the registration strings mstrDenTop and mstrDenBottom.
 * They split selected teeth into upper-arch numbers starting with 1 or 2 and lower-arch numbers
 * starting with 3 or 4, then flag date, clinic and type mismatches. mfnCheckDent runs
 * mfnGetDentTreat before it reads the tables of mdsDent, and mfnCheckTempDent turns per-arch tooth
 * counts into a quantity. When DentImpChk is set, mfnCheckInsDent, CheckInsteredDent and
 * mfnCheckDent report no failure, even after adding a message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using welroRen;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// Returns true when a count limit is reached, when a required earlier code is missing, or
        /// when another treatment already holds the same measurement code on one of the teeth; each
        /// of these cases also adds a message. astrCode must hold at least one code, because the
        /// leading ", " is cut off with Substring(2). Only the first code picks the branch, through
        /// strCode.Substring(1, 5), which skips its opening quote. With bolExist true, matching
        /// earlier rows are counted against aintCnt. With bolExist false, the absence of such rows
        /// is what raises the warning.
        /// </summary>
        private bool mfnCheckRoot(string[] astrCode, string astrCodeName, string astrTeethNo, bool bolExist, string astrCodeName2, int aintCnt)
        {
            bool bolOk = false;
            string strCode = string.Empty;

            // Builds a quoted list for the IN filter below, for example {"U0101", "U0102"} becomes
            // "'U0101', 'U0102'" once Substring(2) removes the leading separator.
            foreach(string val in astrCode)
            {
                strCode += ", '" + val + "'";
            }
            strCode = strCode.Substring(2);

            if(mdtPerio.Rows.Count > 0)
            {
                DataRow[] dr = null;
                string strMsg = string.Empty;
                int intCnt = 0;

                if(strCode.Substring(1, 5).Equals("U0101") & bolExist)
                {
                    foreach(string val in astrTeethNo.Split(','))
                    {
                        // The pattern '%' + tooth + '%' matches any ToothNumber that contains the
                        // tooth text. A row stored as "11,12" therefore matches both tooth 11 and
                        // tooth 12.
                        dr = mdtPerio.Select("  ItemsCode = 'U0101'  AND ToothNumber LIKE '%' +  '" + val + "' + '%' ");

                        if(dr.Length != 0)
                        {
                            // A row that matches several teeth is counted once per tooth. For
                            // example, teeth "11,12" and one U0101 row "11,12" give intCnt 2,
                            // which already reaches an aintCnt of 2.
                            intCnt += dr.Length;

                            foreach(DataRow dr1 in dr)
                            {
                                // Skips rows whose tooth text is already in the message, so a
                                // multi-tooth row is listed once even though it was counted once
                                // per matching tooth.
                                if(!strMsg.Contains(dr1["ToothNumber"].ToString()))
                                    strMsg += dr1["TreatDate"].ToString() + "에 #" + dr1["ToothNumber"].ToString() + " " + astrCodeName + " 시행함." + Environment.NewLine;
                            }
                        }
                    }

                    if(intCnt >= aintCnt)
                    {
                        // The appended text states the once-per-canal limit for the treatment
                        // period and that extra canals can be billed after an explanation is
                        // entered.
                        strMsg += "진료 기간 중 근관당 1회까지 산정 가능 합니다." + Environment.NewLine + "단, 추가 근관 발견 시 내역 설명 입력 후 산정 가능합니다.";
                        this.mfnAddReturnMsgData(strMsg, "GALRERIA");
                        bolOk = true;
                    }
                }
                else if(strCode.Substring(1, 5).Equals("U0109") & bolExist)
                {
                    // Same counting and message rules as the U0101 branch, applied to U0109 rows.
                    foreach(string val in astrTeethNo.Split(','))
                    {
                        dr = mdtPerio.Select(" ItemsCode = 'U0109'  AND ToothNumber LIKE '%' +  '" + val + "' + '%' ");

                        if(dr.Length != 0)
                        {
                            intCnt += dr.Length;

                            foreach(DataRow dr1 in dr)
                            {
                                if(!strMsg.Contains(dr1["ToothNumber"].ToString()))
                                    strMsg += dr1["TreatDate"].ToString() + "에 #" + dr1["ToothNumber"].ToString() + " " + astrCodeName + " 시행함." + Environment.NewLine;
                            }
                        }
                    }

                    if(intCnt >= aintCnt)
                    {
                        strMsg += "진료 기간 중 근관당 1회까지 산정 가능 합니다." + Environment.NewLine + "단, 추가 근관 발견 시 내역 설명 입력 후 산정 가능합니다.";
                        this.mfnAddReturnMsgData(strMsg, "GALRERIA");
                        bolOk = true;
                    }
                }
                else
                {
                    DataRow[] dr2 = null;
                    string strToothlist = string.Empty;

                    // dr2 is replaced on every pass. After the loop it holds only the rows for the
                    // last tooth in astrTeethNo, so the count and the listed lines below come from
                    // that tooth alone.
                    foreach(string val in astrTeethNo.Split(','))
                    {
                        dr2 = mdtPerio.Select("ItemsCode IN ( " + strCode + " ) AND ToothNumber LIKE '%' +  '" + val + "' + '%' ");

                        if(dr2.Length != 0)
                        {
                            strToothlist += ", " + val;
                        }
                    }

                    if(bolExist)
                    {
                        if(dr2 != null)
                        {
                            // For example, teeth "11,12" with aintCnt 2 fire only when at least
                            // two selected rows match tooth 12.
                            if(dr2.Length >= aintCnt)
                            {
                                foreach(DataRow dr3 in dr2)
                                {
                                    strMsg += dr3["TreatDate"].ToString() + "에 " + dr3["ToothNumber"].ToString() + " 부위에 " + astrCodeName + "시행함." + Environment.NewLine;
                                }

                                // For these codes the per-canal wording is used only from a cutoff
                                // treatment date on. Before the cutoff the message is cleared, so
                                // nothing is added, but bolOk is still set true.
                                if(strCode.Substring(1, 5).Equals("U0116") || strCode.Substring(1, 5).Equals("U0119") ||
                                    strCode.Substring(1, 5).Equals("E9010") || strCode.Substring(1, 5).Equals("U0114") ||
                                    strCode.Substring(1, 5).Equals("U0115") || strCode.Substring(1, 5).Equals("E9011"))
                                {
                                    // Dashes are removed so the treatment date compares as a plain
                                    // digit string with the cutoff literal; CompareTo here is a
                                    // string comparison.
                                    if(mstrTreatDate.Replace("-", "").CompareTo("20201102") >= 0)
                                        strMsg += "진료 기간 중 근관당 최대 " + Convert.ToString(aintCnt) + "회까지 산정 가능합니다.";
                                    else
                                        strMsg = "";
                                }
                                else if(strCode.Substring(1, 5).Equals("U0111") || strCode.Substring(1, 5).Equals("U0110"))
                                {
                                    // Same date gate with its own cutoff. This wording also notes
                                    // that further claims can be accepted, depending on residual
                                    // pain or discharge.
                                    if(mstrTreatDate.Replace("-", "").CompareTo("20211201") >= 0)
                                        strMsg += "진료 기간 중 근관당 최대 " + Convert.ToString(aintCnt) + "회까지 산정 가능합니다.\r\n단, 근관치료와 관련된 잔존 통증 및 농의 배출 등\r\n환자 상태에 따라 추가 인정 가능";
                                    else
                                        strMsg = "";
                                }
                                else
                                    strMsg += "진료 기간 중 최대 " + Convert.ToString(aintCnt) + "회까지 산정 가능합니다.";

                                // The message is empty only when a date gate above cleared it.
                                if(!strMsg.Equals(""))
                                    this.mfnAddReturnMsgData(strMsg, "GALRERIA");
                                bolOk = true;
                            }
                        }
                    }
                    else
                    {
                        // Fires when the last tooth has no rows for the listed codes, meaning the
                        // required earlier code was not found there.
                        if(dr2 == null || dr2.Length == 0)
                        {
                            this.mfnAddReturnMsgData(astrCodeName + "없이 " + astrCodeName2 + "시행시 심사 조정 될 수 있습니다.", "GALRERIA");
                            bolOk = true;
                        }
                    }
                }
            }
            else
            {
                // With no rows in mdtPerio at all, only a missing earlier code is reported. With
                // bolExist true nothing can be counted, so bolOk stays false.
                if(!bolExist)
                {
                    this.mfnAddReturnMsgData(astrCodeName + "없이 " + astrCodeName2 + "시행시 심사 조정 될 수 있습니다.", "GALRERIA");
                    bolOk = true;
                }
            }

            // 근관장측정검사가 다른 처치에서 중복되어있는지 체크 후 경고창 띄우기
            if(strCode.Substring(1, 5).Equals("E9010") && mdtTreatItems.Select("ItemsCode LIKE 'E9010%' AND Num <> " + mstrNum).Length != 0)
            {
                // Runs only when the first code is E9010 and a treatment other than mstrNum
                // already carries an E9010 code. Each tooth is then checked, and matches are
                // joined as, for example, "11, 12", with a separator only after the first tooth.
                string strStack = "";
                DataRow[] dr_new = null;
                foreach(string val in astrTeethNo.Split(','))
                {
                    dr_new = mdtTreatItems.Select("ItemsCode LIKE 'E9010%' AND Num <> " + mstrNum + "AND ToothNumber LIKE '%' +  '" + val + "' + '%'");
                    if(dr_new.Length != 0)
                    {
                        strStack += (strStack.Equals("") ? "" : ", ") + val;
                    }
                }
                if(!string.IsNullOrEmpty(strStack))
                {
                    mfnAddReturnMsgData("다른 처치 " + strStack + " 부위에 근관장 측정검사가 입력되어있습니다.\r\n확인 후 횟수를 수정해주세요.", "GALRERIA");
                    // Sets the result true even when the branches above left it false.
                    bolOk = true;
                }
            }

            // 근관장초음파검사가 다른 처치에서 중복되어있는지 체크 후 경고창 띄우기
            if(strCode.Substring(1, 5).Equals("E9011") && mdtTreatItems.Select("ItemsCode LIKE 'E9011%' AND Num <> " + mstrNum).Length != 0)
            {
                // Repeats the E9010 check for E9011 and adds the same message text.
                string strStack = "";
                DataRow[] dr_new = null;
                foreach(string val in astrTeethNo.Split(','))
                {
                    dr_new = mdtTreatItems.Select("ItemsCode LIKE 'E9011%' AND Num <> " + mstrNum + "AND ToothNumber LIKE '%' +  '" + val + "' + '%'");
                    if(dr_new.Length != 0)
                    {
                        strStack += (strStack.Equals("") ? "" : ", ") + val;
                    }
                }
                if(!string.IsNullOrEmpty(strStack))
                {
                    mfnAddReturnMsgData("다른 처치 " + strStack + " 부위에 근관장 측정검사가 입력되어있습니다.\r\n확인 후 횟수를 수정해주세요.", "GALRERIA");
                    bolOk = true;
                }
            }

            return bolOk;
        }

        /// <summary>
        /// Checks elderly denture eligibility and registration against the teeth selected for the
        /// current act. It adds GALRERIA messages and returns true when a registration check fails. When
        /// DentImpChk is set, it always returns false.
        /// </summary>
        private bool mfnCheckInsDent()
        {
            string strTreatDate = "";
            int intTop = 0;
            int intBottom = 0;
            bool bolChk = false;

            // mstrToothData is used as the tooth suffix in the history filter, and mdtTeeth
            // supplies the teeth selected for this act.
            string strTemp = this.mstrToothData;
            DataTable dt = this.mdtTeeth;

            // This reminder is added for UA3 and UA40 codes on every call, before any other rule,
            // and does not change the return value. The act code needs at least four characters
            // when the first test fails.
            if(ItemProperty.Act.Code.Substring(0, 3).Equals("UA3") ||
               ItemProperty.Act.Code.Substring(0, 4).Equals("UA40"))
            {
                mfnAddReturnMsgData("부분틀니 시행 시 잔존 치아를 선택해야 합니다.", "GALRERIA");
            }

            // With no registration on either arch and a union type other than 9 or 10, the method
            // stops here and reports failure unless DentImpChk is set.
            if(mstrDenTop.Equals("") && mstrDenBottom.Equals("") &&
               !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10"))
            {
                mfnAddReturnMsgData("노인틀니 대상자가 아닙니다." + Environment.NewLine + "수진자 조회를 통해 대상여부를 확인 하여 주시기 바랍니다.", "GALRERIA");
                return this.DentImpChk ? false : true;
            }
            else
            {
                strTreatDate = this.mstrTreatDate;
                string strJudg1 = "";
                string strJudg2 = "";

                // Splits the selected teeth by quadrant digit, with 1 and 2 for the upper arch and
                // 3 and 4 for the lower arch.
                DataRow[] drTop = dt.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%'");
                DataRow[] drBottom = dt.Select("TeethNo LIKE '3%' OR TeethNo LIKE '4%'");

                DataTable dtHis = this.mfnGetDentHistory();
                // LIKE '%' + mstrToothData matches ToothNumber values that end with the current
                // tooth text. A match means the same act was already claimed for those teeth.
                if(dtHis.Select("ItemsCode = '" + ItemProperty.Act.Code + "' AND ToothNumber LIKE '%" + strTemp + "'").Length != 0)
                {
                    string strMsg = string.Empty;
                    DataRow[] drHis = dtHis.Select("ItemsCode = '" + ItemProperty.Act.Code + "' AND ToothNumber LIKE '%" + strTemp + "'");

                    foreach(DataRow dr in drHis)
                    {
                        // TreatDate needs at least eight characters. A yyyyMMdd value is shown as
                        // yyyy-MM-dd.
                        strMsg += dr["TreatDate"].ToString().Substring(0, 4) + "-" + dr["TreatDate"].ToString().Substring(4, 2) + "-" + dr["TreatDate"].ToString().Substring(6, 2) + "에 " + ItemProperty.Act.Name + "시행함." + Environment.NewLine;
                    }

                    // This history warning does not set bolChk, so on its own it does not make the
                    // method fail.
                    mfnAddReturnMsgData(strMsg + "시행 한 단계를 재 청구시 심사 조정 될 수 있습니다.", "GALRERIA");
                }

                if(!mstrDenTop.Equals(""))
                {
                    // When the first character is "3", intTop stays 0 and strJudg1 stays empty.
                    // The date rule below then cannot fire, and every type rule sees an empty code
                    // as a mismatch.
                    if(!mstrDenTop.Substring(0, 1).Equals("3"))
                    {
                        // The registration date is read from the eight characters at index 39, so
                        // the string must be at least 47 characters long.
                        intTop = Convert.ToInt32(mstrDenTop.Substring(39, 8));
                        // Spaces are removed before Substring, so the type code is the second
                        // non-space character rather than the character at index 1.
                        strJudg1 = this.mstrDenTop.Replace(" ", "").Substring(1, 1);
                    }
                }

                if(!mstrDenBottom.Equals(""))
                {
                    if(!mstrDenBottom.Substring(0, 1).Equals("3"))
                    {
                        intBottom = Convert.ToInt32(mstrDenBottom.Substring(39, 8));
                        strJudg2 = this.mstrDenBottom.Replace(" ", "").Substring(1, 1);
                    }
                }

                // Only the first rule that matches adds a message. The order is registration date,
                // then registering clinic, then the type code for each act family. Convert.ToInt32
                // needs mstrTreatDate to be digits only, unlike mfnCheckRoot, which strips dashes
                // first. A registration date value larger than the treatment date value means
                // treatment precedes registration.
                if(drTop.Length != 0 && intTop > Convert.ToInt32(strTreatDate))
                {
                    mfnAddReturnMsgData("상악 틀니 등록일 이전입니다." + Environment.NewLine + "수진자 상세조회를 통해 등록일을 확인 하여 주시기 바랍니다.", "GALRERIA");
                    bolChk = true;
                }
                else if(drBottom.Length != 0 && intBottom > Convert.ToInt32(strTreatDate))
                {
                    mfnAddReturnMsgData("하악 틀니 등록일 이전입니다." + Environment.NewLine + "수진자 상세조회를 통해 등록일을 확인 하여 주시기 바랍니다.", "GALRERIA");
                    bolChk = true;
                }
                else if(!mstrDenTop.Equals("") && mstrDenTop.Substring(15, 8) != VariableMgr.ClinicInfo.gClinicNo && drTop.Length != 0)
                {
                    this.mfnAddReturnMsgData("상악 틀니 등록기관을 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                else if(!mstrDenBottom.Equals("") && mstrDenBottom.Substring(15, 8) != VariableMgr.ClinicInfo.gClinicNo && drBottom.Length != 0)
                {
                    this.mfnAddReturnMsgData("하악 틀니 등록기관을 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                else if(ItemProperty.Act.Code.Substring(0, 3).Equals("UA1") && drTop.Length != 0 && !strJudg1.Equals("1"))
                {
                    this.mfnAddReturnMsgData("상악 틀니정보를 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                else if(ItemProperty.Act.Code.Substring(0, 3).Equals("UA1") && drBottom.Length != 0 && !strJudg2.Equals("1"))
                {
                    this.mfnAddReturnMsgData("하악 틀니정보를 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                else if(ItemProperty.Act.Code.Substring(0, 3).Equals("UA5") && drTop.Length != 0 && !strJudg1.Equals("5"))
                {
                    this.mfnAddReturnMsgData("상악 틀니정보를 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                else if(ItemProperty.Act.Code.Substring(0, 3).Equals("UA5") && drBottom.Length != 0 && !strJudg2.Equals("5"))
                {
                    this.mfnAddReturnMsgData("하악 틀니정보를 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                //상악(시작번호1)일때 수복구분 1,2,3,5 아닐 시 침습진단
                else if((ItemProperty.Act.Code.Substring(0, 3).Equals("UA2") || ItemProperty.Act.Code.Substring(0, 3).Equals("UA4")) &&
                        drTop.Length != 0 && !strJudg1.Equals("1") && !strJudg1.Equals("2") && !strJudg1.Equals("3") && !strJudg1.Equals("5"))
                {
                    this.mfnAddReturnMsgData("상악 틀니정보를 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                //하악(시작번호3)일때 수복구분 1,2,3,5 아닐 시 침습진단
                else if((ItemProperty.Act.Code.Substring(0, 3).Equals("UA2") || ItemProperty.Act.Code.Substring(0, 3).Equals("UA4")) &&
                        drBottom.Length != 0 && !strJudg2.Equals("1") && !strJudg2.Equals("2") && !strJudg2.Equals("3") && !strJudg2.Equals("5"))
                {
                    this.mfnAddReturnMsgData("하악 틀니정보를 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                else if(ItemProperty.Act.Code.Substring(0, 3).Equals("UA3") && drTop.Length != 0 && !strJudg1.Equals("3"))
                {
                    this.mfnAddReturnMsgData("상악 틀니정보를 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                else if(ItemProperty.Act.Code.Substring(0, 3).Equals("UA3") && drBottom.Length != 0 && !strJudg2.Equals("3"))
                {
                    this.mfnAddReturnMsgData("하악 틀니정보를 확인 해 주세요.", "GALRERIA");
                    bolChk = true;
                }
                return this.DentImpChk ? false : bolChk;
            }
        }

        /// <summary>
        /// Works like mfnCheckInsDent but adds no messages. It checks all UA items in mdtTreatItems
        /// together instead of the current act and mdtTeeth, and returns true at the first rule
        /// that fails.
        /// </summary>
        public bool CheckInsteredDent()
        {
            string strTreatDate = "";
            int intTop = 0;
            int intBottom = 0;
            bool bolChk = false;

            //임시로 사용할  DataTable에 치아번호 추가
            DataTable dt = new DataTable();
            // Collects the distinct tooth numbers found across all UA items.
            dt.Columns.Add("TeethNo");

            //UA~로 시작하는 항목들을 검색
            DataRow[] drTreatItems = this.mdtTreatItems.Select("ItemsCode LIKE 'UA%'");

            foreach(DataRow drTreat in drTreatItems)
            {
                //UA~으로 시작하는 항목들의 치아번호에 , 를 기준으로 구분자로 자르고 String[]에 저장
                string[] drToothNumberSplit = drTreat["ToothNumber"].ToString().Split(',');

                // Split does not trim, so a stored value "11, 12" yields " 12". Neither the
                // duplicate test nor the LIKE filters below treat that value as tooth 12.
                foreach(string str in drToothNumberSplit)
                {
                    //UA~ 항목에 치아번호가 임시 DataTable에 저장되어 있지않으면 저장
                    if(dt.Select("TeethNo ='" + str + "'").Length == 0)
                    {
                        dt.Rows.Add(str);
                    }
                }
            }


            // && binds tighter than ||, so this returns false when DentImpChk is set or when the
            // union type is neither 9 nor 10.
            if(!this.mstrUnionType.Equals("9") && !this.mstrUnionType.Equals("10") || this.DentImpChk)
                return false;
            else
            {
                // Past the guard, the union type is 9 or 10, so only type 10 with no registration
                // on either arch fails here. Type 9 goes on with zero dates and empty type codes.
                if(this.mstrDenTop.Equals("") && this.mstrDenBottom.Equals("") && !this.mstrUnionType.Equals("9"))
                    bolChk = true;
                else
                {
                    strTreatDate = this.mstrTreatDate;
                    string strJudg1 = "";
                    string strJudg2 = "";

                    DataRow[] drTop = dt.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%'");
                    DataRow[] drBottom = dt.Select("TeethNo LIKE '3%' OR TeethNo LIKE '4%'");

                    // Parses the registration strings at the same positions as mfnCheckInsDent.
                    if(!this.mstrDenTop.Equals(""))
                    {
                        if(!this.mstrDenTop.Substring(0, 1).Equals("3"))
                        {
                            intTop = Convert.ToInt32(this.mstrDenTop.Substring(39, 8));
                            strJudg1 = this.mstrDenTop.Replace(" ", "").Substring(1, 1);
                        }
                    }

                    if(!this.mstrDenBottom.Equals(""))
                    {
                        if(!this.mstrDenBottom.Substring(0, 1).Equals("3"))
                        {
                            intBottom = Convert.ToInt32(this.mstrDenBottom.Substring(39, 8));
                            strJudg2 = this.mstrDenBottom.Replace(" ", "").Substring(1, 1);
                        }
                    }
                    // Same rule order as mfnCheckInsDent, but a family rule applies when any UA
                    // item of that family exists, paired with teeth from any UA item. A UA1 item
                    // on tooth 11 and a UA3 item on tooth 31 therefore also require lower type
                    // "1".
                    if(drTop.Length != 0 && intTop > Convert.ToInt32(strTreatDate))
                        bolChk = true;
                    else if(drBottom.Length != 0 && intBottom > Convert.ToInt32(strTreatDate))
                        bolChk = true;
                    else if(!this.mstrDenTop.Equals("") && this.mstrDenTop.Substring(15, 8) != VariableMgr.ClinicInfo.gClinicNo && drTop.Length != 0)
                        bolChk = true;
                    else if(!this.mstrDenBottom.Equals("") && this.mstrDenBottom.Substring(15, 8) != VariableMgr.ClinicInfo.gClinicNo && drBottom.Length != 0)
                        bolChk = true;
                    else if(this.mdtTreatItems.Select("ItemsCode LIKE 'UA1%'").Length != 0 && drTop.Length != 0 && !strJudg1.Equals("1"))
                        bolChk = true;
                    else if(this.mdtTreatItems.Select("ItemsCode LIKE 'UA1%'").Length != 0 && drBottom.Length != 0 && !strJudg2.Equals("1"))
                        bolChk = true;
                    else if(this.mdtTreatItems.Select("ItemsCode LIKE 'UA5%'").Length != 0 && drTop.Length != 0 && !strJudg1.Equals("5"))
                        bolChk = true;
                    else if(this.mdtTreatItems.Select("ItemsCode LIKE 'UA5%'").Length != 0 && drBottom.Length != 0 && !strJudg2.Equals("5"))
                        bolChk = true;
                    //상악(시작번호1)일때 수복구분 1,2,3,5 아닐 시 침습진단
                    else if((this.mdtTreatItems.Select("ItemsCode LIKE 'UA2%'").Length != 0 || this.mdtTreatItems.Select("ItemsCode LIKE 'UA4%'").Length != 0) &&
                            drTop.Length != 0 && !strJudg1.Equals("1") && !strJudg1.Equals("2") && !strJudg1.Equals("3") && !strJudg1.Equals("5"))
                        bolChk = true;
                    //하악(시작번호3)일때 수복구분 1,2,3,5 아닐 시 침습진단
                    else if((this.mdtTreatItems.Select("ItemsCode LIKE 'UA2%'").Length != 0 || this.mdtTreatItems.Select("ItemsCode LIKE 'UA4%'").Length != 0) &&
                            drBottom.Length != 0 && !strJudg2.Equals("1") && !strJudg2.Equals("2") && !strJudg2.Equals("3") && !strJudg2.Equals("5"))
                        bolChk = true;
                    else if(this.mdtTreatItems.Select("ItemsCode LIKE 'UA3%'").Length != 0 && drTop.Length != 0 && !strJudg1.Equals("3"))
                        bolChk = true;
                    else if(this.mdtTreatItems.Select("ItemsCode LIKE 'UA3%'").Length != 0 && drBottom.Length != 0 && !strJudg2.Equals("3"))
                        bolChk = true;
                }
                return bolChk;
            }
        }

        /// <summary>
        /// Checks free maintenance entries DNP01 and DNP03 against the denture fitting. It returns
        /// false when the treatment date is before the fitting date, after AfterTreatDate, or when
        /// six or more entries already exist; any other code passes. mfnGetDentTreat runs before
        /// the registration strings and mdsDent are read.
        /// </summary>
        private bool mfnCheckDent(string astrCode, string astrCodeName)
        {
            bool bolOk = true;
            this.mfnGetDentTreat();

            if(this.mstrDenTop.Equals("") && this.mstrDenBottom.Equals(""))
            {
                this.mfnAddReturnMsgData("틀니 등록정보가 없습니다. 등록번호를 확인 해 주세요.", "GALRERIA");
                // With no registration on either arch the check fails, unless DentImpChk is set.
                bolOk = this.DentImpChk ? true : false;
            }
            else
            {
                if(astrCode.Equals("DNP01"))
                {
                    // The guard reads Tables[0] for both codes, including DNP03, whose own dates
                    // sit in Tables[4] and Tables[5].
                    if(mdsDent.Tables[0].Rows.Count > 0)
                    {
                        DataTable dt = this.mdtTeeth;
                        DataRow[] drTop = dt.Select("TeethNo  LIKE '1%' OR TeethNo LIKE '2%'");
                        DataRow[] drBottom = dt.Select("TeethNo  LIKE '3%' OR TeethNo LIKE '4%'");

                        // The upper arch takes precedence, and the lower arch is checked only when
                        // no upper tooth is selected.
                        if(drTop.Length != 0)
                        {
                            // Both dates are compared as strings, so they must share one format.
                            // The allowed range includes both the fitting date and AfterTreatDate.
                            if(this.mstrTreatDate.CompareTo(mdsDent.Tables[0].Rows[0]["TreatDate"].ToString()) < 0)
                            {
                                this.mfnAddReturnMsgData("무상유지관리는 틀니 장착 이후에 산정 가능 합니다." + Environment.NewLine + "상악 장착 여부를 확인 해 주세요.", "GALRERIA");
                                bolOk = false;
                            }
                            else if(this.mstrTreatDate.CompareTo(mdsDent.Tables[0].Rows[0]["AfterTreatDate"].ToString()) > 0)
                            {
                                this.mfnAddReturnMsgData("무상유지관리는 3개월 이내에만 산정 가능 합니다." + Environment.NewLine + "상악 장착일을 확인 해 주세요.", "GALRERIA");
                                bolOk = false;
                            }
                            else
                            {
                                // Five existing rows still pass, so this entry would be the sixth.
                                // Six or more rows block it.
                                if(mdsDent.Tables[2].Rows.Count >= 6)
                                {
                                    this.mfnAddReturnMsgData("무상유지관리는 3개월 이내 6회 까지만 산정 가능 합니다." + Environment.NewLine + "상악 유지관리 입력횟수를 확인 해 주세요.", "GALRERIA");
                                    bolOk = false;
                                }
                            }
                        }
                        else if(drBottom.Length != 0)
                        {
                            // Reads Rows[0] of Tables[1], so that table must have a row whenever
                            // only lower teeth are selected.
                            if(this.mstrTreatDate.CompareTo(mdsDent.Tables[1].Rows[0]["TreatDate"].ToString()) < 0)
                            {
                                this.mfnAddReturnMsgData("무상유지관리는 틀니 장착 이후에 산정 가능 합니다." + Environment.NewLine + "하악 장착 여부를 확인 해 주세요.", "GALRERIA");
                                bolOk = false;
                            }
                            else if(this.mstrTreatDate.CompareTo(mdsDent.Tables[1].Rows[0]["AfterTreatDate"].ToString()) > 0)
                            {
                                this.mfnAddReturnMsgData("무상유지관리는 3개월 이내에만 산정 가능 합니다." + Environment.NewLine + "하악 장착일을 확인 해 주세요.", "GALRERIA");
                                bolOk = false;
                            }
                            else
                            {
                                if(mdsDent.Tables[3].Rows.Count >= 6)
                                {
                                    this.mfnAddReturnMsgData("무상유지관리는 3개월 이내 6회 까지만 산정 가능 합니다." + Environment.NewLine + "하악 유지관리 입력횟수를 확인 해 주세요.", "GALRERIA");
                                    bolOk = false;
                                }
                            }
                        }
                    }
                }
                else if(astrCode.Equals("DNP03"))
                {
                    // Same rules as DNP01, with Tables[4] and Tables[5] for the upper and lower
                    // dates and Tables[6] and Tables[7] for the counts.
                    if(mdsDent.Tables[0].Rows.Count > 0)
                    {
                        DataTable dt = this.mdtTeeth;
                        DataRow[] drTop = dt.Select("TeethNo  LIKE '1%' OR TeethNo LIKE '2%'");
                        DataRow[] drBottom = dt.Select("TeethNo  LIKE '3%' OR TeethNo LIKE '4%'");

                        if(drTop.Length != 0)
                        {
                            if(this.mstrTreatDate.CompareTo(mdsDent.Tables[4].Rows[0]["TreatDate"].ToString()) < 0)
                            {
                                this.mfnAddReturnMsgData("무상유지관리는 틀니 장착 이후에 산정 가능 합니다." + Environment.NewLine + "상악 장착 여부를 확인 해 주세요.", "GALRERIA");
                                bolOk = false;
                            }
                            else if(this.mstrTreatDate.CompareTo(mdsDent.Tables[4].Rows[0]["AfterTreatDate"].ToString()) > 0)
                            {
                                this.mfnAddReturnMsgData("무상유지관리는 3개월 이내에만 산정 가능 합니다." + Environment.NewLine + "상악 장착일을 확인 해 주세요.", "GALRERIA");
                                bolOk = false;
                            }
                            else
                            {
                                if(mdsDent.Tables[6].Rows.Count >= 6)
                                {
                                    this.mfnAddReturnMsgData("무상유지관리는 3개월 이내 6회 까지만 산정 가능 합니다." + Environment.NewLine + "상악 유지관리 입력횟수를 확인 해 주세요.", "GALRERIA");
                                    bolOk = false;
                                }
                            }
                        }
                        else if(drBottom.Length != 0)
                        {
                            if(this.mstrTreatDate.CompareTo(mdsDent.Tables[5].Rows[0]["TreatDate"].ToString()) < 0)
                            {
                                this.mfnAddReturnMsgData("무상유지관리는 틀니 장착 이후에 산정 가능 합니다." + Environment.NewLine + "하악 장착 여부를 확인 해 주세요.", "GALRERIA");
                                bolOk = false;
                            }
                            else if(this.mstrTreatDate.CompareTo(mdsDent.Tables[5].Rows[0]["AfterTreatDate"].ToString()) > 0)
                            {
                                this.mfnAddReturnMsgData("무상유지관리는 3개월 이내에만 산정 가능 합니다." + Environment.NewLine + "하악 장착일을 확인 해 주세요.", "GALRERIA");
                                bolOk = false;
                            }
                            else
                            {
                                if(mdsDent.Tables[7].Rows.Count >= 6)
                                {
                                    this.mfnAddReturnMsgData("무상유지관리는 3개월 이내 6회 까지만 산정 가능 합니다." + Environment.NewLine + "하악 유지관리 입력횟수를 확인 해 주세요.", "GALRERIA");
                                    bolOk = false;
                                }
                            }
                        }
                    }
                }
            }

            return bolOk;
        }

        /// <summary>
        /// Computes the claim quantity for UA40 and UA41 from the number of selected teeth per
        /// arch; any other code returns 0. astrCode needs at least four characters.
        /// </summary>
        private double mfnCheckTempDent(string astrCode)
        {
            double dblQty = 0;
            DataTable dt = this.mdtTeeth;
            // Excluding teeth 18 and 28 caps the upper arch at 14 countable teeth, which is the
            // base used below. The lower arch excludes 38 and 48 for the same reason.
            DataRow[] drTop = dt.Select("( TeethNo LIKE '1%' OR TeethNo LIKE '2%' ) AND  TeethNo NOT IN ('18', '28') ");
            DataRow[] drBottom = dt.Select("(TeethNo LIKE '3%' OR TeethNo LIKE '4%') AND  TeethNo NOT IN ('38', '48') ");
            DataRow[] drTop1 = null;
            DataRow[] drBottom1 = null;

            // Only for union type 9 with no permanent-arch teeth selected, teeth with quadrant
            // digits 5 to 8 are counted instead, with 10 per arch as the base.
            if(this.mstrUnionType.Equals("9") && drTop.Length == 0 && drBottom.Length == 0 &&
                dt.Select("TeethNo LIKE '5%' OR TeethNo LIKE '6%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%'").Length != 0)
            {
                drTop1 = dt.Select("TeethNo LIKE '5%' OR TeethNo LIKE '6%'");
                drBottom1 = dt.Select("TeethNo LIKE '7%' OR TeethNo LIKE '8%'");
            }


            if(astrCode.Substring(0, 4).Equals("UA40"))
            {
                // UA40 adds 1 for each arch that has between 1 and 13 teeth, or between 1 and 9 in
                // the 5–8 sets. For example, 5 upper and 0 lower teeth give 1.
                if(drTop.Length != 0 && 14 - drTop.Length > 0)
                    dblQty += 1;
                if(drBottom.Length != 0 && 14 - drBottom.Length > 0)
                    dblQty += 1;
                if(drTop1 != null && drTop1.Length != 0 && 10 - drTop1.Length > 0)
                    dblQty += 1;
                if(drBottom1 != null && drBottom1.Length != 0 && 10 - drBottom1.Length > 0)
                    dblQty += 1;
            }
            else if(astrCode.Substring(0, 4).Equals("UA41"))
            {
                // UA41 adds 14 minus the count minus 3 for each arch with fewer than 11 teeth. For
                // example, 5 upper teeth give 6 and 8 lower teeth give 3, for a total of 9.
                if(drTop.Length != 0 && 14 - drTop.Length > 3)
                {
                    dblQty = 14 - (drTop.Length + 3);
                }
                if(drBottom.Length != 0 && 14 - drBottom.Length > 3)
                {
                    dblQty += (14 - (drBottom.Length + 3));
                }
                if(drTop1 != null && drTop1.Length != 0 && 10 - drTop1.Length > 3)
                {
                    // Plain assignment gives the same result as adding, because the 5–8 sets are
                    // filled only when no permanent-arch teeth are selected, so dblQty is still 0.
                    // For example, 4 teeth give 10 - 7 = 3.
                    dblQty = 10 - (drTop1.Length + 3);
                }
                if(drBottom1 != null && drBottom1.Length != 0 && 10 - drBottom1.Length > 3)
                {
                    dblQty += (10 - (drBottom1.Length + 3));
                }
            }

            return dblQty;
        }
    }
}
