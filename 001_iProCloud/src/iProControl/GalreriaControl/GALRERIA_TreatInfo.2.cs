/*
 * Loads one patient's insurance visit for the treatment date into the screen and keeps the shared
 * makeGalreriaTreatment object in step with it. mfnCommonOpen first refreshes eligibility through
 * mfnRequestInsInfo, which calls mfnSetPatientInsInfo to choose the insurance type and duty-injury
 * code. It then reads the stored visit, fills the controls, and copies every shown value into
 * makeGalreriaTreatment. When the user changes the visit type, CboTreatDiv_DTComboSelectedValue
 * pushes the new state into makeGalreriaTreatment, recalculates it, saves it for an existing visit
 * and may reopen the screen. The mbolOpenFlag field keeps that handler from reacting while values
 * are being set from code.
 */
namespace iProCloud.iProControl.GalreriaControl;

using DevExpress.XtraEditors;

using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;

using velbeVex;
using welroRen;
using welroRen.Control;

using MySql.Data.MySqlClient;

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// 보험진료 정보 Control
/// </summary>
public partial class GALRERIA_TreatInfo : UserControl
{
    #region Method
    /// <summary>
    /// Rebuilds the whole view from the database for mstrTreatDate and the current patient, then
    /// syncs makeGalreriaTreatment. mbolOpenFlag stays true for the whole load so the visit-type
    /// handler ignores the combo changes made here. The local chkPregnant does not follow the
    /// pregnancy checkbox: it is set only when the insurance type is "11" or "12", and it decides
    /// which duty-injury and vet values are written at the end.
    /// </summary>
    public void mfnCommonOpen()
    {
        this.mbolOpenFlag = true;
        bool chkPregnant = false;
        string mstrOutOfPocket = "";

        // With _txMode on, the handle creation and redraw suspension are skipped, and so is the
        // matching restore in the finally block.
        if (!_txMode)
        {
            // Handle을 만드는 함수 
            if (!this.IsHandleCreated)
            {
                // CreateControl forces a window handle so that SendMessage below has a valid
                // handle to suspend painting on.
                this.CreateControl();
            }

            bool allowRedraw = this.IsHandleCreated && !this.IsDisposed;
            // WM_SETREDRAW false stops the control from repainting while many child values change,
            // which avoids flicker. The finally block turns painting back on even if loading
            // throws.
            if (allowRedraw) SendMessage(this.Handle, WM_SETREDRAW, false, 0);    // start updating 
        }

        try
        {
            mfnInitControl();

            // A female patient aged 14 to 50 sees the pregnancy checkbox, since both age bounds
            // are strict: age 13 hides it and age 14 shows it. For gender codes other than "C",
            // this visibility is decided again after loading.
            if (_patientInfo != null && _patientInfo.Gender.Equals("F") 
                      && _patientInfo.Age > 13 && _patientInfo.Age < 51)
                ChkPregnant.Visible = true;
            else ChkPregnant.Visible = false;

            // Without a patient ID there is nothing to load. The finally block still restores
            // painting, but the field sync at the end and the reset of mbolOpenFlag are skipped
            // because the method returns here.
            if (_patientInfo == null || _patientInfo.ID == "") return;
            // Eligibility is refreshed before the visit query so that Patient and the
            // insurance-type combo already hold this date's values when the stored visit is
            // applied.
            this.mfnRequestInsInfo(false, this.mstrTreatDate);

            List<MySqlParameter> parmParam = new List<MySqlParameter>();
            parmParam.Add(new MySqlParameter("@iTreatDate", this.mstrTreatDate));
            parmParam.Add(new MySqlParameter("@iID", this._patientInfo.ID));
            parmParam.Add(new MySqlParameter("@UnionGubun", this.mstrUnionGubun));

            // Table 0 holds the stored visit row and table 1 the stored fee. Table 2 is checked
            // only for approval state. No row in table 0 means the visit has not been saved yet.
            DataSet dsData = _dbGALRERIA!.ExecuteDataSet("GALRERIA_TreatInfo", "Open", parmParam);

            if (dsData.Tables[0].Rows.Count > 0)
            {
                this.mstrGalreriaDayID = dsData.Tables[0].Rows[0]["GalreriaDayId"].ToString();

                if (mstrUnionGubun.Equals("C"))
                {
                    // Car insurance ("C") shows the self-fee checkbox. Its handler is detached
                    // while the stored flag is set so that loading does not count as a user
                    // change.
                    chkCarSelfFee.Visible = true;
                    chkCarSelfFee.CheckedChanged -= new System.EventHandler(chkCarSelfFee_CheckedChanged);
                    chkCarSelfFee.Checked = (dsData.Tables[0].Rows[0]["CarSelfFlag"].ToString().Equals("Y"));
                    chkCarSelfFee.CheckedChanged += new System.EventHandler(chkCarSelfFee_CheckedChanged);
                    mintCarSelfFee = Convert.ToInt32(dsData.Tables[0].Rows[0]["CarSelfFee"]);

                    this.mstrIndDate = dsData.Tables[0].Rows[0]["IndDate"].ToString();
                    this.mstrCarNo = dsData.Tables[0].Rows[0]["CarAccidentNo"].ToString();
                    this.mstrCarCompany = dsData.Tables[0].Rows[0]["CarCompany"].ToString();
                    this.mstrGuaranteesNo = dsData.Tables[0].Rows[0]["GuaranteesNo"].ToString();
                }
                else
                {
                    // For any other gender code, the car-accident fields are cleared so values
                    // from a car visit opened earlier do not carry over into
                    // makeGalreriaTreatment.
                    chkCarSelfFee.Visible = false;
                    chkCarSelfFee.Checked = false;
                    mintCarSelfFee = 0;

                    this.mstrIndDate = "";
                    this.mstrCarNo = "";
                    this.mstrCarCompany = "";
                    this.mstrGuaranteesNo = "";
                }             

                // 초재진분류
                CboTreatDiv.DTComboSelectedValue -= new ucCombo.ComboBoxEventHandler(CboTreatDiv_DTComboSelectedValue);
                // Every handler on the controls set below is detached first, so restoring the
                // stored visit type, flags and insurance type does not start recalculation or
                // saving. They are attached again straight after.
                this.ChkExam.CheckedChanged -= new EventHandler(this.ChkExam_CheckedChanged);
                this.ChkDisabled.CheckedChanged -= new EventHandler(this.ChkDisabled_CheckedChanged);
                this.ChkPregnant.CheckedChanged -= new EventHandler(this.ChkPregnant_CheckedChanged);
                CboUnionType.DTComboSelectedValue -= new ucCombo.ComboBoxEventHandler(CboUnionType_DTComboSelectedValue);

                CboTreatDiv.DTSetComboCode(dsData.Tables[0].Rows[0]["TreatDiv"].ToString());
                this.ChkExam.Checked = (dsData.Tables[0].Rows[0]["ExamFlag"].ToString().Equals("Y")); //건진여부
                this.ChkDisabled.Checked = (dsData.Tables[0].Rows[0]["Disabled"].ToString().Equals("Y")); //대상여부
                this.ChkPregnant.Checked = (dsData.Tables[0].Rows[0]["Pregnant"].ToString().Equals("Y")); //대상여부
                CboUnionType.DTSetComboCode(dsData.Tables[0].Rows[0]["UnionType"].ToString());
                CboTreatComplete.DTSetComboCode(dsData.Tables[0].Rows[0]["TreatComplete"].ToString());
                CboTreatDiv.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(CboTreatDiv_DTComboSelectedValue);
                ChkExam.CheckedChanged += new EventHandler(this.ChkExam_CheckedChanged);
                ChkDisabled.CheckedChanged += new EventHandler(this.ChkDisabled_CheckedChanged);
                ChkPregnant.CheckedChanged += new EventHandler(this.ChkPregnant_CheckedChanged);
                CboUnionType.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(CboUnionType_DTComboSelectedValue);

                if (!dsData.Tables[0].Rows[0]["NightTreatTime"].ToString().Equals(""))
                {
                    this.lblTreatTime.Text = dsData.Tables[0].Rows[0]["NightTreatTime"].ToString();
                    // The button shows the stored night-visit time without the "에 내원" suffix. The
                    // full text stays in lblTreatTime and is later passed to makeGalreriaTreatment
                    // as TreatTime.
                    BtnNight.Text = lblTreatTime.Text.Replace("에 내원", "");
                }
                else
                {
                    lblTreatTime.Text = "";
                    BtnNight.Text = "진료시간";
                }
                
                //보험구분
                if (CboUnionType.SearchCode.ToString().Equals("11") || CboUnionType.SearchCode.ToString().Equals("12"))
                {
                    // For insurance types "11" and "12", an empty or "0" patient union type gives
                    // duty-injury code "7". Any other union type gives "4" and may take an
                    // out-of-pocket code from DisRegPerson3.
                    chkPregnant = true;
                    if (Patient.UnionType.Equals("0") || Patient.UnionType.Equals("")) mstrDutyInjuryDiv = "7";//일반
                    else
                    {
                        this.mstrDutyInjuryDiv = "4"; //공상

                        int intTreatDate = Convert.ToInt32(mstrTreatDate);
                        // 산재보훈 체크
                        if (!Patient.DisRegPerson3.Equals("") && Patient.DisRegPerson3.Length >= 20 && Convert.ToInt32(Patient.DisRegPerson3.Substring(4, 8)) <= intTreatDate  && (Patient.DisRegPerson3.Substring(12, 8).Replace(" ", "").Equals("") || !(Convert.ToInt32(Patient.DisRegPerson3.Substring(12, 8)) < intTreatDate)))
                        {
                            // DisRegPerson3 must be at least 20 characters. Its first character is
                            // the code taken, characters 4 to 11 are a start value and characters
                            // 12 to 19 an end value, both compared as integers with the treat
                            // date. The code applies when start ≤ treat date and the end is blank
                            // or not before the treat date. If it doesn't apply, mstrOutOfPocket
                            // stays "", and that empty value is what DutyInjuryDiv receives.
                            mstrOutOfPocket = Patient.DisRegPerson3.Substring(0, 1);
                        }
                    }
                }

                if (!string.IsNullOrEmpty(dsData.Tables[0].Rows[0]["MT001"].ToString()))
                {
                    // Each non-empty MT001 or MT002 value is added to the memo as its own
                    // "code/value" line. A newline is put in only when the memo already has text,
                    // so the first entry has no leading blank line.
                    memoMT0012.Text += (memoMT0012.Text.Equals("") ? "" : Environment.NewLine) + "MT001/" + dsData.Tables[0].Rows[0]["MT001"].ToString();
                }
                if (!string.IsNullOrEmpty(dsData.Tables[0].Rows[0]["MT002"].ToString()))
                {
                    memoMT0012.Text += (memoMT0012.Text.Equals("") ? "" : Environment.NewLine) + "MT002/" + dsData.Tables[0].Rows[0]["MT002"].ToString();
                }

                // Only insurance codes 4 to 8 use the health approval button. For example, "5"
                // passes 5 > 3 and 5 < 9 and enables approval. The button reads "취소" when table 2
                // has a row and "승인" otherwise.
                if(CboUnionType.SearchCode.Length > 0 && Convert.ToInt32(CboUnionType.SearchCode) > 3 && Convert.ToInt32(CboUnionType.SearchCode) < 9)
                {
                    if (dsData.Tables.Count > 2 && dsData.Tables[2].Rows.Count > 0) btnHealthApp.Text = "취소"; else btnHealthApp.Text = "승인";
                    mfnApprovalSet(true);
                }
            }
            else
            {
                // For a new visit, the day ID is cleared, all flags are reset and approval is
                // turned off, so nothing from a visit opened earlier stays on screen.
                this.mstrGalreriaDayID = "";

                this.chkCarSelfFee.Visible = false;
                this.chkCarSelfFee.Checked = false;
                this.ChkExam.Checked = false;
                this.ChkDisabled.Checked = false;
                this.ChkPregnant.Checked = false;
                btnHealthApp.Text = "승인";
                mfnApprovalSet(false);

                // For a new visit, the visit type comes from mfnTreatCodeReturn, and any messages
                // collected by makeGalreriaTreatment are shown once and then cleared.
                CboTreatDiv.DTSetComboCode(this.mfnTreatCodeReturn());
                // The same DataTable is read, cleared and then disposed, so each collected message
                // is shown only once.
                DataTable dtMsg = makeGalreriaTreatment!.ReturnMsg;

                if (dtMsg.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtMsg.Rows)
                    {
                        if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                            iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else
                            iProMessageBox.Show(dr["Msg"].ToString());
                    }
                    makeGalreriaTreatment.ReturnMsg.Clear();
                }

                dtMsg.Dispose();
                // The night-time button is enabled only when the chosen visit type name contains
                // "야간".
                BtnNight.Enabled = CboTreatDiv.SearchName.Contains("야간");
                this.CboTreatComplete.DTSetComboCode("1");
                this.mintCarSelfFee = 0;

                // A visit type whose name contains "장애인" or "검진" ticks the matching checkbox with
                // its handler detached. CalcTreat then gets both flags so its fee lookup matches
                // the screen.
                if (CboTreatDiv.SearchName.Contains("장애인"))
                {
                    ChkDisabled.CheckedChanged -= new System.EventHandler(ChkDisabled_CheckedChanged);
                    ChkDisabled.Checked = true;
                    ChkDisabled.CheckedChanged += new System.EventHandler(ChkDisabled_CheckedChanged);
                }
                else if (CboTreatDiv.SearchName.Contains("검진"))
                {
                    ChkExam.CheckedChanged -= new System.EventHandler(ChkExam_CheckedChanged);
                    ChkExam.Checked = true;
                    ChkExam.CheckedChanged += new System.EventHandler(ChkExam_CheckedChanged);
                }

                CalcTreat.DisableFlag = ChkDisabled.Checked;
                CalcTreat.ExamFlag = ChkExam.Checked;                

                mfnTreatNoteMake();
            }

            if (_patientInfo != null && !string.IsNullOrEmpty(_patientInfo.ID))
            {
                // The charge age is worked out from the birth date without dashes at the treat
                // date, not from today. It feeds both the fee-code lookup and
                // makeGalreriaTreatment.Age.
                mintAge = Convert.ToInt32(Common.ChargeAge(_patientInfo.BirthDate.Replace("-", ""), this.mstrTreatDate, ""));
                mfnSetPatientInfo();
            }

            // A stored fee is reused as it is. Otherwise no fee is known yet, so the fee code is
            // looked up from the visit type, date, clinic kind, age and night time.
            if (dsData.Tables[1].Rows.Count > 0 && !string.IsNullOrEmpty(dsData.Tables[1].Rows[0]["TreatFee"].ToString()))
            {
                mintSatGasan = Convert.ToInt32(dsData.Tables[1].Rows[0]["SatGasan"]);
                mintTreatFee = Convert.ToInt32(dsData.Tables[1].Rows[0]["TreatFee"]);
                mstrTreatFeeCode = dsData.Tables[1].Rows[0]["TreatFeeCode"].ToString();

                // A stored fee code is dropped when its fee is 0 and no treatment item has an
                // InsuranceDiv other than '4'.
                if (this.mstrTreatFeeCode != "" && this.mintTreatFee.Equals(0) && makeGalreriaTreatment.TreatItemsList.Select("InsuranceDiv <> '4'").Length == 0)
                    this.mstrTreatFeeCode = "";
            }
            else
            {
                mintSatGasan = 0;
                mintTreatFee = 0;
                mstrTreatFeeCode = CalcTreat.FindTreatDivCode(CboTreatDiv.SearchCode, this.mstrTreatDate, VariableMgr.ClinicInfo.gClinicKind,
                                   this.mintAge, lblTreatTime.Text);
            }

            if (this.mstrUnionGubun != "C")
            {
                // For gender codes other than "C", the pregnancy checkbox visibility is set again
                // with the "여" gender value and ages 13 to 50, overriding the earlier decision.
                if (_patientInfo.Gender.Equals("여") && _patientInfo.Age > 12 && _patientInfo.Age < 51)
                {
                    ChkPregnant.Visible = true;
                }
                else
                {
                    ChkPregnant.Visible = false;
                }
            }
        }
        finally
        {
            if (!_txMode)
            {
                // Painting is turned back on, the control and its children are invalidated, and a
                // queued Refresh repaints once the current message has been handled.
                SendMessage(this.Handle, WM_SETREDRAW, true, 0);    // stop updating 
                this.Invalidate(true);

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.Refresh();
                }));
            }
        }

        // makeGalreriaTreatment is synced with everything shown, so a later save uses the loaded state.
        txtTreatprice.Text = mintTreatFee.ToString();
        // When chkPregnant was set (insurance "11" or "12"), DutyInjuryDiv takes the out-of-pocket
        // code, and VetType and VetDutyDiv take the insurance code and duty-injury code. Otherwise
        // the vet fields are empty.
        txtSatGasan.Text = mintSatGasan.ToString();

        makeGalreriaTreatment.UserID = LoginInfo.UserID;
        makeGalreriaTreatment.Age = this.mintAge;
        makeGalreriaTreatment.TreatDiv = CboTreatDiv.SearchCode;
        makeGalreriaTreatment.TreatDivName = CboTreatDiv.SearchName;
        makeGalreriaTreatment.TreatTime = lblTreatTime.Text;
        makeGalreriaTreatment.ExamTreat = this.ChkExam.Checked;
        makeGalreriaTreatment.Disabled = this.ChkDisabled.Checked;
        makeGalreriaTreatment.Pregnant = this.ChkPregnant.Checked;
        makeGalreriaTreatment.UnionType = CboUnionType.SearchCode;
        makeGalreriaTreatment.DutyInjuryDiv = chkPregnant? mstrOutOfPocket : this.mstrDutyInjuryDiv;
        makeGalreriaTreatment.TreatComplete = CboTreatComplete.SearchCode;
        makeGalreriaTreatment.TreatFeeCode = this.mstrTreatFeeCode;
        makeGalreriaTreatment.TreatFee = mintTreatFee.ToString();
        makeGalreriaTreatment.GaSan = mintSatGasan.ToString();
        makeGalreriaTreatment.VetType = chkPregnant ? CboUnionType.SearchCode : "";
        makeGalreriaTreatment.VetDutyDiv = chkPregnant ? mstrDutyInjuryDiv : "";
        makeGalreriaTreatment.IndDate = mstrIndDate;
        makeGalreriaTreatment.CarNo = mstrCarNo;
        makeGalreriaTreatment.CarCompany = mstrCarCompany;
        makeGalreriaTreatment.GuaranteesNo = mstrGuaranteesNo;
        makeGalreriaTreatment.CarSelfFee = mintCarSelfFee;
        
        // Clearing the flag last lets the visit-type handler react to user changes again, now that
        // makeGalreriaTreatment holds the loaded state.
        mbolOpenFlag = false;
    }

    /// <summary>
    /// Runs when the visit type changes, but only outside a load and with a patient set. It
    /// corrects the code, syncs makeGalreriaTreatment, recalculates through ChangeTreatDiv and, for
    /// an already saved visit, saves and reopens.
    /// </summary>
    private void CboTreatDiv_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
    {
        if (!mbolOpenFlag && _patientInfo != null && _patientInfo.ID != null)
        {
            int age = 20;
            age = Convert.ToInt32(Common.ChargeAge(_patientInfo!.BirthDate.Replace("-", ""), mstrTreatDate, ""));

            // From age 6 upward, code "019" is replaced by "022" and "020" by "023". For example,
            // a 7-year-old given "019" ends up with "022". mbolOpenFlag is raised around each
            // DTSetComboCode so the replacement does not run this handler again.
            if(age >= 6)
            {
                if(CboTreatDiv.SearchCode == "019")
                {
                    mbolOpenFlag = true;
                    CboTreatDiv.DTSetComboCode("022");
                    mbolOpenFlag = false;
                }
                else if (CboTreatDiv.SearchCode == "020")
                {
                    mbolOpenFlag = true;
                    CboTreatDiv.DTSetComboCode("023");
                    mbolOpenFlag = false;
                }
            }

            // 환산진찰 선택시 검증
            if (CboTreatDiv.SearchCode != "000" && makeGalreriaTreatment!.TreatItemsList != null && makeGalreriaTreatment.TreatItemsList.Select("ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%' OR ItemsCode LIKE 'UB%' OR ItemsCode LIKE 'UD%'" +
                "OR ItemsCode = 'INP02' OR ItemsCode = 'DNP02' OR ItemsCode = 'SNP01' OR ItemsCode = 'ONP02' OR ItemsCode = 'ANP01'").Length > 0)
            {
                // If the treatment items already include any of the listed item codes, the visit
                // type is forced back to "000" and the fee code is cleared both here and in
                // makeGalreriaTreatment.
                mbolOpenFlag = true;
                CboTreatDiv.DTSetComboCode("000");
                mbolOpenFlag = false;
                mstrTreatFeeCode = "";
                makeGalreriaTreatment.TreatFeeCode = "";
            }
               // 진료명세서 메모 구성
            mfnTreatNoteMake();
            // As in mfnCommonOpen, the disabled or exam checkbox is ticked from the visit type
            // name with its handler detached, so it does not start another recalculation.
            if (CboTreatDiv.SearchName.Contains("장애인"))
            {
                ChkDisabled.CheckedChanged -= new System.EventHandler(ChkDisabled_CheckedChanged);
                ChkDisabled.Checked = true;
                ChkDisabled.CheckedChanged += new System.EventHandler(ChkDisabled_CheckedChanged);
            }
            else if (CboTreatDiv.SearchName.Contains("검진"))
            {
                ChkExam.CheckedChanged -= new System.EventHandler(ChkExam_CheckedChanged);
                ChkExam.Checked = true;
                ChkExam.CheckedChanged += new System.EventHandler(ChkExam_CheckedChanged);
            }

            BtnNight.Enabled = CboTreatDiv.SearchName.Contains("야간");

            // A work log entry is written only for a visit that already has a day ID, which is
            // parsed as an integer for the log.
            if (!string.IsNullOrEmpty(makeGalreriaTreatment.GalreriaDayId))
                Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "진찰료변경", 501, Convert.ToInt32(makeGalreriaTreatment.GalreriaDayId), CboTreatDiv.SearchCode + "," + CboTreatDiv.SearchName);
            // 변경된 진찰코드 세팅
            this.mstrTreatDiv = CboTreatDiv.SearchCode;
            makeGalreriaTreatment.Age = this.mintAge;
            makeGalreriaTreatment.TreatDiv = this.mstrTreatDiv;
            makeGalreriaTreatment.TreatDivName = CboTreatDiv.SearchName;
            makeGalreriaTreatment.TreatFeeCode = this.mstrTreatFeeCode;
            makeGalreriaTreatment.TreatTime = lblTreatTime.Text;
            makeGalreriaTreatment.Disabled = this.ChkDisabled.Checked;
            makeGalreriaTreatment.Pregnant = this.ChkPregnant.Checked;
            makeGalreriaTreatment.ExamTreat = this.ChkExam.Checked;
            makeGalreriaTreatment.UnionType = this.CboUnionType.SearchCode;
            makeGalreriaTreatment.DutyInjuryDiv = this.mstrDutyInjuryDiv;
            makeGalreriaTreatment.TreatComplete = this.CboTreatComplete.SearchCode;
            makeGalreriaTreatment.IndDate = this.mstrIndDate;
            makeGalreriaTreatment.CarNo = this.mstrCarNo;
            makeGalreriaTreatment.GuaranteesNo = this.mstrGuaranteesNo;
            makeGalreriaTreatment.CarCompany = this.mstrCarCompany;
            // ChangeTreatDiv recalculates with the fields set just above, so all of them must be
            // assigned before this call.
            makeGalreriaTreatment.ChangeTreatDiv();

            DataTable dtMsg = makeGalreriaTreatment.ReturnMsg;

            foreach (DataRow dr in dtMsg.Rows)
            {
                if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                    iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    iProMessageBox.Show(dr["Msg"].ToString());
            }

            // A SaveChk message starting with "다른 자리에서 수정된 내역입니다." means the visit was changed
            // elsewhere. The messages are cleared and the whole screen is reloaded instead of
            // keeping the local values.
            if (dtMsg.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length > 0)
            {
                makeGalreriaTreatment.ReturnMsg.Clear();
                this.mfnCommonOpen();
            }
            else
            {
                // Both the message table and the pop-up check table are emptied so the next
                // recalculation begins without old entries. The fee code and surcharge are then
                // read back from makeGalreriaTreatment.
                makeGalreriaTreatment.ReturnMsg.Clear();
                makeGalreriaTreatment.ChkReturnPopUp.Clear();

                this.mstrTreatFeeCode = makeGalreriaTreatment.TreatFeeCode;
                this.mintSatGasan = Convert.ToInt32(makeGalreriaTreatment.GaSan);
                txtTreatprice.Text = mintTreatFee.ToString();
                txtSatGasan.Text = mintSatGasan.ToString();

                // Fees are saved only for a visit that already has an GalreriaDayId. A new, unsaved
                // visit only keeps the values in memory.
                if (!string.IsNullOrEmpty(makeGalreriaTreatment.GalreriaDayId))
                {
                    // 수가계산하기 호출
                    makeGalreriaTreatment.mfnCommonSave();
                    // After saving, the parent form is notified only if it implements
                    // GALRERIAPrice or GALRERIARefresh. If makeGalreriaTreatment reports a save,
                    // the screen reloads from the database.
                    Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "보험진찰료변경Save", 500, Convert.ToInt32(makeGalreriaTreatment.GalreriaDayId),
                                     CboTreatDiv.SearchCode + "/" + makeGalreriaTreatment.TreatFeeCode + ", 저장금액 " + makeGalreriaTreatment.TotalPrice + ", " + makeGalreriaTreatment.SelfFee + ", " + makeGalreriaTreatment.TreatFee);

                    if (this.ParentForm is GALRERIAPrice)
                    {
                        ((GALRERIAPrice)this.ParentForm).DisplayPrice();
                    }

                    if (this.ParentForm is GALRERIARefresh)
                    {
                        ((GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(true);
                    }

                    if (makeGalreriaTreatment.Save)
                        mfnCommonOpen();
                }
            }
        }
    }

    /// <summary>
    /// Optionally runs an eligibility query, then reloads Patient for the treat date and updates
    /// the insurance-type combo and duty-injury code. bolClick marks a user-started request: that
    /// forces the query and shows a message on success. strDate, when given, is passed to
    /// RequestM1.
    /// </summary>
    private void mfnRequestInsInfo(bool bolClick, string strDate = "")
    {
        int intTreatDate = Convert.ToInt32(mstrTreatDate);
        // The duty-injury code is reset to "0" so that a code from an earlier patient or date is
        // not kept when no injury registration applies.
        this.mstrDutyInjuryDiv = "0";
        InsInfoMgr insInfoMgr = new(_patientInfo.ID);            

        // The eligibility query runs on an explicit click. It also runs automatically when
        // auto-request is on, the clinic is not in demo mode, the insurance is not car insurance
        // ("C"), the last check date differs from today's date with dashes stripped, so it
        // runs at most once per day, and a certificate is set, as the menu's request asks.
        bool bolRequest = bolClick ||
                         (AutoRequestM1 && !VariableMgr.ClinicInfo.gDemo &&
                         mstrUnionGubun != "C" && insInfoMgr.ChkDate != DateTime.Now.ToShortDateString().Replace("-", "") && mfnCertificateAuthCheck());

        // RequestM1 is called with the date when one is given and without it otherwise. The
        // success message appears only for a click and when RequestM1 returns true.
        if (bolRequest)
        {
            bool bolTrue = false;
            if (string.IsNullOrEmpty(strDate))
                bolTrue = insInfoMgr.RequestM1();
            else
                bolTrue = insInfoMgr.RequestM1(strDate);

            if (bolClick & bolTrue)
            {
                iProMessageBox.Show("정상적으로 자격조회 되었습니다.");
            }
        }

        // Patient is built again for the treat date after any query, so the values read below
        // reflect the latest eligibility data.
        this.Patient = new InsInfoMgr(this._patientInfo.ID, this.mstrTreatDate);
        makeGalreriaTreatment.PatientID = _patientInfo.ID;
        makeGalreriaTreatment.TreatDate = this.mstrTreatDate;

        if (this.Patient == null || string.IsNullOrEmpty(this.Patient.UnionType))
        {
            // With no insurance type known, the combo is set with its handler detached: empty for
            // car insurance "C", "0" otherwise. makeGalreriaTreatment then gets that code and
            // duty-injury "0".
            this.CboUnionType.DTComboSelectedValue -= new ucCombo.ComboBoxEventHandler(this.CboUnionType_DTComboSelectedValue);
            if (this.mstrUnionGubun == "C")
                this.CboUnionType.DTSetComboCode("");
            else
                if (this.Patient.UnionType == null || this.Patient.UnionType == "")
            {
                CboUnionType.DTSetComboCode("0");
            }

            makeGalreriaTreatment.UnionType = CboUnionType.SearchCode;
            makeGalreriaTreatment.DutyInjuryDiv = "0";
            this.CboUnionType.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(this.CboUnionType_DTComboSelectedValue);
        }
        else
        {
            //  정보가 있으면 맞춤형치과 진찰료 재계산
            if (!Patient.dentBottom.Equals("") || !Patient.dentTop.Equals(""))
            {
                // When customized denture or implant data is present, the matching treatment data
                // is fetched and the values are copied into makeGalreriaTreatment.
                makeGalreriaTreatment.mfnGetDentTreat();
                this.makeGalreriaTreatment.DenTop = Patient.dentTop;
                this.makeGalreriaTreatment.DentBottom = Patient.dentBottom;
            }

            if (!Patient.DentImpl1.Equals("") || !Patient.DentImpl2.Equals(""))
            {
                makeGalreriaTreatment.mfnGetImplantTreat();
                this.makeGalreriaTreatment.DentImpl1 = Patient.DentImpl1;
                this.makeGalreriaTreatment.DentImpl2 = Patient.DentImpl2;
            }

            // mfnSetPatientInsInfo picks the combo value and may set mstrDutyInjuryDiv, so both
            // are read only after it has run.
            this.mfnSetPatientInsInfo();
            makeGalreriaTreatment.UnionType = CboUnionType.SearchCode;
            makeGalreriaTreatment.DutyInjuryDiv = this.mstrDutyInjuryDiv;

            try
            {
                // The disease history update runs only when an eligibility query was made in this
                // call. Any exception it throws is caught and ignored, so a failure here doesn't
                // stop loading.
                if (!string.IsNullOrEmpty(_patientInfo.ID) & bolRequest)
                {
                    DurCheck.mfnDiseaseCheck(this._patientInfo); // 상병내역 Update
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Picks the insurance-type combo value from Patient's eligibility data, shows a notice for
    /// each restricted case, and sets mstrDutyInjuryDiv from DisRegPerson3.
    /// </summary>
    private void mfnSetPatientInsInfo()
    {
        // mstrInsInfoDate caches the date already handled, so the checks and their message boxes
        // run only once per treat date. It is updated at the end.
        if (mstrInsInfoDate == mstrTreatDate) return;

        int intTreatDate = Convert.ToInt32(this.mstrTreatDate);

        if (!(Patient != null && Patient.UnionType != null) || Patient.UnionType == "")
            CboUnionType.DTSetComboCode("0");
        else if (Patient.SelfPayGubun.Equals("M012") || Patient.SelfPayGubun.Equals("M013") || Patient.SelfPayGubun.Equals("M014"))
        {// 노숙인구분이 7이면 안됨 
            iProMessageBox.Show("노숙인의 경우 지정된 요양기관 외의 곳에서 진료 시 일반으로 진료해야 합니다.");
            // The conditions are tested in order and only the first match applies. The combo gets
            // either "0" or Patient's own union type, depending on the case.
            this.CboUnionType.DTSetComboCode("0");
        }
        else if ((Patient.UnionType == "4" || Patient.UnionType == "5" || Patient.UnionType == "6" || Patient.UnionType == "7") && !Patient.LossDate.Equals(""))
        {
            // For union types 4 to 7 with a loss date, the warning appears only when the loss date
            // is on or before the treat date and the self-pay code is none of M001, M002, B001,
            // B002 or B014. The combo keeps the patient's type in either case.
            if (Convert.ToInt32(Patient.LossDate) <= intTreatDate && !Patient.SelfPayGubun.Equals("M001") && !Patient.SelfPayGubun.Equals("M002") && !Patient.SelfPayGubun.Equals("B001") && !Patient.SelfPayGubun.Equals("B002") && !Patient.SelfPayGubun.Equals("B014"))
            {
                iProMessageBox.Show("의료급여 급여제한자 입니다." + Environment.NewLine + "해당 시군구에 보험정보 확인이 필요합니다.");
            }
            this.CboUnionType.DTSetComboCode(Patient.UnionType);
        }
        //건강보험 자격상실 제외 대상
        else if (!Patient.DepartYn.Equals("Y") && Patient.QlfRestrictCd.Equals("01") && !Patient.LossDate.Equals(""))
        {
            // The combo becomes "0" only when the loss date is on or before the treat date. A
            // later loss date leaves the combo as it was.
            if (Convert.ToInt32(Patient.LossDate) <= Convert.ToInt32(mstrTreatDate))
            {
                iProMessageBox.Show("건강보험 자격상실자로 건강보험 적용 제외 대상자입니다." +
                                    Environment.NewLine + "※7일 이내 자격 취득 후 내원 시 본인 부담금 제외한 금액 환불 후 청구※");
                this.CboUnionType.DTSetComboCode("0");
            }
        }
        //건강보험 급여제한자
        else if (Patient.QlfRestrictCd.Equals("02"))
        {
            iProMessageBox.Show("건강보험 급여제한자로 진료비 전액 본인 부담 대상자입니다.");
            this.CboUnionType.DTSetComboCode(Patient.UnionType);
        }
        //외국인, 재외국민 보험료 체납으로 인한 급여제한자
        else if (Patient.QlfRestrictCd.Equals("03"))
        {
            iProMessageBox.Show("외국인, 재외국민 보험료 체납으로 인한 급여제한자로" + Environment.NewLine +
                                "진료비 전액(공단부담금 포함) 본인 부담 대상자입니다.");
            this.CboUnionType.DTSetComboCode("0");
        }
        //사망으로 인한 자격상실
        else if (Patient.QlfRestrictCd.Equals("04"))
        {
            iProMessageBox.Show("사망으로 인한 자격 상실자로" + Environment.NewLine +
                                "진료비 전액(공단부담금 포함) 본인 부담 대상자입니다.");
            this.CboUnionType.DTSetComboCode("0");
        }
        //국외이민으로 인한 자격상실
        else if (Patient.QlfRestrictCd.Equals("05"))
        {
            iProMessageBox.Show("국외 이민으로 인한 자격 상실자로" + Environment.NewLine +
                                "진료비 전액(공단부담금 포함) 본인 부담 대상자입니다.");
            this.CboUnionType.DTSetComboCode("0");
        }
        else if (Patient.MdcareHsptHsptzYn.Equals("Y"))//요양병원 구분공란 의뢰서없을 시 (전액본인부담)
        {
            // These cases show their notice but keep the patient's own union type in the combo.
            iProMessageBox.Show("요양병원에 입원 중인 환자입니다." + Environment.NewLine +
                                "의뢰서가 없는 경우 진료비 전액(공단부담금 포함) 본인 부담입니다.");
            this.CboUnionType.DTSetComboCode(Patient.UnionType);
        }
        else if (this.Patient.sbdnDifcYn.Equals("Y"))
        {
            MessageBox.Show("본인부담 차등제 적용 대상자입니다." + Environment.NewLine +
                            "요양기관 종별 구분없이 본인부담률 90% 적용됩니다.");
            CboUnionType.DTSetComboCode(Patient.UnionType);
        }
        else
        {
            if (Patient.DepartYn.Equals("Y"))
                iProMessageBox.Show("출국중인 환자입니다.");

            // Union type "1" is stored in Patient as "3" before it goes into the combo, so later
            // reads of Patient.UnionType also see "3".
            if (Patient.UnionType.Equals("1")) Patient.UnionType = "3";

            CboUnionType.DTSetComboCode(Patient.UnionType);
        }

        if (Patient != null && !string.IsNullOrEmpty(Patient.UnionType) && !Patient.DisRegPerson3.Equals("") && Patient.DisRegPerson3.Length >= 20)
        {
            // 산재보훈 체크
            if (Convert.ToInt32(Patient.DisRegPerson3.Substring(4, 8)) <= intTreatDate && (Patient.DisRegPerson3.Substring(12, 8).Replace(" ", "").Equals("") || !(Convert.ToInt32(Patient.DisRegPerson3.Substring(12, 8)) < intTreatDate)))
            {
                // The same DisRegPerson3 rule as in mfnCommonOpen applies: the first character
                // becomes the duty-injury code only inside the start/end window. When the window
                // does not match, the value set earlier is kept.
                this.mstrDutyInjuryDiv = Patient.DisRegPerson3.Substring(0, 1);
            }
        }
        else
        {
            this.mstrDutyInjuryDiv = "0";
        }

        this.mstrInsInfoDate = this.mstrTreatDate;
    }
    #endregion
}
