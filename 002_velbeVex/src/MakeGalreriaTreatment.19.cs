/*
 * Runs claim checks for dental treatment items: implant registration and stage order, the implant
 * maintenance window, child dentist program limits, referral fees, an allow/deny code lookup for
 * UC901, and rubber dam arch limits. Every check reads shared state of the partial class, chiefly
 * mdtTreatItems, mdtTeeth, mstrTreatDate, mstrUnionType and the two implant registration strings.
 * Checks report problems by queuing messages through mfnAddReturnMsgData or
 * mfnAddChkReturnMsgData. Return conventions differ: the implant and rubber dam checks return true
 * to flag a problem, while the child, referral and maintenance checks return false to block.
 * mfnCheckSILK returns a code string instead, empty when nothing blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using velbeVex;
using welroRen;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// Validates the implant item being entered against the patient's registered implants and
        /// treatment history, and queues a message for each problem found. Returns true when a
        /// blocking problem was found; the history and stage-order findings only add warnings. With
        /// DentImpChk set, the result is false in every case except more than two teeth, and the
        /// messages are still queued.
        /// </summary>
        private bool mfnCheckInsImplant()
        {
            bool isReturn = false;
            string siTreatDate = "00000000";


            string siClinicNo = VariableMgr.ClinicInfo.gClinicNo;
            string siDentImpl1 = "";
            string siDentImpl2 = "";
            string sTooth = mstrToothData;
            DataTable dtTeeth = mdtTeeth;
            // Loaded before the early returns, but only the history checks near the end read it.
            DataTable impHistory = mfnGetImpHistory();

            // More than two rows in mdtTeeth rejects outright. E.g. teeth 36, 37 and 46 give three
            // rows and return true, even when DentImpChk is set.
            if (dtTeeth.Rows.Count > 2)
            {

                mfnAddReturnMsgData("임플란트는 최대 2개까지 산정 가능합니다. 선택한 치아 갯수를 확인 해 주세요.", "GALRERIA");
                return true;

            }
            else if (mstrUnionType.Equals("9") || mstrUnionType.Equals("10"))
            {
                // Union types "9" and "10" skip every implant check and return false without a
                // message.
                return false;
            }
            else if (mstrDentImpl1.Equals("") && mstrDentImpl2.Equals("")                  //2023.12.06 일반 수진자에서 임플란트 대상자를 강제로 체크하는 경우 메세지 출력 처리 
                && !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10"))
            {

                // Neither registration string is filled, so the patient has no registered implant.
                // The message is queued, but DentImpChk turns the result into false.
                mfnAddReturnMsgData("임플란트 대상자가 아닙니다." + Environment.NewLine + "수진자 조회를 통해 대상여부를 확인 하여 주시기 바랍니다.", "GALRERIA");
                return DentImpChk ? false : true;
            }


            siTreatDate = mstrTreatDate;
            // Characters 1-2 of each trimmed registration string hold the tooth number. E.g. a
            // record whose second and third characters are "36" gives siDentImpl1 = "36". An
            // unfilled slot stays empty.
            if (!mstrDentImpl1.Equals(""))
                siDentImpl1 = mstrDentImpl1.Trim().Substring(1, 2);

            if (!mstrDentImpl2.Equals(""))
                siDentImpl2 = mstrDentImpl2.Trim().Substring(1, 2);


            // Neither registered tooth is among the selected teeth, so the item targets a tooth
            // with no registration.
            if (dtTeeth.Select("TeethNo = '" + siDentImpl1 + "' OR TeethNo = '" + siDentImpl2 + "'").Length == 0)
            {

                mfnAddReturnMsgData("임플란트 치아정보와 맞지 않습니다. 치아번호를 확인 해 주세요.", "GALRERIA");
                isReturn = true;
            }

            // With two different registered teeth, each selected one is checked on its own record.
            // The first test is a registration date (characters 42-49) later than the treatment
            // date; the second is a clinic number (characters 18-25) other than this clinic's.
            // Only the first failing test for each record adds a message.
            if (siDentImpl1 != siDentImpl2)
            {
                if (dtTeeth.Select("TeethNo = '" + siDentImpl1 + "'").Length != 0)
                {
                    // Both sides are parsed as integers, so the eight-digit dates compare
                    // numerically. A non-numeric slice makes Convert.ToInt32 throw
                    // FormatException.
                    if (Convert.ToInt32(mstrDentImpl1.Substring(42, 8)) > Convert.ToInt32(siTreatDate))
                    {
                        mfnAddReturnMsgData("임플란트(1) 등록일 이전입니다. 등록일자를 확인 해 주세요.", "GALRERIA");
                        isReturn = true;
                    }
                    else if (mstrDentImpl1.Substring(18, 8) != siClinicNo)
                    {
                        mfnAddReturnMsgData("임플란트(1) 등록기관을 확인 해주세요.", "GALRERIA");
                        isReturn = true;
                    }
                }

                if (dtTeeth.Select("TeethNo = '" + siDentImpl2 + "'").Length != 0)
                {
                    if (Convert.ToInt32(mstrDentImpl2.Substring(42, 8)) > Convert.ToInt32(siTreatDate))
                    {
                        mfnAddReturnMsgData("임플란트(2) 등록일 이전입니다. 등록일자를 확인 해 주세요.", "GALRERIA");
                        isReturn = true;
                    }
                    else if (mstrDentImpl2.Substring(18, 8) != siClinicNo)
                    {
                        mfnAddReturnMsgData("임플란트(2) 등록기관을 확인 해주세요.", "GALRERIA");
                        isReturn = true;
                    }
                }
            }
            else if (dtTeeth.Select("TeethNo = '" + siDentImpl1 + "'").Length != 0)
            {
                if (mstrDentImpl1.Substring(18, 8) != siClinicNo && mstrDentImpl2.Substring(18, 8) != siClinicNo)
                {
                    mfnAddReturnMsgData("임플란트 등록기관을 확인 해주세요.", "GALRERIA");
                    isReturn = true;
                }
                else
                {
                    if (mstrDentImpl1.Substring(18, 8) == siClinicNo && Convert.ToInt32(mstrDentImpl1.Substring(42, 8)) > Convert.ToInt32(siTreatDate))
                    {
                        mfnAddReturnMsgData("임플란트(1) 등록일 이전입니다. 등록일자를 확인 해 주세요.", "GALRERIA");
                        isReturn = true;
                    }
                    else if (mstrDentImpl2.Substring(18, 8) == siClinicNo && Convert.ToInt32(mstrDentImpl2.Substring(42, 8)) > Convert.ToInt32(siTreatDate))
                    {
                        mfnAddReturnMsgData("임플란트(2) 등록일 이전입니다. 등록일자를 확인 해 주세요.", "GALRERIA");
                        isReturn = true;
                    }
                }
            }

            // History rows with the same act code on a tooth in sTooth produce a warning that
            // lists their dates; this does not set isReturn. The LIKE is reversed: the literal
            // sTooth is matched against '%' + ToothNumber + '%'. So a history row for tooth 36
            // matches sTooth "36,37".
            if (impHistory.Select("ItemsCode = '" + ItemProperty.Act.Code + "' AND '" + sTooth + "' LIKE '%' + ToothNumber + '%' ").Length != 0)
            {
                string treatDates = string.Empty;
                foreach (DataRow dr in impHistory.Select("ItemsCode = '" + ItemProperty.Act.Code + "' AND '" + sTooth + "' LIKE '%' + ToothNumber + '%' "))
                {
                    // Dates are shown as YYYY-MM-DD, so the duplicate test strips the dashes
                    // before looking for the raw eight-digit date. Each date is listed once.
                    if (!treatDates.Replace("-", "").Contains(dr["TreatDate"].ToString()))
                        treatDates = treatDates + (treatDates.Equals("") ? "" : Environment.NewLine) + dr["TreatDate"].ToString().Substring(0, 4) + "-" + dr["TreatDate"].ToString().Substring(4, 2) + "-" + dr["TreatDate"].ToString().Substring(6, 2);
                }

                treatDates = treatDates + " 에 " + Environment.NewLine + "'" + ItemProperty.Act.Name + "' 을 시행함." + Environment.NewLine + "재청구할 경우 심사조정 대상이 됩니다.";
                mfnAddReturnMsgData(treatDates, "GALRERIA");
            }
            //임플란트 2기 행위중 UB12(2기기 수술 및 이식체 매식)를 청구시 UB11(1기(예후평가기능)) 시행 유무 검토
            if (ItemProperty.Act.Code.Substring(0, 4).Equals("UB12") &&
                impHistory.Select("ItemsCode LIKE 'UB11%' AND TreatDate < '" + mstrTreatDate + "' AND '" + sTooth + "' LIKE '%' + ToothNumber + '%' ")
                .Length == 0)
            {
                // Warns only when a selected registered tooth has '0' at character 3 of its
                // trimmed record. Records with another character there skip this stage-order
                // warning.
                if ((dtTeeth.Select("TeethNo = '" + siDentImpl1 + "'").Length != 0 && mstrDentImpl1.Trim().Substring(3, 1).Equals("0")) ||
                    (dtTeeth.Select("TeethNo = '" + siDentImpl2 + "'").Length != 0 && mstrDentImpl2.Trim().Substring(3, 1).Equals("0")))
                    mfnAddReturnMsgData("임플란트 1단계 시행 전 2단계를 청구할 경우 심사조정 대상이 됩니다.", "GALRERIA");
            }
            //임플란트 3기 행위중 UB13(3기 보철수복)을 청구시 UB12(2기기 수술 및 이식체 매식) 시행 유무 검토
            if (ItemProperty.Act.Code.Substring(0, 4).Equals("UB13") &&
                impHistory.Select("ItemsCode LIKE 'UB12%' AND TreatDate < '" + mstrTreatDate + "' AND '" + sTooth + "' LIKE '%' + ToothNumber + '%' ")
                .Length == 0)
            {
                // Unlike the UB12 case, this warning has no per-tooth registration condition.
                mfnAddReturnMsgData("임플란트 2단계 시행 전 3단계를 청구할 경우 심사조정 대상이 됩니다.", "GALRERIA");
            }
            //임플란트 1,2단계 행위를 동시에 청구시 심사조정 (2단계 행위 체크)
            if (mdtTreatItems.Select("ItemsCode LIKE 'UB11%'").Length != 0 && ItemProperty.Act.Code.Substring(0, 4).Equals("UB12"))
            {
                // The same-day test matches in two cases: any UB11 row's ToothNumber contains
                // sTooth, or sTooth contains the ToothNumber of the first UB11 row. The second
                // test ignores the other UB11 rows.
                if (mdtTreatItems.Select("ItemsCode LIKE 'UB11%' AND ToothNumber LIKE '%" + sTooth + "%'").Length != 0 ||
                    sTooth.Contains(mdtTreatItems.Select("ItemsCode LIKE 'UB11%'")[0]["ToothNumber"].ToString()))
                    mfnAddReturnMsgData("임플란트 1단계와 2단계를 동시에 청구할 경우 심사조정 대상이 됩니다.", "GALRERIA");
            }
            //임플란트 2,3단계 행위를 동시에 청구시 심사조정 (3단계 행위 체크)
            if (mdtTreatItems.Select("ItemsCode LIKE 'UB12%'").Length != 0 && ItemProperty.Act.Code.Substring(0, 4).Equals("UB13"))
            {
                // Mirrors the UB11/UB12 test, here for a UB12 row on the same treatment as a UB13
                // act.
                if (mdtTreatItems.Select("ItemsCode LIKE 'UB12%' AND ToothNumber LIKE '%" + sTooth + "%'").Length != 0 ||
                    sTooth.Contains(mdtTreatItems.Select("ItemsCode LIKE 'UB12%'")[0]["ToothNumber"].ToString()))
                    mfnAddReturnMsgData("임플란트 2단계와 3단계를 동시에 청구할 경우 심사조정 대상이 됩니다.", "GALRERIA");
            }
            // Messages queued above stay queued even when DentImpChk forces false.
            return DentImpChk ? false : isReturn;  //강제 체크값이 있으면 무조건 FALSE
        }
        /// <summary>
        /// 임플란트 심사조정 체크
        /// </summary>
        /// <returns>리턴값 TRUE - 심사조정 대상, FALSE - 심사가능</returns>
        public bool CheckInsteredImplant()
        {
            // Silent counterpart of mfnCheckInsImplant for callers that need only the verdict;
            // true means the implant items are flagged. It applies the same tooth-count,
            // union-type, registration, date and clinic rules. It queues no messages and skips the
            // history and stage-order checks.
            bool isReturn = false;
            string siTreatDate = "00000000";
            string siClinicNo = VariableMgr.ClinicInfo.gClinicNo;
            string siDentImpl1 = "";
            string siDentImpl2 = "";

            // Builds its own tooth list from every UB-coded item on the treatment instead of using
            // mdtTeeth. Comma-separated ToothNumber values are split and each tooth is added once.
            // E.g. rows "36,37" and "37" yield two rows, 36 and 37.
            DataTable dtTeeth = new DataTable();
            dtTeeth.Columns.Add("TeethNo");
            DataRow[] rows = mdtTreatItems.Select("ItemsCode LIKE 'UB%'");
            foreach (DataRow dr in rows)
            {
                string[] _sToothNumber = dr["ToothNumber"].ToString().Split(',');
                foreach (string st in _sToothNumber)
                {
                    if (dtTeeth.Select("TeethNo ='" + st + "'").Length == 0)
                    {
                        dtTeeth.Rows.Add(st);
                    }
                }
            }

            // More than two distinct teeth across all UB items returns true.
            if (dtTeeth.Rows.Count > 2)
            {
                return true;

            }
            else if (mstrUnionType.Equals("9") || mstrUnionType.Equals("10") || DentImpChk)
            {
                // Here DentImpChk returns false before any registration test. mfnCheckInsImplant
                // instead runs its tests and overrides the result at the end.
                return false;
            }
            else if (mstrDentImpl1.Equals("") && mstrDentImpl2.Equals("")                  //2023.12.06 일반 수진자에서 임플란트 대상자를 강제로 체크하는 경우 메세지 출력 처리 
               && !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10") && !DentImpChk)
            {
                // No registered implant in either slot flags the items.
                return true;
            }

            siTreatDate = mstrTreatDate;
            if (!mstrDentImpl1.Equals(""))
                siDentImpl1 = mstrDentImpl1.Trim().Substring(1, 2);

            if (!mstrDentImpl2.Equals(""))
                siDentImpl2 = mstrDentImpl2.Trim().Substring(1, 2);


            // From here the rules follow mfnCheckInsImplant step for step, setting isReturn
            // instead of queuing messages.
            if (dtTeeth.Select("TeethNo = '" + siDentImpl1 + "' OR TeethNo = '" + siDentImpl2 + "'").Length == 0)
            {
                isReturn = true;
            }

            if (siDentImpl1 != siDentImpl2)
            {
                if (dtTeeth.Select("TeethNo = '" + siDentImpl1 + "'").Length != 0)
                {
                    if (Convert.ToInt32(mstrDentImpl1.Substring(42, 8)) > Convert.ToInt32(siTreatDate))
                    {
                        isReturn = true;
                    }
                    else if (dtTeeth.Select("TeethNo = '" + siDentImpl1 + "'").Length != 0 && mstrDentImpl1.Substring(18, 8) != siClinicNo)
                    {
                        isReturn = true;
                    }
                }

                if (dtTeeth.Select("TeethNo = '" + siDentImpl2 + "'").Length != 0)
                {
                    if (Convert.ToInt32(mstrDentImpl2.Substring(42, 8)) > Convert.ToInt32(siTreatDate))
                    {
                        isReturn = true;
                    }
                    else if (dtTeeth.Select("TeethNo = '" + siDentImpl2 + "'").Length != 0 && mstrDentImpl2.Substring(18, 8) != siClinicNo)
                    {
                        isReturn = true;
                    }
                }
            }
            else if (dtTeeth.Select("TeethNo = '" + siDentImpl1 + "'").Length != 0)
            {
                if (mstrDentImpl1.Substring(18, 8) != siClinicNo && mstrDentImpl2.Substring(18, 8) != siClinicNo)
                {
                    isReturn = true;
                }
                else
                {
                    if (mstrDentImpl1.Substring(18, 8) == siClinicNo && Convert.ToInt32(mstrDentImpl1.Substring(42, 8)) > Convert.ToInt32(siTreatDate))
                    {
                        isReturn = true;
                    }
                    else if (mstrDentImpl2.Substring(18, 8) == siClinicNo && Convert.ToInt32(mstrDentImpl2.Substring(42, 8)) > Convert.ToInt32(siTreatDate))
                    {
                        isReturn = true;
                    }
                }
            }

            return isReturn;
        }

        /// <summary>
        /// 임플란트 무상유지관리(INP01) 체크 로직
        /// </summary>
        private bool mfnCheckImplant(string astrCode, string astrCodeName)
        {
            // Checks the free implant maintenance code INP01 against the restoration dates of the
            // registered implants. Returns false to block and queues a message; any other code
            // returns true unchecked.
            bool bReturn = true;
            string siDentImpl1 = "";
            string siDentImpl2 = "";

            // Runs before mdsImplant is read below. Tables 0 and 1 serve implant 1 and implant 2,
            // and only the first row of each is read.
            mfnGetImplantTreat();

            DataTable dtTeeth = mdtTeeth;

            if (!mstrDentImpl1.Equals(""))
                siDentImpl1 = mstrDentImpl1.Trim().Substring(1, 2);

            if (!mstrDentImpl2.Equals(""))
                siDentImpl2 = mstrDentImpl2.Trim().Substring(1, 2);

            if (astrCode.Equals("INP01"))
            {
                // Neither slot has a tooth number, so there is no registration to maintain.
                if (siDentImpl1.Equals("") && siDentImpl2.Equals(""))
                {

                    mfnAddReturnMsgData("임플란트 등록정보가 없습니다. 등록번호를 확인 해 주세요.", "GALRERIA");
                    bReturn = false;
                }
                else if (mdsImplant.Tables[0].Rows.Count > 0 || mdsImplant.Tables[1].Rows.Count > 0)
                {
                    // For each selected registered tooth, the treatment date must not precede the
                    // restoration TreatDate, and an empty TreatDate also blocks. The treatment
                    // date also must not pass AfterTreatDate. The values are eight-digit strings,
                    // so string CompareTo orders them as dates.
                    if (dtTeeth.Select("TeethNo = '" + siDentImpl1 + "'").Length != 0)
                    {
                        if (mdsImplant.Tables[0].Rows[0]["TreatDate"].ToString().Equals("") || mstrTreatDate.CompareTo(mdsImplant.Tables[0].Rows[0]["TreatDate"].ToString()) < 0)
                        {

                            mfnAddReturnMsgData("무상유지관리는 보철수복 이후에 산정 가능 합니다." + Environment.NewLine + "임플란트(1) 보철수복 여부를 확인 해 주세요.", "GALRERIA");
                            bReturn = false;
                        }
                        else if (mstrTreatDate.CompareTo(mdsImplant.Tables[0].Rows[0]["AfterTreatDate"].ToString()) > 0)
                        {

                            // AfterTreatDate is the upper bound of the window. A treatment date
                            // equal to it still passes, because only a result above zero blocks.
                            mfnAddReturnMsgData("무상유지관리는 3개월 이내에만 산정 가능 합니다." + Environment.NewLine + "임플란트(1) 보철수복일을 확인 해 주세요.", "GALRERIA");
                            bReturn = false;
                        }
                    }

                    // Implant 2 is checked independently, so one item can queue messages for both
                    // implants.
                    if (dtTeeth.Select("TeethNo = '" + siDentImpl2 + "'").Length != 0)
                    {
                        if (mdsImplant.Tables[1].Rows[0]["TreatDate"].ToString().Equals("") || mstrTreatDate.CompareTo(mdsImplant.Tables[1].Rows[0]["TreatDate"].ToString()) < 0)
                        {

                            mfnAddReturnMsgData("무상유지관리는 보철수복 이후에 산정 가능 합니다." + Environment.NewLine + "임플란트(2) 보철수복 여부를 확인 해 주세요.", "GALRERIA");
                            bReturn = false;
                        }
                        else if (mstrTreatDate.CompareTo(mdsImplant.Tables[1].Rows[0]["AfterTreatDate"].ToString()) > 0)
                        {

                            mfnAddReturnMsgData("무상유지관리는 3개월 이내에만 산정 가능 합니다." + Environment.NewLine + "임플란트(2) 보철수복일을 확인 해 주세요.", "GALRERIA");
                            bReturn = false;
                        }
                    }
                }
            }

            return bReturn;
        }


        /// <summary>
        /// 아동치과주치의료(IB751, IB761, IB762), 아동치과주치의관리료(IB763), 충치예방관리료(IB764) 체크 로직
        /// </summary>
        private bool mfnCheckChild(string strCode)
        {
            // Validates child dentist program codes against a program end date, a cap of six from
            // history, same-day duplicates and excluded concurrent items. Returns false to block.
            bool bReturn = true;

            #region 2024년 4월30일 종료처리

            // By the grouping, the cutoff date applies only to IB751. IB761 and IB762 are rejected
            // whatever the treatment date. The date test compares eight-digit strings.
            if (((mstrTreatDate.CompareTo("20240501") >= 0) && strCode.Equals("IB751")) || strCode.Equals("IB761") || strCode.Equals("IB762"))
            {
                mfnAddReturnMsgData("아동치과주치의 시범사업은 2024년4월30일로 종료되었습니다.", "GALRERIA");
                return false;
            }

            #endregion

            // History of earlier child dentist items; its counts drive the caps below.
            DataTable dtChild = mfnGetChildDentistTreat();

            if (strCode.Equals("IB751") || strCode.Equals("IB761") || strCode.Equals("IB762"))
            {
                // Counts history rows whose code shares the first four characters, so IB751 counts
                // every IB75 row. At six or more the item is blocked and each matching date is
                // listed.
                if (Convert.ToInt32(dtChild.Compute("COUNT(TreatDate)", "ItemsCode LIKE '" + strCode.Substring(0, 4) + "%'")) >= 6)
                {
                    string stDate = "";
                    foreach (DataRow r in dtChild.Select("ItemsCode LIKE '" + strCode.Substring(0, 4) + "%'"))
                    {
                        stDate += (stDate.Equals("") ? "" : "\r\n") + r["TreatDate"].ToString();
                    }
                    mfnAddReturnMsgData(stDate + "에 시행함\r\n" + (strCode.Equals("IB751") ? "아동치과주치의료" : "충치예방관리료") + "는 3년간 최대 6회까지 산정 가능합니다.", "GALRERIA");
                    bReturn = false;
                }
                else if (strCode.Substring(0, 4).Equals("IB76") && mdtTreatItems.Select("ItemsCode <> '" + strCode + "' AND ItemsCode LIKE '" + strCode.Substring(0, 4) + "%'").Length != 0)
                {
                    mfnAddReturnMsgData("충치예방관리료는 동일 날짜에 동시 산정이 불가합니다.", "GALRERIA");
                    bReturn = false;
                }
            }
            else
            {
                // IB763 and IB764 share one cap. The count takes every IB76 row except IB761 and
                // IB762, so five IB763 rows plus one IB764 row reach the limit of six.
                if (Convert.ToInt32(dtChild.Compute("COUNT(TreatDate)", "ItemsCode LIKE 'IB76%' AND ItemsCode NOT IN ('IB761','IB762')")) >= 6)
                {
                    string stDate = "";
                    // The listed dates come only from IB763 and IB764 rows, so other counted IB76
                    // codes do not appear in the message.
                    foreach (DataRow r in dtChild.Select("ItemsCode IN ('IB763','IB764')"))
                    {
                        stDate += (stDate.Equals("") ? "" : "\r\n") + r["TreatDate"].ToString();
                    }
                    mfnAddReturnMsgData(stDate + "에 시행함\r\n아동치과주치의료는 사업기간동안 최대 6회까지 산정 가능합니다.", "GALRERIA");
                    bReturn = false;
                }
                else if (strCode.Substring(0, 4).Equals("IB76") && mdtTreatItems.Select("ItemsCode <> '" + strCode + "' AND ItemsCode LIKE '" + strCode.Substring(0, 4) + "%'").Length != 0)
                {
                    // Reached when the treatment already holds another IB76 code, e.g. IB764 while
                    // entering IB763.
                    mfnAddReturnMsgData("아동치과주치의료는 동일 날짜에 동시 산정이 불가합니다.", "GALRERIA");
                    bReturn = false;
                }
                else if (mdtTreatItems.Select("ItemsCode IN ('U2231', 'U0041')").Length != 0)
                {
                    // U2231 or U0041 on the same treatment blocks the child code. This is tested
                    // only after the cap and same-day tests pass.
                    mfnAddReturnMsgData("아동치과주치의를 시행하는 동안에는\r\n'치면세마(1/3악당)' 또는 '지각과민처치(1치당)-불소도포'는\r\n별도 산정할 수 없습니다.", "GALRERIA");
                    bReturn = false;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// 진료의뢰료Ⅱ(IA110), 진료의뢰료Ⅲ(IA120), 진료의뢰회송료(IA710), 진료의뢰인후속관리료(IA720)
        /// </summary>
        private bool mfnCheckRequest(string strCode)
        {
            // Allows referral codes only for some union types and blocks a second referral code on
            // the same treatment. Returns false to block.
            bool bReturn = true;

            // This is a substring test, so "1", "2", "3", "12" and "23" pass while "9" and "10"
            // fail.
            if (!"123".Contains(mstrUnionType))
            {

                mfnAddReturnMsgData("진료의뢰(회송)은 건강보험 환자만 산정 가능합니다.", "GALRERIA");
                bReturn = false;
            }
            else if ((strCode.Equals("IA110") || strCode.Equals("IA120") || strCode.Equals("IA710") || strCode.Equals("IA720")) &&
                mdtTreatItems.Select("ItemsCode <> '" + strCode + "' AND ItemsCode IN ('IA110','IA120','IA710','IA720')").Length != 0)
            {
                // Any other of the four referral codes already on the treatment blocks this one,
                // though the message names only two of them.
                mfnAddReturnMsgData("진료의뢰료Ⅱ와 진료의뢰료Ⅲ은 동일 날짜에 동시 산정이 불가합니다.", "GALRERIA");
                bReturn = false;
            }



            return bReturn;
        }

        /// <summary>
        /// 실크(UC901) 체크 로직
        /// </summary>
        private string mfnCheckSILK(DataTable adtBundleData)
        {
            // Decides whether UC901 may be used. It scans treatment rows whose Num equals mstrNum,
            // then the optional bundle rows, against the code patterns in _dtInsStandard3. Returns
            // an empty string when an allowed code is present or nothing matches; otherwise
            // returns the first disallowed code found.
            string resultMsg = "";

            #region 사용 허용 행위중 체크                       

            // '%' is removed and each pattern is used as a prefix. E.g. "U02%" becomes "U02" and
            // matches "U0239".
            List<string> varUseYList = velbeVex.ItemProperty.InsDataSet._dtInsStandard3
                                  .AsEnumerable()
                                  .Where(row => row.Field<string>("UseYn") == "Y")
                                  .Select(row => row.Field<string>("Code").Replace("%", ""))
                                  .ToList();

            List<string> ls = mdtTreatItems
                         .AsEnumerable()
                         .Where(row => row.Field<string>("Num") == mstrNum &&
                                       varUseYList.Any(pattern => row.Field<string>("ItemsCode").StartsWith(pattern)))
                         .Select(row => row.Field<string>("ItemsCode"))
                         .ToList();

            // An allowed code wins outright; once one is found, the disallowed list is never
            // consulted.
            if (ls != null && ls.Any())
            {
                return resultMsg;
            }

            //묶음처방에 등록되어있는 허용 행위가 있는지 체크
            if (adtBundleData != null)
            {
                // Bundle rows are not filtered by Num. A null table skips this step.
                List<string> lsBund = adtBundleData
                        .AsEnumerable()
                        .Where(row => varUseYList.Any(pattern => row.Field<string>("ItemsCode").StartsWith(pattern)))
                        .Select(row => row.Field<string>("ItemsCode"))
                        .ToList();

                if (lsBund != null && lsBund.Any())
                {
                    return resultMsg;
                }
            }

            #endregion

            #region 사용 불허 행위중 체크           

            List<string> varUseNList = velbeVex.ItemProperty.InsDataSet._dtInsStandard3
                                  .AsEnumerable()
                                  .Where(row => row.Field<string>("UseYn") == "N")
                                  .Select(row => row.Field<string>("Code").Replace("%", ""))
                                  .ToList();

            // Disallowed codes are checked in the same order, treatment rows first and then bundle
            // rows, and the first hit is returned.
            List<string> ls2 = mdtTreatItems
                        .AsEnumerable()
                        .Where(row => row.Field<string>("Num") == mstrNum &&
                                      varUseNList.Any(pattern => row.Field<string>("ItemsCode").StartsWith(pattern)))
                        .Select(row => row.Field<string>("ItemsCode"))
                        .ToList();
            if (ls2 != null && ls2.Any())
            {
                resultMsg = ls2.First().ToString();
                return resultMsg;
            }

            //묶음처방에 등록되어있는 불허 행위가 있는지 체크
            if (adtBundleData != null)
            {
                List<string> lsBund2 = adtBundleData
                        .AsEnumerable()
                        .Where(row => varUseNList.Any(pattern => row.Field<string>("ItemsCode").StartsWith(pattern)))
                        .Select(row => row.Field<string>("ItemsCode"))
                        .ToList();

                if (lsBund2 != null && lsBund2.Any())
                {
                    resultMsg = lsBund2.First().ToString(); ;
                    return resultMsg;
                }
            }

            #endregion

            // Empty when neither list matched anything.
            return resultMsg;
        }



        #region 러버댐 허혈처치 인레이코어 금부분 금속수복 선택처치 체크 로직

        private bool mfnReturnRubberDam()
        {
            // Decides whether the rubber dam (U0140) on the current item should not be claimed;
            // returns true and queues a check message when it should not. Each tooth's arch comes
            // from the first digit of its number, in FDI notation: 1, 2, 5 and 6 are upper, and 3,
            // 4, 7 and 8 are lower.
            bool isClaim = false;
            DataTable teethPreview;
            string temp;

            #region 러버댐 체크

            // Rubber dam rows from other items, whose Num differs from mstrNum. The query is
            // deferred, so Count and foreach below each enumerate mdtTreatItems again.
            EnumerableRowCollection<DataRow> erDam = mdtTreatItems.AsEnumerable().Where(drTreatChk => drTreatChk.Field<string>("ItemsCode") == "U0140" && drTreatChk.Field<string>("Num") != mstrNum);

            //2019.07.05 임상행위 중 광중합형 복합레진 충전이나 치면열구전색술(실란트)가 있는지 체크
            EnumerableRowCollection<DataRow> erResinChk = mdtTreatItems.AsEnumerable().Where(drResinChk => ((drResinChk.Field<string>("ItemsCode").Substring(0, 5).Equals("U0239")
                || drResinChk.Field<string>("ItemsCode").Substring(0, 5).Equals("U0240")
                || drResinChk.Field<string>("ItemsCode").Substring(0, 5).Equals("U0241")
                || drResinChk.Field<string>("ItemsCode").Substring(0, 5).Equals("U2390"))
                && drResinChk.Field<string>("Num") != mstrNum && drResinChk.Field<int>("InsuranceDiv") != 4)).OrderBy(drResinChk => drResinChk.Field<string>("Num"));

            // These count the current item's teeth in mdtTeeth per arch. The resin query above
            // takes other items whose code starts with U0239, U0240, U0241 or U2390 and whose
            // InsuranceDiv is not 4, ordered by Num.
            int iUpResinCnt = mdtTeeth.AsEnumerable().Where(drUpChk => drUpChk.Field<string>("TeethNo").Substring(0, 1) == "1" || drUpChk.Field<string>("TeethNo").Substring(0, 1) == "2"
                || drUpChk.Field<string>("TeethNo").Substring(0, 1) == "5" || drUpChk.Field<string>("TeethNo").Substring(0, 1) == "6").Count();
            int iDownResinCnt = mdtTeeth.AsEnumerable().Where(drBoChk => drBoChk.Field<string>("TeethNo").Substring(0, 1) == "3" || drBoChk.Field<string>("TeethNo").Substring(0, 1) == "4"
                || drBoChk.Field<string>("TeethNo").Substring(0, 1) == "7" || drBoChk.Field<string>("TeethNo").Substring(0, 1) == "8").Count();

            if (erDam.Count() > 0)  //다른 러버댐 코드가 있음
            {
                temp = "";
                foreach (DataRow dr in erDam)
                {
                    temp += (temp.Equals("") ? "" : ",") + dr["ToothNumber"].ToString();
                }
                // The other dam teeth are merged into one comma list and rebuilt as a tooth table
                // before counting per arch.
                teethPreview = mfnMakeTeethTable(temp.Split(','));   //러버댐 치아분류 Table
                int iDamUpCnt = teethPreview.AsEnumerable().Where(drPreUpChk => drPreUpChk.Field<string>("TeethNo").Substring(0, 1) == "1" || drPreUpChk.Field<string>("TeethNo").Substring(0, 1) == "2"
                    || drPreUpChk.Field<string>("TeethNo").Substring(0, 1) == "5" || drPreUpChk.Field<string>("TeethNo").Substring(0, 1) == "6").Count();
                int iDamDownCnt = teethPreview.AsEnumerable().Where(drPreBoChk => drPreBoChk.Field<string>("TeethNo").Substring(0, 1) == "3" || drPreBoChk.Field<string>("TeethNo").Substring(0, 1) == "4"
                    || drPreBoChk.Field<string>("TeethNo").Substring(0, 1) == "7" || drPreBoChk.Field<string>("TeethNo").Substring(0, 1) == "8").Count();

                // Flags the dam when other dams already cover both arches, or cover an arch while
                // the current teeth lie only in that arch. E.g. another dam on 16 with current
                // teeth only on 26: iDamUpCnt is 1 and iDownResinCnt is 0, so the second test
                // flags it.
                if ((iDamUpCnt > 0 && iDamDownCnt > 0)
                    || (iDownResinCnt == 0 && iDamUpCnt > 0)
                    || (iUpResinCnt == 0 && iDamDownCnt > 0))
                {
                    isClaim = true;
                }

                if (isClaim)
                    mfnAddChkReturnMsgData("러버댐 장착은 악당 1회, 일일 최대 2회까지 산정 됩니다.");
            }

            //임상행위 중 광중합형 복합레진 충전이나 치면열구전색술(실란트)있는지 체크
            if (erResinChk.Count() > 0)
            {
                temp = "";
                foreach (DataRow dr in erResinChk)
                {
                    temp += (temp.Equals("") ? "" : ",") + dr["ToothNumber"].ToString();
                }
                // Teeth of other resin or sealant items, classified the same way.
                teethPreview = mfnMakeTeethTable(temp.Split(','));   //광중합형 복합레진 충전이나 치면열구전색술(실란트) 행위 치아분류 Table
                var rowUps = teethPreview.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%' OR TeethNo LIKE '5%' OR TeethNo LIKE '6%'");
                var rowDowns = teethPreview.Select("TeethNo LIKE '4%' OR TeethNo LIKE '3%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%'");

                int iResinUpChk = teethPreview.AsEnumerable().Where(drResinUpChk => drResinUpChk.Field<string>("TeethNo").Substring(0, 1) == "1" || drResinUpChk.Field<string>("TeethNo").Substring(0, 1) == "2"
                    || drResinUpChk.Field<string>("TeethNo").Substring(0, 1) == "5" || drResinUpChk.Field<string>("TeethNo").Substring(0, 1) == "6").Count();
                int iResinDownChk = teethPreview.AsEnumerable().Where(drResinBoChk => drResinBoChk.Field<string>("TeethNo").Substring(0, 1) == "3" || drResinBoChk.Field<string>("TeethNo").Substring(0, 1) == "4"
                    || drResinBoChk.Field<string>("TeethNo").Substring(0, 1) == "7" || drResinBoChk.Field<string>("TeethNo").Substring(0, 1) == "8").Count();

                // Flags when a resin or sealant tooth shares an arch with any current tooth, e.g.
                // resin on 36 with current tooth 46, both lower. This can queue a second message
                // after the dam test.
                if ((iResinUpChk > 0 && iUpResinCnt > 0) || (iResinDownChk > 0 && iDownResinCnt > 0))
                {
                    isClaim = true;
                    mfnAddChkReturnMsgData("광중합형 복합레진 충전이나 치면열구전색술(실란트)을" + Environment.NewLine + "시행한 치아와 동일한 악에는 러버댐을 산정하지 않습니다.");
                }
            }

            #endregion



            // True if either test flagged.
            return isClaim;
        }

        #endregion



    }
}
