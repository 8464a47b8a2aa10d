/*
 * Updates treatment item rows with detail codes and recalculates their Count, builds a patient
 * status label from eligibility fields, loads history tables by running named queries against
 * _dbGALRERIA, and checks pairs of treatment codes, posting warnings through mfnAddReturnMsgData.
 * All of it works on shared instance state: mdtTreatItems holds the current treatment items, and
 * the mstr… fields hold the treatment date, patient ID and eligibility data. Every history loader
 * sends the same two parameters, the treatment date and the patient ID. mfnGetFillTreat rewrites
 * ToothNumber on the rows of mdtPerio, so mfnGetPeriodeontalTreat has to fill mdtPerio first.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using welroRen;
using velbeVex.ItemProperty;
using System.Net.Security;
using Newtonsoft.Json;
using Newtonsoft;
using System.Reflection;

using MySql.Data.MySqlClient;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// Applies one detail code and its note to the treatment item identified by Num and
        /// ItemsCode. Most codes just store the note in the column named by the code, but JX999,
        /// JS005, JS008 and JS006 have their own rules and can rewrite Count. Afterwards the row is
        /// marked as updated unless it already has an AUD state.
        /// </summary>
        public void mfnAddParticularDetail(string astrPCode, string astrPNote, string strItemCode, string strCnt, string strBasePoint, string strNum)
        {
            // A matching row must exist, because indexing [0] on the empty array that Select
            // returns when nothing matches throws.
            DataRow drItem = mdtTreatItems.Select("Num = '" + strNum + "' AND ItemsCode = '" + strItemCode + "'")[0];

            if (astrPCode == "JX999")
            {
                // JX999 notes accumulate rather than replace. Each call appends "§" and the new
                // note, so the first note on an empty cell becomes "§note1" and the second call
                // makes it "§note1§note2".
                drItem["JX999"] = drItem["JX999"] + "§" + astrPNote;
            }
            else if (astrPCode == "JS005")
            {
                // JS005 only takes effect when Clause is "09" or "9". For any other clause the
                // note is dropped and only the AUD marking below happens.
                if (drItem["Clause"].ToString() == "09" || drItem["Clause"].ToString() == "9")
                {
                    drItem[astrPCode] = astrPNote;

                    // Count becomes a flat 1.1 whatever it was before.
                    drItem["Count"] = 1.1;
                }



            }
            else if (astrPCode == "JS008")
            {
                drItem[astrPCode] = astrPNote;

                Double dCount = Convert.ToDouble(strCnt);

                dCount = dCount * Convert.ToDouble(drItem["Count"].ToString());


                drItem["Count"] = dCount;
            }
            else if (astrPCode == "JS006")
            {
                // JS006 only applies to rows whose InsuranceDiv is "1". This branch never writes
                // the note into a JS006 column. The note is only used to look up a clinic.
                if (drItem["InsuranceDiv"].ToString() == "1")
                {


                    string strCount = "1";
                    DataTable dtJs = InsDataSet._dtJS;
                    // The first 8 characters of the note are taken as the ClinicNo. A note shorter
                    // than 8 characters, or a clinic that is not in _dtJS, throws.
                    DataRow dr = dtJs.Select("ClinicNo = '" + astrPNote.Substring(0, 8) + "' ")[0];

                    // The current Count is the base, unless it is "0", in which case the base
                    // defaults to "1".
                    if (!drItem["Count"].ToString().Equals("0"))
                        strCount = drItem["Count"].ToString();


                    // After the dashes are removed, the dates are fixed-width yyyyMMdd strings, so
                    // an ordinal CompareTo gives date order. From the cutoff date on, Clause "10"
                    // or "S" keeps the plain count with no rate appended.
                    if (mstrTreatDate.Replace("-", "").CompareTo("20240101") >= 0 &&
                        (drItem["Clause"].ToString().Equals("10") || drItem["Clause"].ToString().Equals("S") ))
                        drItem["Count"] = Convert.ToDouble(strCount);
                    else
                    {

                        // If the clinic's rate is not configured, a message asking to set it and
                        // re-enter is posted, and Count is left unchanged.
                        if (dr["GenRate2"].ToString().Equals("") || dr["GenRate"].ToString() == "0")
                        {
                            mfnAddReturnMsgData("시설공동이용 병원의 종별가산율 설정이 안 되어있습니다." + Environment.NewLine
                                + "설정 후 재입력 해주세요.", "GALRERIA");
                        }
                        else
                        {
                            // The rate is encoded as the fractional part of Count. For example, a
                            // count of "1" with a rate of "15" becomes "1.15", stored as 1.15.
                            // Union types 4, 5 and 7 take the MediRate columns and the others take
                            // GenRate. From the cutoff date on, the "2" columns are used.
                            if (mstrUnionType.Equals("4") || mstrUnionType.Equals("5")
                                || mstrUnionType.Equals("7"))
                            {
                                strCount = strCount + "."
                                + (mstrTreatDate.Replace("-", "").CompareTo("20240101") >= 0 ? dr["MediRate2"].ToString() : dr["MediRate"].ToString());
                            }
                            else
                                strCount = strCount + "." + (mstrTreatDate.Replace("-", "").CompareTo("20240101") >= 0 ? dr["GenRate2"].ToString() : dr["GenRate"].ToString()); ;
                        }

                        drItem["Count"] = Convert.ToDouble(strCount);
                    }


                }
            }
            else
                drItem[astrPCode] = astrPNote;

            // A row that already carries an AUD state, such as "A", keeps it. Only a blank state
            // becomes "U".
            if (drItem["AUD"].ToString() == "")
                drItem["AUD"] = "U";
        }

        /// <summary>
        /// [BTZ] 812013033
        /// [BZZ]차상위2종 20220121 ~ 
        /// [CTZ]차상위1종 20220121 ~
        /// [ FFZ ]  본인부담면제 ======= B011, B014
        /// [  GZZ  ]의료급여급여제한자(의료급여 11코드) B014, M014]
        /// [ HZZ]   자격조정제외자(무자격자) 1
        /// [IZZ]    급여제한자(감염병 2종 환자, 행려환자 등 (공상, 산재) 2
        /// [ JZZ]   외국인급여제한자 3
        /// [ KZZ]  사망자 4
        /// [ LZZ]  국외이민자 5
        /// [MZZ]  출국중 20220119 ~ 
        /// [NZZ] 조산아/저체중출생아 20220409 ~
        /// [OZZ] 장애인 , 거동불편자 1종 X
        /// [PZZ] 정신관련자 X
        /// [QZZ] 요양입원환자 20220121 ~ 
        /// [RZZ] 정신질환자 X
        /// [SZZ] 자립준비청년대상자 20220217~
        /// [TZZ] 본인부담차등제대상자 20241125~ 
        /// [UZZ] 발달재활수급권자_경감대상자(이전 : 저소득층 경감대상자) X
        /// [VZZ] 질병분류기호 파린포함되어 있으면 페터값
        /// [WZZ][XZZ][YZZ]   임플란트식립수량  ==> [ZZZ] 뒤로 밀려나 있음
        /// </summary>
        /// <returns></returns>
        public string mfnGetPatientStatus( )
        {
            // Labels are simply concatenated, some with a trailing space and some without. The
            // result is empty when nothing applies. Convert.ToInt32 is applied directly to
            // mstrTreatDate here, so it must be digits only, with no dashes.
            string result = "";
            //차상위2종
            if (!mstrDisRegPerson3.Equals("") && mstrDisRegPerson3.Length >= 20 )
            {
                // The field is read by position: character 0 is the kind, characters 4–11 are the
                // start date and characters 12–19 are the end date. A blank end date means the
                // period is still open. The label applies when the treatment date falls inside the
                // period, and a leading "C" selects the 1종 label.
                if (Convert.ToInt32(mstrDisRegPerson3.Substring(4, 8)) <= Convert.ToInt32(mstrTreatDate) &&
                    (mstrDisRegPerson3.Substring(12, 8).Replace(" ", "").Equals("") || 
                    Convert.ToInt32(mstrDisRegPerson3.Substring(12, 8)) >= Convert.ToInt32(mstrTreatDate)))
                {
                    if (mstrDisRegPerson3.Substring(0, 1).Equals("C"))
                        result = "차상위1종 ";
                    else
                        result = "차상위2종 ";
                }
            }

            //출국중
            if (mstrDepartYn.Equals("Y"))
            {
                // A departure flag of "Y" adds its label with no date check.
                result += "출국중 ";
            }

            //본인부담면제
            if (!mstrInsSelfPayGubun.Equals("")
                && !mstrInsSelfPayGubun.Equals("B011")
                && !mstrInsSelfPayGubun.Equals("B014"))
            {
                // Any self-pay code other than blank, B011 or B014 counts as an exemption.
                result += "본인부담면제 ";
            }

            //의료급여급여제한자(의료급여 11코드)
            if ( (mstrUnionType=="4" || mstrUnionType == "5" || mstrUnionType == "6" || mstrUnionType == "7" )&& 
                (!mstrLossDate.Equals("")
                && Convert.ToInt32(mstrTreatDate) >= Convert.ToInt32(  mstrLossDate.ToString())
                && !mstrSelfPayGubun.Equals("M001")
                && !mstrSelfPayGubun.Equals("M002")
                && !mstrSelfPayGubun.Equals("B001")
                && !mstrSelfPayGubun.Equals("B002"))
                && !mstrSelfPayGubun.Equals("B014"))
            {
                // This label needs all of the following: union type 4 to 7, a loss date that has
                // been reached, and a self-pay code that is none of M001, M002, B001, B002 and
                // B014.
                result += "의료급여급여제한자";
            }
            // Code "01" only adds the unqualified label when the patient is not departing, a loss
            // date is set and the treatment date has reached it. Codes "02" to "05" add their
            // labels unconditionally, and any other code adds nothing.
            if (!mstrQlfRestrictCd.Equals(""))
            {
                if (!mstrDepartYn.Equals("Y") && mstrQlfRestrictCd.Equals("01")
                    && !mstrLossDate.Equals(""))
                {
                    if (Convert.ToInt32(mstrTreatDate) >= Convert.ToInt32( mstrLossDate.ToString()))
                        result += "무자격자";
                }
                else if (mstrQlfRestrictCd.Equals("02"))
                    result += "급여제한자";
                else if (mstrQlfRestrictCd.Equals("03"))
                    result += "외국인급여제한자";
                else if (mstrQlfRestrictCd.Equals("04"))
                    result += "사망자";
                else if (mstrQlfRestrictCd.Equals("05"))
                    result += "국외이민자";
            }
            //조산아/저체중출생아
            if (!mstrpreInfant.Equals("") && mstrpreInfant.Length > 25)
            {
                // Only values longer than 25 characters are read. Characters 10–17 are the start
                // date and everything from character 18 on is the end date, which must parse
                // entirely as an integer.
                if (Convert.ToInt32(mstrpreInfant.Substring(10, 8)) <= Convert.ToInt32(mstrTreatDate) && 
                    Convert.ToInt32(mstrpreInfant.Substring(18)) >= Convert.ToInt32(mstrTreatDate))
                    result += "조산아/저체중출생아";
            }
          
            //요양입원
            if (mstrMdcareHsptHsptzYn.Equals("Y"))
                result += "요양입원";

            //자립준비청년대상자
            if (!mstrslfPreprPrson.Equals("") && mstrslfPreprPrson.Length > 19)
            {
                // Only values longer than 19 characters are read. Characters 4–11 are the start
                // date and the remainder is the end date. The label applies when the treatment
                // date lies within that range, inclusive.
                if (Convert.ToInt32(mstrslfPreprPrson.Substring(4, 8)) <= Convert.ToInt32(mstrTreatDate) && 
                    Convert.ToInt32(mstrslfPreprPrson.Substring(12)) >= Convert.ToInt32(mstrTreatDate))
                    result += "자립준비청년대상자";
            }

            //본인부담차등제대상자
            if (mstrsbdnDifcYn.Equals("Y"))
                result += "본인부담차등제대상자";

            #region 유니온 보철재료 
            // The material is the second character of each trimmed jaw value. Matching digits 1,
            // 5, 2 or 3 on both jaws give one combined upper/lower label. When the jaws differ,
            // including when only one jaw is set, each jaw gets its own label. Any other digit
            // adds nothing.
            if (!mstrDenBottom.Equals("")
             || !mstrDenTop.Equals(""))
            {
                string strDenTop = "";
                string strDenBottom = "";

                if (!mstrDenTop.Equals(""))
                {
                    // Substring(1, 1) needs at least two characters after trimming.
                    strDenTop = mstrDenTop.ToString().Trim().Substring(1, 1);
                }
                if (!mstrDenBottom.Equals(""))
                {
                    strDenBottom = mstrDenBottom.ToString().Trim().Substring(1, 1);
                }

                if (strDenTop == strDenBottom)
                {
                    if (strDenTop.Equals("1") && strDenBottom.Equals("1"))
                        result += "레진(상/하)";
                    else if (strDenTop.Equals("5") && strDenBottom.Equals("5"))
                        result += "금속(상/하)";
                    else if (strDenTop.Equals("2") && strDenBottom.Equals("2"))
                        result += "임시(상/하)";
                    else if (strDenTop.Equals("3") && strDenBottom.Equals("3"))
                        result += "부분(상/하)";
                }
                else
                {
                    if (strDenTop.Equals("1"))
                        result += "레진(상)";
                    if (strDenTop.Equals("5"))
                        result += "금속(상)";
                    if (strDenTop.Equals("2"))
                        result += "임시(상)";
                    if (strDenTop.Equals("3"))
                        result += "부분(상)";

                    if (strDenBottom.Equals("1"))
                        result += "레진(하)";
                    if (strDenBottom.Equals("5"))
                        result += "금속(하)";
                    if (strDenBottom.Equals("2"))
                        result += "임시(하)";
                    if (strDenBottom.Equals("3"))
                        result += "부분(하)";
                }
            }
            #endregion

            #region 유니온 임플란트 식립수량
            // The implant quantity is characters 1–2 of each trimmed value. When both values are
            // set they share one label, for example "임플(02/03)". Otherwise each set value gets its
            // own label.
            if (!mstrDentImpl1.Equals("") || !mstrDentImpl2.Equals(""))
            {
                if (!mstrDentImpl1.Equals("") && !mstrDentImpl2.Equals(""))
                {
                    result = result + "임플("
                        + mstrDentImpl1.ToString().Trim().Substring(1, 2) + "/" + mstrDentImpl2.ToString().Trim().Substring(1, 2)
                        + ")";
                }
                else
                {
                    if (!mstrDentImpl1.Equals(""))
                        result = result + "임플("
                        + mstrDentImpl1.ToString().Trim().Substring(1, 2) + ")";

                    if (!mstrDentImpl2.Equals(""))
                        result = result + "임플("
                        + mstrDentImpl2.ToString().Trim().Substring(1, 2) + ")";
                }
            }
            #endregion

            return result;
        }

        private void mfnGetPeriodeontalTreat()
        {
            // This loader and those below it all pass the declaring type's name, a query name, and
            // the treatment date and patient ID as @iTreatDate and @iId.
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            // The periodontal history is kept in mdtPerio for later use rather than returned.
            mdtPerio = _dbGALRERIA.ExecuteData(MethodBase.GetCurrentMethod().ReflectedType.Name, "PerioHistory", sqlParameter);
        }

        private void mfnGetFillTreat()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();
            

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            // The fill history is stored in mdtFill.
            mdtFill = _dbGALRERIA.ExecuteData(MethodBase.GetCurrentMethod().ReflectedType.Name, "FillHistory", sqlParameter);
        
            // This loop rewrites ToothNumber on the rows of mdtPerio, not mdtFill, so mdtPerio
            // must already be loaded. Every run of digits in Tooth is joined with commas, so
            // "#11-#14" becomes "11,14".
            foreach (DataRow dr in mdtPerio.Rows)
            {
                dr["ToothNumber"] = string.Join(",", Regex.Matches(dr["Tooth"].ToString(), @"\d+").Cast<Match>().Select(m => m.Value));
            }
        }
        public void mfnGetDentTreat()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            // The dental treatment history comes back as a whole DataSet and is stored in mdsDent.
            mdsDent = _dbGALRERIA.ExecuteDataSet(MethodBase.GetCurrentMethod().ReflectedType.Name, "DentTreatHistory", sqlParameter);

      
              
        }

        private DataTable mfnGetDentHistory()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            // Unlike the loaders that store into fields, this one and the ones like it return the
            // table to the caller without keeping it.
            DataTable dt = _dbGALRERIA.ExecuteData(MethodBase.GetCurrentMethod().ReflectedType.Name, "DentHistory", sqlParameter);

            return dt;
        }

        public void mfnGetImplantTreat()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            // The implant treatment history is stored in mdsImplant as a DataSet.
            mdsImplant = _dbGALRERIA.ExecuteDataSet(MethodBase.GetCurrentMethod().ReflectedType.Name, "ImpTreatHistory", sqlParameter);
        }

        private DataTable mfnGetImpHistory()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            DataTable dt = _dbGALRERIA.ExecuteData(MethodBase.GetCurrentMethod().ReflectedType.Name, "ImpHistory", sqlParameter);

            return dt;
        }

        private DataTable mfnGetCariesExamTreat()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            DataTable dt = _dbGALRERIA.ExecuteData(MethodBase.GetCurrentMethod().ReflectedType.Name, "CariesHistory", sqlParameter);

            return dt;
        }

        private DataTable mfnGetChildDentistTreat()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            DataTable dt = _dbGALRERIA.ExecuteData(MethodBase.GetCurrentMethod().ReflectedType.Name, "ChildHistory", sqlParameter);


            return dt;
        }

        private DataTable mfnGetNonfaceTreat()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            DataTable dt = _dbGALRERIA.ExecuteData(MethodBase.GetCurrentMethod().ReflectedType.Name, "NonfaceHistory", sqlParameter);

            return dt;
        }

        private bool mfnNonFacePassChk()
        {
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>();

            sqlParameter.Add(new MySqlParameter("@iTreatDate", mstrTreatDate));
            sqlParameter.Add(new MySqlParameter("@iId", mstrPatientID));

            DataTable dt = _dbGALRERIA.ExecuteData(MethodBase.GetCurrentMethod().ReflectedType.Name, "NonfacePass", sqlParameter);

            bool result = false;

            // Passing only requires the NonfacePass query to return at least one row. The row
            // contents are not inspected.
            if (dt.Rows.Count > 0)
                result = true;

            return result;
        }

        /// <summary>
        /// Returns true when any row's ToothNumber contains any of the comma-separated teeth as a
        /// substring. For example, "12,21" against a row of "11,12" is true. Because the match is
        /// by substring, "1" would also match "11". An empty strToothData matches any row, since
        /// every string contains "".
        /// </summary>
        private bool mfnSameDateChk(IEnumerable<DataRow> drChk, string strToothData)
        {
            bool chk = false;
            foreach (DataRow r in drChk)
            {
                // Once a match is found, the outer loop stops too.
                if (chk)
                {
                    break;
                }

                foreach (string row in strToothData.Split(','))
                {
                    if (r["ToothNumber"].ToString().Contains( row))
                    {
                        chk = true;
                        break;
                    }
                }
            }
            return chk;
        }

        /// <summary>
        /// Each rule row pairs an AllCode with a HalfCode. When astrCode is on either side of a
        /// pair, mdtTreatItems is searched for the partner code. For a match with Gubun "1" or "2",
        /// a billing-ratio message is posted, and after that message the loop ends.
        /// </summary>
        private void mfnCheckAllHalf(IEnumerable<DataRow> adrCheck, string astrCode, string strTeethNo)
        {
            DataRow[] drChk = null;
            string strChk = "";
            DataTable dtTeeth = new DataTable();
            foreach (DataRow r in adrCheck)
            {
                if (r["AllCode"].ToString().Equals(astrCode))
                {
                    // For these U22xx codes, the partner is matched by jaw rather than by exact
                    // tooth. If any given tooth starts with 1, 2, 5 or 6 (upper quadrants in
                    // two-digit tooth notation), partners on upper teeth count. Otherwise partners
                    // on lower teeth count.
                    if (astrCode.Equals("U2211") || astrCode.Equals("U2212") || astrCode.Equals("U2213") || astrCode.Equals("U2214") || astrCode.Equals("U2212"))
                    {
                        //상하악으로 체크
                        dtTeeth = mfnMakeTeethTable(strTeethNo.Split(','));
                        if (dtTeeth.Select("TeethNo LIKE '1%' OR  TeethNo LIKE '2%' OR TeethNo LIKE '5%' OR TeethNo LIKE '6%' ").Length > 0)
                            strChk = "ToothNumber LIKE '1%' OR  ToothNumber LIKE '2%' OR ToothNumber LIKE '5%' OR ToothNumber LIKE '6%'";
                        else
                            strChk = "ToothNumber LIKE '3%' OR  ToothNumber LIKE '4%' OR ToothNumber LIKE '7%' OR ToothNumber LIKE '8%'";

                        // Here the partner code is matched exactly, because no wildcard is added.
                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["HalfCode"].ToString() + "' AND (" + strChk + ")");
                    }
                    else
                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["HalfCode"].ToString() + "%' AND ToothNumber = '" + strTeethNo + "'");
                }

                if (r["HalfCode"].ToString().Equals(astrCode))
                {
                    if (astrCode.Equals("U2221") || astrCode.Equals("U2212") || astrCode.Equals("U2211"))
                    {
                        //상하악으로 체크
                        dtTeeth = mfnMakeTeethTable(strTeethNo.Split(','));
                        if (dtTeeth.Select("TeethNo LIKE '1%' OR  TeethNo LIKE '2%' OR TeethNo LIKE '5%' OR TeethNo LIKE '6%' ").Length > 0)
                            strChk = "ToothNumber LIKE '1%' OR  ToothNumber LIKE '2%' OR ToothNumber LIKE '5%' OR ToothNumber LIKE '6%'";
                        else
                            strChk = "ToothNumber LIKE '3%' OR  ToothNumber LIKE '4%' OR ToothNumber LIKE '7%' OR ToothNumber LIKE '8%'";

                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["AllCode"].ToString() + "' AND (" + strChk + ")");
                    }
                    else
                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["AllCode"].ToString() + "%' AND ToothNumber = '" + strTeethNo + "'");
                }
                if (drChk.Length > 0)
                {
                    // Gubun "1" means the higher fee is billed at 100% and the lower at 50%. The
                    // default message says so, and the special cases below replace it or suppress
                    // it.
                    if (r["Gubun"].ToString().Equals("1"))
                    {
                        string strMsg = r["AllCodeName"].ToString() + "와 " + r["HalfCodeName"].ToString() + " 동시 시행 시" + Environment.NewLine + "높은 수가는 100% 낮은 수가는 50% 산정합니다.";

                        //2020-02-01 전악 추가 및 내용 변경
                        if (mstrTreatDate.Replace("-", "").CompareTo("20200201") >= 0
                            && ((r["AllCode"].ToString().Equals("UX002") && (r["HalfCode"].ToString().Equals("U2241") || r["HalfCode"].ToString().Equals("U2242"))) || r["AllCode"].ToString().Equals("U2245") ))
                        {
                            // From the cutoff date on, the UX002/U2245 pair only warns when the
                            // other code of that pair is also present on the same tooth. The
                            // re-treatment message then replaces the default one.
                            if ((r["AllCode"].ToString().Equals("UX002") && mdtTreatItems.Select("ItemsCode LIKE 'U2245%' AND ToothNumber = '" + strTeethNo + "'").Length > 0)
                                || (r["AllCode"].ToString().Equals("U2245") && mdtTreatItems.Select("ItemsCode LIKE 'UX002%' AND ToothNumber = '" + strTeethNo + "'").Length > 0) )
                            {
                                strMsg = "재근관 치료를 위하여";
                                strMsg = strMsg + Environment.NewLine + "보철물제거, 금속재포스트제거, 근관내기존충전물제거";
                                strMsg = strMsg + Environment.NewLine + "동시 시행 시";
                                strMsg = strMsg + Environment.NewLine + "======================================";
                                strMsg = strMsg + Environment.NewLine + "보철물제거, 금속재포스트제거 = 각각 100% 산정 가능";
                                strMsg = strMsg + Environment.NewLine + "근관내기존충전물제거 = 50% 산정 가능";
                                strMsg = strMsg + Environment.NewLine + "======================================";
                            }
                            else
                            {
                                //동시시행이 무조건 맞지않으면 심사조정이 될 수 있으므로 메세지 초기화
                                strMsg = "";
                                // The condition for billing together is not met, so this rule row
                                // is skipped without a message and the next row is tried.
                                continue;
                            }
                        }
                        else if (r["HalfCode"].ToString().Equals("U2390") && (r["AllCode"].ToString().Equals("U0239") || r["AllCode"].ToString().Equals("U0240") || r["AllCode"].ToString().Equals("U0241")))
                        {
                            //2020-05-01 전악 추가 및 내용 변경
                            if (mstrTreatDate.Replace("-", "").CompareTo("20200501") >= 0)
                                strMsg = r["AllCodeName"].ToString() + "과 " + r["HalfCodeName"].ToString() + " 동시 시행 시" + Environment.NewLine
                                    + r["AllCodeName"].ToString() + "은 100% " + Environment.NewLine + r["HalfCodeName"].ToString() + "는 50% 산정합니다.";
                            else
                            {
                                //동시시행이 무조건 맞지않으면 심사조정이 될 수 있으므로 메세지 초기화
                                strMsg = "";
                                continue;
                            }

                        }

                        // For this code name paired with U0111, an extra note is appended. The
                        // note differs before and after its cutoff date.
                        if (r["AllCodeName"].ToString().Equals("구강내소염술") && r["HalfCode"].ToString().Equals("U0111"))
                        {
                            //2020-01-01 전악 적용
                            if (mstrTreatDate.Replace("-", "").CompareTo("20200101") >= 0)
                                strMsg = strMsg + Environment.NewLine + "\r\n단, 구강내소염술 상병을 농양상병(K05~)으로 적용하여\r\n100:100으로 청구 가능하며 내역설명을 필수로 기재해야합니다.\r\n(※심사지원부마다 인정기준이 다를 수 있음)";
                            else
                                strMsg = strMsg + Environment.NewLine + "\r\n단, 근관내로 배농이 안돼 잇몸을 절개하고\r\n배농한 경우에 한해서만 100:50 으로 산정합니다.";

                        }

                        if (!String.IsNullOrEmpty(strMsg))
                            mfnAddReturnMsgData(strMsg, "GALRERIA");
                        // The break ends the method after the first rule that produced a Gubun "1"
                        // result.
                        break;
                    }
                    else if (r["Gubun"].ToString().Equals("2"))
                    {
                        // Gubun "2" means only the AllCode is billed when both are done on the
                        // same day.
                        string strMsg = "";
                        //2020-02-01 전악 추가 및 내용 변경
                        if (r["AllCodeName"].ToString().Equals("발치") && r["HalfCode"].ToString().Equals("U2242"))
                        {
                            strMsg = r["AllCodeName"].ToString() + "와 " + r["HalfCodeName"].ToString() + " 동시 시행 시 "; 
                            strMsg += Environment.NewLine;
                            strMsg = strMsg + Environment.NewLine + "==============================";
                            strMsg = strMsg + Environment.NewLine + "싱글크라운 = 발치만 산정 가능";
                            strMsg = strMsg + Environment.NewLine + "브릿지 = 각각 모두 산정 가능";
                            strMsg = strMsg + Environment.NewLine + "==============================";
                            if (mstrTreatDate.Replace("-", "").CompareTo("20200201") >= 0)
                            {
                                strMsg += Environment.NewLine;
                                strMsg = strMsg + Environment.NewLine + "다만, 수복물 및 보철물을 제거하여 상태를 확인한 이후";
                                strMsg = strMsg + Environment.NewLine + "발치가 순차적으로 이루어진 경우에는 내역 설명 후 각각 산정함";
                                strMsg = strMsg + Environment.NewLine + "(※산정기준, 심사지원부 확인 요망)";
                            }
                        }
                        else
                        {
                            strMsg = r["AllCodeName"].ToString() + "와(과) " + r["HalfCodeName"].ToString() + " 동시 시행 시" + Environment.NewLine;
                            strMsg = strMsg + r["AllCodeName"].ToString() + "만 산정됩니다.";
                            // For U0239 to U0241 paired with a HalfCode starting "U013", the
                            // restriction only applies from its cutoff date on. Before that date
                            // the row is skipped with no message. Substring(0, 4) needs a HalfCode
                            // of at least 4 characters.
                            if ((r["AllCode"].ToString().Equals("U0239") || r["AllCode"].ToString().Equals("U0240") || r["AllCode"].ToString().Equals("U0241")) && r["HalfCode"].ToString().Substring(0,4).Equals("U013"))
                            {
                                //2020-05-01 전악 추가 및 내용 변경
                                if (mstrTreatDate.Replace("-", "").CompareTo("20200501") >= 0)
                                    strMsg += "\r\n\r\n단, 병변의 위치 등으로 불가피하게 시행 시\r\n타 충전 사유를 명시한 의사소견서 제출 후\r\n광중합형복합레진100% 타 충전50% 산정합니다.";
                                else
                                {
                                    //동시시행 제한이 아니므로 메세지 초기화
                                    strMsg = "";
                                    continue;
                                }
                            }
                        }

                        if (!String.IsNullOrEmpty(strMsg))
                            mfnAddReturnMsgData(strMsg, "GALRERIA");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Posts at most one message for a same-day pairing. For Gubun "3" rows, the partner code
        /// must be on the same tooth list and the message says it is not billed separately. For
        /// other Gubun values, the partner anywhere in the items triggers a message that an
        /// explanation is needed.
        /// </summary>
        private void mfnCheckNotUse(IEnumerable<DataRow> adrCheck, string astrCode, string strTeethNo)
        {
            DataRow[] drChk = null;
            foreach (DataRow r in adrCheck)
            {
               if (r["Gubun"].ToString().Equals("3"))
                {
                    if (r["AllCode"].ToString().Equals(astrCode))
                    {
                        // The partner code is used as a LIKE pattern with no wildcard added, so it
                        // matches the code exactly.
                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["HalfCode"].ToString() + "' AND ToothNumber = '" + strTeethNo + "'");
                    }

                    if (r["HalfCode"].ToString().Equals(astrCode))
                    {
                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["AllCode"].ToString() + "' AND ToothNumber = '" + strTeethNo + "'");
                    }
                }
                else
                {
                    if (r["AllCode"].ToString().Equals(astrCode))
                    {
                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["HalfCode"].ToString() + "'");
                    }

                    if (r["HalfCode"].ToString().Equals(astrCode))
                    {
                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["AllCode"].ToString() + "'");
                    }
                }
                // If no partner lookup has run by this point, the method returns without checking
                // the remaining rules.
                if (drChk == null)
                    return;

                if (drChk.Length > 0)
                {

                    string strMsg = "";

                    if (r["Gubun"].ToString().Equals("3"))
                    {
                        strMsg = r["AllCodeName"].ToString() + " 당일 " + r["HalfCodeName"].ToString() + "는 별도 산정 되지 않습니다.";
                    }
                    else
                        strMsg = r["AllCodeName"].ToString() + " 당일 " + r["HalfCodeName"].ToString() + "시행 시 내역설명이 필요 합니다.";


                    mfnAddReturnMsgData(strMsg, "GALRERIA");
                    // After the first message, the loop stops.
                    break;
                }
            }
        }

        /// <summary>
        /// 현재처치행위와 서로관련이 없는 아이템이 있을 경우 손해보험 대상이면 PopUp하여 보여줌
        /// 최종적으로 서로 관련이 없으므로 해당 아이템은 산정하지 않음
        /// 손해보험사에서는 심사조정에 해당하지만 이경우는 Message 보여주기만 하고 삭제는 하지 않겠음.
        /// </summary>
        /// <param name="adrCheck"></param>
        /// <param name="astrCode"></param>
        private bool mfnCheckNotUse2(DataRow[] adrCheck, string astrCode, string astrTeethNo)
        {
            // Teeth are checked one at a time. For each tooth, the first rule whose partner code
            // is present on that tooth with AUD 'A' posts a warning. So there is at most one
            // warning per tooth, and the method returns true if any warning was posted.
            bool bMsgOk = false;
            DataRow[] drChk = null;
            foreach (string tooth in astrTeethNo.Split(','))
            {
                foreach (DataRow r in adrCheck)
                {
                    if (r["AllCode"].ToString().Equals(astrCode))
                    {
                        // Inside the DataColumn expression, '%' + '12' + '%' concatenates to the
                        // pattern '%12%'. So this is a substring match on ToothNumber, and tooth 1
                        // would also match 11.
                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["HalfCode"].ToString() + "' AND ToothNumber  LIKE '%' +  '" + tooth + "' + '%' AND AUD = 'A' ");
                    }

                    if (r["HalfCode"].ToString().Equals(astrCode))
                    {
                        drChk = mdtTreatItems.Select("ItemsCode LIKE '" + r["AllCode"].ToString() + "' AND ToothNumber  LIKE '%' +  '" + tooth + "' + '%'AND AUD = 'A' ");
                    }

                    // drChk is only assigned when astrCode appears in a rule row, so this check
                    // relies on a lookup having run for the row being examined.
                    if (drChk.Length > 0)
                    {
                        string strMsg = "";
                        strMsg = r["AllCodeName"].ToString() + " 시행 시 사용된 " + r["HalfCodeName"].ToString() + "는 심사조정 될 수 있습니다.";
                        bMsgOk = true;
                        mfnAddReturnMsgData(strMsg, "GALRERIA");                        
                        break;
                    }
                }
            }
            return bMsgOk;
        }

        /// <summary>
        /// 해당 치아번호에 있는 상하악 정보 체크
        /// 
        /// </summary>
        /// <param name="astrCodeName"></param>
        /// <param name="astrTeethNo"></param>
        /// <param name="astrGubun"></param>
        /// <returns></returns>
        private bool mfnCheckActTooth(string astrCodeName, string astrTeethNo, string astrGubun)
        {
            bool bChk = false;
            string strChk = string.Empty;
            // The teeth are put into a table built from the comma-split list, and its TeethNo
            // column is queried by leading digit.
            DataTable dtTeeth = mfnMakeTeethTable(astrTeethNo.Split(','));
            //영구치
            if (astrGubun.Equals("C"))
            {
                if (dtTeeth.Select("TeethNo LIKE '1%' OR  TeethNo LIKE '2%' OR TeethNo LIKE '3%' OR TeethNo LIKE '4%' ").Length > 0)
                {
                    mfnAddReturnMsgData(astrCodeName + "는 영구치에 시행시 심사 조정 될 수 있습니다.", "GALRERIA");
                    bChk = true;
                }
            }
            else if (astrGubun.Equals("A"))
            {
                if (dtTeeth.Select("TeethNo LIKE '5%' OR  TeethNo LIKE '6%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%' ").Length > 0)
                {
                    mfnAddReturnMsgData(astrCodeName + "는 유치에 시행시 심사 조정 될 수 있습니다.", "GALRERIA");
                    bChk = true;
                }
            }
            // Returns true only when a warning was posted, which lets the caller react to it.
            return bChk;
        }
    }
}
