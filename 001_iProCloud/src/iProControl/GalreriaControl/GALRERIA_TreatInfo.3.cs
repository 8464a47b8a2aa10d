using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;
using System.Linq;
using System.Globalization;
using AForge.Video.DirectShow;
using AForge.Video;
using welroRen;
using welroRen.Control;
using Saraff.Twain;
using velbeVex;
using System.IO;
using iProCloud.GALRERIAPopUp;
using ItemProperty = velbeVex.ItemProperty;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatInfo : UserControl
    {
        /// <summary>
        /// mfnSetPatientInfo 환자의 상태값과 보유구분을 변수에 담는다.
        /// </summary>
        private void mfnSetPatientInfo()
        {
            // The label is blanked first so that an empty status from mfnGetPatientStatus leaves
            // it empty rather than showing the previous patient's status.
            lblStatus.Text = "";
            if (Patient != null)
            {
                   makeGalreriaTreatment.DisRegPerson3 = Patient.DisRegPerson3;
                   // DisRegPerson3 is read as fixed positions: char 0 is the division code, chars
                   // 4–11 a yyyyMMdd start and chars 12–19 a yyyyMMdd end, where a blank end means
                   // open-ended. The Substring calls need at least 20 characters. For example,
                   // with a start of 00000001, a blank end and any later treatment date, the first
                   // character becomes mstrDutyInjuryDiv. A treatment date before the start gives
                   // "0".
                   if (!string.IsNullOrEmpty(Patient.DisRegPerson3) &&
                      Convert.ToInt32(Patient.DisRegPerson3.Substring(4, 8)) <= Convert.ToInt32(mstrTreatDate) && 
                      (Patient.DisRegPerson3.Substring(12, 8).Replace(" ", "").Equals("") || Convert.ToInt32(Patient.DisRegPerson3.Substring(12, 8)) >= Convert.ToInt32(mstrTreatDate)))
                    {
                       mstrDutyInjuryDiv = Patient.DisRegPerson3.Substring(0, 1);
                    }
                    else mstrDutyInjuryDiv = "0"; //기타   
                
                
                // mstrDutyInjuryDiv is a field, not a local, because mfnChangeGalreriaDay later
                // sends it as @iDutyInjuryDiv for the "UT", "DI" and "SF" updates.
                makeGalreriaTreatment.DutyInjuryDiv = mstrDutyInjuryDiv;
                makeGalreriaTreatment.DepartYn = Patient.DepartYn;
                makeGalreriaTreatment.InsSelfPayGubun = Patient.InsSelfPayGubun;
                makeGalreriaTreatment.SelfPayGubun = Patient.SelfPayGubun;
                makeGalreriaTreatment.DenTop = Patient.dentTop;
                makeGalreriaTreatment.DentBottom = Patient.dentBottom;
                makeGalreriaTreatment.DentImpl1 = Patient.DentImpl1;
                makeGalreriaTreatment.DentImpl2 = Patient.DentImpl2;
                makeGalreriaTreatment.PatientUnionType = Patient.UnionType;
                // PatientUnionType keeps the patient's registered type, while UnionType takes the
                // current combo selection, so the two can differ when the user overrides the type
                // for this visit.
                makeGalreriaTreatment.UnionType = CboUnionType.SearchCode;
                makeGalreriaTreatment.QlfRestrictCd = Patient.QlfRestrictCd;
                makeGalreriaTreatment.LossDate = Patient.LossDate;
                makeGalreriaTreatment.HandicapDate = Patient.HandicapDate;
                //산정특례,난임,희귀제한
                makeGalreriaTreatment.obstYn = Patient.obstYn;
                makeGalreriaTreatment.preInfant = Patient.preInfant;
                makeGalreriaTreatment.MdcareHsptHsptzYn = Patient.MdcareHsptHsptzYn;
                makeGalreriaTreatment.slfPreprPrson = Patient.slfPreprPrson;
                makeGalreriaTreatment.sbdnDifcYn = Patient.sbdnDifcYn;
            }
            else
            {
                // With no patient, every patient-derived field is blanked so that values from a
                // previously shown patient are not priced. UnionType falls back to the last value
                // stored in mstrUnionType.
                makeGalreriaTreatment.DisRegPerson3 = "";
                makeGalreriaTreatment.DutyInjuryDiv = "";
                makeGalreriaTreatment.DepartYn = "";
                makeGalreriaTreatment.InsSelfPayGubun = "";
                makeGalreriaTreatment.SelfPayGubun = "";
                makeGalreriaTreatment.DenTop = "";
                makeGalreriaTreatment.DentBottom = "";
                makeGalreriaTreatment.DentImpl1 = "";
                makeGalreriaTreatment.DentImpl2 = "";
                makeGalreriaTreatment.PatientUnionType = "";
                makeGalreriaTreatment.UnionType = mstrUnionType;
                makeGalreriaTreatment.QlfRestrictCd = "";
                makeGalreriaTreatment.LossDate = "";
                makeGalreriaTreatment.HandicapDate = "";

                //산정특례,난임,희귀제한
                makeGalreriaTreatment.obstYn = "";
                makeGalreriaTreatment.preInfant = "";
                makeGalreriaTreatment.MdcareHsptHsptzYn = "";
                makeGalreriaTreatment.slfPreprPrson = "";
                makeGalreriaTreatment.sbdnDifcYn = "";
            }

            /// <summary>환자웜걍 상태명,UnionType 적용</summary>
            string strStatus = makeGalreriaTreatment.mfnGetPatientStatus();
            // A non-empty status is shown with a leading asterisk, for example "*" + status.
            lblStatus.Text = string.IsNullOrEmpty(strStatus) ? "" : "*" + strStatus;
        }
        /// <summary>
        /// 야간진료 진찰료코드 변환
        /// 야간일경우 코드 적용 변경
        /// </summary>
        private void mfnTreatNoteMake()
        {
            // Only these eight treatment-division codes start the night-visit handling. Any other
            // code goes to the else branch, which clears the visit time and resets the button
            // caption.
            if (CboTreatDiv.SearchCode.ToString() == "003" || CboTreatDiv.SearchCode.ToString() == "004" || CboTreatDiv.SearchCode.ToString() == "009" || CboTreatDiv.SearchCode.ToString() == "010"
                || CboTreatDiv.SearchCode.ToString() == "026" || CboTreatDiv.SearchCode.ToString() == "027" || CboTreatDiv.SearchCode.ToString() == "030" || CboTreatDiv.SearchCode.ToString() == "031")
            {
                // moblTreatTimeClick stays true while the night-fee logic runs. It is reset on
                // both exits: the cancel return and the final line.
                moblTreatTimeClick = true;
                // The current clock is the default visit time. It is replaced below when the
                // database already holds a visit time for this patient and date.
                string strHour = DateTime.Now.Hour.ToString();
                string strMins = DateTime.Now.Minute.ToString();
                int iEndTime = 9;

                //멀티동기화로 진료시간여부 저장되지 않을 수 있으므로 SQL에서 바로 가져옴.
                List<MySqlParameter> parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@iID", _patientInfo.ID),
                    new MySqlParameter("@iTreatDate", mstrTreatDate),
                };
                // The stored time is read straight from the database for this patient and
                // treatment date. The first column of the first row is expected as text with the
                // hour in chars 0–1 and the minutes in chars 3–4.
                DataSet ds = _dbGALRERIA.ExecuteDataSet("GALRERIA_TreatInfo", "VisitTime", parameters);
                DataTable result = new DataTable();
                result = ds.Tables[0];

                    if (result.Rows.Count > 0 && !result.Rows[0][0].ToString().Equals(""))
                    {
                        strHour = result.Rows[0][0].ToString().Substring(0, 2);
                        strMins = result.Rows[0][0].ToString().Substring(3, 2);
                    }
                DateTime time1;
                // If mstrTreatDate does not parse, time1 stays DateTime.MinValue, which falls on a
                // Monday, so the weekday end hour of 18 applies.
                DateTime.TryParseExact(mstrTreatDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out time1);
                if (time1.DayOfWeek == DayOfWeek.Saturday)
                {
                    // The daytime window ends at 13 on Saturday and at 18 on every other day,
                    // Sunday included.
                    iEndTime = 13;
                }
                else
                {
                    iEndTime = 18;
                }

                // The prompt appears only for a daytime visit: from 09:01 up to one minute before
                // the end hour. For a weekday visit at 14:30, 14 < 18 and 14 > 9, so the user is
                // asked. At 09:00 or at 18:05 no prompt appears. On a Saturday 12:59 prompts and
                // 13:00 does not.
                if ( Convert.ToInt32(strHour) < iEndTime && (Convert.ToInt32(strHour) > 9 ||
                   (Convert.ToInt32(strHour).ToString() == "9" && Convert.ToInt32(strMins) >= 1)))
                {
                    DialogResult dr = iProMessageBox.Show("야간진료 입력 시간이 아닙니다. 야간진료로 입력 하시겠습니까?", "진료시간입력", MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.Cancel)
                    {
                        // On cancel, "003" falls back to "001" and each of the other seven codes
                        // falls back to "002". The method then returns without changing the fee
                        // code.
                        if (CboTreatDiv.SearchCode.ToString().Equals("003"))
                            CboTreatDiv.DTSetComboCode("001");
                        else CboTreatDiv.DTSetComboCode("002");

                        moblTreatTimeClick = false;
                        return;
                    }
                }

                // The time text is built only when the label is empty, so a time already chosen
                // through BtnNight is kept. Padding turns hour 9 and minute 5 into "오전 09:05에 내원".
                // Hours above 11, from 12 on, get the "오후 " prefix.
                if (lblTreatTime.Text == "")
                {
                    if (strMins.Length == 1) strMins = "0" + strMins;
                    if (strHour.Length == 1) strHour = "0" + strHour;
                    lblTreatTime.Text = (Convert.ToInt32(strHour) > 11 ? "오후 " : "오전 ") + strHour + ":" + strMins + "에 내원";
                }

                if (lblTreatTime.Text != "")
                {
                    string _OldCode = mstrTreatFeeCode;
                    // The fee code depends on the treatment division, the date, the clinic kind,
                    // the age and the visit-time label text. The code before the lookup is kept so
                    // that an unchanged code does no recalculation or save.
                    mstrTreatFeeCode = CalcTreat.FindTreatDivCode(CboTreatDiv.SearchCode, mstrTreatDate, VariableMgr.ClinicInfo.gClinicKind, mintAge, lblTreatTime.Text);

                    if (_OldCode != mstrTreatFeeCode)
                    {
                        // The insurance fee tables are loaded on demand when the act table is
                        // missing or empty, before the price lookup that needs them.
                        if (ItemProperty.InsDataSet._dtAct == null || ItemProperty.InsDataSet._dtAct.Rows.Count == 0)
                        {
                            makeGalreriaTreatment.mfnLoadDataSet();
                        }

                        // These inputs are set before mfnReturnAct, which reads them. The fee is
                        // priced as one unit for one day with no surcharge flag and no code cut.
                        CalcTreatItem.TreatDate = mstrTreatDate;
                        CalcTreatItem.Code = mstrTreatFeeCode;
                        CalcTreatItem.Cnt = 1;
                        CalcTreatItem.Day = 1;
                        CalcSelfFee.Age = mintAge;
                        CalcTreatItem.EuiwonGasan = false;
                        CalcTreatItem.CodeCut = false;
                        mintTreatFee = CalcTreatItem.mfnReturnAct();

                        // The treatment fields are copied only when the item list has at least one
                        // row whose InsuranceDiv is neither 4 nor 8.
                        if (makeGalreriaTreatment.TreatItemsList != null && makeGalreriaTreatment.TreatItemsList.Select("InsuranceDiv NOT IN (4, 8)").Length > 0)
                        {
                            makeGalreriaTreatment.TreatFeeCode = mstrTreatFeeCode; //치료코드
                            makeGalreriaTreatment.TreatFee = mintTreatFee.ToString(); //치료비
                            makeGalreriaTreatment.TreatDiv = CboTreatDiv.SearchCode; //치료구분
                            makeGalreriaTreatment.TreatDivName = CboTreatDiv.SearchName; //치료구분명
                            makeGalreriaTreatment.TreatTime = lblTreatTime.Text; //진료시간                            
                            makeGalreriaTreatment.Age = mintAge;
                            makeGalreriaTreatment.UserID = LoginInfo.UserID;
                            makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayID;

                            // The price is saved only for an existing day record. The work log
                            // stores the old and new fee codes so that the change can be traced.
                            if (!string.IsNullOrEmpty(mstrGalreriaDayID))
                            {
                                Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "야간진찰료저장", 500, Convert.ToInt32(mstrGalreriaDayID), "변경 전 코드 " + _OldCode + ", 변경 후 코드 " + mstrTreatFeeCode);
                                makeGalreriaTreatment.mfnDisplayPrice(false);
                                makeGalreriaTreatment.mfnCommonSave();
                            }

                            // When the parent form shows prices, it redisplays them after the fee
                            // change.
                            if (this.ParentForm is Interface.GALRERIAPrice)
                            {
                                ((Interface.GALRERIAPrice)this.ParentForm).DisplayPrice();
                            }
                        }
                    }
                }
            }
            else
            {
                // For codes outside the night list, any visit time is dropped and the button
                // caption goes back to its default.
                lblTreatTime.Text = "";
                ((Control)BtnNight).Text = "진료시간";
            }
            
            moblTreatTimeClick = false;
        }

        /// <summary>
        /// Writes one kind of day-level change, chosen by astrGubun, to the DayUpd query. Extra
        /// parameters are added per kind: "CN" adds car-insurance fields; "UT", "DI" and "SF" add
        /// the recomputed amounts; "NT" adds the fee code and the date.
        /// </summary>
        public void mfnChangeGalreriaDay(string astrGubun, string astrChangeData)
        {
            // Without a saved day record there is nothing to update, so the call does nothing.
            if (makeGalreriaTreatment.GalreriaDayId.Equals("")) return;

            makeGalreriaTreatment.UserID = LoginInfo.UserID;
            // mfnConfirmRollback runs before the update, even when astrChangeData is blank and no
            // update follows.
            makeGalreriaTreatment.mfnConfirmRollback();
            // Blank or whitespace-only change data skips the database update entirely.
            if (!astrChangeData.Trim().Equals(""))
            {
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@iGubun", astrGubun));
                parameters.Add(new MySqlParameter("@iGalreriaDayID", makeGalreriaTreatment.GalreriaDayId));
                parameters.Add(new MySqlParameter("@iChangeData", astrChangeData));
                parameters.Add(new MySqlParameter("@iUserID", LoginInfo.LoginID));
                // For "CN", the literal "Clear" in mstrCarNo sends empty accident number, company
                // and guarantee number. Any other value, including an empty string, is sent as it
                // is.
                if (astrGubun.Equals("CN"))
                {
                    if (mstrCarNo.Equals("Clear"))
                    {
                        parameters.Add(new MySqlParameter("@iCarAccidentNo", ""));
                        parameters.Add(new MySqlParameter("@iCarCompany", ""));
                        parameters.Add(new MySqlParameter("@iGuaranteesNo",""));
                    }
                    else
                    {
                        parameters.Add(new MySqlParameter("@iCarAccidentNo", mstrCarNo));
                        parameters.Add(new MySqlParameter("@iCarCompany", mstrCarCompany));
                        parameters.Add(new MySqlParameter("@iGuaranteesNo", mstrGuaranteesNo));
                    }
                }

                if (astrGubun.Equals("UT") || astrGubun.Equals("DI") || astrGubun.Equals("SF"))
                {
                    parameters.Add(new MySqlParameter("@iTotalTreatFee", Convert.ToDouble(makeGalreriaTreatment.TotalPrice.Replace(",", ""))));
                    parameters.Add(new MySqlParameter("@iSelfFee", Convert.ToDouble(makeGalreriaTreatment.SelfFee.Replace(",", ""))));
                    parameters.Add(new MySqlParameter("@iUnionFee", Convert.ToDouble(makeGalreriaTreatment.TotalPrice.Replace(",", "")) - Convert.ToDouble(makeGalreriaTreatment.SelfFee.Replace(",", ""))));
                    parameters.Add(new MySqlParameter("@iNonTreatFee", Convert.ToDouble(makeGalreriaTreatment.NonInsuranceAmount.Replace(",", ""))));
                    parameters.Add(new MySqlParameter("@iDutyInjuryDiv", mstrDutyInjuryDiv));
                }
                // "NT" sends the fee code held in mstrTreatFeeCode together with the treatment
                // date.
                if (astrGubun.Equals("NT"))
                {
                    parameters.Add(new MySqlParameter("@TreatFeeCode", mstrTreatFeeCode));
                    parameters.Add(new MySqlParameter("@TreatDate", mstrTreatDate));
                }

                // A result of zero or fewer affected rows is reported only by a message box. The
                // caller goes on as if the update had happened.
                int iRst = _dbGALRERIA.ExecuteNonQuery("TreatInfo", "DayUpd", parameters);
                if (!(iRst > 0))
                {
                    iProMessageBox.Show("Day변경 중 오류", "DauUpd", MessageBoxButtons.OK);
                }
            }

        }

        /// <summary>
        /// 보험환자구분 변경
        /// </summary>
        private void CboUnionType_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            // The handler does nothing while the screen is loading or while mbolChangeUnion marks
            // a change made by this code.
            if (mbolOpenFlag) return;
            if (mbolChangeUnion) return;
            bool blnVetFlag = false;
            string strVetDutyDiv = "";
            // Per the existing comments, code "10" is industrial accident and "9" is car
            // insurance. Both open CarIndPopup before the rest of the handler runs.
            if (CboUnionType.SearchCode.ToString().Equals("10"))
            {//산재
                CarIndPopup();
            }
            else if (CboUnionType.SearchCode.ToString().Equals("9"))
            {// 자동차보험
                CarIndPopup();
            }
            // For codes "11" and "12", mstrDutyInjuryDiv becomes "7" when the patient's registered
            // type is "0" or empty, and "4" otherwise. Only in the "4" case is strVetDutyDiv taken
            // from DisRegPerson3, using the same date window as mfnSetPatientInfo. The length
            // check of at least 20 keeps the Substring calls in range.
            if (CboUnionType.SearchCode.ToString().Equals("11") || CboUnionType.SearchCode.ToString().Equals("12"))
            {
                blnVetFlag = true;
                if (Patient.UnionType.Equals("0") || Patient.UnionType.Equals(""))
                    mstrDutyInjuryDiv = "7"; //재향군인
                else
                {
                    mstrDutyInjuryDiv = "4"; //재향군인경감
                    int iTreatDate = Convert.ToInt32(mstrTreatDate);
                    if (!Patient.DisRegPerson3.Equals("") && Patient.DisRegPerson3.Length >= 20 &&
                       Convert.ToInt32(Patient.DisRegPerson3.Substring(4, 8)) <= iTreatDate && 
                       (Patient.DisRegPerson3.Substring(12, 8).Replace(" ", "").Equals("") || Convert.ToInt32(Patient.DisRegPerson3.Substring(12, 8)) >= iTreatDate))
                    {
                        strVetDutyDiv = Patient.DisRegPerson3.Substring(0, 1);
                    }
                }
            }


            // blnClearCar becomes true only when a non-"9" type replaces stored car data. It later
            // chooses the "CN" update over "ID".
            bool blnClearCar = false;
            //이전 환자구분이 9이고 현재 값이 다르면 자동차보험 정보 데이터 날림
            if (!CboUnionType.SearchCode.Equals("9"))
            {
                // mbolChangeUnion is set while the car self-fee checkbox is reset. This handler
                // returns at its start while the flag is true.
                mbolChangeUnion = true;
                ((Control)chkCarSelfFee).Visible = false;
                chkCarSelfFee.Checked = false;
                mintCarSelfFee = 0;
                mbolChangeUnion = false;
                if (!mstrCarNo.Equals(""))
                {
                    // blnClearCar records that stored car data must be blanked in the database,
                    // because mstrCarNo is emptied here. Note that mfnChangeGalreriaDay only sends
                    // blanks when mstrCarNo equals "Clear".
                    blnClearCar = true;
                    mstrCarCompany = "";
                    mstrGuaranteesNo = "";
                    mstrCarNo = "";
                }
            }
            // Any type other than "10" drops the stored accident date.
            if (!CboUnionType.SearchCode.Equals("10"))
            {
                mbolChangeUnion = true;
                mstrIndDate = "";
                mbolChangeUnion = false;
            }

            mstrUnionType = CboUnionType.SearchCode;
            makeGalreriaTreatment.UnionType = mstrUnionType;
            // For the "11" and "12" codes, the calculator gets strVetDutyDiv, which can be empty,
            // while VetDutyDiv below gets the "7" or "4" value.
            makeGalreriaTreatment.DutyInjuryDiv = blnVetFlag == true ? strVetDutyDiv : mstrDutyInjuryDiv;
            makeGalreriaTreatment.CarNo = mstrCarNo;
            makeGalreriaTreatment.CarCompany = mstrCarCompany;
            makeGalreriaTreatment.GuaranteesNo = mstrGuaranteesNo;
            makeGalreriaTreatment.CarSelfFee = mintCarSelfFee;
            makeGalreriaTreatment.IndDate = mstrIndDate;
            makeGalreriaTreatment.VetType = CboUnionType.SearchCode;
            makeGalreriaTreatment.VetDutyDiv = mstrDutyInjuryDiv;

            if (_patientInfo != null && !string.IsNullOrEmpty(_patientInfo.ID))
            {
                makeGalreriaTreatment.Age = mintAge;
            }

            // When Patient is set, mfnSetPatientInfo recomputes mstrDutyInjuryDiv from
            // DisRegPerson3 and overwrites the DutyInjuryDiv assigned above. It also refreshes the
            // status label for the new type.
            mfnSetPatientInfo();

            // Prices are recomputed and pushed to the database only when a day record already
            // exists.
            if (!string.IsNullOrEmpty(makeGalreriaTreatment.GalreriaDayId))
            {
                makeGalreriaTreatment.mfnDisplayPrice(false);

                if (!mbolChangeUnion)
                {
                    // "CN" is used when car data was just cleared or a car number exists.
                    // Otherwise "ID" is used. In both cases the combo code is passed as the change
                    // data.
                    if (blnClearCar || !string.IsNullOrEmpty(mstrCarNo))
                        mfnChangeGalreriaDay("CN", CboUnionType.SearchCode); //자보월 입력시 자보번호
                    else
                        mfnChangeGalreriaDay("ID", CboUnionType.SearchCode); //의료보험, 의료급여 입력시 자보번호 공백

                    Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "자보/산재정보Save", 500, Convert.ToInt32(makeGalreriaTreatment.GalreriaDayId),
                        CboUnionType.SearchCode + (CboUnionType.SearchCode.Equals("9") ? ", 사고접수번호 " + mstrCarNo + ", 자보회사 " + mstrCarCompany + ", 지급보증번호 " + mstrGuaranteesNo : ", 산재일자 " + mstrIndDate));
                }
                // "UT" always follows and sends the amounts recomputed by mfnDisplayPrice, so a
                // type change that leaves the benefit class the same still updates the totals.
                mfnChangeGalreriaDay("UT", CboUnionType.SearchCode); //급여구분 변경없이 보험구분만 변경되는 경우
                Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "보험환자구분변경Save", 500, Convert.ToInt32(makeGalreriaTreatment.GalreriaDayId), CboUnionType.SearchCode + ", 저장금액 " + makeGalreriaTreatment.TotalPrice + ", " + makeGalreriaTreatment.SelfFee + ", " + makeGalreriaTreatment.TreatFee);

                // The parent form is asked to redisplay prices and then to refresh with false.
                if (this.ParentForm is Interface.GALRERIAPrice)
                {
                    ((Interface.GALRERIAPrice)this.ParentForm).DisplayPrice();
                }

                if (this.ParentForm is Interface.GALRERIARefresh)
                {
                    ((Interface.GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(false);
                }
            }
        }

        
        /// <summary>
        /// 인증서 체크
        /// </summary>
        /// <returns></returns>
        private bool mfnCertificateAuthCheck()
        {
            // Returns true only when a configured certificate name exists and some subfolder of
            // the NPKI KICA user folder for this Windows version has a path containing that name.
            string strCertName = "";
            string strSql = @"SELECT IFNULL(CertName, '') AS CertName FROM CertificateAuthSetting";
            DataTable dt = Util.Sql.ExecuteData(strSql);
            if (dt != null && dt.Rows.Count > 0)
                strCertName = dt.Rows[0]["CertName"].ToString();

            // With no name configured in CertificateAuthSetting, the check fails at once.
            if (string.IsNullOrEmpty(strCertName)) return false;

            //==========================================================================
            OperatingSystem os = Environment.OSVersion;
            string[] dirs = null;

            // Windows 5.1 uses the Program Files path. Versions 6.1, 6.2 and 10.0 use the current
            // user's LocalLow path. Any other version leaves dirs null, so the method returns
            // false.
            if (os.Platform == PlatformID.Win32NT)
            {
                if (os.Version.Major == 5)
                {
                    if (os.Version.Minor == 1)  //XP
                    {
                        if (!Directory.Exists(@"C:\Program Files\NPKI\KICA\user")) return false;
                        dirs = Directory.GetDirectories(@"C:\Program Files\NPKI\KICA\user");
                    }
                }
                else if (os.Version.Major == 6)
                {
                    if (os.Version.Minor == 1 || os.Version.Minor == 2)
                    {
                        string strOS = os.Version.Minor == 1 ? ", Windows7" : ", Windows8";
                        if (!Directory.Exists(@"C:\Users\" + Environment.UserName + @"\AppData\LocalLow\NPKI\KICA\user"))
                        {
                            // When the folder is missing, the OS is logged to a file named after
                            // today's date under .\Log, relative to the current directory.
                            // File.AppendAllText creates the file but not the folder, so the Log
                            // folder must already exist.
                            string strLogPath = string.Format(@".\Log\x86Ins_{0}.Log", DateTime.Today.ToString("yyyyMMdd"));
                            File.AppendAllText(strLogPath, "※운영체제버젼 : " + os.Platform.ToString() + strOS + Environment.NewLine);
                            return false;
                        }
                        dirs = Directory.GetDirectories(@"C:\Users\" + Environment.UserName + @"\AppData\LocalLow\NPKI\KICA\user");
                    }
                }
                else if (os.Version.Major == 10)
                {
                    if (os.Version.Minor == 0)
                    {
                        if (!Directory.Exists(@"C:\Users\" + Environment.UserName + @"\AppData\LocalLow\NPKI\KICA\user"))
                        {
                            string strLogPath = string.Format(@".\Log\x86Ins_{0}.Log", DateTime.Today.ToString("yyyyMMdd"));
                            File.AppendAllText(strLogPath, "※운영체제버젼 : " + os.Platform.ToString() + ", Windows10" + Environment.NewLine);
                            return false;
                        }
                        dirs = Directory.GetDirectories(@"C:\Users\" + Environment.UserName + @"\AppData\LocalLow\NPKI\KICA\user");
                    }
                }
                //==========================================================================
                if (dirs == null) return false;
                foreach (string dir in dirs)
                {
                    // The match is a case-sensitive substring test on the full directory path, so
                    // the name can also match the parent path or just part of a folder name.
                    if (dir.Contains(strCertName)) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 치과에서 쓰는 상태값(보외수가/수면/노인/치아상실)체크변경시
        /// </summary>
        /// <param name="chk"></param>
        void mfnTreatCheckbox(DevExpress.XtraEditors.CheckEdit chk)
        {
            // mbolChkChnageFlag blocks re-entry while the checkbox change is applied. mbolOpenFlag
            // blocks changes made during loading.
            if (mbolChkChnageFlag || mbolOpenFlag) return; //로드중 체크변경 제한
            mbolChkChnageFlag = true;

            // Only ChkExam and ChkDisabled write a flag. Any other check edit passed in only
            // triggers the recalculation.
            if (chk == ChkExam)
                makeGalreriaTreatment.ExamTreat = ChkExam.Checked;
            else if (chk == ChkDisabled)
                makeGalreriaTreatment.Disabled = ChkDisabled.Checked;
            makeGalreriaTreatment.Age = mintAge;
            makeGalreriaTreatment.TreatDate = mstrTreatDate;
            makeGalreriaTreatment.TreatTime = lblTreatTime.Text;
            // Age, date and visit time are set before ChangeTreatDiv because it picks the
            // consultation fee code from them.
            makeGalreriaTreatment.ChangeTreatDiv(); // 진찰료 코드변경
            // Prices are recomputed and saved only when treatment items exist.
            if (makeGalreriaTreatment.TreatItemsList.Rows.Count > 0) // 이전 에딧이니 만들어진 에딧이 있으면 저장수행
            {
                makeGalreriaTreatment.mfnDisplayPrice(false);
                makeGalreriaTreatment.mfnCommonSave();
            }
            // dt is the same DataTable instance as ReturnMsg. Each message row is shown in turn,
            // and the table is then cleared.
            DataTable dt = makeGalreriaTreatment.ReturnMsg;
            foreach (DataRow dr in dt.Rows)
            {
                iProMessageBox.Show(dr["Msg"].ToString(), "", MessageBoxButtons.OK);
            }
            makeGalreriaTreatment.ReturnMsg.Clear(); dt.Clear(); dt.Dispose();

            // The guard is released before the parent is notified, so the parent's refresh can
            // trigger checkbox changes again.
            mbolChkChnageFlag = false;

            /// 응답값이 다른 화면에 제대로 표기되지 않는 이슈로 조건문 강화
            if (makeGalreriaTreatment.TreatItemsList.Rows.Count > 0)
            {
                if (this.ParentForm is Interface.GALRERIAPrice)
                {
                    ((Interface.GALRERIAPrice)this.ParentForm).DisplayPrice();
                }

                if (this.ParentForm is Interface.GALRERIARefresh)
                {
                    ((Interface.GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(true);
                }
            }
        }

        private void CboTreatComplete_DTComboSelectedValue(object sender, iProControl.ComControl.ucCheckCombo.ComboBoxEventArgs e)
        {
            // The selected completion code is kept in the field and copied straight to the
            // calculator. No save happens here.
            mstrTreatComplete = CboTreatComplete.SearchCode;
            makeGalreriaTreatment.TreatComplete = mstrTreatComplete;
        }


        //=========================clicks    
        /// <summary>
        /// 야간진료 버튼
        /// </summary>
        private void BtnNight_Click(object sender, System.EventArgs e)
        {
            // SearchTreatTime returns the chosen time as a string in Tag, and a null Tag means no
            // time was chosen. The chosen time appears on the label as "<time>에 내원" and as the
            // button caption.
            string strID = _patientInfo.ID.ToString();
            using (GALRERIAPopUp.SearchTreatTime sit = new GALRERIAPopUp.SearchTreatTime(strID, mstrTreatDate))
            {
                sit.StartPosition = FormStartPosition.CenterParent;
                sit.ShowDialog(this);
                if (sit.Tag != null)
                {
                    lblTreatTime.Text = (string)sit.Tag + "에 내원";
                    ((Control)BtnNight).Text = (string)sit.Tag;

                }
                else
                {
                    ((Control)BtnNight).Text = "진료시간";
                    // With no time chosen, night codes fall back: "003" to "001" and "004" to
                    // "002". The second check reads the code after the first one may have changed
                    // it, so "003" becomes "001" and stops there.
                    if (CboTreatDiv.SearchCode.ToString().Equals("003"))
                        CboTreatDiv.DTSetComboCode("001");
                    if (CboTreatDiv.SearchCode.ToString().Equals("004"))
                        CboTreatDiv.DTSetComboCode("002");
                }
                makeGalreriaTreatment.TreatTime = lblTreatTime.Text;
                makeGalreriaTreatment.TreatDiv = CboTreatDiv.SearchCode;
                makeGalreriaTreatment.TreatDivName = CboTreatDiv.SearchName;
                makeGalreriaTreatment.TreatFeeCode = mstrTreatFeeCode;

                // With a saved day, the common save runs before the "NT" update. That update sends
                // the label text and the current mstrTreatFeeCode, which this handler does not
                // recompute.
                if (makeGalreriaTreatment.GalreriaDayId != "")
                {
                    makeGalreriaTreatment.mfnCommonSave();
                    mfnChangeGalreriaDay("NT", lblTreatTime.Text);
                }
            }
        }

        private void chkCarSelfFee_CheckedChanged(object sender, EventArgs e)
        {
            // The handler acts only after loading and only when a patient with an ID is shown.
            if (!mbolOpenFlag && _patientInfo != null && _patientInfo.ID != null)
            {
                DataTable result;
                if (chkCarSelfFee.Checked)
                {
                    using (CreateSetPrice create = new CreateSetPrice())
                    {
                        create.StartPosition = FormStartPosition.CenterParent;

                        // If the price dialog is not confirmed with OK, mintCarSelfFee keeps its
                        // previous value even though the box is checked.
                        if (create.ShowDialog() == DialogResult.OK)
                        {
                            mintCarSelfFee = Convert.ToInt32(create.Money);
                        }
                    }
                }
                else
                {
                    mintCarSelfFee = 0;
                }

                makeGalreriaTreatment.UnionType = CboUnionType.SearchCode;
                makeGalreriaTreatment.CarSelfFee = mintCarSelfFee;
                // Prices are recomputed first. Messages of kind "SaveChk" or "DB" are shown as
                // warnings with an error caption, and the rest are shown as plain messages.
                makeGalreriaTreatment.mfnDisplayPrice(false);
                result = makeGalreriaTreatment.ReturnMsg;
                foreach (DataRow dr in result.Rows)
                {
                    if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                    {
                        iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        iProMessageBox.Show(dr["Msg"].ToString(), "", MessageBoxButtons.OK);
                }
                // A "SaveChk" row whose message starts with this text causes a reload through
                // mfnCommonOpen instead of a save, so stale data is not written over another
                // station's edit.
                if (result.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length > 0)
                {
                    makeGalreriaTreatment.ReturnMsg.Clear();

                    mfnCommonOpen();
                }
                else
                {
                    // Otherwise the messages are cleared, the data is saved, and the parent form
                    // is told to redisplay and refresh.
                    makeGalreriaTreatment.ReturnMsg.Clear(); result.Clear(); result.Dispose();
                    makeGalreriaTreatment.mfnCommonSave();

                    if (this.ParentForm is Interface.GALRERIAPrice)
                    {
                        ((Interface.GALRERIAPrice)this.ParentForm).DisplayPrice();
                    }

                    if (this.ParentForm is Interface.GALRERIARefresh)
                    {
                        ((Interface.GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(true);
                    }
              
                }
            }
        }

        private void ChkExam_CheckedChanged(object sender, EventArgs e)
        {
            mfnTreatCheckbox(ChkExam);
        }

        private void ChkDisabled_CheckedChanged(object sender, EventArgs e)
        {
            mfnTreatCheckbox(ChkDisabled);
        }

        private void ChkPregnant_CheckedChanged(object sender, EventArgs e)
        {
            DataTable result;
            // Checking the box is refused during loading, with no patient, or with no treatment
            // items. Setting Checked to false raises this handler again, and that second run takes
            // the else branch with Checked false.
            if ((mbolOpenFlag || _patientInfo == null || makeGalreriaTreatment.TreatItemsList.Rows.Count <= 0) && ChkPregnant.Checked)
            {
                ChkPregnant.Checked = false;
            }
            else
            {
                if (ChkPregnant.Checked)
                {
                    // The particular row PCode "MT002" / PNote "F015" is added at most once and
                    // marked with AUD "A".
                    if (makeGalreriaTreatment.DayParticularList.Select("PCode = 'MT002' AND PNote = 'F015'").Length < 1)
                    {
                        DataTable dtNote = makeGalreriaTreatment.DayParticularList;
                        DataRow dr = dtNote.NewRow();
                        dr["PCode"] = "MT002";
                        dr["PNote"] = "F015";
                        dr["AUD"] = "A";
                        dtNote.Rows.Add(dr);
                        makeGalreriaTreatment.DayParticularList = dtNote; dtNote.Dispose();
                    }
                }
                else if (!ChkPregnant.Checked && makeGalreriaTreatment.DayParticularList.Select("Pcode = 'MT002' AND PNote = 'F015'").Length > 0)
                {
                    DataTable dtNote = makeGalreriaTreatment.DayParticularList;
                    dtNote.Rows.Remove(dtNote.Select("PCode = 'MT002' AND PNote = 'F015'")[0]);
                    makeGalreriaTreatment.DayParticularList = dtNote; dtNote.Dispose();
                }

                // After the particular list changes, the calculator's pregnancy flag is set, and
                // the data is repriced, saved and its messages shown.
                makeGalreriaTreatment.Pregnant = ChkPregnant.Checked;
                makeGalreriaTreatment.mfnDisplayPrice(false);
                makeGalreriaTreatment.mfnCommonSave();

                result = makeGalreriaTreatment.ReturnMsg;
                foreach (DataRow dr in result.Rows)
                {
                    iProMessageBox.Show(dr["Msg"].ToString(), "", MessageBoxButtons.OK);
                }
                makeGalreriaTreatment.ReturnMsg.Clear(); result.Clear(); result.Dispose();

                // The parent form is asked to redisplay prices and refresh with true.
                if (this.ParentForm is Interface.GALRERIAPrice)
                {
                    ((Interface.GALRERIAPrice)this.ParentForm).DisplayPrice();
                }

                if (this.ParentForm is Interface.GALRERIARefresh)
                {
                    ((Interface.GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(true);
                }
            }
        }

        private void 치석제거일자별조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the "SC" lookup with the patient and the current insurance type.
            iProCloud.Util.GalreriaCommon.LoadGongDan("SC", "BBB320M01", _patientInfo, CboUnionType.SearchCode);
        }

        private void 치석제거ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Under age 19 only a message is shown. Types "1", "2" and "3" use one screen ID, and
            // every other type uses the other.
            if (mintAge < 19)
            {
                iProMessageBox.Show("전악 치석제거 대상자는 만 19세 이상입니다.", "공단신청");
            }
            else if (CboUnionType.SearchCode.Equals("1") || CboUnionType.SearchCode.Equals("2") || CboUnionType.SearchCode.Equals("3")) //직장, 지역(세대주조회), 피부양자
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("S", "BBB310M01", _patientInfo, CboUnionType.SearchCode);
            }
            else
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("S", "BBE330M01", _patientInfo, CboUnionType.SearchCode);
            }
        }

        private void 노인틀니등록조회ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Under age 65 only a message is shown. Otherwise the screen ID depends on whether the
            // type is "1", "2" or "3".
            if (mintAge < 65)
            {
                iProMessageBox.Show("틀니 대상자는 만 65세 이상입니다.", "공단신청");
            }
            else if (CboUnionType.SearchCode.Equals("1") || CboUnionType.SearchCode.Equals("2") || CboUnionType.SearchCode.Equals("3")) //직장, 지역(세대주조회), 피부양자
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("D", "BBB120M01", _patientInfo, CboUnionType.SearchCode);
            }
            else
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("D", "BBE150M01", _patientInfo, CboUnionType.SearchCode);
            }
        }

        private void 무상수리등록조회ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // No age check here. The screen ID depends only on whether the type is "1", "2" or
            // "3".
            if (CboUnionType.SearchCode.Equals("1") || CboUnionType.SearchCode.Equals("2") || CboUnionType.SearchCode.Equals("3")) //직장, 지역(세대주조회), 피부양자
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("D2", "BBB210M01", _patientInfo, CboUnionType.SearchCode);
            }
            else
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("D2", "BBE160M01", _patientInfo, CboUnionType.SearchCode);
            }
        }

    }
}
