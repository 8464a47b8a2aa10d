/*
 * Builds the search conditions from each tab of the patient search control into parameter lists
 * and passes them, by tab code, to mDBService.ExecuteData under the name
 * "Crm_PatientSearchDetail". Each SelectQurey method reads only its own tab's controls, plus a few
 * shared check boxes such as chkAgreement, chkMisuAdd and chkAddYN. Most of them also reset or
 * keep the shared mSeq field and send it as @wSEQ. The check box chkAddYN therefore decides
 * whether a new search keeps the sequence value left by an earlier one. The later methods build
 * SqlParameter arrays for the total unpaid amount and per-row selection steps, with an optional
 * text popup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using welroRen.Control;
using iProCloud.iProControl.ComControl;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : System.Windows.Forms.UserControl
    {
        #region "Sql"
        #region "SMS 대상건수 생성"
        /// <summary>
        /// SMS 대상건수 생성_요약
        /// </summary>
        private DataTable SelectQurey2()
        {
            // Appointment tab. Most filters are sent as a pair: a "...Chk" flag saying whether the
            // filter is on, and the value itself. @iWorkingTag is fixed to "Q" and @iAppDateChk to
            // "Y", so the appointment date range is always sent as switched on.
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            iParam.Add(new MySqlParameter("@iWorkingTag", "Q"));
            iParam.Add(new MySqlParameter("@iMacAddr", GetMacAddress));
            // The re-search flag here is "Y" when checked and an empty string otherwise.
            // SelectQurey6 sends chkReSearch.EditValue as it is, so the two tabs may deliver
            // different values for the same state.
            iParam.Add(new MySqlParameter("@iReQueryChk", chkReSearch.Checked ? "Y" : ""));
            iParam.Add(new MySqlParameter("@iAppDateChk", "Y"));
            iParam.Add(new MySqlParameter("@iAppDateF", dte02AppDate.DTFrom));
            iParam.Add(new MySqlParameter("@iAppDateT", dte02AppDate.DTTo));
            // Every "...Chk" flag in this method is built the same way: the check box EditValue
            // goes through Decode with the arguments "Y", "Y", "". A change to one flag's
            // arguments affects only that flag.
            iParam.Add(new MySqlParameter("@iAppTimechk", Decode(chk02AppTime.EditValue, "Y", "Y","")));               // 시작시간 사용여부
            // Both time bounds are converted from the time editors' text by mfnRetAppTime before
            // sending. The check flag above is sent separately from these values.
            iParam.Add(new MySqlParameter("@iAppTimeF", mfnRetAppTime(tim02AppTimeF.Text) )); // 시작시간
            iParam.Add(new MySqlParameter("@iAppTimeT", mfnRetAppTime(tim02AppTimeT.Text) )); // 종료시간
            iParam.Add(new MySqlParameter("@iAppDoctorChk", Decode(chk02Doctor.EditValue, "Y", "Y", "")));              // 담당의 사용여부
            iParam.Add(new MySqlParameter("@iAppDoctor", GetValue(cbo02Doctor)));                                       // 담당의
            iParam.Add(new MySqlParameter("@iSlotChk", Decode(chk02Chair.EditValue, "Y", "Y", "")));                    // 유닛 사용여부
            iParam.Add(new MySqlParameter("@iSlot", GetValue(cbo02Chair)));                                             // 유닛
            iParam.Add(new MySqlParameter("@iNurseChk", Decode(chk02Asisst.EditValue, "Y", "Y", "")));                  // 어시스턴트 사용여부
            iParam.Add(new MySqlParameter("@iNurse", GetValue(cbo02Asisst)));                                           // 어시스턴트
            iParam.Add(new MySqlParameter("@iInputorChk", Decode(chk02AppUser.EditValue, "Y", "Y", "")));               // 진료원 사용여부
            iParam.Add(new MySqlParameter("@iInputor", GetValue(cbo02AppUser)));                                        // 진료원
            iParam.Add(new MySqlParameter("@iDetailAppTypeChk", Decode(chk02AppTreatDetail.EditValue, "Y", "Y", ""))); // 진료내용 사용여부
            iParam.Add(new MySqlParameter("@iDetailAppType", GetValue(cbo02AppTreatDetail)));                           // 진료내용
            iParam.Add(new MySqlParameter("@iAppTodoChk", Decode(chk02AppTodo.EditValue,"Y","Y","")));                  // 진료목표 사용여부
            iParam.Add(new MySqlParameter("@iAppTodo", txt02AppTodo.Text));                                             // 진료목표
            iParam.Add(new MySqlParameter("@iAppNoteChk", Decode(chk02AppNote.EditValue, "Y", "Y", "")));               // 예약비고 사용여부
            iParam.Add(new MySqlParameter("@iAppNote", txt02AppNote.Text));                                             // 예약비고
            iParam.Add(new MySqlParameter("@iAppColorChk", Decode(chk02AppColor.EditValue, "Y", "Y", "")));             // 예약색상 사용여부
            // The colour comes from the mAppColor field, not from a control read here, so it holds
            // whatever value was last assigned to that field.
            iParam.Add(new MySqlParameter("@iAppColor", mAppColor));                                                    // 예약색상
            iParam.Add(new MySqlParameter("@iExecuteFlagChk", Decode(chk02ExecuteFlag.EditValue, "Y", "Y", "")));       // 접수 사용여부
            iParam.Add(new MySqlParameter("@iExecuteFlag", GetValue(cbo02ExecuteFlag)));                                // 접수
            iParam.Add(new MySqlParameter("@iAftTodayChk",Decode(chk02AftToday.EditValue,"Y", "Y","")));                // 내원 사용여부
            iParam.Add(new MySqlParameter("@iAftTodayChk2", Decode(chk02AftToday2.EditValue, "Y", "Y", "")));                // 내원 사용여부 ( 취소환자 아니면 )
            iParam.Add(new MySqlParameter("@iAftExcuteFlagChk", Decode(chk02AftExcuteFlag.EditValue, "Y", "Y", "")));   // 차트 사용여부
            iParam.Add(new MySqlParameter("@iAftDayChk", Decode(chk02AftDay.EditValue, "Y", "Y", "")));                 // 다음예약 사용여부
            // ToShortDateString follows the current culture's short date pattern. Removing "-"
            // turns a "yyyy-MM-dd" form into "yyyyMMdd", but a culture that uses another separator
            // leaves that separator in place.
            iParam.Add(new MySqlParameter("@iAftDay", dte02AftDay.Date.ToShortDateString().Replace("-", "")));          // 다음예약             
            iParam.Add(new MySqlParameter("@iSMSSendChk", Decode(chk02SMSSend.EditValue, "Y", "Y", "")));               // SMS 전송여부
            // The combo's selected position is sent as text, so the third item gives "2". With
            // nothing selected the index is -1 and "-1" is sent.
            iParam.Add(new MySqlParameter("@iSearchGubun", cbo02SearchGubun.SelectedIndex.ToString())); // 조회구분
            iParam.Add(new MySqlParameter("@iAgreement", Decode(chkAgreement.EditValue, "Y", "Y", "")));                // 동의
            iParam.Add(new MySqlParameter("@iTotalMisu", Decode(chkMisuAdd.EditValue, "Y", "Y", "")));                // 전체 미수인 경우만 
            iParam.Add(new MySqlParameter("@iUnAppChk", Decode( chk02UnApp.EditValue, "Y", "Y","")) );  // 미예약자 SMS 구분 
            iParam.Add(new MySqlParameter("@iNonPatientYN", Decode(chk02NonpatientYN.EditValue, "Y", "Y", "")));

            // mSeq is shared by all tabs. If chkAddYN is checked, the value left by an earlier
            // search is kept. Otherwise it is reset, so an mSeq of 3 with the box unchecked sends
            // @wSEQ = 0.
            mSeq = chkAddYN.Checked ? mSeq : 0;
            iParam.Add(new MySqlParameter("@wSEQ", mSeq));

            // The result is whatever DataTable ExecuteData returns for code "T02". This method
            // does not inspect or change it.
            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T02", iParam);
        }

        private DataTable SelectQurey3()
        {
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            // Recall tab: only the recall date range and the sequence are sent. The dates are
            // passed as the editor returns them, without the hyphen removal used on other tabs.
            iParam.Add(new MySqlParameter("@iRecallDateF", dte03RecallDate.DTFrom));
            iParam.Add(new MySqlParameter("@iRecallDateT", dte03RecallDate.DTTo));
            mSeq = chkAddYN.Checked ? mSeq : 0;
            iParam.Add(new MySqlParameter("@wSEQ", mSeq));
            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T03", iParam);
        }

        private DataTable SelectQurey4()
        {
            // The mSeq rule is applied before the list is built here, but the field is only read
            // once, at @wSEQ, so the order makes no difference.
            mSeq = chkAddYN.Checked ? mSeq : 0;
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            iParam.Add(new MySqlParameter("@iDateF", dte04TreatDate.DTFrom.Replace("-","") ));
            iParam.Add(new MySqlParameter("@iDateT", dte04TreatDate.DTTo.Replace("-", "")));
            iParam.Add(new MySqlParameter("@iItemsCode", txt04Code1.Text));
            iParam.Add(new MySqlParameter("@wSEQ", mSeq));
            // When chk04Able is unchecked an empty string is sent instead of a date. Otherwise the
            // chosen date is sent in compact form, following the same culture rule as the
            // appointment tab.
            iParam.Add(new MySqlParameter("@iAbleDate", chk04Able.Checked ? dte04Able.DateTime.ToShortDateString().Replace("-", "") : "" ));

            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T04", iParam);
        }

        private DataTable SelectQurey4_2()
        {
            // Resets or keeps the shared mSeq as the other tabs do, but the list sent for "T04_2"
            // carries only the perio date.
            mSeq = chkAddYN.Checked ? mSeq : 0;
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            iParam.Add(new MySqlParameter("@iPerioDate", dte04PerioDate.DateTime.ToShortDateString().Replace("-", "")));
            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T04_2", iParam);
        }


        /// <summary>
        /// SMS 대상건수 생성_학교별
        /// </summary>
        private DataTable SelectQurey5()
        {
            // School tab: the check box EditValues are sent as they are, without Decode. What the
            // query receives as a flag therefore depends on the EditValue type configured for each
            // check box.
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            iParam.Add(new MySqlParameter("@iDateF", dte05Date.DTFrom.Replace("-", "")));
            iParam.Add(new MySqlParameter("@iDateT", dte05Date.DTTo.Replace("-", "")));
            iParam.Add(new MySqlParameter("@iSchoolChk", chk05School.EditValue));
            iParam.Add(new MySqlParameter("@iSchoolID", GetValue(cbo05School)));
            // Grade, class and number are trimmed, so input made only of spaces reaches the query
            // as an empty string.
            iParam.Add(new MySqlParameter("@iGrade", txt05SchoolGrade.Text.Trim()));
            iParam.Add(new MySqlParameter("@iClass", txt05SchoolClass.Text.Trim()));
            iParam.Add(new MySqlParameter("@iNo", txt05SchoolNo.Text.Trim()));
            iParam.Add(new MySqlParameter("@iResultChk", chk05ResultType.EditValue));
            iParam.Add(new MySqlParameter("@iResultType", GetValue(cbo05ResultType)));
            iParam.Add(new MySqlParameter("@iRemarkChk", chk05Remark.EditValue));
            iParam.Add(new MySqlParameter("@iRemark", txt05Remark.Text.Trim()));
            iParam.Add(new MySqlParameter("@iAgreement", chkAgreement.EditValue));
            iParam.Add(new MySqlParameter("@iTotalMisu", chkMisuAdd.EditValue));
            mSeq = chkAddYN.Checked ? mSeq : 0;
            iParam.Add(new MySqlParameter("@wSEQ", mSeq));

            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T05", iParam);
        }

        /// <summary>
        /// SMS 대상건수 생성_수납별
        /// </summary>
        private DataTable SelectQurey6()
        {
            // Receipt tab: the working tag and MAC address match the appointment tab, and both the
            // re-search and add flags are sent as raw EditValues.
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            iParam.Add(new MySqlParameter("@iWorkingTag", "Q"));
            iParam.Add(new MySqlParameter("@iMacAddr", GetMacAddress));
            iParam.Add(new MySqlParameter("@iReQueryChk", chkReSearch.EditValue));
            iParam.Add(new MySqlParameter("@iAddQueryChk", chkAddYN.EditValue));
            iParam.Add(new MySqlParameter("@iDateF", dte06ReceiptDate.DTFrom.Replace("-", "")));
            iParam.Add(new MySqlParameter("@iDateT", dte06ReceiptDate.DTTo.Replace("-", "")));
            iParam.Add(new MySqlParameter("@iTotalGubun", GetValue(rdo06ReceiptDate)));
            iParam.Add(new MySqlParameter("@iReceiptChk", chk06ReceiptPrice.EditValue));
            iParam.Add(new MySqlParameter("@iReciptPrice", System.Convert.ToDouble(Decode(GetCheckValue(chk06ReceiptPrice, txt06ReceiptPrice.Text), "", "0", txt06ReceiptPrice.Text.Trim()))));
            // The above/below choice from the radio group is passed through GetCheckValue together
            // with the same check box as the amount. Amount and direction are therefore tied to
            // one switch.
            iParam.Add(new MySqlParameter("@iRAboveBelow", GetCheckValue(chk06ReceiptPrice,GetValue(rdo06ReceiptPriceUD))));
            iParam.Add(new MySqlParameter("@iGubunChk", chk06ReceiptKind.EditValue));
            iParam.Add(new MySqlParameter("@iGubun", GetCheckValue(chk06ReceiptKind, GetValue(cbo06ReceiptKind))));
            iParam.Add(new MySqlParameter("@iMisuChk", chk06Misu.EditValue));
            iParam.Add(new MySqlParameter("@iMisuPrice", System.Convert.ToDouble(Decode(GetCheckValue(chk06Misu, txt06Misu.Text), "", "0", txt06Misu.Text.Trim()))));
            iParam.Add(new MySqlParameter("@iMAboveBelow", GetCheckValue(chk06Misu,GetValue(rdo06MisuUD))));
            iParam.Add(new MySqlParameter("@iAgreement", chkAgreement.EditValue));
            // Unlike the other tabs, this tab maps chkMisuAdd through Decode with "1" instead of
            // "Y" as the result.
            iParam.Add(new MySqlParameter("@iTotalMisu", Decode(chkMisuAdd.EditValue, "Y", "1", "")));
            
            mSeq = chkAddYN.Checked ? mSeq : 0;
            iParam.Add(new MySqlParameter("@wSEQ", mSeq));

            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T06", iParam);
        }

        /// <summary>
        /// SMS 대상건수 생성_해피콜 O,X , 해피콜이 아닌 경우는 VOC()
        /// </summary>
        private DataTable SelectQurey7()
        {
            // Happy-call and VOC share one query code. The chk07HappyCall check box picks the mode
            // and which date editor supplies the range.
            mSeq = chkAddYN.Checked ? mSeq : 0;
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            // "H" is sent when the happy-call box is checked, and "V" otherwise.
            iParam.Add(new MySqlParameter("@iHappyCallChk", (chk07HappyCall.Checked ? "H" : "V")));
            // Both ends of the range come from the same editor as the chosen mode, so the two date
            // editors' ranges are never mixed.
            iParam.Add(new MySqlParameter("@iHDateF", (chk07HappyCall.Checked ? dte07HappyCallDate.DTFrom.Replace("-", "") : dte07VocDate.DTFrom.Replace("-", ""))));
            iParam.Add(new MySqlParameter("@iHDateT", (chk07HappyCall.Checked ? dte07HappyCallDate.DTTo.Replace("-", "") : dte07VocDate.DTTo.Replace("-", ""))));
            iParam.Add(new MySqlParameter("@wSEQ", mSeq));

            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T07", iParam);
        }

        //지인소개
        private DataTable SelectQurey8()
        {
            mSeq = chkAddYN.Checked ? mSeq : 0;

            List<MySqlParameter> iParam = new List<MySqlParameter>();
            
            // Re-search is fixed to "N" for this tab, whatever the state of chkReSearch.
            iParam.Add(new MySqlParameter("@iReQueryChk", "N"));

            iParam.Add(new MySqlParameter("@iNameChk", chk08Name.EditValue));
            // Each filter in this tab sends the check box EditValue as its flag and the field
            // value through GetCheckValue with the same check box. Keep the pairs matched when
            // adding a filter.
            iParam.Add(new MySqlParameter("@iName", GetCheckValue(chk08Name,txt08Name.Text)));
            iParam.Add(new MySqlParameter("@iPhoneNumChk", chk08PhoneNum.EditValue));
            iParam.Add(new MySqlParameter("@iPhoneNum", GetCheckValue(chk08PhoneNum,txt08PhoneNum.Text)));
            iParam.Add(new MySqlParameter("@iGubunChk", chk08Gubun.EditValue));
            iParam.Add(new MySqlParameter("@iGubun", GetCheckValue(chk08Gubun, GetValue(cbo08Gubun))));
            iParam.Add(new MySqlParameter("@iInterNameChk", chk08InterName.EditValue));
            iParam.Add(new MySqlParameter("@iInterName", GetCheckValue(chk08InterName, txt08InterName.Text)));
            iParam.Add(new MySqlParameter("@iInterChartIdChk", chk08InterChartId.EditValue));
            iParam.Add(new MySqlParameter("@iInterChartId", GetCheckValue(chk08InterChartId, txt08InterChartId.Text))); 
            iParam.Add(new MySqlParameter("@iReceiptChk", chk08Receipt.EditValue));
            iParam.Add(new MySqlParameter("@iReceiptF", GetCheckValue(chk08Receipt,dte08Receipt.DTFrom.Replace("-", "")))); 
            iParam.Add(new MySqlParameter("@iReceiptT", GetCheckValue(chk08Receipt,dte08Receipt.DTTo.Replace("-", ""))));
            iParam.Add(new MySqlParameter("@iFirstDateChk", chk08FirstDate.EditValue));
            iParam.Add(new MySqlParameter("@iFirstDateF", GetCheckValue(chk08FirstDate, dte08FirstDate.DTFrom.Replace("-", ""))));
            iParam.Add(new MySqlParameter("@iFirstDateT", GetCheckValue(chk08FirstDate, dte08FirstDate.DTTo.Replace("-", ""))));
            

            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T08", iParam);
        }

        private DataTable SelectQurey9()
        {
            // This tab always resets mSeq to zero, ignoring chkAddYN, and later tabs that keep
            // mSeq will see that zero.
            mSeq = 0;
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            // No parameters are sent. The "T09" query runs on its code alone.
            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T09", iParam);
        }

        private DataTable SelectQurey10()
        {
            mSeq = chkAddYN.Checked ? mSeq : 0;
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            // The treatment type comes from the SearchCode of cboTreatCode rather than from
            // GetValue as on other tabs.
            iParam.Add(new MySqlParameter("@iType", cboTreatCode.SearchCode));
            iParam.Add(new MySqlParameter("@iDateF", dte10Search.DTFrom.Replace("-", "")));
            iParam.Add(new MySqlParameter("@iDateT", dte10Search.DTTo.Replace("-", "")));
            iParam.Add(new MySqlParameter("@wSEQ", mSeq));

            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T10", iParam);
        }

        private DataTable SelectQurey11()
        {
            List<MySqlParameter> iParam = new List<MySqlParameter>();
            mSeq = chkAddYN.Checked ? mSeq : 0;
            iParam.Add(new MySqlParameter("@wSEQ", mSeq));
            // The radio group's selected position is sent as the working tag, so the second option
            // gives "1".
            iParam.Add(new MySqlParameter("@iWorkingTag", rdo11Search.SelectedIndex.ToString()));
            iParam.Add(new MySqlParameter("@iSearchDateF", dte11Search.DTFrom.Replace("-", "")));
            iParam.Add(new MySqlParameter("@iSearchDateT", dte11Search.DTTo.Replace("-", "")));
            return mDBService.ExecuteData("Crm_PatientSearchDetail", "T11", iParam);
        }
        #endregion

        #region "미수 관리"
        /// <summary>
        /// SMS 대상건수 생성_총미수 검색
        /// </summary>
        private DataTable SelectTotalMisuQurey(string code)
        {
            // Typed SQL Server parameters with fixed sizes. A value longer than the declared size,
            // such as a tag code over three characters, will not fit the declared length.
            SqlParameter[] iParam = new SqlParameter[5];
            iParam[0] = new SqlParameter("@iWorkingTag", SqlDbType.VarChar,2);
            iParam[1] = new SqlParameter("@iMacAddr", SqlDbType.VarChar,50);
            iParam[2] = new SqlParameter("@iMisuChk", SqlDbType.VarChar,1);
            iParam[3] = new SqlParameter("@iTagCode", SqlDbType.VarChar,3);
            iParam[4] = new SqlParameter("@iAllPatient", SqlDbType.VarChar,1);

            // chkPlanB picks working tag "B". Otherwise "Q" is used, the same tag the appointment
            // and receipt tabs send.
            iParam[0].Value = chkPlanB.Checked ? "B" : "Q";
            iParam[1].Value = GetMacAddress;
            iParam[2].Value = chkMisuAdd.EditValue;
            iParam[3].Value = code;
            iParam[4].Value = chk00AllPatient.EditValue;
            // When chkExecPopup is checked, the text built by GetExecText from these parameters is
            // shown in a modal message box. The method waits until the user closes it.
            if (chkExecPopup.Checked) iProMessageBox.Show(GetExecText(iParam, "Exec str_SMSTotalMisu", false));
            return null;
        }
        #endregion

        #region "문자 발송 Table Insert, Update , Delete"
        /// <summary>
        /// Table 대상 ID 구분 Check (Append, Delete)
        /// </summary>
        private bool SMSReQueryTPatientChk(string seq , string checkyn)
        {
            // Builds the MAC address, row sequence and check flag for marking one row as added or
            // removed.
            SqlParameter[] iParam = new SqlParameter[3];
            iParam[0] = new SqlParameter("@iMacAddr", SqlDbType.VarChar,50);
            iParam[1] = new SqlParameter("@iSeq", SqlDbType.Int);
            iParam[2] = new SqlParameter("@iChk", SqlDbType.Char,1);

            iParam[0].Value = GetMacAddress;
            // int.Parse throws FormatException if seq is not a whole number, and
            // ArgumentNullException if seq is null.
            iParam[1].Value = int.Parse(seq);
            iParam[2].Value = checkyn;

            return true;
        }

        /// <summary>
        /// Table 대상 ID 구분 삭제(Delete)
        /// </summary>
        private bool SMSReQueryTPatientChk(string seq)
        {
            // Same row identification as the overload above, but the tag is fixed to "D" and there
            // is no check flag.
            SqlParameter[] iParam = new SqlParameter[3];
            iParam[0] = new SqlParameter("@iMacAddr", SqlDbType.VarChar,50);
            iParam[1] = new SqlParameter("@iTag", SqlDbType.Char,1);
            iParam[2] = new SqlParameter("@iSeq", SqlDbType.Int);

            iParam[0].Value = GetMacAddress;
            iParam[1].Value = "D";
            // seq must parse as an int, as in the other overload, or int.Parse throws.
            iParam[2].Value = int.Parse(seq);

            return true;
        }
        #endregion

        #endregion
    }
}
