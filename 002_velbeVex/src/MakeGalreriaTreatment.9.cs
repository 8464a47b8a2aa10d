/*
 * Saves one patient treatment day and its prescription lines to the database in a fixed order. It
 * first writes the day row, then numbers the lines, then reconciles the consultation fee line,
 * then writes the line details. The day row's parameters come from member fields, from tooth and
 * implant data checked against the tooth numbers in mdtTreatItems, and from the notes in
 * mdtDayParticular. A new day id is written back to mstrGalreriaDayId because every later step
 * keys on it. Failures set mbolSave to false and add a 'Save' message, and mbolSave becomes true
 * only when mdtReturnMsg has no 'Save' rows at the end.
 */
using welroRen;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        private void mfnChangeCount(string astrCode, double adboCnt, int intPrice, int aintDays, double adblOneMedi)
        {
            // When no day id is set yet, the method returns before doing anything else.
            if (mstrGalreriaDayId.Equals("")) return; //신규처방시 스킵

        }

        /// <summary>
        /// Writes the whole day in one pass and reports the outcome through mbolSave and
        /// mdtReturnMsg rather than a return value. It also changes mstrGalreriaDayId,
        /// mstrGalreriaDetailId, mstrUpdDate and the GalreriaTreatId, GalreriaDetailId and AUD
        /// cells of mdtTreatItems.
        /// </summary>
        public void mfnCommonSave()
        {
            // Both early exits return before the try block and before the final UpdDate read, so
            // nothing is written and mstrUpdDate keeps its old value.
            if (!mfnSaveChk())
            {
                mbolSave = false;
                return;
            }
            if (mdtTreatItems.Rows.Count <= 0)
            {
                mbolSave = false;
                return;
            }

            try
            {
                // Builds 38 parameters. The same list serves both the insert and the update, and
                // the statement is chosen later by name.
                List<MySqlParameter> prmDayInfo = new List<MySqlParameter>();
                prmDayInfo.Add(new MySqlParameter("@Id", MySqlDbType.VarChar, 8));
                prmDayInfo.Add(new MySqlParameter("@TreatDate", MySqlDbType.VarChar, 8));
                prmDayInfo.Add(new MySqlParameter("@UnionType", MySqlDbType.VarChar, 3));
                prmDayInfo.Add(new MySqlParameter("@DutyInjuryDiv", MySqlDbType.VarChar, 3));

                prmDayInfo.Add(new MySqlParameter("@TreatDiv", MySqlDbType.VarChar, 3));
                prmDayInfo.Add(new MySqlParameter("@RealtreatFee", MySqlDbType.Double));
                prmDayInfo.Add(new MySqlParameter("@TotaltreatFee", MySqlDbType.Double));
                prmDayInfo.Add(new MySqlParameter("@SelfFee", MySqlDbType.Double));
                prmDayInfo.Add(new MySqlParameter("@UnionFee", MySqlDbType.Double));
                prmDayInfo.Add(new MySqlParameter("@NonInsuranceAmount", MySqlDbType.Double));
                prmDayInfo.Add(new MySqlParameter("@TreatComplete", MySqlDbType.VarChar, 4));
                prmDayInfo.Add(new MySqlParameter("@SelfFeeCode", MySqlDbType.VarChar, 5));
                prmDayInfo.Add(new MySqlParameter("@IndFlag", MySqlDbType.VarChar, 1));
                prmDayInfo.Add(new MySqlParameter("@NightTreatTime", MySqlDbType.VarChar, 20));

                prmDayInfo.Add(new MySqlParameter("@DentInsYN", MySqlDbType.VarChar, 1));
                prmDayInfo.Add(new MySqlParameter("@IndDate", MySqlDbType.VarChar, 8));
                prmDayInfo.Add(new MySqlParameter("@CarCompany", MySqlDbType.VarChar, 2));
                prmDayInfo.Add(new MySqlParameter("@CarAccidentNo", MySqlDbType.VarChar, 30));
                prmDayInfo.Add(new MySqlParameter("@GuaranteesNo", MySqlDbType.VarChar, 17));
                prmDayInfo.Add(new MySqlParameter("@ExamFlag", MySqlDbType.VarChar, 1));
                prmDayInfo.Add(new MySqlParameter("@Disabled", MySqlDbType.VarChar, 1));
                prmDayInfo.Add(new MySqlParameter("@Pregnant", MySqlDbType.VarChar, 1));
                prmDayInfo.Add(new MySqlParameter("@DentTop", MySqlDbType.VarChar, 60));
                prmDayInfo.Add(new MySqlParameter("@DentBottom", MySqlDbType.VarChar, 60));

                prmDayInfo.Add(new MySqlParameter("@DentImpl1", MySqlDbType.VarChar, 58));
                prmDayInfo.Add(new MySqlParameter("@DentImpl2", MySqlDbType.VarChar, 58));

                prmDayInfo.Add(new MySqlParameter("@MT001", MySqlDbType.VarChar, 20));
                prmDayInfo.Add(new MySqlParameter("@MT002", MySqlDbType.VarChar, 20));
                prmDayInfo.Add(new MySqlParameter("@MT014", MySqlDbType.VarChar, 20));
                prmDayInfo.Add(new MySqlParameter("@MT015", MySqlDbType.VarChar, 100));
                prmDayInfo.Add(new MySqlParameter("@MT016", MySqlDbType.VarChar, 200));
                prmDayInfo.Add(new MySqlParameter("@MT051", MySqlDbType.VarChar, 20));
                prmDayInfo.Add(new MySqlParameter("@MT054", MySqlDbType.VarChar, 20));
                prmDayInfo.Add(new MySqlParameter("@MT066", MySqlDbType.VarChar, 20));
                prmDayInfo.Add(new MySqlParameter("@MTEtc", MySqlDbType.VarChar, 1000));

                prmDayInfo.Add(new MySqlParameter("@AddID", MySqlDbType.VarChar, 8));
                prmDayInfo.Add(new MySqlParameter("@UpdID", MySqlDbType.VarChar, 8));

                prmDayInfo.Add(new MySqlParameter("@GalreriaDayID", MySqlDbType.Int32));

                // Values are set by index, so the indexes must stay in the same order as the Add
                // calls above: 0 is @Id and 37 is @GalreriaDayID.
                prmDayInfo[0].Value = mstrPatientID;
                prmDayInfo[1].Value = mstrTreatDate;
                prmDayInfo[2].Value = mstrUnionType;
                // When mstrUnionType is "11" or "12", this slot takes mstrVetDutyDiv. For any
                // other value it takes mstrDutyInjuryDiv.
                prmDayInfo[3].Value = mstrUnionType.Equals("11") || mstrUnionType.Equals("12") ? mstrVetDutyDiv : mstrDutyInjuryDiv;
                prmDayInfo[4].Value = mstrTreatDiv;
                // Thousands separators are removed before conversion, so "12,300" becomes 12300.
                // An empty or non-numeric string throws, and the catch below records it as a save
                // error.
                prmDayInfo[5].Value = Convert.ToDouble(mstrTreatFee.Replace(",", ""));
                prmDayInfo[6].Value = Convert.ToDouble(mstrTotalPrice.Replace(",", ""));
                prmDayInfo[7].Value = Convert.ToDouble(mstrSelfFee.Replace(",", ""));
                prmDayInfo[8].Value = Convert.ToDouble(mstrInsuranceAmount.Replace(",", ""));
                prmDayInfo[9].Value = Convert.ToDouble(mstrNonInsuranceAmount.Replace(",", ""));
                prmDayInfo[10].Value = "1"; //진료완료여부 1 미수납 2 수납완료
                prmDayInfo[11].Value = mstrInsSelfPayGubun;
                prmDayInfo[12].Value = mstrUnionType.Equals("90") ? "Y" : "N";  //IndFlag : 다자녀
                prmDayInfo[13].Value = mstrTreatTime;
                prmDayInfo[14].Value = mstrDentInsFlag;

                // For any other union type, slot 15 is never assigned here.
                if (mstrUnionType.Equals("10")) prmDayInfo[15].Value = mstrIndDate;

                // Slots 16 to 18 are filled only for union type "9". For any other type they stay
                // unassigned.
                if (mstrUnionType.Equals("9"))
                {
                    prmDayInfo[16].Value = mstrCarCompany;
                    prmDayInfo[17].Value = mstrCarNo;
                    prmDayInfo[18].Value = mstrGuaranteesNo;
                }

                prmDayInfo[19].Value = mbolExamTreat ? "Y" : "N";  // ExamFlag
                prmDayInfo[20].Value = mbolDisabled ? "Y" : "N";
                prmDayInfo[21].Value = mbolPregnant ? "Y" : "N";

                #region Dental Tooth info

                //치과 상,하악정보 Save
                if (mdtTreatItems.Select("ItemsCode LIKE 'UA%'").Length > 0)
                {
                    // Gathers every tooth number from the UA rows. For example, ToothNumber values
                    // "11,12" and "36" give ["11","12","36"]. Rows with a null or empty
                    // ToothNumber are skipped, and the length checks below drop the empty pieces
                    // that a trailing comma produces.
                    var sum = mdtTreatItems.AsEnumerable().Where(row => row.Field<string>("ItemsCode").StartsWith("UA")).Select(row => row.Field<string>("ToothNumber")).Where(t => !string.IsNullOrEmpty(t)).SelectMany(tooth => tooth.Split(',')).ToList();
                    // Keeps the UA item codes. Their third character is compared with the second
                    // character of the trimmed tooth string.
                    var sum2 = mdtTreatItems.AsEnumerable().Where(row => row.Field<string>("ItemsCode").StartsWith("UA")).Select(row => row.Field<string>("ItemsCode")).ToList();

                    // The top value is kept only when three things hold. It must contain the
                    // clinic number, some UA tooth must start with '1' or '2', and some UA code
                    // must match. For the match, the code's third character has "2" mapped to "1"
                    // and "4" mapped to "3". For example, "UA2…" matches a string whose second
                    // trimmed character is "1", and a code with "2" also matches "5". A string
                    // shorter than two characters after trimming throws.
                    if (mstrDenTop.Contains(VariableMgr.ClinicInfo.gClinicNo) && sum.Where(t => t.Length > 0 && (t[0] == '1' || t[0] == '2')).Any() && sum2.Any(g => g.Substring(2, 1).Replace("2", "1").Replace("4", "3") == mstrDenTop.TrimStart().Substring(1, 1) || (g.Substring(2, 1) == "2" && mstrDenTop.TrimStart().Substring(1, 1) == "5")))
                        prmDayInfo[22].Value = mstrDenTop;
                    else
                        prmDayInfo[22].Value = "";

                    // Applies the same rule to the bottom value, but with tooth numbers starting
                    // with '3' or '4'.
                    if (mstrDenBottom.Contains(VariableMgr.ClinicInfo.gClinicNo) && sum.Where(t => t.Length > 0 && (t[0] == '3' || t[0] == '4')).Any() && sum2.Any(g => g.Substring(2, 1).Replace("2", "1").Replace("4", "3") == mstrDenBottom.TrimStart().Substring(1, 1) || (g.Substring(2, 1) == "2" && mstrDenBottom.TrimStart().Substring(1, 1) == "5")))
                        prmDayInfo[23].Value = mstrDenBottom;
                    else
                        prmDayInfo[23].Value = "";
                }
                else
                {
                    prmDayInfo[22].Value = "";
                    prmDayInfo[23].Value = "";
                }

                //치과 임플란트 정보 Save
                if (mdtTreatItems.Select("ItemsCode LIKE 'UB%'").Length > 0)
                {
                    // Collects the UB tooth numbers in the same way as the UA list above.
                    var sum = mdtTreatItems.AsEnumerable().Where(row => row.Field<string>("ItemsCode").StartsWith("UB")).Select(row => row.Field<string>("ToothNumber")).Where(t => !string.IsNullOrEmpty(t)).SelectMany(tooth => tooth.Split(',')).ToList();

                    // The implant value is kept when it is non-empty, contains no '*', and has
                    // characters 1 and 2 of its trimmed form among the UB teeth. For example, a
                    // trimmed value "x36…" needs tooth "36". A value shorter than three characters
                    // throws.
                    if (!mstrDentImpl1.Equals("") && !mstrDentImpl1.Contains("*") && sum.Where(t => t.Length > 0 && t == mstrDentImpl1.Trim().Substring(1, 2)).Any())
                        prmDayInfo[24].Value = mstrDentImpl1;
                    else
                        prmDayInfo[24].Value = "";

                    if (!mstrDentImpl2.Equals("") && !mstrDentImpl2.Contains("*") && sum.Where(t => t.Length > 0 && t == mstrDentImpl2.Trim().Substring(1, 2)).Any())
                        prmDayInfo[25].Value = mstrDentImpl2;
                    else
                        prmDayInfo[25].Value = "";
                }
                else
                {
                    prmDayInfo[24].Value = "";
                    prmDayInfo[25].Value = "";
                }
                #endregion

                #region Day Partical info

                // When mdtDayParticular has no rows, slots 26 to 34 are never assigned.
                if (mdtDayParticular.Rows.Count > 0)
                {
                    // Each known code fills its own slot. If a code appears twice, the later row
                    // overwrites the earlier one, and unknown codes are ignored in this loop.
                    foreach (DataRow dr in mdtDayParticular.Rows)
                    {
                        if (dr["PCode"].ToString() == "MT001")
                        {
                            prmDayInfo[26].Value = dr["PNote"].ToString();
                        }
                        else if (dr["PCode"].ToString() == "MT002")
                        {
                            prmDayInfo[27].Value = dr["PNote"].ToString();
                        }
                        else if (dr["PCode"].ToString() == "MT014")
                        {
                            prmDayInfo[28].Value = dr["PNote"].ToString();
                        }
                        else if (dr["PCode"].ToString() == "MT015")
                        {
                            prmDayInfo[29].Value = dr["PNote"].ToString();
                        }
                        else if (dr["PCode"].ToString() == "MT016")
                        {
                            prmDayInfo[30].Value = dr["PNote"].ToString();
                        }
                        else if (dr["PCode"].ToString() == "MT051")
                        {
                            prmDayInfo[31].Value = dr["PNote"].ToString();
                        }
                        else if (dr["PCode"].ToString() == "MT054")
                        {
                            prmDayInfo[32].Value = dr["PNote"].ToString();
                        }
                        else if (dr["PCode"].ToString() == "MT066")
                        {
                            prmDayInfo[33].Value = dr["PNote"].ToString();
                        }
                        else
                        { }
                    }

                    // Every code outside the eight fixed ones goes into the single MTEtc slot.
                    DataRow[] rsDr = mdtDayParticular.Select("PCode NOT IN ('MT001','MT002','MT014','MT015','MT016','MT051','MT054','MT066')");

                    if (rsDr.Length > 0)
                    {
                        // Serializes these rows as an indented JSON array of {PCode, PNote}
                        // objects.
                        var mds = rsDr.Select(p => new { PCode = p["PCode"], PNote = p["PNote"] }).ToList();
                        var jsonstr = JsonConvert.SerializeObject(mds, Formatting.Indented);
                        prmDayInfo[34].Value = jsonstr;
                    }
                    else prmDayInfo[34].Value = "";
                }
                #endregion

                // The value -1 stays only if neither call assigns it. Any negative result is
                // treated as a failed save.
                int DayId = -1;
                if (mstrGalreriaDayId.Equals("")) // GalreriaDay Insert
                {
                    // An insert fills AddID and leaves UpdID unassigned, and it sends a null day
                    // id.
                    prmDayInfo[35].Value = mstrUserID;
                    prmDayInfo[37].Value = null;
                    // Both branches call ExecuteInsertReturnID and differ only in the statement
                    // name, so the update result is checked the same way.
                    DayId = _dbGALRERIA.ExecuteInsertReturnID("MakeGalreriaTreatment", "DaySave", prmDayInfo);
                }
                else // GalreriaDay Update
                {
                    // An update fills UpdID and sends the existing day id as an integer.
                    prmDayInfo[36].Value = mstrUserID;
                    prmDayInfo[37].Value = Convert.ToInt32(mstrGalreriaDayId);
                    DayId = _dbGALRERIA.ExecuteInsertReturnID("MakeGalreriaTreatment", "DayUpd", prmDayInfo);
                }
                if (DayId < 0)
                {
                    // This is the only failure in the method that returns at once. The later steps
                    // need a valid day id.
                    mfnAddReturnMsgData("DayTable Save ERR : " + mstrPatientID, "Save");
                    mbolSave = false;
                    return;
                }

                // Store the new id before any later step uses it, because the number, fee and
                // detail steps all key on mstrGalreriaDayId.
                if (mstrGalreriaDayId.Equals(""))
                {
                    mstrGalreriaDayId = DayId.ToString();
                }

                // Numbering runs when any row has an AUD that is not "". A null AUD also passes
                // this test.
                if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("AUD") != "").Count() > 0)
                {
                    _dbGALRERIA.UserID = mstrUserID;
                    // Sends the day id and the whole item table, and gets back one table per
                    // numbered line.
                    DataSet dsCode = _dbGALRERIA.ExecuteDataSet("MakeGalreriaTreatment", "NumSave", mstrGalreriaDayId, mdtTreatItems);

                    if (dsCode.Tables.Count > 0)
                    {
                        for (int i = 0; i < dsCode.Tables.Count; i++)
                        {
                            // Each returned table gives one Num and TreatId pair. The TreatId goes
                            // only to rows that still have an empty GalreriaTreatId, so rows that were
                            // already saved keep their ids.
                            foreach (DataRow dr in mdtTreatItems.Select("GalreriaTreatId = '' AND Num = '" + dsCode.Tables[i].Rows[0]["Num"].ToString() + "'"))
                            {
                                dr["GalreriaTreatId"] = dsCode.Tables[i].Rows[0]["TreatId"].ToString();
                            }
                        }
                    }
                    // In this block dsCode is used only to copy ids into mdtTreatItems, so it is
                    // disposed here.
                    dsCode.Dispose();
                }

                #region Save TreatFeeCode

                string PreTreatCode = ""; //처방내역 내 진찰료 유무 확인
                List<MySqlParameter> prmTreatInfo = new List<MySqlParameter>();
                // Looks up the fee code already stored for this day. The first column of the first
                // row is taken, and no row means there is none.
                prmTreatInfo.Add(new MySqlParameter("@GalreriaDayId", Convert.ToInt32(mstrGalreriaDayId)));
                DataTable dtTreat = _dbGALRERIA.ExecuteData("MakeGalreriaTreatment", "PreTreatCode", prmTreatInfo);
                if (dtTreat.Rows.Count > 0) PreTreatCode = dtTreat.Rows[0][0].ToString();

                // These parameters are added after the lookup so that the lookup query got only
                // @GalreriaDayId. The add and delete calls below add more parameters to the same list.
                prmTreatInfo.Add(new MySqlParameter("@UserID", mstrUserID));
                prmTreatInfo.Add(new MySqlParameter("@TreatDiv", mstrTreatDiv));

                // Case one: a fee code exists and either TreatFeeCode is empty or the treatment
                // division is "000". The old code is then only deleted, with nothing added in its
                // place. A delete that affects no rows counts as an error.
                if (!PreTreatCode.Equals("") && (TreatFeeCode.Equals("") || mstrTreatDiv.Equals("000")))                 // 있던 진찰료 삭제
                {
                    int TreatDelRes = _dbGALRERIA.ExecuteNonQuery("MakeGalreriaTreatment", "TreatCodeDel", prmTreatInfo);
                    if (TreatDelRes <= 0)
                    {
                        mfnAddReturnMsgData("PreTreatFeeCode Delete ERR : " + mstrPatientID + ", " + PreTreatCode, "Save");
                        mbolSave = false;
                    }
                    else
                    {
                        Log("진찰료없음처리, DayId :" + mstrGalreriaDayId + ", PCName : " + Environment.MachineName);
                    }
                }
                else
                {
                    // Case two: a fee code exists and differs from mstrTreatFeeCode. The old code
                    // is deleted, and the new one is added only if the delete affected at least
                    // one row.
                    if (!PreTreatCode.Equals("") && PreTreatCode != mstrTreatFeeCode)   //있던 진찰료와 다를 경우 수정
                    {
                        int TreatDelRes = _dbGALRERIA.ExecuteNonQuery("MakeGalreriaTreatment", "TreatCodeDel", prmTreatInfo);
                        if (TreatDelRes <= 0)
                        {
                            mfnAddReturnMsgData("PreTreatFeeCode Delete ERR : " + mstrPatientID + ", " + PreTreatCode, "Save");
                            mbolSave = false;
                        }
                        else
                        {
                            // Setting Code and then calling LoadTimeCode must happen before Clause
                            // and Item are read into the parameters below.
                            ItemProperty.Act.Code = mstrTreatFeeCode;
                            ItemProperty.Act.LoadTimeCode(mstrTreatDate);
                            // The fee line is attached to the first row by Num whose InsuranceDiv
                            // is not 4. That row's GalreriaTreatId must already be filled by the
                            // numbering step above, or Convert.ToInt32 throws. It also throws if
                            // no such row exists.
                            prmTreatInfo.Add(new MySqlParameter("@GalreriaTreatId", Convert.ToInt32(mdtTreatItems.Select("InsuranceDiv <> 4", "Num")[0]["GalreriaTreatId"].ToString())));
                            prmTreatInfo.Add(new MySqlParameter("@TreatFeeCode", mstrTreatFeeCode));
                            prmTreatInfo.Add(new MySqlParameter("@TreatFeeName", mstrTreatDivName));
                            prmTreatInfo.Add(new MySqlParameter("@RealtreatFee", Convert.ToDouble(mstrTreatFee.Replace(",", ""))));
                            prmTreatInfo.Add(new MySqlParameter("@Clause", ItemProperty.Act.Clause));
                            prmTreatInfo.Add(new MySqlParameter("@Item", ItemProperty.Act.Item));
                            prmTreatInfo.Add(new MySqlParameter("@TreatDate", mstrTreatDate));
                            prmTreatInfo.Add(new MySqlParameter("@NightTreatTime", mstrTreatTime));

                            // The add reuses the list that already holds @GalreriaDayId, @UserID
                            // and @TreatDiv, with the fee-specific parameters appended after them.
                            int TreatAddRes = _dbGALRERIA.ExecuteNonQuery("MakeGalreriaTreatment", "TreatCodeAdd", prmTreatInfo);
                            Log("진찰료코드변경, DayId :" + mstrGalreriaDayId + ", 기존코드 " + PreTreatCode + ", 변경코드 : " + mstrTreatFeeCode + ", PCName : " + Environment.MachineName);
                            // A failed add or delete sets mbolSave to false but does not return.
                            // The detail save still runs, and the 'Save' message stops the final
                            // success step.
                            if (TreatAddRes <= 0)
                            {
                                mfnAddReturnMsgData("reatFeeCode INSERT ERR : " + mstrPatientID + ", " + mstrTreatFeeCode, "Save");
                                mbolSave = false;
                            }
                        }
                    }
                    else
                    if (PreTreatCode.Equals("") && PreTreatCode != mstrTreatFeeCode && !mstrTreatDiv.Equals("000"))  //없던 진찰료일 경우 추가
                    {
                        ItemProperty.Act.Code = mstrTreatFeeCode;
                        ItemProperty.Act.LoadTimeCode(mstrTreatDate);
                        // Like the update path, this needs the first non-4 row by Num to already
                        // carry a GalreriaTreatId.
                        prmTreatInfo.Add(new MySqlParameter("@GalreriaTreatId", Convert.ToInt32(mdtTreatItems.Select("InsuranceDiv <> 4", "Num")[0]["GalreriaTreatId"].ToString())));
                        prmTreatInfo.Add(new MySqlParameter("@TreatFeeCode", mstrTreatFeeCode));
                        prmTreatInfo.Add(new MySqlParameter("@TreatFeeName", mstrTreatDivName));
                        prmTreatInfo.Add(new MySqlParameter("@RealtreatFee", Convert.ToDouble(mstrTreatFee.Replace(",", ""))));
                        prmTreatInfo.Add(new MySqlParameter("@Clause", ItemProperty.Act.Clause));
                        prmTreatInfo.Add(new MySqlParameter("@Item", ItemProperty.Act.Item));
                        prmTreatInfo.Add(new MySqlParameter("@TreatDate", mstrTreatDate));
                        prmTreatInfo.Add(new MySqlParameter("@NightTreatTime", mstrTreatTime));

                        int TreatAddRes = _dbGALRERIA.ExecuteNonQuery("MakeGalreriaTreatment", "TreatCodeAdd", prmTreatInfo);
                        Log("진찰료코드변경, DayId :" + mstrGalreriaDayId + ", 기존코드 " + PreTreatCode + ", 변경코드 : " + mstrTreatFeeCode + ", PCName : " + Environment.MachineName);
                        if (TreatAddRes <= 0)
                        {
                            mfnAddReturnMsgData("reatFeeCode INSERT ERR : " + mstrPatientID + ", " + mstrTreatFeeCode, "Save");
                            mbolSave = false;
                        }
                    }

                }

                dtTreat.Dispose();
                #endregion

                #region Save TreatDetail
                // Details are saved only when at least one row is marked "A" or "U". Rows marked
                // only for removal do not start this step.
                if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("AUD") == "A" || t.Field<string>("AUD") == "U").Count() > 0)
                {
                    _dbGALRERIA.UserID = mstrUserID;
                    DataSet dsData = _dbGALRERIA.ExecuteDataSet("MakeGalreriaTreatment", "DetailSave", mstrGalreriaDayId, mdtTreatItems);

                    // Id remapping happens only when updated rows exist. Each returned table then
                    // maps a PreDetailId to its new DetailId.
                    if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("AUD") == "U").Count() > 0)
                    {
                        foreach (DataTable dt in dsData.Tables)
                        {
                            // Matches rows whose current GalreriaDetailId equals the PreDetailId
                            // of the table's first row. Only the first row of each table is read.
                            EnumerableRowCollection<DataRow> edr = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("GalreriaDetailId") == dt.Rows[0]["PreDetailId"].ToString());
                            foreach (DataRow dr in edr)
                            {
                                dr.SetField<int>("GalreriaDetailId", Convert.ToInt32(dt.Rows[0]["DetailId"].ToString()));
                                // Clearing AUD marks the remapped rows as saved. Rows that were
                                // only added keep their AUD here.
                                dr.SetField<string>("AUD", "");
                            }
                        }
                    }

                    // Takes the DetailId from the first row of the first table. If the result has
                    // no table or no row, this throws and the catch records it.
                    mstrGalreriaDetailId = dsData.Tables[0].Rows[0]["DetailId"].ToString();

                    dsData.Dispose();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception in the steps above ends up here. The remaining steps are skipped,
                // but the final check below still runs.
                mbolSave = false;

                mfnAddReturnMsgData("저장 중 에러발생 : " + ex.Message, "Save");
            }

            // Success is decided from mdtReturnMsg, not from mbolSave. Any 'Save' row already
            // present, whether from this call or an earlier one, keeps mbolSave from being set to
            // true.
            if (mdtReturnMsg.Select("Gubun = 'Save'").Length == 0)
            {
                mbolSave = true;

                List<MySqlParameter> prmUpdDate = new List<MySqlParameter>();
                prmUpdDate.Add(new MySqlParameter("@GalreriaDayId", Convert.ToInt32(mstrGalreriaDayId)));
                // Reads the row's UpdDate as text in the form "yyyy-MM-dd HH:mm:ss" through Sql,
                // not _dbGALRERIA. This call is outside the try, so an exception here, such as no
                // matching row, reaches the caller.
                mstrUpdDate = Sql.ExecuteData("SELECT DATE_FORMAT(UpdDate, '%Y-%m-%d %H:%i:%S') FROM GalreriaTreatDay WHERE GalreriaDayId = @GalreriaDayId;", prmUpdDate).Rows[0][0].ToString();
            }
        }
    }
}
