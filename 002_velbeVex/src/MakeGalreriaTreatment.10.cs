/*
 * Checks whether the current treatment entry may be saved and returns false at the first failed
 * rule. Each failure, except an empty item table, records a message under the "SaveChk" key in
 * mdtReturnMsg. The rules run in order: a patient is chosen, there are items, the login has the
 * right, no duplicate day record exists, doctor, division and teeth are set, there is no
 * concurrent edit, and there are per-Num diagnosis codes and departments. vstrMsg names the
 * current step so the catch message shows where an exception occurred.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using welroRen;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        private bool mfnSaveChk()
        {
            bool rtn = true;
            string vstrMsg = "";

            try
            {
                if (mstrPatientID.Equals(""))
                {
                    mfnAddReturnMsgData("환자가 선택되지 않았습니다.", "SaveChk");

                    vstrMsg = "환자";
                    return false;
                }

                // An empty item table fails without adding any message.
                if (mdtTreatItems.Rows.Count < 1)
                {
                    return false;
                }

                // An empty day id means a new record, which needs the insert right and a duplicate
                // check; an existing id needs the update right instead.
                if (mstrGalreriaDayId.Equals(""))
                {
                    if (!VariableMgr.TxAuthor.Insert)
                    {
                        mfnAddReturnMsgData("보험 입력 권한이 없습니다. 로그인 정보를 확인해주세요.", "SaveChk");

                        vstrMsg = "권한";
                        return false;
                    }

                    List<MySqlParameter> parameters = new List<MySqlParameter>();
                    parameters.Add(new MySqlParameter("@Id", mstrPatientID));
                    parameters.Add(new MySqlParameter("@TreatDate", mstrTreatDate));
                    // Union types "9" and "10" query as "C"; every other value, including empty,
                    // queries as "G".
                    parameters.Add(new MySqlParameter("@UnionType", ((mstrUnionType.Equals("9") || mstrUnionType.Equals("10")) ? "C" : "G")));

                    var dt = _dbGALRERIA.ExecuteData("MakeGalreriaTreatment", "DayChk", parameters);

                    // Any returned row means a record for this patient and date already exists, so
                    // saving would duplicate it.
                    if (dt.Rows.Count > 0)
                    {
                        mfnAddReturnMsgData("다른자리에서 저장 한 차트입니다. 재조회 후 다시 입력해주세요.", "SaveChk");

                        vstrMsg = "중복";
                        return false;
                    }

                    dt.Dispose();
                }
                else
                {
                    if (!VariableMgr.TxAuthor.Update)
                    {
                        mfnAddReturnMsgData("보험 입력 권한이 없습니다. 로그인 정보를 확인해주세요.", "SaveChk");

                        vstrMsg = "로그인";
                        return false;
                    }
                }

                vstrMsg = "의사";
                if (mstrTreatDoctor == "")
                {
                    mfnAddReturnMsgData("진료의사를 등록 해야 합니다.", "SaveChk");

                    return false;
                }

                vstrMsg = "진료구분";
                if (mstrTreatDiv == "")
                {
                    mfnAddReturnMsgData("진료구분을 등록 해야 합니다.", "SaveChk");

                    return false;
                }

                vstrMsg = "치식";
                // Teeth are required unless every item has InsuranceDiv 8.
                if (mstrToothData == "" && mdtTreatItems.Select("InsuranceDiv <> 8").Length != 0)
                {
                    mfnAddReturnMsgData("진료 입력할 치아를 먼저 선택 해주세요.", "SaveChk");
                    return false;
                }
                // The message is added only if an identical one is not already queued, which keeps
                // repeated calls from stacking duplicates.
                if (mfnUpdDateChk() == false && mdtReturnMsg.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length == 0)
                {
                    mfnAddReturnMsgData("다른 자리에서 수정된 내역입니다." + Environment.NewLine + "지금 입력하신 내역은 저장되지 않습니다." + Environment.NewLine + "확인 후 다시 입력해주세요.", "SaveChk");
                }

                vstrMsg = "다른자리";
                // This checks the whole message table, so a matching message recorded earlier also
                // blocks the save.
                if (mdtReturnMsg.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length != 0)
                {
                    return false;
                }

                #region 선택 상병 코드별, 상병 코드별 진료과
                vstrMsg = "상병, 진료과";
                // Items with InsuranceDiv 4 or 8 need no diagnosis code or department.
                var reCheckDCode = mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") != 4 && t.Field<int>("InsuranceDiv") != 8);
                if (reCheckDCode.Count() > 0)
                {
                    string num = "";
                    foreach (var dr in reCheckDCode)
                    {
                        if (num.Equals("") || dr["Num"].ToString() != num)
                        {
                            // A code counts only if it shares the item's Num, has AUD other than
                            // "D" and has a non-empty DCode.
                            var tmpCodeList = mdtDCode.AsEnumerable().Where(d => d.Field<string>("Num") == dr["Num"].ToString() && d.Field<string>("AUD") != "D" && string.IsNullOrEmpty(d.Field<string>("DCode")) == false);

                            if (tmpCodeList.Any() == false)
                            {
                                mfnAddReturnMsgData("상병은 하나 이상 등록 해야 합니다.", "SaveChk");
                                return false;
                            }

                            // A TreatDept of "0" on any item with this Num fails the check.
                            if (mdtTreatItems.AsEnumerable().Where(d => d.Field<string>("Num") == dr["Num"].ToString() && d.Field<string>("TreatDept") == "0").Count() >= 1)
                            {
                                mfnAddReturnMsgData("진료과를 등록 해야 합니다.", "SaveChk");
                                return false;
                            }
                        }
                    }
                }
                #endregion

                // This runs only after every check has passed, for an existing day record where at
                // least one item has a non-empty AUD.
                if (mdtTreatItems.AsEnumerable().Any(t => t.Field<string>("AUD") != "") && string.IsNullOrEmpty(mstrGalreriaDayId) == false)
                {
                    mfnConfirmRollback();
                }
            }
            catch (Exception ex)
            {
                mfnAddReturnMsgData("저장 중 오류 : " + vstrMsg + ex.Message, "SaveChk");
            }

            return rtn;
        }
    }
}
