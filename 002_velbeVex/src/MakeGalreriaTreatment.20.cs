/*
 * Applies edits to an open treatment visit and writes them back through `_dbGALRERIA` stored
 * procedures. The edits are note text, tooth data, non-covered flags, item counts and the visit
 * date; the class also checks prescriptions, adds support-fund items and writes a log. Every edit
 * works on the shared `mdtTreatItems` table, whose `AUD` column marks rows as added ("A") or
 * updated ("U"). Those marks are read by `mfnChangeGalreriaNum` and `mfnCommonSave` and cleared
 * after a successful write. Problems are not thrown back to the caller; they are queued with
 * `mfnAddReturnMsgData` and signalled through `mbolSave`.
 */
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// 내용,투시 변경 정보 저장
        /// </summary>
        /// <param name="astrGubun">구분자</param>
        /// <param name="astrChangeData">변경할 내용</param>
        public void mfnChangeGalreriaNum(string astrGubun,string astrChangeData)
        {
            // Nothing is sent while no visit id is loaded, or when the new text is blank. This is
            // why callers that clear a value pass a word such as "Non" or "Clear" instead of an
            // empty string.
            if (mstrGalreriaDayId.Equals("")) return;
            if (astrChangeData.Trim().Equals("")) return;


            // The stored visit is un-confirmed before any change goes out, so a confirmed record
            // is never edited while it is still marked confirmed.
            mfnConfirmRollback();

            // Only "NT" rewrites the note here; other values, such as the "IT" used for tooth
            // changes, skip straight to sending rows their callers have already edited.
            if (astrGubun == "NT") //내용
            {
                foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                {
                    // The literal "Clear" empties the note, because an empty argument would have
                    // been rejected by the blank check above.
                    dr["Note"] = astrChangeData.Equals("Clear") ? "" : astrChangeData;
                    // An existing "A" mark is kept, so a row not yet inserted is still inserted
                    // rather than updated.
                    if (mstrGalreriaDayId != "" && dr["AUD"].ToString() == "")
                        dr["AUD"] = "U";
                }
            }

            try
            {
                // Every flagged row of any treatment number is sent, except rows with
                // `InsuranceDiv` 8. If none qualify, `CopyToDataTable` throws, and the catch below
                // reports the error.
                var cr = mdtTreatItems.AsEnumerable()
                    .Where(row => row.Field<int>("InsuranceDiv") != 8 && row.Field<string>("AUD") != "");

                _dbGALRERIA.UserID = mstrUserID;
                DataSet ds = _dbGALRERIA.ExecuteDataSet("MakeGalreriaTreatment", "NumChange", mstrGalreriaDayId, cr.CopyToDataTable());

                // Only rows of the current number are unflagged; flagged rows of other numbers
                // keep their marks.
                foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                {
                    dr["AUD"] = "";
                }
            }
            catch (Exception)
            {
                mfnAddReturnMsgData(mstrNum + "번 처치 번호 내용 변경 중 오류 발생!", "GALRERIA");
            }
        }
        /// <summary>
        /// 처방전 출력시 중복삽입 배제 항목 추가
        /// </summary>
        /// <param name="strTag"></param>
        /// <returns></returns>
        public bool PrescriptionCheck(string strTag = "")
        {
            // Only the `mfnMT019Check` path below turns the result false; the warnings only queue
            // messages.
            bool a = true;

            if (strTag.Equals("A"))//처방전 발급시
            {
                if (!mstrGalreriaDayId.Equals(""))
                {
                    // Warns when no row exists other than item U2232 or `InsuranceDiv` 7 rows,
                    // which includes an empty table.
                    if (mdtTreatItems.Select("ItemsCode <> 'U2232' AND InsuranceDiv <> 7").Length == 0)
                    {
                        mfnAddReturnMsgData("치석제거 시행 후 항생제 처방시 심사조정의 위험이 있습니다.", "처방전");
                    }

                    //치수염 상병인 경우 항생제 처방시 경고 메세지 추가
                    if (!mstrDCode.Equals(""))
                    {
                        // The diagnosis code must be longer than four characters, start with
                        // "K040", and be listed in `mdtDCode` with `DiseaseKind` '1'.
                        if (mstrDCode.Length > 4 && mstrDCode.Substring(0, 4).Equals("K040") &&
                            mdtDCode.Select("DCode = '" + mstrDCode + "' AND DiseaseKind = '1'").Length != 0)
                        {
                            mfnAddReturnMsgData("치수염 상병으로 항생제 처방시 심사조정의 위험이 있습니다.", "처방전");
                        }
                    
                    }
                }
            }

            // This is an ordinal-looking string comparison, not a numeric one. "5" falls in range,
            // but "10" does not, because "10" sorts before "4".
            if (mstrUnionType.CompareTo("4") >= 0 && mstrUnionType.CompareTo("7") <= 0)
            {
                // The check runs only for tag "A" and only when some row has `InsuranceDiv` 2.
                if (mdtTreatItems.Select("InsuranceDiv = 2").Length != 0 && strTag == "A")
                {
                    if (mfnMT019Check()) a = false;
                }               
            }

            return a;
        }

        /// <summary>
        /// 처방전 출력시 금액 자동계산 (산재, 선택)
        /// </summary>
        public void PrescriptionCalcPrice()
        {
            // "10" compares below "3" as a string, so union type "10" recalculates only when
            // `mstrDutyInjuryDiv` is set; "4" to "9" always recalculate.
            if (mstrUnionType.CompareTo("3") > 0 || !mstrDutyInjuryDiv.Equals(""))
                mfnDisplayPrice(false);
        }
        /// <summary>
        /// 개수,일수,용량 변경시
        /// </summary>
        /// <param name="p_Code"></param>
        /// <param name="p_count"></param>
        /// <param name="p_OneTimeMediDose"></param>
        /// <param name="p_Gubun"></param>
        /// <param name="p_Div"></param>
        public void mfnCntChange(string p_Code, double p_count, double p_OneTimeMediDose, string p_Gubun, string p_Div)
        {
            // The row is taken before `ModifyTreatData` runs. It must exist, or indexing the empty
            // result throws `IndexOutOfRangeException`.
            DataRow dr = mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode = '" + p_Code + "' ")[0];

            ModifyTreatData(p_Code, p_count, 1, p_OneTimeMediDose, p_Div, "E");
            // Any queued message counts as failure. The row's update mark is then dropped so it is
            // not saved, while an "A" row stays pending.
            if (mdtReturnMsg.Rows.Count > 0)
            {
                if (dr["AUD"].ToString() != "A")
                    dr["AUD"] = "";
            }
            else
            {
                mfnDisplayPrice(false);
                // A save runs only if some row is still flagged. After a successful save the row
                // records the detail id the save produced.
                if (mdtTreatItems.Select("AUD = 'A' OR AUD = 'U'").Length != 0)
                    mfnCommonSave();

                if (mbolSave)
                {
                    dr["AUD"] = "";
                    if (!string.IsNullOrEmpty(mstrGalreriaDetailId))
                        dr["GalreriaDetailId"] = Convert.ToInt32(mstrGalreriaDetailId);
                }
            }
        }
        /// <summary>
        /// Recalculates prices and saves unconditionally, whatever rows are flagged.
        /// </summary>
        public void ChangeNonInsPrice()
        {
            mfnDisplayPrice(false);
            mfnCommonSave();
        }
        /// <summary>
        /// 진료 일자 변경
        /// </summary>
        public void mfnChangeDate()
        {
            // The original date is kept so it can be restored around the save and on failure.
            string strOldDate = string.Empty;

            //틀니 등록일 이전 일자로 변경 불가
            if (mdtTreatItems.Select("ItemsCode LIKE 'UA%'").Length != 0 && !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10"))
            {
                int intDenTopDate = 0;
                int intDenBottomDate = 0;

                // Each denture entry holds an eight-digit date at a fixed offset. Entries starting
                // with "3" leave the date at 0, so they never block a change.
                if (!mstrDenTop.Equals("") && !mstrDenTop.Substring(0, 1).Equals("3"))
                    intDenTopDate = Convert.ToInt32(mstrDenTop.Substring(39, 8));

                if (!mstrDenBottom.Equals("") && !mstrDenBottom.Substring(0, 1).Equals("3"))
                    intDenBottomDate = Convert.ToInt32(mstrDenBottom.Substring(39, 8));

                // The change date loses its dashes to become a comparable integer, e.g.
                // "yyyy-MM-dd" becomes yyyyMMdd. Upper teeth start with 1 or 2, lower teeth with 3
                // or 4.
                if (intDenTopDate > Convert.ToInt32(mstrChangeDate.Replace("-", "")) &&
                    mdtTreatItems.Select("ItemsCode LIKE 'UA%' AND (ToothNumber LIKE '1%' OR ToothNumber LIKE '2%')").Length != 0)
                {
                    mfnAddReturnMsgData("상악틀니 등록일 이전입니다." + Environment.NewLine + "등록일 이후로 변경 해 주세요.", "Save");
                    return;
                }

                if (intDenBottomDate > Convert.ToInt32(mstrChangeDate.Replace("-", "")) &&
                    mdtTreatItems.Select("ItemsCode LIKE 'UA%' AND (ToothNumber LIKE '3%' OR ToothNumber LIKE '4%')").Length != 0)
                {
                    mfnAddReturnMsgData("하악틀니 등록일 이전입니다." + Environment.NewLine + "등록일 이후로 변경 해 주세요.", "Save");
                    return;
                }
            }

            //임플란트 등록일 이전 일자로 변경 불가
            if (mdtTreatItems.Select("ItemsCode LIKE 'UB%'").Length != 0 && !mstrUnionType.Equals("9"))
            {
                // Two characters of each implant entry are matched against tooth numbers of UB
                // items; the date sits at offset 42 and is compared the same way.
                if (!mstrDentImpl1.Equals("") &&
                    mdtTreatItems.Select("ItemsCode LIKE 'UB%' AND ToothNumber LIKE '%" + mstrDentImpl1.Trim().Substring(1, 2) + "%'").Length != 0 &&
                    Convert.ToInt32(mstrDentImpl1.Substring(42, 8)) > Convert.ToInt32(mstrChangeDate.Replace("-", "")))
                {
                    mfnAddReturnMsgData("임플란트(1) 등록일 이전입니다. 등록일 이후로 변경 해 주세요.", "Save");
                    return;
                }

                if (!mstrDentImpl2.Equals("") &&
                    mdtTreatItems.Select("ItemsCode LIKE 'UB%' AND ToothNumber LIKE '%" + mstrDentImpl2.Trim().Substring(1, 2) + "%'").Length != 0 &&
                    Convert.ToInt32(mstrDentImpl2.Substring(42, 8)) > Convert.ToInt32(mstrChangeDate.Replace("-", "")))
                {
                    mfnAddReturnMsgData("임플란트(2) 등록일 이전입니다. 등록일 이후로 변경 해 주세요.", "Save");
                    return;
                }
            }

            // Pending edits are saved under the old date before any date-dependent recalculation
            // begins.
            mfnCommonSave();

            strOldDate = mstrTreatDate;
            CalcTreat.DisableFlag = mbolDisabled;
            CalcTreat.ExamFlag = mbolExamTreat;

            // Saturday handling applies only when either the old or the new date is a Saturday,
            // the treatment time is shorter than five characters, and the clinic kind is "0".
            if ((DateTime.ParseExact(mstrTreatDate, "yyyyMMdd", CultureInfo.InvariantCulture).DayOfWeek == System.DayOfWeek.Saturday || 
                 Convert.ToDateTime(mstrChangeDate).DayOfWeek == System.DayOfWeek.Saturday) &&
                 mstrTreatTime.Length < 5 && VariableMgr.ClinicInfo.gClinicKind == "0")
            {
                if (DateTime.ParseExact(mstrTreatDate, "yyyyMMdd", CultureInfo.InvariantCulture).DayOfWeek == System.DayOfWeek.Saturday && 
                    Convert.ToDateTime(mstrChangeDate).DayOfWeek != System.DayOfWeek.Saturday &&
                    mdtTreatItems.Select("InsuranceDiv = 8 ").Length != 0) //토요일 진료접수 건을 평일로 변경할시 데이터에서 토요 접수 수가 삭제
                {
                    // `mstrTreatDiv` is set to "000" just for the `mfnChangeSATGasan` call and
                    // then restored. The division is then recomputed for the new weekday date.
                    DataRow[] dr = mdtTreatItems.Select("InsuranceDiv = 8 ");
                    string str = mstrTreatDiv;

                    mstrTreatDiv = "000"; //접수 데이터 가산 전체 삭제
                    mfnChangeSATGasan();

                    mstrTreatDiv = str;
                    mstrTreatDate = mstrChangeDate.Replace("-", "");
                    str = mfnTreatCodeReturn("C");
                    mstrTreatDiv = str;
                }
                else if (DateTime.ParseExact(mstrTreatDate, "yyyyMMdd", CultureInfo.InvariantCulture).DayOfWeek != System.DayOfWeek.Saturday &&
                         Convert.ToDateTime(mstrChangeDate).DayOfWeek == System.DayOfWeek.Saturday)
                {
                    string str = mstrTreatDiv;
                    mstrTreatDate = mstrChangeDate.Replace("-", "");
                    // The date is moved first because `mfnTreatCodeReturn` reads `mstrTreatDate`.
                    str = mfnTreatCodeReturn("C");

                    if (mstrTreatDiv != str)
                    {
                        mstrTreatDiv = str;
                        mstrTreatFeeCode = CalcTreat.FindTreatDivCode(mstrTreatDiv, mstrChangeDate.Replace("-", ""), VariableMgr.ClinicInfo.gClinicKind, mintAge, mstrTreatTime);
                        // Only the third character of the fee code is tested. When it is '1', the
                        // name becomes "초진"; any other character gives "재진".
                        mstrTreatDivName = ("00" + mstrTreatFeeCode.Substring(2, 1)).Equals("001") ? "초진" : "재진";
                    }

                    // Divisions are compared as strings and, for the range, as numbers, so "023"
                    // becomes 23 and qualifies.
                    if (str.Equals("001") || str.Equals("002") || str.Equals("007") || str.Equals("008") ||
                        str.Equals("017") || str.Equals("019") || str.Equals("020") || (Convert.ToInt32(str) >= 22 && Convert.ToInt32(str) <= 25))
                    {
                        // "토요" is passed in place of the treatment time to look up the Saturday
                        // surcharge code. The code is inserted as an `InsuranceDiv` 8 row, and its
                        // summed price is kept in `mstrGaSan`.
                        mstrTreatGasanCode = CalcTreat.FindTreatDivCode(str, mstrChangeDate.Replace("-", ""), VariableMgr.ClinicInfo.gClinicKind, mintAge, "토요");
                        if (!mstrTreatGasanCode.Equals("")) {
                            InsertActData(mstrTreatGasanCode, 1, 1, 8, "0");
                        }
                        mstrGaSan = Convert.ToString(mdtTreatItems.Compute("SUM(Price)", "InsuranceDiv = 8 AND  ItemsCode = '" + mstrTreatGasanCode + "' "));
                    }
                }
                else
                {
                    // Both dates are Saturdays, or the old one is a Saturday without surcharge
                    // rows; only the division and fee code are refreshed.
                    string str = mstrTreatDiv;
                    mstrTreatDate = mstrChangeDate.Replace("-", "");
                    str = mfnTreatCodeReturn("C");
                    if (mstrTreatDiv != str)
                    {
                        mstrTreatDiv = str;
                        mstrTreatFeeCode = CalcTreat.FindTreatDivCode(mstrTreatDiv, mstrChangeDate.Replace("-", ""), VariableMgr.ClinicInfo.gClinicKind, mintAge, mstrTreatTime);
                        mstrTreatDivName = ("00" + mstrTreatFeeCode.Substring(2, 1)).Equals("001") ? "초진" : "재진";
                    }
                }

            }
            // Prices are recalculated under the new date. Every unflagged row is then marked "U"
            // so all rows are rewritten with the new prices.
            mstrTreatDate = mstrChangeDate.Replace("-", "");

            mfnDisplayPrice(true);

            foreach (DataRow xdr in mdtTreatItems.Rows)
            {
                if (xdr["AUD"].ToString() != "")
                    continue;
                xdr["AUD"] = "U";
            }
                
            // The old date is restored before saving; the date itself moves only through
            // ChangeDateSave below.
            mstrTreatDate = strOldDate;
            mfnCommonSave();

            if (mbolSave)
            {
                List<MySqlParameter> lstParam = new List<MySqlParameter>();

                lstParam.Add(new MySqlParameter("@iGalreriaDayID", mstrGalreriaDayId));
                lstParam.Add(new MySqlParameter("@iId", mstrPatientID));
                lstParam.Add(new MySqlParameter("@iTreatDate", mstrChangeDate.Replace("-", "")));

                DataSet dsData = _dbGALRERIA.ExecuteDataSet("MakeGalreriaTreatment", "ChangeDateChk", lstParam);

                if (dsData.Tables.Count > 0)
                {
                    // A non-empty first cell in the first table is a message from the check. It
                    // cancels the change and sets `mbolSave` to false.
                    if (dsData.Tables[0].Rows.Count > 0 && dsData.Tables[0].Rows[0][0].ToString() != "")
                    {
                        mfnAddReturnMsgData(dsData.Tables[0].Rows[0][0].ToString(), "Save");

                        mbolSave = false;
                        return;
                    }

                    // The second result table, when present, gives the existing visit id for the
                    // new date, and it is passed on as @iPreGalreriaDayID.
                    if (dsData.Tables[1].Rows.Count > 0 && !string.IsNullOrEmpty(dsData.Tables[1].Rows[0][0].ToString()))
                    {
                        lstParam.Add(new MySqlParameter("@iPreGalreriaDayID", dsData.Tables[1].Rows[0][0].ToString()));
                    }
                }

                lstParam.Add(new MySqlParameter("@iUserId", mstrUserID));

                DataTable dtResult = _dbGALRERIA.ExecuteData("MakeGalreriaTreatment", "ChangeDateSave", lstParam);

                // On success the returned id replaces `mstrGalreriaDayId`. An "Err" result or no
                // row restores the old date and clears `mbolSave`.
                if (dtResult.Rows.Count > 0 && dtResult.Rows[0][0].ToString() != "Err")
                {
                    mstrGalreriaDayId = dtResult.Rows[0][0].ToString();
                }
                else
                {
                    mfnAddReturnMsgData("진료 일자 변경 저장 중 오류가 발생하였습니다.", "Save");
                    mstrTreatDate = strOldDate; //원래 일자로 복정
                    mbolSave = false;
                }

            }
            else
            {
                mfnAddReturnMsgData("진료 일자 변경 저장 중 오류가 발생하였습니다.", "Save");
                mstrTreatDate = strOldDate; //원래 일자로 복정
                mbolSave = false;
            }
        }
        /// <summary>
        /// 치아 상태 변경
        /// </summary>
        /// <param name="strTooth"></param>
        /// <param name="strStatus"></param>
        /// <param name="strImpTooth"></param>
        public void mfnChangeToothStatus(string strTooth, string strStatus, string strImpTooth)
        {
            //치아번호 변경
            if (mdtTreatItems.Select("Num = '" + mstrNum + "'").Length != 0)
            {
                // Rows are rewritten only when the implant tooth value differs from the stored
                // `ImpToothData`. Because that value is updated afterwards, repeating the same
                // call changes nothing.
                if (strImpTooth != ImpToothData)
                {
                    foreach (DataRow tempDR in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                    {
                        tempDR["ToothNumber"] = mstrToothData;
                        tempDR["Tooth1"] = mstrTooth1;
                        tempDR["Tooth2"] = mstrTooth2;
                        tempDR["Tooth3"] = mstrTooth3;
                        tempDR["Tooth4"] = mstrTooth4;
                        tempDR["NonImpFlag"] = mbolNonImpFlag ? mstrToothData : "";
                        tempDR["ImpTooth"] = strImpTooth;
                        if (tempDR["AUD"].ToString() == "")
                            tempDR["AUD"] = "U";
                    }
                    // "IT" skips the note branch, so this call only un-confirms the visit and
                    // sends the rows flagged above.
                    mfnChangeGalreriaNum("IT", mstrToothData);
                    ImpToothData = strImpTooth;

                }
            }

            //발거치 저장
            if (strStatus.Equals("N"))
            {
                // The extraction status "N" is written separately for the given tooth, whether or
                // not the tooth rows changed.
                List<MySqlParameter> lstParam = new List<MySqlParameter>();

                lstParam.Add(new MySqlParameter("@iID", mstrPatientID));
                lstParam.Add(new MySqlParameter("@iTooth", strTooth));
                lstParam.Add(new MySqlParameter("@iStatus", strStatus));
                lstParam.Add(new MySqlParameter("@iUserID", mstrUserID));

                int result = _dbGALRERIA.ExecuteNonQuery("MakeGalreriaTreatment", "ToothStatus", lstParam);
            }
        }
        /// <summary>
        /// 비급여 체크시 전체항목 넌급 변경
        /// </summary>
        /// <param name="bolChk"></param>
        public void mfnImpChkChanged(bool bolChk)
        {
            string strImpToothData = string.Empty;

            if (mdtTreatItems.Rows.Count > 0 && mdtTreatItems.Select("Num = '" + mstrNum + "'").Length != 0)
            {
                // `dt` refers to the same table object as `mdtTreatItems`, so edits through it
                // change the shared table directly.
                DataTable dt = mdtTreatItems;
                
                // When checked, the first row's tooth number becomes the flag for every row of
                // this number; when unchecked, the flag is cleared.
                if (bolChk)
                    strImpToothData = dt.Select("Num = '" + mstrNum + "'")[0]["ToothNumber"].ToString();
                
                foreach (DataRow dr in dt.Select("Num = '" + mstrNum + "'"))
                {
                    dr["NonImpFlag"] = strImpToothData;
                    if (dr["AUD"].ToString() == "")
                        dr["AUD"] = "U";
                }

                mdtTreatItems = dt;

                // "Non" is sent when unchecked because an empty value would make
                // `mfnChangeGalreriaNum` return before sending anything.
                mfnChangeGalreriaNum("IT", bolChk ? strImpToothData : "Non");

                // The update marks are dropped only when `ChkReturnMsg` holds no rows.
                if (ChkReturnMsg.Rows.Count == 0)
                {
                    foreach (DataRow dr in dt.Select("Num = '" + mstrNum + "'"))
                    {
                        dr["AUD"] = "";
                    }
                    mdtTreatItems = dt;
                }

                dt.Dispose();
            }
        }
        /// <summary>
        /// 보험진료시 예방관리지원금 항목이 자동으로 체크됨
        /// </summary>
        private void mfnSupportfund()
        {
            // `Code` is set only inside the date windows below; a later window overwrites an
            // earlier one.
            string Code = "";
            if (mstrUnionType.Equals("9") ||
                mstrUnionType.Equals("10")) return;
            //건강보험 미선택시 또는 콩주머니(진찰료 아닌항목)일시 예방지원금 넣지않음. 
            if (mstrTreatDiv.Equals("000") && mstrTreatFeeCode == "") return;
            // Skips when the division is "018", or when characters five to seven of a fee code at
            // least eight long read "020".
            if (mstrTreatDiv.Equals("018") ||
                (mstrTreatFeeCode.Length >= 8 && mstrTreatFeeCode.Substring(4, 3) == "020"))
                return;
            // An IC01 item already present means the fund is not added.
            if (mdtTreatItems.Select("ItemsCode LIKE 'IC01%'").Length != 0) return;

            if (Convert.ToInt32(mstrTreatDate) >= 20240914 && Convert.ToInt32(mstrTreatDate) <= 20240918)
            {
                Code = "IE100";
            }

            if (Convert.ToInt32(mstrTreatDate) >= 20250125 && Convert.ToInt32(mstrTreatDate) <= 20250202 && mstrTreatDate != "20250131")
            {
                Code = "IE010";
            }
            
            //25년 추석연휴 지원금 
            if (Convert.ToInt32(mstrTreatDate) >= 20251003 && Convert.ToInt32(mstrTreatDate) <= 20251009)
            {
                Code = "IE101";
            }

			// Caps the fund items at one more than the number of AA rows outside `InsuranceDiv` 8.
			// With two AA rows, a third fund row is still added, but a fourth is not.
			if (mdtTreatItems.Select("ItemsCode = '" + Code + "'").Length >=
                mdtTreatItems.Select("InsuranceDiv <> 8 AND ItemsCode LIKE 'AA%'").Length + 1)
                return;

            string strSaveNum = mstrNum;

            // If the current number has no row outside `InsuranceDiv` 4 and 8 with `MediPayDiv`
            // other than 4, the items go under the first number that has one. `mstrNum` is
            // restored afterwards.
            if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv NOT IN (4, 8) AND MediPayDiv <> 4").Length == 0 &&
                mdtTreatItems.Select("InsuranceDiv NOT IN (4, 8) AND MediPayDiv <> 4").Length != 0)
            {
                mstrNum = mdtTreatItems.Select("InsuranceDiv NOT IN (4, 8) AND MediPayDiv <> 4")[0]["Num"].ToString();
            }

            InsertActData(Code, 1, 1, 1);

            // On one specific day inside each of these two windows, a second code is added as
            // well.
            if (Code == "IE010" && mstrTreatDate == "20250129")
            { // 설날특례(월요일)
                InsertActData("IE020", 1, 1, 1);
            }
            else if (Code == "IE101" && mstrTreatDate == "20251006")
            { // 추석특례(월요일)
                InsertActData("IE102", 1, 1, 1);
            }

            mstrNum = strSaveNum;
        }
        /// <summary>
        /// 처치번호 변경 시 마다 로그
        /// </summary>
        /// <param name="str"></param>
        public static void Log(string str)
        {
            // One file per day goes under a Log folder in the application base directory. Each
            // line carries a millisecond timestamp.
            string strLog = AppDomain.CurrentDomain.BaseDirectory + @"\Log\" + DateTime.Today.ToString("yyyyMMdd") + "_makeinxtreatment.log";
            string strDir = AppDomain.CurrentDomain.BaseDirectory + @"\Log";
            string newLog;

            DateTime time = DateTime.Now;
            string sysDateTime = time.ToString("yyyy-MM-dd HH:mm:ss") + ":" + time.Millisecond.ToString("000");

            DirectoryInfo di = new DirectoryInfo(strDir);
            FileInfo fi = new FileInfo(strLog);

            try
            {
                if (!di.Exists)
                {
                    System.IO.Directory.CreateDirectory(strDir);
                }

                // A new file is created on the day's first call; later calls append to it.
                if (!fi.Exists)
                {
                    using (StreamWriter sw = new StreamWriter(strLog))
                    {
                        newLog = string.Format("[{0}] : {1}", sysDateTime, str);
                        sw.WriteLine(newLog);
                        sw.Close();
                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(strLog))
                    {
                        newLog = string.Format("[{0}] : {1}", sysDateTime, str);
                        sw.WriteLine(newLog);
                        sw.Close();
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// 환자예약,진료 데이터에서 발급 시 모든 데이터가 롤백되게해서 고유예약번호 유지
        /// </summary>
        public void mfnConfirmRollback()
        {
            // Only a valid, confirmed row of the current visit is changed, back to unconfirmed,
            // with the user and update time recorded; other rows are left alone.
            string sql = "UPDATE GalreriaTreatDay" +
                        " SET Confirm = 'N'," +
                        " UpdID = @iUserID," +
                        " UpdDate = NOW()" +
                        " WHERE GalreriaDayID = @iGalreriaDayId" +
                        " AND Valid = 'Y'" +
                        " AND Confirm = 'Y';";

            List<MySqlParameter> lstParam = new List<MySqlParameter>();
            lstParam.Add(new MySqlParameter("@iGalreriaDayId", mstrGalreriaDayId));
            lstParam.Add(new MySqlParameter("@iUserID", mstrUserID));

            int result = Sql.ExecuteNonQuery(sql, lstParam);
        }
    }
}
