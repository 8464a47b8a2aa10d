/*
 * Deletes insurance treatment records at four levels: a whole day, one numbered entry, one bundle
 * group inside an entry, or one item. Each delete is run first as a named command on _dbGALRERIA,
 * and the matching rows are then removed from the in-memory table mdtTreatItems. After that,
 * prices are recalculated, and mfnCommonSave is called when the remaining rows still need saving.
 * The narrower deletes escalate when nothing else would remain: an item or a bundle falls back to
 * mfnDeleteNum, and mfnDeleteNum falls back to mfnCommonDelete. Before deleting, the methods check
 * the edit timestamp through mfnUpdDateChk and, for union types "4", "5", "7" and "8", an existing
 * approval through mfnMT019Check. mfnApproval, mfnPreMT019Check and mfnMakeMT019 classify the
 * day's items into an approval code string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using welroRen;
using velbeVex.ItemProperty;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// 보험 청구 원을 삭제하고자 할 때
        /// 보험 청구 원과 그 진료 내역도 삭제
        /// </summary>
        /// <param name="strId">환자ID</param>
        public void mfnCommonDelete(string strDate, string strId, string strGubun)
        {
            // An empty item table ends the call at once, and mbolSave is left unchanged, so
            // callers see whatever value it already had.
            if (mdtTreatItems.Rows.Count <= 0)
            {
                return;
            }

            // A missing Delete permission stops the call before any database work, records a
            // "SaveChk" message and sets mbolSave to false so the caller can tell the delete did
            // not happen.
            if (!VariableMgr.TxAuthor.Delete)
            {
                mfnAddReturnMsgData("보험 삭제 권한이 없습니다. 로그인 정보를 확인해주세요.", "SaveChk");
                mbolSave = false;
                return;
            }

            // mfnUpdDateChk returns false when the day was saved elsewhere after this copy was
            // loaded; deleting then would overwrite the other change.
            if (!mfnUpdDateChk())
            {
                mfnAddReturnMsgData("다른 자리에서 수정된 내역입니다." + Environment.NewLine + "지금 입력하신 내역은 저장되지 않습니다." + Environment.NewLine + "확인 후 다시 입력해주세요.", "SaveChk");
                mbolSave = false;
                return;
            }


            HashSet<string> unionList = new HashSet<string>() { "4", "5", "7", "8" }; // 추가 전달할 매개변수를 만약 처방 조제 관련된 경우, 심사처리이력을 생성하고 있다면 삭제를 차단해주어야 함
            // The approval lookup runs only when the union type is one of the four listed and at
            // least one row has both InsuranceDiv other than 4 and MediPayDiv other than 4; rows
            // where either column is 4 never trigger the block.
            if (unionList.Contains(mstrUnionType) && mdtTreatItems.Select("InsuranceDiv <> '4' AND MediPayDiv <> 4").Length > 0)
            {
                // mfnMT019Check has already added the user message when it returns true, so this
                // branch only needs to fail the save.
                if (mfnMT019Check())
                {
                    mbolSave = false;
                    return;
                }
            }

            //GalreriaTreatDay 에서의 삭제
            //하루에 한번만 삭제해주면 됨
            List<MySql.Data.MySqlClient.MySqlParameter> oList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserId", mstrUserID));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", strId));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatDate", strDate));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUnionGubun", strGubun));
            // The day-level command receives the patient id, the treatment date and the union
            // gubun passed in; only a positive affected-row count counts as success.
            int intRt = _dbGALRERIA.ExecuteNonQuery("MakeGalreriaTreatment", "DayDel", oList);
            if (intRt > 0)
            {
                mbolSave = true;
                // On success TreatItemsList is cleared, while mdtTreatItems itself is not touched
                // here.
                TreatItemsList.Clear();
                return;
            }
            else
            {
                mbolSave = false;
                // The error message carries mstrGalreriaDayId, although the command was keyed by
                // patient, date and gubun.
                mfnAddReturnMsgData("진료 내역 삭제 중 오류 " + mstrGalreriaDayId, "DB");
            }
        }
        /// <summary>
        /// 숫자로 등록된 항목을 삭제하고자 할 경우
        /// </summary>
        public void mfnDeleteNum()
        {
            //숫자로 등록된 항목을 삭제하고자 하는 경우는
            //그 자료가 속한 보험 항목이 하나인 경우이므로
            //보험 청구 원도 삭제해 준다.
            if (mdtTreatItems.Select("InsuranceDiv <> 8 AND Num <> '" + mstrNum + "'").Length == 0)
            {
                mfnCommonDelete(mstrTreatDate, mstrPatientID, (mstrUnionType.Equals("9") || mstrUnionType.Equals("10") ? "C" : "G")); //외국인등록관리 or 영양처치 일때는 CC CO -> GalreriaTreatDay UnionType 이 C로 등록됨
                return;
            }

            if (!VariableMgr.TxAuthor.Delete)
            {
                mfnAddReturnMsgData("보험 삭제 권한이 없습니다. 로그인 정보를 확인해주세요.", "SaveChk");
                mbolSave = false;
                return;
            }

            if (!mfnUpdDateChk())
            {
                mfnAddReturnMsgData("다른 자리에서 수정된 내역입니다." + Environment.NewLine + "지금 입력하신 내역은 저장되지 않습니다." + Environment.NewLine + "확인 후 다시 입력해주세요.", "SaveChk");
                mbolSave = false;
                return;
            }


            HashSet<string> unionList = new HashSet<string>() { "4", "5", "7", "8" }; // 추가 전달할 매개변수를 만약 처방 조제 관련된 경우, 심사처리이력을 생성하고 있다면 삭제를 차단해주어야 함
            // Unlike mfnCommonDelete, the approval check here looks only at rows of the current
            // mstrNum, and a block returns without touching mbolSave.
            if (unionList.Contains(mstrUnionType) && mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv <> '4' AND MediPayDiv <> 4").Length > 0)
            {
                if (mfnMT019Check())
                    return;
            }


            string strGalreriaTreatId = string.Empty;
            bool bolDent = false;
            string strToothNumber = string.Empty;
            bool bolIB7Delete = false;
            bool bolIePlant = false;

            //우선 보험 진료 내역 Num 의 GalreriaTreatId를 추출
            if (mdtTreatItems.Select("InsuranceDiv = 8").Length != 0)
            {
                bolDent = true;
            }
            if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length != 0)
            {
                bolIePlant = true;
            }

            //ToothNumber 추출
            if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode LIKE 'UB%'").Length != 0 || mbolNonImpFlag)
            {
                strToothNumber = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["ToothNumber"].ToString();
            }
            // The first row of the number supplies the treatment id for the NumDel command; every
            // row of that number is assumed to share it.
            strGalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "' ")[0]["GalreriaTreatId"].ToString();
            List<MySql.Data.MySqlClient.MySqlParameter> oList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserId", mstrUserID));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaDayID", mstrGalreriaDayId));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaTreatId", strGalreriaTreatId));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iToothNumber", strToothNumber));
            // NumDel is keyed by day id, treatment id and tooth number; a non-positive result
            // leaves mdtTreatItems untouched and only reports an error.
            int intRt = _dbGALRERIA.ExecuteNonQuery("MakeGalreriaTreatment", "NumDel", oList);
            if (intRt > 0)
            {
                // Select returns a detached array, so removing rows while looping over it does not
                // disturb the enumeration.
                foreach (System.Data.DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                {
                    mdtTreatItems.Rows.Remove(dr);
                }

                // When the remaining rows hold at least one IB7 code other than IB751, IB761 and
                // IB762, and every non-IB7 row has InsuranceDiv 4 or 8, the treatment division is
                // reset to "000". Its fee, surcharge, fee code and name are cleared with it, and
                // bolIB7Delete marks that this reset happened in this call.
                if (mdtTreatItems.Select("ItemsCode LIKE 'IB7%' AND ItemsCode NOT IN ('IB751', 'IB761', 'IB762')").Length > 0 && mdtTreatItems.Select("ItemsCode NOT LIKE 'IB7%' AND InsuranceDiv NOT IN ('4', '8')").Length == 0)
                {
                    if (!mstrTreatDiv.Equals("000"))
                    {
                        mstrTreatDiv = "000";
                        mstrTreatFee = "0";
                        mstrGaSan = "0";
                        mstrTreatFeeCode = "";
                        mstrTreatDivName = "";
                        bolIB7Delete = true;
                    }
                }

                //지원금 처리
                if (mstrTreatDiv != "000"
                    && mstrTreatDiv != "018"
                    && bolIePlant
                    && mdtTreatItems.Select("InsuranceDiv NOT IN (4, 8) AND MediPayDiv <> 4 AND ItemsCode NOT LIKE 'IC01%'").Length > 0
                    && ((Convert.ToInt32(mstrTreatDate) >= 20240914 && Convert.ToInt32(mstrTreatDate) <= 20240918)
                    || (Convert.ToInt32(mstrTreatDate) >= 20250125 && Convert.ToInt32(mstrTreatDate) <= 20250202 && mstrTreatDate != "20250131")
                    || (Convert.ToInt32(mstrTreatDate) >= 20251003 && Convert.ToInt32(mstrTreatDate) <= 20251009)
                    ))
                {
                    mfnSupportfund();
                }

                // Prices are recalculated on the reduced table before the save branch is chosen,
                // so the branches below see the new totals.
                mfnDisplayPrice(false);

                // This compares GalreriaTreatId with the day id, unlike the treatment-id comparisons
                // used elsewhere.
                if (bolDent && mdtTreatItems.Select("InsuranceDiv <> 8 AND GalreriaTreatId = '" + mstrGalreriaDayId + "'").Length == 0 && !bolIB7Delete)
                {
                    // A division of "000" skips the save. In that case mbolSave keeps its earlier
                    // value, and that value decides whether the implant marks below are cleared.
                    if (!mstrTreatDiv.Equals("000"))
                        mfnCommonSave();

                    // After a save that set mbolSave, the pending 'A' marks are cleared on the
                    // implant rows. The inner loop clears the InsuranceDiv 8 rows on the first
                    // pass and then finds nothing on later passes.
                    if (bolIePlant && mbolSave && mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102') AND AUD = 'A'").Length != 0)
                    {
                        foreach (System.Data.DataRow dr in mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102') AND AUD = 'A'"))
                        {
                            dr["AUD"] = "";
                            if (bolDent && mdtTreatItems.Select("InsuranceDiv = 8 AND AUD = 'A'").Length != 0)
                            {
                                foreach (System.Data.DataRow dr8 in mdtTreatItems.Select("InsuranceDiv = 8 AND AUD = 'A'"))
                                {
                                    dr8["AUD"] = "";
                                }
                            }
                        }
                    }
                }
                else if (mstrDentInsFlag.Equals("A") && mdtTreatItems.Select("ItemsCode LIKE 'UB%'").Length == 0)
                {
                    mfnCommonSave();
                }
                else if (bolIB7Delete)
                {
                    // When no row carries any AUD mark, the first IB7 row is marked "U", so at
                    // least one row is pending before mfnCommonSave runs. The [0] index relies on
                    // the IB7 row found by the check at the top.
                    if (mdtTreatItems.Select("AUD <> ''").Length == 0)
                        mdtTreatItems.Select("ItemsCode LIKE 'IB7%'")[0]["AUD"] = "U";
                    mfnCommonSave();
                }
                else if (bolIePlant && mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102') AND AUD = 'A'").Length != 0)
                {
                    mfnCommonSave();
                    if (mbolSave)
                    {
                        // 임플란트 즉시지원금이 포함된 진료내역 및 번들일 경우, 치아 1개의 이상을 남겨두고 모두 삭제하는 경우, 저장 후 모두 데이터가 삭제되는 것이 초기 구현내용임
                        // 다른 기기 연동 진료내역 삭제하게 되는 경우, 즉시지원금 데이터만 저장되는 예외 처리를 위해 추가
                        foreach (System.Data.DataRow dr in mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102') AND AUD = 'A'"))
                        {
                            dr["AUD"] = "";
                        }
                    }
                }
            }
            else
            {
                mfnAddReturnMsgData("처치 삭제 중 오류가 발생하였습니다.", "DB");
            }

            // These are locals, so resetting them at the end has no effect outside the method.
            bolDent = false;
            bolIePlant = false;
        }
        /// <summary>
        /// 같은 숫자로 등록된 항목 중 번들로 등록된 항목을 삭제
        /// </summary>
        /// <param name="astrGroud"></param>
        private void mfnDeleteBundle(string astrGroud)
        {
            HashSet<string> unionList = new HashSet<string>() { "4", "5", "7", "8" }; // 추가 전달할 매개변수를 만약 처방 조제 관련된 경우, 심사처리이력을 생성하고 있다면 삭제를 차단해주어야 함
            // The approval check is limited to rows of the current number and group whose
            // InsuranceDiv and MediPayDiv are both other than 4.
            if (unionList.Contains(mstrUnionType) && mdtTreatItems.Select("Num = '" + mstrNum + "' AND GroupID = '" + astrGroud + "' AND InsuranceDiv <> 4 AND MediPayDiv <> 4").Length > 0)
            {
                if (mfnMT019Check())
                    return;
            }

            //그 자료가 속한 보험 항목이 하나인 경우이므로
            //보험 청구 원도 삭제해 준다.
            if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND GroupID <> '" + astrGroud + "' AND InsuranceDiv <> 8 AND ItemsCode NOT IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length == 0)
            {
                mfnDeleteNum();
                return;
            }

            if (!VariableMgr.TxAuthor.Delete)
            {
                mfnAddReturnMsgData("보험 삭제 권한이 없습니다. 로그인 정보를 확인해주세요.", "SaveChk");
                mbolSave = false;
                return;
            }

            // Unlike the checks above, a failed timestamp check here returns without setting
            // mbolSave.
            if (!mfnUpdDateChk())
            {
                mfnAddReturnMsgData("다른 자리에서 수정된 내역입니다." + Environment.NewLine + "지금 입력하신 내역은 저장되지 않습니다." + Environment.NewLine + "확인 후 다시 입력해주세요.", "SaveChk");
                return;
            }

            string strGalreriaTreatId = string.Empty;
            string strItemsCode = string.Empty;
            bool bolDdent = false;
            string strToothNumber = string.Empty;
            bool bolIB7Delete = false;
            bool bolIePlant = false;

            // The group's first row supplies the treatment id, and the [0] index needs such a row
            // to exist. The dent and implant flags below are then judged over every row sharing
            // that treatment id, not only this group.
            strGalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "' AND GroupID = '" + astrGroud + "'")[0]["GalreriaTreatId"].ToString();

            if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND InsuranceDiv = 8").Length != 0)
                bolDdent = true;

            if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length != 0)
            {
                bolIePlant = true;
            }

            List<MySql.Data.MySqlClient.MySqlParameter> oList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaDayID", mstrGalreriaDayId));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaTreatId", strGalreriaTreatId));
            // An empty detail id together with a group id makes DetailDel work on the whole group;
            // the single-item delete below does the reverse.
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaDetailId", ""));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGroupID", astrGroud));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserId", mstrUserID));

            int intRt = _dbGALRERIA.ExecuteNonQuery("MakeGalreriaTreatment", "DetailDel", oList);
            if (intRt > 0)
            {
                foreach (System.Data.DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "' AND GroupID = '" + astrGroud + "' "))
                {
                    mdtTreatItems.Rows.Remove(dr);
                }

                // Same IB7-only reset as in mfnDeleteNum, applied to the table left after the
                // group rows were removed.
                if (mdtTreatItems.Select("ItemsCode LIKE 'IB7%' AND ItemsCode NOT IN ('IB751', 'IB761', 'IB762') ").Length > 0 && mdtTreatItems.Select("ItemsCode NOT LIKE 'IB7%' AND InsuranceDiv NOT IN ('4', '8')").Length == 0)
                {
                    if (!mstrTreatDiv.Equals("000"))
                    {
                        mstrTreatDiv = "000";
                        mstrTreatFee = "0";
                        mstrGaSan = "0";
                        mstrTreatFeeCode = "";
                        mstrTreatDivName = "";
                        bolIB7Delete = true;
                    }
                }

                // When the treatment had InsuranceDiv 8 rows and the IB7 reset did not happen,
                // prices are recalculated. A save follows only if nothing but InsuranceDiv 8 rows
                // is left under that treatment id.
                if (bolDdent && !bolIB7Delete)
                {
                    mfnDisplayPrice(false);
                    if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND InsuranceDiv <> 8").Length == 0)
                    {
                        mbolSave = true;
                        mfnCommonSave();
                        if (mbolSave && mdtTreatItems.Select("InsuranceDiv = 8 AND AUD = 'A'").Length != 0)
                        {
                            // Only the first InsuranceDiv 8 row still marked 'A' has its mark
                            // cleared, even if several match.
                            mdtTreatItems.Select("InsuranceDiv = 8 AND AUD = 'A'")[0]["AUD"] = "";
                        }
                    }
                }
                else if (mstrDentInsFlag.Equals("A") && mdtTreatItems.Select("ItemsCode LIKE 'UB%'").Length == 0)
                {
                    // mbolSave is set to true before each save so that the value read afterwards
                    // reflects this save and not an earlier failure.
                    mbolSave = true;
                    mfnCommonSave();
                }
                else if (bolIB7Delete)
                {
                    if (mdtTreatItems.Select("AUD <> ''").Length == 0)
                        mdtTreatItems.Select("ItemsCode LIKE 'IB7%'")[0]["AUD"] = "U";
                    mbolSave = true;
                    mfnCommonSave();
                }

                // Once the number has no rows with InsuranceDiv other than 4, its diagnosis codes
                // are cleared as well.
                if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv <> 4 ").Length == 0)
                {
                    mfnDeleteDcode();
                }
            }
            else
            {
                mfnAddReturnMsgData("진료내역 삭제 중 오류 GroupId = " + astrGroud, "DB");
            }
        }

        /// <summary>
        /// 진료내역 항목 삭제
        /// 항목에는 보험이 아닌 항목도 있을 수 있다.
        /// </summary>
        /// <param name="astrTreatId">섹별 진료 내역의 ID</param>
        /// <param name="astrItemCode">진료 내역의 ItemsCode</param>
        /// <param name="bolChkJungSan">number로 구분된 항목의 주상병 삭제를 검토하는 값</param>
        public void mfnDeleteItems(string astrTreatId, string astrItemCode, bool bolChkJungSan)
        {
            HashSet<string> unionList = new HashSet<string>() { "4", "5", "7", "8" }; // 추가 전달할 매개변수를 만약 처방 조제 관련된 경우, 심사처리이력을 생성하고 있다면 삭제를 차단해주어야 함
            // The [0] index requires a row matching both the treatment id and the item code; the
            // approval check runs only when that row's InsuranceDiv is not "4".
            if (unionList.Contains(mstrUnionType) && mdtTreatItems.Select("GalreriaTreatId = '" + astrTreatId + "' AND ItemsCode = '" + astrItemCode + "'")[0]["InsuranceDiv"].ToString() != "4")
            {
                if (mfnMT019Check())
                    return;
            }

            //그 자료가 속한 보험 항목이 하나인 경우이므로
            //보험 청구 원도 삭제해 준다.
            if (mdtTreatItems.Select("GalreriaTreatId = '" + astrTreatId + "'  AND InsuranceDiv <> 8 AND ItemsCode <> '" + astrItemCode + "' AND ItemsCode NOT IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length == 0)
            {
                mfnDeleteNum();
                return;
            }

            // This path has no Delete-permission check of its own; mfnDeleteNum applies one only
            // when the call escalates to it.
            if (!mfnUpdDateChk())
            {
                mfnAddReturnMsgData("다른 자리에서 수정된 내역입니다." + Environment.NewLine + "지금 입력하신 내역은 저장되지 않습니다." + Environment.NewLine + "확인 후 다시 입력해주세요.", "SaveChk");
                return;
            }

            // mfnLoadDataSet is called when the shared action table has not been loaded yet or is
            // empty.
            if (ItemProperty.InsDataSet._dtAct == null || ItemProperty.InsDataSet._dtAct.Rows.Count == 0)
            {
                mfnLoadDataSet();
            }

            string strGalreriaTreatId = string.Empty;
            string strItemsCode = string.Empty;
            bool bolDent = false;
            string strToothNumber = string.Empty;
            bool bolIB7Delete = false;
            bool bolIePlant = false;

            strGalreriaTreatId = astrTreatId;
            strItemsCode = astrItemCode;

            if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND InsuranceDiv = 8").Length != 0)
                bolDent = true;

            // Substring(0, 2) throws for item codes shorter than two characters, so callers must
            // pass at least a two-character code.
            if (strItemsCode.Substring(0, 2).Equals("UB") || mbolNonImpFlag) //신규 환자의 오른편 결손치가 없는 경우에 ToothNumber가 없을 수 있기 때문에  신규 환자도 무치악만 체크 되어 있는 경우는 nonimp
                strToothNumber = mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "'")[0]["ToothNumber"].ToString();

            if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length != 0)
            {
                bolIePlant = true;
            }

            System.Data.DataRow[] drtest = mdtTreatItems.Select("ItemsCode = '" + strItemsCode + "' AND GalreriaTreatId = '" + strGalreriaTreatId + "' ");
            // A missing row skips all deletion and goes straight to the diagnosis check at the
            // end.
            if (drtest.Length > 0)
                if (drtest[0]["AUD"].ToString() == "A")
                {
                    mdtTreatItems.Rows.Remove(drtest[0]);
                    mfnDisplayPrice(false);
                    return;
                }
                else
                {
                    // strGroupID stays empty, so DetailDel works by detail id and item code here.
                    string strGroupID = "";
                    List<MySql.Data.MySqlClient.MySqlParameter> oList = new List<MySql.Data.MySqlClient.MySqlParameter>();
                    oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaDayID", mstrGalreriaDayId));
                    oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaTreatId", strGalreriaTreatId));
                    oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaDetailId", drtest[0]["GalreriaDetailId"].ToString()));
                    oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGroupID", strGroupID));
                    oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iItemsCode", strItemsCode));
                    oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserId", mstrUserID));
                    int intRt = _dbGALRERIA.ExecuteNonQuery("MakeGalreriaTreatment", "DetailDel", oList);
                    if (intRt > 0)
                    {
                        // The treatment name is read before the row is removed, because the row's
                        // fields cannot be read after removal.
                        string strTreatName = drtest[0]["TreatName"].ToString();
                        mdtTreatItems.Rows.Remove(drtest[0]);

                        // If only InsuranceDiv 8 rows remain under this treatment id, one of them,
                        // the first, is removed from the table as well.
                        if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND InsuranceDiv <> 8").Length == 0
                            && bolDent)
                        {
                            if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND InsuranceDiv = 8").Length > 0)
                                mdtTreatItems.Rows.Remove(mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND InsuranceDiv = 8")[0]);
                        }

                        if (mdtTreatItems.Select("ItemsCode LIKE 'IB7%' AND ItemsCode NOT IN ('IB751', 'IB761', 'IB762')").Length > 0 && mdtTreatItems.Select("ItemsCode NOT LIKE 'IB7%' AND InsuranceDiv NOT IN ('4', '8')").Length == 0)
                        {
                            if (!mstrTreatDiv.Equals("000"))
                            {
                                mstrTreatDiv = "000";
                                mstrTreatFee = "0";
                                mstrGaSan = "0";
                                mstrTreatFeeCode = "";
                                mstrTreatDivName = "";
                                bolIB7Delete = true;
                            }
                        }

                        if (!mbolChangeFlag)
                        { //변경 중에는 보험의 남은 숫자가 없게 됨으로 DB의 항목을 지우지 않음.
                            // The division is captured before mfnDisplayPrice, so the branch
                            // choices below use the value as it stood after the IB7 reset but
                            // before repricing.
                            string strTreatDiv = mstrTreatDiv;
                            mfnDisplayPrice(false);
                            if (bolDent && mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND InsuranceDiv <> 8").Length == 0 && !bolIB7Delete)
                            {
                                if (!strTreatDiv.Equals("000"))
                                {
                                    mbolSave = true;
                                    mfnCommonSave();
                                }
                            }
                            else if (mstrDentInsFlag.Equals("A") && mdtTreatItems.Select("ItemsCode LIKE 'UB%'").Length == 0)
                            {
                                mbolSave = true;
                                mfnCommonSave();
                            }
                            else if (mdtTreatItems.Select("(AUD = 'A' OR AUD = 'U') AND InsuranceDiv <> 8").Length != 0)
                            {
                                if (!strTreatDiv.Equals("000"))
                                {
                                    mbolSave = true;
                                    mfnCommonSave();
                                }
                            }
                            else if (bolIB7Delete)
                            {
                                // Unlike the other delete paths, this one marks the first IB7 row
                                // that is not IB751, IB761 or IB762, so the code reset by the
                                // branch above is the one flagged as updated.
                                if (mdtTreatItems.Select("AUD <> ''").Length == 0)
                                    mdtTreatItems.Select("ItemsCode LIKE 'IB7%' AND ItemsCode NOT IN ('IB751', 'IB761', 'IB762')")[0]["AUD"] = "U";
                                mbolSave = true;
                                mfnCommonSave();
                            }

                            if (bolIePlant)
                            {
                                if (mbolSave && mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102') AND AUD = 'A'").Length != 0)
                                {
                                    foreach (System.Data.DataRow dr in mdtTreatItems.Select("ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102') AND AUD = 'A'"))
                                    {
                                        dr["AUD"] = "";
                                        if (bolDent && mdtTreatItems.Select("InsuranceDiv = 8 AND AUD = 'A'").Length != 0)
                                        {
                                            foreach (System.Data.DataRow dr8 in mdtTreatItems.Select("InsuranceDiv = 8 AND AUD = 'A'"))
                                            {
                                                dr8["AUD"] = "";
                                            }
                                        }
                                    }
                                }
                            }

                            // The name is trimmed only when a group id other than "" or "0" was
                            // set and no row of that group remains under the treatment.
                            if (!strGroupID.Equals("") && !strGroupID.Equals("0"))
                            {
                                if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND GroupID = '" + strGroupID + "' ").Length == 0)
                                {
                                    mstrGroupID = strGroupID;
                                    if (mstrTreatName != null)
                                    {
                                        //콤마가 있으면서 strTreatName 이 처음에 올 경우
                                        if (mstrTreatName.Contains(",") == true)
                                        {
                                            // A name at the front loses the name plus the
                                            // following comma, and any other position loses the
                                            // preceding comma plus the name. Example: "X,Y" minus
                                            // "X" gives "Y", and "X,Y" minus "Y" gives "X".
                                            if (mstrTreatName.IndexOf(strTreatName) == 0)
                                                mstrTreatName = mstrTreatName.Replace(strTreatName + ",", "");
                                            else
                                                mstrTreatName = mstrTreatName.Replace("," + strTreatName, "");
                                        }
                                        else
                                        {                                            //콤마가 없는 경우
                                            mstrTreatName = mstrTreatName.Replace(strTreatName, "");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        mfnAddReturnMsgData("내역 삭제중 오류 : " + astrItemCode + ", " + astrTreatId, "DB");
                    }
                }
            // The diagnosis is cleared only when bolChkJungSan is set, the change mode is off, and
            // no row with InsuranceDiv other than 4 remains for mstrNum.
            if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv <> 4 ").Length == 0
                & bolChkJungSan && !mbolChangeFlag)
            {
                mfnDeleteDcode();
            }
        }

        private void mfnDeleteItems(string astrTreatId, string astrItemCode, string astrGroupID)
        {
            if (mstrUnionType.Equals("4") || UnionType.Equals("5") || UnionType.Equals("7") || UnionType.Equals("8"))
                mfnMT019Check();

            if (!mfnUpdDateChk())
                return;

            string strGalreriaTreatId = string.Empty;
            string strItemsCode = string.Empty;
            bool bolDdent = false;
            string strToothNumber = string.Empty;
            bool bolIB7Delete = false;
            bool bolIePlant = false;

            strGalreriaTreatId = astrTreatId;
            strItemsCode = astrItemCode;

            if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND InsuranceDiv = 8").Length != 0)
                bolDdent = true;

            if (strItemsCode.Substring(0, 2).Equals("UB") || mbolNonImpFlag) //신규 환자의 오른편 결손치가 없는 경우에 ToothNumber가 없을 수 있기 때문에  신규 환자도 무치악만 체크 되어 있는 경우는 nonimp
                strToothNumber = mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "'")[0]["ToothNumber"].ToString();

            if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "' AND ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length != 0)
            {
                bolIePlant = true;
            }

            System.Data.DataRow[] drtest = mdtTreatItems.Select("ItemsCode = '" + strItemsCode + "' AND GalreriaTreatId = '" + strGalreriaTreatId + "' ");
        }

        private void mfnDeleteDcode()
        {
            //진단코드 항목 삭제
            if (mdtDCode.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in mdtDCode.Select("Num = '" + mstrNum + "' "))
                {
                    mdtDCode.Rows.Remove(dr);
                }

                // All rows of the current number have their disease kind, code and name blanked,
                // so no item points to a diagnosis that was just removed.
                System.Data.DataRow[] drs3 = mdtTreatItems.Select("Num = '" + mstrNum + "' ");
                foreach (System.Data.DataRow dr in drs3)
                {
                    dr["DiseaseKind"] = "";
                    dr["DCode"] = "";
                    dr["DName"] = "";
                }
            }
        }

        /// <summary>
        /// MT019 데이타가 존재하면 수정, 삭제를 할수 없기 때문에 체크.
        /// </summary>
        public bool mfnMT019Check()
        {
            // A valid, uncancelled HealthApp row for this patient and treatment date counts as an
            // existing approval.
            string strQuery = "SELECT cfhccfrNo FROM HealthApp WHERE ID = @iID AND AppDate = @iAppDate AND Valid = 'Y' AND CancelFlag = 'N';";
            List<MySql.Data.MySqlClient.MySqlParameter> oList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", mstrPatientID));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAppDate", mstrTreatDate));
            DataTable tb = _dbGALRERIA.ExecuteData("MT019Check", strQuery, oList);

            if (tb.Rows.Count > 0)
            {
                mfnAddReturnMsgData("진료내역 승인 처리 되어 변경 할 수 없습니다. 승인 취소후 변경해 주세요.", "GALRERIA");
                // mbolMT019 keeps the latest result for other members, and the return value
                // mirrors it; true means the change must be refused.
                mbolMT019 = true;
            }
            else mbolMT019 = false;
            return mbolMT019;
        }

        /// <summary>
        /// 건강보험 MT019 처리 결과를 전송
        /// 틀니 CPO175, 임플란트 관련 보험 - I 공단, A 심사처리이력  
        /// 발치 코드 처리(UBXXX)
        /// 2012-05-04 추가 I공단 => 임플란트 처리이력, A 심사처리 이력으로 구분
        /// </summary>
        public string mfnApproval()
        {
            // psgb is true when the day already has an MT019 record. mfnMakeMT019 runs here
            // unconditionally, so its messages and its DCode rewrite happen even when the day is
            // not approved.
            bool psgb = mfnPreMT019Check();
            string strGubun = mfnMakeMT019();
            string rtn = "";

            // Approval continues only for union types "4" to "8", when there is no earlier record,
            // and when at least one row has InsuranceDiv other than 4. Field<int> requires that
            // column to hold non-null integers.
            if ((mstrUnionType.Equals("4") || mstrUnionType.Equals("5") || mstrUnionType.Equals("6") || mstrUnionType.Equals("7") || mstrUnionType.Equals("8"))
                && !psgb && (from i in mdtTreatItems.AsEnumerable() where i.Field<int>("InsuranceDiv") != 4 select i).ToList().Count > 0)
            {
                // A negative day id returns an empty result, and no message is added.
                if (Convert.ToInt32(this.mstrGalreriaDayId) < 0)
                    return rtn;

                //총 보험금이 0원인 경우
                if (this.mstrInsuranceAmount.Equals("0"))
                {
                    if ((DCode.Equals("K081") || DCode.Equals("Z463")) && mstrTreatDiv.Equals("000") && (mbolPrescriptionYN || mstrDentInsFlag.Equals("A")))
                    {
                        strGubun = mfnMakeMT019();
                    }
                    else
                    {
                        mfnAddReturnMsgData("승인할 내역이 없습니다. 입력 내역을 확인해주세요.", "GALRERIA");
                        return rtn;
                    }
                }
                else
                {
                    strGubun = mfnMakeMT019();
                }

                // An empty code from mfnMakeMT019 means validation failed and its message has
                // already been recorded, so rtn stays empty.
                if (strGubun != "")
                {
                    rtn = strGubun;
                }
            }
            return rtn;
        }

        public bool mfnPreMT019Check()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> oList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaDayId", mstrGalreriaDayId));
            DataTable tb = _dbGALRERIA.ExecuteData("MakeGalreriaTreatment", "MT019Chk", oList);
            // The command's first cell is read as a count; any value other than "0" means a record
            // already exists. At least one result row is required.
            if (!tb.Rows[0][0].ToString().Equals("0"))
            {
                tb.Dispose();
                return true;
            }
            tb.Dispose();
            return false;
        }

        /// <summary>
        /// MT019에 저장할 I/D/A/DI 구분을 만든다.
        /// </summary>
        private string mfnMakeMT019()
        {
            //strGubun : G , I , D , A , DI , AD , AI
            string strGubun = "";
            int intSelfFee = 0;
            // Item codes are grouped by prefix: UA or U15 counts as dental, UB or L75 counts as
            // implant work, and anything outside UA, U15, UB, BL71, L75, BL75 and BL8 counts as
            // other treatment. A null ItemsCode makes StartsWith throw.
            bool bolDentTreatFlag = (from i in mdtTreatItems.AsEnumerable() where i.Field<string>("ItemsCode").StartsWith("UA") || i.Field<string>("ItemsCode").StartsWith("U15") select i).ToList().Count > 0;
            bool bolNonDentTreatFlag = (from i in mdtTreatItems.AsEnumerable() where !i.Field<string>("ItemsCode").StartsWith("UA") && !i.Field<string>("ItemsCode").StartsWith("U15") && !i.Field<string>("ItemsCode").StartsWith("UB") &&
                                        !i.Field<string>("ItemsCode").StartsWith("BL71") && !i.Field<string>("ItemsCode").StartsWith("L75") && !i.Field<string>("ItemsCode").StartsWith("BL75") && !i.Field<string>("ItemsCode").StartsWith("BL8") select i).ToList().Count > 0;
            bool bolImplantTreatFlagClinic = (from i in mdtTreatItems.AsEnumerable() where i.Field<string>("ItemsCode").StartsWith("UB") || i.Field<string>("ItemsCode").StartsWith("L75") select i).ToList().Count > 0;
            bool bolImplantTreatFlag = (from i in mdtTreatItems.AsEnumerable() where i.Field<string>("ItemsCode").StartsWith("U15") select i).ToList().Count > 0;
            
            // With no diagnosis, no code is built and the caller receives an empty string.
            if (string.IsNullOrWhiteSpace(mstrDCode))
            {
                mfnAddReturnMsgData("상병을 입력 후 다시 승인 하시기 바랍니다.", "GALRERIA");
                return "";
            }

            // With neither dental nor implant prefixes present, the day is coded "G" and the
            // diagnosis check below is skipped.
            if (!bolDentTreatFlag && !bolImplantTreatFlagClinic)
            {//진찰만 있는 경우
                strGubun = "G";
            }
            else
            {
                // Any dental or implant work requires the DCode property to be K081 or Z463.
                // Dental work is reported first when both kinds are present.
                if (!DCode.Equals("K081") && !DCode.Equals("Z463"))
                {
                    if (bolDentTreatFlag)
                    {
                        mfnAddReturnMsgData("틀니진료를 시행 한 경우 주상병이 틀니상병(K081) 이어야 합니다." + Environment.NewLine + "주상병 확인 후 다시 승인 해 주세요.", "GALRERIA");
                        return "";
                    }
                    else if (bolImplantTreatFlagClinic)
                    {
                        mfnAddReturnMsgData("임플란트를 시행 한 경우 주상병이 임플란트상병(K081) 이어야 합니다." + Environment.NewLine + "주상병 확인 후 다시 승인 해 주세요.", "GALRERIA");
                        return "";
                    }
                }

                // The branches are tried in order and the first match wins. Example: rows "UA..."
                // and "IE100" with no UB or L75 rows give dental true, other true and implant
                // false, so "AD".
                if (bolNonDentTreatFlag && bolDentTreatFlag && bolImplantTreatFlagClinic) strGubun = "A";
                else if (bolNonDentTreatFlag && bolDentTreatFlag && !bolImplantTreatFlagClinic) strGubun = "AD";
                else if (bolNonDentTreatFlag && bolImplantTreatFlagClinic && !bolDentTreatFlag) strGubun = "AI";
                else if (bolDentTreatFlag && bolImplantTreatFlagClinic) strGubun = "DI";
                else if (bolDentTreatFlag && !bolImplantTreatFlagClinic) strGubun = "D";
                else if (!bolDentTreatFlag && bolImplantTreatFlagClinic) strGubun = "I";
            }

            if (strGubun.Equals("A") || strGubun.Equals("AD") || strGubun.Equals("AI") || mdtTreatItems.Select("AllUnderFlag = 'A' OR AllUnderFlag = 'B'").Length > 0) //cm에서 치료 건이 아니어도 발치건을 승인처리 이력에 넣기로 결정됨
            {
                mfnDisplayPrice(false); //승인 처리 이력에 넣은 metadata에 사전에 TreatFee 금액정보가 없다면 미리 조회 프로시저 호출

                intSelfFee = Convert.ToInt32(mstrSelfFee?.Replace(",", ""));
            }

            if (strGubun.Equals("D") || strGubun.Equals("I"))
                intSelfFee = 0;
            else
                intSelfFee = Convert.ToInt32(mstrSelfFee.Replace(",", "")) - Convert.ToInt32(mstrNonInsuranceAmount.Replace(",", ""));

            // With U15 rows present and code "DI" or "A", the diagnosis is rewritten to Z463.
            // Callers should expect DCode to change as a side effect of this method.
            if (bolImplantTreatFlag && (strGubun.Equals("DI") || strGubun.Equals("A")))
            {
                this.DCode = "Z463";
            }

            return strGubun;
        }

        /// <summary>
        /// 다른 일처리가 되었는지 체크
        /// true면 변경이 안됨
        /// </summary>
        /// <returns></returns>
        public bool mfnUpdDateChk()
        {
            // An empty loaded timestamp means the day was never saved, so there is nothing to
            // conflict with and the check passes.
            if (mstrUpdDate.Equals("")) return true;

            // When no valid row exists, IFNULL supplies a fixed early date, so the comparison
            // below passes.
            string strQuery = "SELECT CAST(IFNULL(MAX(UpdDate), '1900-01-01') as DATETIME) FROM GalreriaTreatDay WHERE Valid = 'Y' AND ID = @iID AND TreatDate = @iTreatDate AND UnionType = @iUnionType; ";
            List<MySql.Data.MySqlClient.MySqlParameter> oList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", mstrPatientID));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatDate", mstrTreatDate));
            oList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUnionType", mstrUnionType));
            DataTable tb = _dbGALRERIA.ExecuteData("UpdDateChk", strQuery, oList);

            // The check fails only when the stored latest UpdDate is strictly later than the
            // loaded one; equal values pass. mstrUpdDate must parse under the current culture.
            if (Convert.ToDateTime(mstrUpdDate) < Convert.ToDateTime(tb.Rows[0][0])) return false;
            return true;
        }
    }
}
