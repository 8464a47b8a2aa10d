/*
 * Supports a WinForms settings form for automatic SMS messages: it loads the editing controls of
 * the selected message type from the focused row of grdSearchView or from SMSDataTable, rearranges
 * panels and word buttons when the type changes, and checks values before they go into Savedata.
 * The check steps share the _saveCheck flag, which they only ever set to false, so a caller can
 * run them in turn and stop the save once any of them has failed. Loading and tab switching depend
 * on shared fields such as MsgGubun, SelectedrdoAVR, rowFocuedIndex and _OldAppYN. TabChanged
 * refocuses grid rows and then calls grdSearchView_Click with null arguments. Smaller helpers
 * format phone numbers, read grid cells as strings, apply a chosen favorite phrase, show a byte
 * counter and bind grdSuga for the focused 008 row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using iProCloud.Util;

using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using welroRen.Control;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json.Linq;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        #region 저장시 체크 부분json

        /// <summary>
        /// 요일별 전송시간 설정 체크 후 DataBase에 쓸 grdDayofweek data 가공부분
        /// </summary>
        private void GetSendDayofWeek()
        {
            /*상품링크,002리뷰,008상담,009진료,010치료진료는 요일별 전송시간을 사용하지 않음*/
            /*상품링크,리뷰,현재치료.결제에는 요일별 설정이 의미가 없지만 최초 가입시 0으로 들어왔기 때문에 해당 설정은 삭제하지 않음*/
            if (SelectedTermTime.Equals(2) && !MsgGubun.Equals("008") && !MsgGubun.Equals("009") && !MsgGubun.Equals("010"))
            {
                // The outer test passes only when SelectedTermTime is 2 and MsgGubun is none of
                // 008, 009 or 010; any other combination falls to the final branch, which blanks
                // all seven day times. Inside, a disabled btnDayofweekSendTime counts as a failed
                // check rather than as an empty schedule.
                if (btnDayofweekSendTime.Enabled)
                {
                    // With no DayofweekTime table there is nothing to compare, so all seven day
                    // times are saved as empty strings and _saveCheck is left as it was.
                    if (DayofweekTime == null)
                    {   //이상할 경우
                        Savedata.SendTimeMON = Savedata.SendTimeTUE = Savedata.SendTimeWED = Savedata.SendTimeTHU = Savedata.SendTimeFRI = Savedata.SendTimeSAT = Savedata.SendTimeSUN = "";
                    }
                    else
                    {
                        // isCheckYMD starts true and turns false at the first clash; dayoftime
                        // concatenates every TIME value, so it stays empty only when all days are
                        // blank, e.g. MON "0900" with every other day empty gives "0900" and
                        // passes.
                        bool isCheckYMD = true;
                        string dayofweek = "";
                        string dayoftime = "";
                        for (int a = 0; a < DayofweekTime.Rows.Count; a++)
                        {   //테이블에서 요일 부분이 있으면
                            dayoftime += DayofweekTime.Rows[a]["TIME"].ToString();
                            // Each day row is compared with the FilterTimeDt rows named TOT or
                            // named like the same weekday; a clash counts only when the TIME text
                            // matches exactly and _saveGubun is true. The break leaves only this
                            // inner loop, so the outer loop goes on with the remaining days.
                            foreach (DataRow item in FilterTimeDt.Select("NAME IN ('TOT','" + DayofweekTime.Rows[a]["NAME"].ToString() + "')"))
                            {
                                if (item["TIME"].ToString().Equals(DayofweekTime.Rows[a]["TIME"].ToString()) && _saveGubun)
                                {
                                    // dayofweek is replaced rather than appended, so when MON and
                                    // FRI both clash the message names only the later day in table
                                    // order, here 금.
                                    switch (DayofweekTime.Rows[a]["NAME"].ToString())
                                    {
                                        case "MON": dayofweek = "월,"; break;
                                        case "TUE": dayofweek = "화,"; break;
                                        case "WED": dayofweek = "수,"; break;
                                        case "THU": dayofweek = "목,"; break;
                                        case "FRI": dayofweek = "금,"; break;
                                        case "SAT": dayofweek = "토,"; break;
                                        case "SUN": dayofweek = "일,"; break;
                                    }
                                    isCheckYMD = false; break;
                                }
                            }
                        }
                        // Fails on a clash or when no day has a time; both show a message, clear
                        // _saveCheck and move focus to the day-of-week button, and Savedata keeps
                        // its previous day times.
                        if (!isCheckYMD || string.IsNullOrEmpty(dayoftime))
                        {   /*중첩되었거나 입력한 요일별 시간이 없을 경우*/
                            // The Substring drops the trailing comma, turning "월," into "월"; when
                            // isCheckYMD is still true only the empty-time text is evaluated, so
                            // the Substring is never run on an empty dayofweek.
                            iProMessageBox.Show(isCheckYMD ? "모든 요일에 시간이 비어있습니다.\r\n시간을 입력해주세요." : "[" + dayofweek.Substring(0, dayofweek.Length - 1) + "]요일에 입력하신 시간은 다른 설정 항목에서 사용 중입니다.\r\n다른 시간으로 변경해주세요.", "요일별 전송시간 설정", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            _saveCheck = false;
                            btnDayofweekSendTime.Focus();
                        }
                        else
                        {   /*중첩되지 않았으며 시간을 입력했을 경우 저장*/
                            // Only days that have a row in DayofweekTime are written; a day
                            // without a row keeps the value Savedata already held, and a row with
                            // an unknown NAME is ignored.
                            for (int a = 0; a < DayofweekTime.Rows.Count; a++)
                            {
                                switch (DayofweekTime.Rows[a]["NAME"].ToString())
                                {
                                    case "MON": Savedata.SendTimeMON = DayofweekTime.Rows[a]["TIME"].ToString(); break;
                                    case "TUE": Savedata.SendTimeTUE = DayofweekTime.Rows[a]["TIME"].ToString(); break;
                                    case "WED": Savedata.SendTimeWED = DayofweekTime.Rows[a]["TIME"].ToString(); break;
                                    case "THU": Savedata.SendTimeTHU = DayofweekTime.Rows[a]["TIME"].ToString(); break;
                                    case "FRI": Savedata.SendTimeFRI = DayofweekTime.Rows[a]["TIME"].ToString(); break;
                                    case "SAT": Savedata.SendTimeSAT = DayofweekTime.Rows[a]["TIME"].ToString(); break;
                                    case "SUN": Savedata.SendTimeSUN = DayofweekTime.Rows[a]["TIME"].ToString(); break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A disabled day-of-week button while the term setting is 2 blocks the save
                    // instead of saving empty times.
                    iProMessageBox.Show("요일별 전송시간 설정을 다시 확인해주세요.", "요일별 전송시간 설정", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    _saveCheck = false;
                }
            }
            else
            {   //예약변경,취소 부터는 요일별 설정 자체가 의미가 없어짐
                // All other message types and term settings save the seven day times as empty
                // strings.
                Savedata.SendTimeMON = Savedata.SendTimeTUE = Savedata.SendTimeWED = Savedata.SendTimeTHU = Savedata.SendTimeFRI = Savedata.SendTimeSAT = Savedata.SendTimeSUN = "";
            }
        }

        /// <summary>
        /// 보내는 전화번호 체크 후 DataBase에 쓰임
        /// </summary>
        private string GetSendTelNo()
        {
            // Only surrounding whitespace and the separators -, / and . are removed, e.g.
            // "02-123-4567" becomes "021234567"; any other characters stay.
            string aStringSendTel = txtSenderNo.Text.Trim().Replace("-", "").Replace("/", "").Replace(".", "");
            // Only the length is tested: 8 to 11 characters pass, so the nine characters above are
            // accepted while a seven-digit number is not.
            if (aStringSendTel.Length >= 8 && aStringSendTel.Length <= 11)
                return aStringSendTel;
            else
            {   /*보내는 전화번호 비정상*/
                // On failure the empty string is returned and _saveCheck is cleared, so the caller
                // must check the flag, not just the return value.
                _saveCheck = false;
                return "";
            }
        }
        #endregion
        #region 전화번호 형식 체크 함수

        /// <summary>
        /// 전화번호에 구분자(-)를 추가해주는 함수
        /// </summary>
        /// <param name="astrCellPhone"></param>
        /// <returns></returns>
        private string mfnCellphoneCheck(string astrCellPhone)
        {
            string aStringReturn = "";

            // Dashes and spaces are stripped first so already formatted input is re-split from the
            // bare digits; every fallback below returns the original argument, not this stripped
            // copy.
            string aStringCell = astrCellPhone.Replace("-", "").Replace(" ", "");
            double aD = 0;
            try
            {
                // The conversion serves only as a numeric test and its value is unused; empty or
                // non-numeric text throws, and the catch returns the input unchanged.
                aD = Convert.ToDouble(aStringCell);

                if (aStringCell.Length.Equals(8))
                {
                    // Eight digits split 4-4: 12345678 becomes 1234-5678.
                    aStringReturn = aStringCell.Substring(0, 4) + "-" + aStringCell.Substring(4, 4);
                }
                else if (aStringCell.Length.Equals(9))
                {
                    // Nine digits split 2-3-4: 021234567 becomes 02-123-4567.
                    aStringReturn = aStringCell.Substring(0, 2) + "-" + aStringCell.Substring(2, 3) + "-" + aStringCell.Substring(5, 4);
                }
                else if (aStringCell.Length.Equals(10))
                {
                    // Ten digits starting with 02 split 2-4-4 (0212345678 becomes 02-1234-5678);
                    // any other prefix splits 3-3-4 (0311234567 becomes 031-123-4567).
                    if (aStringCell.Substring(0, 2) == "02")
                    {
                        aStringReturn = aStringCell.Substring(0, 2) + "-" + aStringCell.Substring(2, 4) + "-" + aStringCell.Substring(6, 4);
                    }
                    else
                    {
                        aStringReturn = aStringCell.Substring(0, 3) + "-" + aStringCell.Substring(3, 3) + "-" + aStringCell.Substring(6, 4);
                    }
                }
                else if (aStringCell.Length.Equals(11))
                {
                    // Eleven digits split 3-4-4: 01012345678 becomes 010-1234-5678.
                    aStringReturn = aStringCell.Substring(0, 3) + "-" + aStringCell.Substring(3, 4) + "-" + aStringCell.Substring(7, 4);
                }
                else
                {
                    // Other lengths are returned exactly as passed in, separators included.
                    aStringReturn = astrCellPhone;
                }
            }
            catch
            {
                aStringReturn = astrCellPhone;
            }

            return aStringReturn;
        }
        #endregion

        /// <summary>
        /// The first two overloads read the cell at rowFocuedIndex and return isnullValue, empty by
        /// default, for a null cell; the third reads a given row and returns empty for null. A
        /// DBNull cell is not null here and yields its ToString text, which is empty.
        /// </summary>
        private string GetVal(string columnname) => GetVal(columnname, "");
        private string GetVal(string columnname, string isnullValue)
        {
            if (grdSearchView.GetRowCellValue(rowFocuedIndex, columnname) == null) return isnullValue;
            return grdSearchView.GetRowCellValue(rowFocuedIndex, columnname).ToString();
        }
        private string GetVal(string columnname, int index)
        {
            if (grdSearchView.GetRowCellValue(index, columnname) == null) return "";
            return grdSearchView.GetRowCellValue(index, columnname).ToString();
        }

        /// <summary>
        /// Fills the editing controls for one message type: tabcode chooses the controls, while
        /// type matters only for 009, A, V and R, where "viewclick" takes the term type from the
        /// focused grid row. File path and sender number are first read from the focused row and
        /// may be overwritten by the 010 and 009 branches.
        /// </summary>
        private void SetTabGubun(string tabcode, string type = "")
        {
            // DoctorID is blanked on every call when Savedata exists, so the previous type's
            // doctor value is not kept.
            if (Savedata != null) Savedata.DoctorID = "";    //Savedata null check
            // Types 009 and 010 take their file path from SMSDataTable below, so the grid value is
            // not used for them here.
            bxtFilePath.Text = !(MsgGubun.Equals("009") || MsgGubun.Equals("010")) ? GetVal("FilePath") : "";
            txtSenderNo.Text = mfnCellphoneCheck(GetVal("SendTelNo"));
            if (tabcode.Equals("001"))
            {
                ComboEditDataSet(cboAppDoctor, GetVal("DoctorChoice"), "");
                _appDoctorID = GetVal("DoctorID");      //초진,방문이 필터이기 때문에 
                // ALL checks every doctor in the checked combo; any other value is passed to
                // DTSetValue as it is.
                if (_appDoctorID.Equals("ALL")) ccbAppDoctor.DTSelectAll();
                else ccbAppDoctor.DTSetValue(_appDoctorID);
                ComboEditDataSet(cboAppTreatmentKind, GetVal("AppTreatmentKind"), "");
            }
            else if (tabcode.Equals("002"))
            {
                ComboEditDataSet(cboRecDoctor, GetVal("DoctorChoice"), "");
                _recDoctorID = GetVal("DoctorID");
                if (_recDoctorID.Equals("ALL")) ccbRecDoctor.DTSelectAll();
                else ccbRecDoctor.DTSetValue(_recDoctorID);
                ComboEditDataSet(cboRecType, GetVal("RecType"), "");
            }
            else if (tabcode.Equals("003"))
            {
                // Any Agreement value other than exactly Y, including an empty cell, shows as N.
                chkAgreement3.EditValue = GetVal("Agreement").Equals("Y") ? "Y" : "N";
            }
            else if (tabcode.Equals("004"))
            {
                ComboEditDataSet(cboNotInDoctor, GetVal("DoctorChoice"), "");
                _notinappDoctorID = GetVal("DoctorID");      //초진,방문이 필터이기 때문에 
                if (_notinappDoctorID.Equals("ALL")) ccbNotInDoctor.DTSelectAll();
                else ccbNotInDoctor.DTSetValue(_notinappDoctorID);
                ComboEditDataSet(cboNotInTreatmentKind, GetVal("AppTreatmentKind"), "");
            }
            else if (tabcode.Equals("005"))
            {
                chkAgreement5.EditValue = GetVal("Agreement").Equals("Y") ? "Y" : "N";
            }
            else if (tabcode.Equals("006"))
            {
            }
            else if (tabcode.Equals("007"))
            {
                ComboEditDataSet(cboInDoctor, GetVal("DoctorChoice"), "");
                _inDoctorID = GetVal("DoctorID");
                if (_inDoctorID.Equals("ALL")) ccbInDoctor.DTSelectAll();
                else ccbInDoctor.DTSetValue(_inDoctorID);
                chkVisitExecuteFlag.EditValue = GetVal("VisitExecuteFlag").Equals("Y") ? "Y" : "N";
                chkNewPatientFlag.EditValue = GetVal("NewPatientFlag").Equals("Y") ? "Y" : "N";
                chkAgreement7.EditValue = GetVal("Agreement").Equals("Y") ? "Y" : "N";
            }
            else if (tabcode.Equals("008"))
            {
                // 008 first rebinds grdSuga for the focused row.
                mfnSugaDataLoad();
                // mblChlidEdit is true only while the subject, send flag and Child value are
                // loaded.
                mblChlidEdit = true;
                txtMsgSubject2.Text = GetVal("MsgSubject");
                // An empty SendFlag shows as N; any other value is used unchanged.
                chkSendFlag2.EditValue = GetVal("SendFlag").Equals("") ? "N" : GetVal("SendFlag");
                chkChild.EditValue = GetVal("Child");
                mblChlidEdit = false;
                // btnSugaAdd is disabled when Child is Y and enabled otherwise.
                if (chkChild.EditValue.ToString().Equals("Y")) btnSugaAdd.Enabled = false;
                else btnSugaAdd.Enabled = true;
            }
            else if (tabcode.Equals("010"))
            {
                chkSendFlag.Checked = true;
                // Each 010 row in SMSDataTable overwrites the same controls, so with several rows
                // the last wins; with none, the focused row's values stay.
                foreach (DataRow item in SMSDataTable.Select("MsgGubun = '010'"))
                {
                    mmoComments.Text = item["Comments"].ToString();
                    bxtFilePath.Text = item["FilePath"].ToString();
                    txtSenderNo.Text = mfnCellphoneCheck(item["SendTelNo"].ToString());
                    BtnWordEnable("010");
                }
            }
            else if (tabcode.Equals("009") || tabcode.Equals("A") || tabcode.Equals("V") || tabcode.Equals("R"))
            {
                // All five term checkboxes start as N, and only those with a matching 009 row are
                // set again below.
                string tetrmtype = "";
                chkTermTypeA.EditValue = "N";
                chkParentsV.EditValue = "N";
                chkTermTypeV.EditValue = "N";
                chkParentsR.EditValue = "N";
                chkTermTypeR.EditValue = "N";
                // A grid click ("viewclick") takes the term type from the focused row and stores
                // it in SelectedrdoAVR; other callers reuse the stored value.
                if (type.Equals("viewclick"))
                {
                    tetrmtype = GetVal("TermType");
                    SelectedrdoAVR = GetVal("TermType");
                }
                else tetrmtype = SelectedrdoAVR;
                
                // Values are loaded only when exactly one 009 row has this term type; no row or
                // duplicate rows lead to the defaults in the else branch.
                if (SMSDataTable.Select("MsgGubun = '009' AND TermType = '" + tetrmtype + "'").Length == 1)
                {
                    // The three format radio groups are enabled except when SelectedrdoAVR is R.
                    rdoDFormat9.Enabled = rdoTFormat9.Enabled = rdoDaysFormat9.Enabled = !SelectedrdoAVR.Equals("R");  //우선순위 변경(치료) 은 예외
                    BtnWordEnable(SelectedrdoAVR);
                    // Every 009 row sets its own term checkbox, but only the row matching
                    // tetrmtype fills the formats, text, file path and sender and refocuses the
                    // grid on its MsgID.
                    foreach (DataRow item in SMSDataTable.Select("MsgGubun = '009'"))
                    {
                        if (item["TermType"].ToString().Equals(tetrmtype))
                        {
                            rdoDFormat9.EditValue = item["DFormat"].ToString();
                            rdoTFormat9.EditValue = item["TFormat"].ToString();
                            rdoDaysFormat9.EditValue = item["DaysFormat"].ToString();
                            mmoComments.Text = item["Comments"].ToString();
                            bxtFilePath.Text = item["FilePath"].ToString();
                            txtSenderNo.Text = mfnCellphoneCheck(item["SendTelNo"].ToString());
                            GrdSearchViewSaveFocus(item["MsgID"].ToString());
                        }
                        if (item["TermType"].ToString().Equals("A"))
                        {
                            // For A the checkbox is forced to N when _OldAppYN is true; V and R
                            // also load their Parents flag.
                            chkTermTypeA.EditValue = _OldAppYN ? "N" : item["SendFlag"].ToString();
                        }
                        else if (item["TermType"].ToString().Equals("V"))
                        {
                            chkTermTypeV.EditValue = item["SendFlag"].ToString();
                            chkParentsV.EditValue = item["Parents"].ToString();
                        }
                        else if (item["TermType"].ToString().Equals("R"))
                        {
                            chkTermTypeR.EditValue = item["SendFlag"].ToString();
                            chkParentsR.EditValue = item["Parents"].ToString();
                        }
                    }
                }
                else
                {   //초기화
                    // Defaults when no single row exists: date and time format 002, weekday format
                    // 001, empty text and image, and mFv.Setting.SenderNo as sender without
                    // formatting.
                    rdoDFormat9.EditValue = "002";
                    rdoTFormat9.EditValue = "002";
                    rdoDaysFormat9.EditValue = "001";
                    mmoComments.Text = "";
                    bxtFilePath.Text = "";
                    txtSenderNo.Text = mFv.Setting.SenderNo;
                }
            }
            else
            {
                // An unknown code only shows a message; the image step below still runs with the
                // path already set.
                iProMessageBox.Show("존재하지 않는 탭구분입니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            // BringtoImage is called for any non-empty path, whichever branch set it.
            if (!string.IsNullOrEmpty(bxtFilePath.Text)) BringtoImage(bxtFilePath.Text);
        }

        /// <summary>
        /// Same null-to-empty read as GetVal, but for an explicit row handle.
        /// </summary>
        private string GetRowCellValue(int idx, string columns) => grdSearchView.GetRowCellValue(idx, columns) == null ? "" : grdSearchView.GetRowCellValue(idx, columns).ToString();
        /// <summary>
        /// ALL checks every item; a comma list checks each item whose value text occurs anywhere in
        /// the list and unchecks the rest; a single ID is set as the edit value.
        /// </summary>
        private void DoctorIDComboData(CheckedComboBoxEdit ccb, string p_doctorid)
        {
            if (p_doctorid.Equals("ALL"))
            {
                for (int i = 0; i < ccb.Properties.Items.Count; i++) ccb.Properties.Items[i].CheckState = CheckState.Checked;
            }
            else if (p_doctorid.Split(',').Length > 1)
            {
                for (int i = 0; i < ccb.Properties.Items.Count; i++)
                {
                    if (p_doctorid.Contains(ccb.Properties.Items[i].Value.ToString())) ccb.Properties.Items[i].CheckState = CheckState.Checked;
                    else ccb.Properties.Items[i].CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                // The value is reset to null before the single ID is set.
                ccb.SetEditValue(null);
                ccb.SetEditValue(p_doctorid);
            }
        }
        /// <summary>
        /// Reads the focused row of any GridView, giving an empty string for a null cell.
        /// </summary>
        private string GetFocusedRowValue(GridView view, string columnname)
        {
            if (view.GetFocusedRowCellValue(columnname) == null) return "";
            return view.GetFocusedRowCellValue(columnname).ToString();
        }
        /// <summary>
        /// For 009 and 010, unless type is Click, it focuses the matching grid rows and runs the
        /// click handler. For every gubun except 010 it then enables word buttons and the
        /// chkTermDate checkboxes, and finally shows or hides the settings panels and resizes
        /// tabMsgGubun.
        /// </summary>
        private void TabChanged(string gubun, string type = "")  //참조 TabChanged > undo, redo , 일반저장 구분
        {
            /* SelectedrdoAVR로 관리되었던 코드
             * 현치,미내,내원,초진*/
            if (gubun.Equals("009"))
            {
                if (!type.Equals("Click"))
                {
                    // A non-click switch to 009 starts on term type V when _OldAppYN is true and A
                    // otherwise.
                    SelectedrdoAVR = _OldAppYN ? "V" : "A";                                    //기존 제목에 초진이면 A를 뺀 나머지 실행
                    BtnWordEnable("A");
                    // The row whose TermType equals SelectedrdoAVR gets focus and goes through the
                    // click handler; every 009 row sets its own checkbox, with an empty SendFlag
                    // or Parents shown as N.
                    for (int i = 0; i < grdSearchView.RowCount; i++)
                    {
                        if (GetRowCellValue(i, "MsgGubun").Equals("009"))
                        {
                            string tetrmtype = GetRowCellValue(i, "TermType"), sendflag = GetRowCellValue(i, "SendFlag"), parents = GetRowCellValue(i, "Parents");
                            if (tetrmtype.Equals(SelectedrdoAVR))
                            {
                                grdSearchView.FocusedRowHandle = i;
                                grdSearchView_Click(null, null);   //내역 자동 포커스
                            }
                            if (tetrmtype.Equals("A")) chkTermTypeA.EditValue = _OldAppYN ? "N" : (sendflag.Equals("") ? "N" : sendflag);
                            else if (tetrmtype.Equals("V"))
                            {
                                chkTermTypeV.EditValue = sendflag.Equals("") ? "N" : sendflag;
                                chkParentsV.EditValue = parents.Equals("") ? "N" : parents;
                            }
                            else if (tetrmtype.Equals("R"))
                            {
                                chkTermTypeR.EditValue = sendflag.Equals("") ? "N" : sendflag;
                                chkParentsR.EditValue = parents.Equals("") ? "N" : parents;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(bxtFilePath.Text)) BringtoImage(bxtFilePath.Text);
                }
            }
            // This test is separate from the 009 one, so 009 also runs the else branch below,
            // which enables word buttons again for SelectedrdoAVR.
            if (gubun.Equals("010"))
            {
                if (!type.Equals("Click"))
                {
                    BtnWordEnable("010");
                    for (int i = 0; i < grdSearchView.RowCount; i++)
                    {
                        if (GetRowCellValue(i, "MsgGubun").Equals("010"))
                        {
                            string tetrmtype = GetRowCellValue(i, "TermType"), sendflag = GetRowCellValue(i, "SendFlag"), parents = GetRowCellValue(i, "Parents");

                            // Each 010 row is focused and clicked in turn, so with several rows
                            // the last one stays focused.
                            grdSearchView.FocusedRowHandle = i;
                            grdSearchView_Click(null, null);   //내역 자동 포커스
                        }
                    }
                    if (!string.IsNullOrEmpty(bxtFilePath.Text)) BringtoImage(bxtFilePath.Text);
                }
            }
            else
            {
                // For 009 the tab code is replaced by the term type A, V or R.
                string Agubun = gubun.Equals("009") ? SelectedrdoAVR : gubun;
                string dfTermNum = "1,2,3,4";

                BtnWordEnable(Agubun);                                                                                              /*단어버튼 활성화*/

                // dfTermNum lists which of chkTermDate1 to 3 are enabled: 001, 002, 005 and 008
                // give 1 and 2; 003, 004, 006 and 007 give 2 and 3; any other code, including A, V
                // and R, disables all three.
                switch (Agubun)
                {                                                                                                       /*기간 설정 사용 시*/                                    /*DF TermNo*/
                    case "001": case "002": case "005": case "008": dfTermNum = "1,2"; break;                            /*초진 미내원 부터는 1,2 ,*/
                    case "003": case "004": case "006": case "007": dfTermNum = "2,3"; break;                            /*예약확인,예약취소,현재치료,내원확인부터는 2,3 , (달력필터는 1번째에서 붙기때문에  알림데이트는 "")*/
                    default: dfTermNum = ""; break;
                }
                for (int i = 1; i <= 3; i++)
                {
                    CheckEdit ctl = GetCheckEdit("chkTermDate" + i.ToString(), pnlSetting2);                                       //-- 필터 기간*/
                    // Contains is a text match on the digit, e.g. "2,3" enables chkTermDate2 and
                    // chkTermDate3 and disables chkTermDate1.
                    ctl.Enabled = dfTermNum.Contains(i.ToString());                                                         //--병행 사용함.*/
                }
            }
            // 008, 009 and 010 hide both settings panels and let the tab reach 5 pixels above
            // panelControl7.
            if (gubun.Equals("008") || gubun.Equals("009") || gubun.Equals("010"))
            {
                pnlSetting1.Visible = pnlSetting2.Visible = false;
                tabMsgGubun.Size = new Size(tabMsgGubun.Width, panelControl7.Location.Y - 5);
            }
            else if (gubun.Equals("006"))
            {
                pnlSetting1.Visible = false;
                pnlSetting2.Visible = true;
                // 006 keeps only pnlSetting2 at a fixed tab height of 288 and disables
                // btnAlimtalk.
                tabMsgGubun.Size = new Size(tabMsgGubun.Width, 288);
                btnAlimtalk.Enabled = false;
            }
            else if (gubun.Equals("005"))
            {
                // 005 only disables btnAlimtalk and leaves panel visibility and tab size as they
                // were; nothing in this method enables btnAlimtalk again.
                btnAlimtalk.Enabled = false;
            }
            else
            {
                pnlSetting1.Visible = pnlSetting2.Visible = true;
                // Other types show both panels and shrink the tab by their heights plus a 12-pixel
                // margin.
                tabMsgGubun.Size = new Size(tabMsgGubun.Width, panelControl7.Location.Y - pnlSetting1.Size.Height - pnlSetting2.Size.Height - 12);
            }
        }
        /// <summary>
        /// 62개 작성된 값에서 맞는 컨트롤 활성화/비활성화 처리하는 버튼 전용 함수
        /// </summary>
        /// <returns></returns>
        private string BtnWordEnable(string TabGubun)                                                               /*해당 버튼들 Enabled True,False해주는 코드 가독성을 위해 함수문으로 개별선언*/
        {
            // Builds the list of allowed word labels, then enables each button in pnlWords whose
            // text is exactly one of them and disables the rest.
            string showBtnStr = "";
            bool haveText = false;

            // With no tab code and no focused row every word button is disabled.
            if (TabGubun.Equals("") && rowFocuedIndex == -1)
                showBtnStr = "";
            else
            {
                // The three leading labels are offered only when mCustNo is set.
                if (!string.IsNullOrEmpty(mCustNo)) showBtnStr += "광고,080번호,상점코드,";
                switch (TabGubun)
                {
                    case "A":   case"001": case "004": showBtnStr += "이름,예약날짜,예약시간,요일,치과명"; break; /*예약확정,확정미내원*/
                    case "002": showBtnStr += "이름,리콜날짜,리콜시간,요일,치과명"; break;              /*리콜*/
                    case "003": showBtnStr += "이름,치과명,내원일,요일"; break;                                 /*예약변경*/
                    case "005": showBtnStr += "이름,생일,요일,치과명"; break;                                   /*생일*/
                    case "V": case "007": showBtnStr += "이름,내원일,요일,치과명"; break;              /*내원확인,내원 1달후*/
                    case "006": showBtnStr += "이름,치과명,소개받은자"; break;                                 /*예약취소*/
                    case "008": showBtnStr += "이름,치과명"; break;                                            /*초기상담 확인*/
                    case "010": showBtnStr += "이름,치과명"; break;                                            /*치료진료 확인*/
                    case "R": showBtnStr += "이름,치과명,수납금"; break;                                       /*현재치료진료 확인*/
                    // An unknown code, including an empty one while a row is focused, clears the
                    // whole list, leading labels too.
                    default: showBtnStr = ""; break;
                }
            }
            // Every control in pnlWords is taken as a SimpleButton.
            foreach (Control item in pnlWords.Controls)
            {
                SimpleButton btn = item as SimpleButton;

                haveText = false;
                foreach (string text in showBtnStr.Split(','))
                {
                    if (btn.Text.Equals(text)) haveText = true;
                }
                // Example: 005 without mCustNo leaves exactly 이름, 생일, 요일 and 치과명 enabled.
                btn.Enabled = haveText;
            }
            // The input code is returned unchanged.
            return TabGubun;
        }
        /// <summary>
        /// Gives the same labels as BtnWordEnable but always with the three leading ones for a
        /// known code; for 002 the second label is 리콜 rather than 리콜날짜, and an unknown code returns
        /// an empty string.
        /// </summary>
        private static string GetWordList(string TabGubun)
        {
            string returnText = "광고,080번호,상점코드,";

            switch (TabGubun)
            {
                case "A": case"001": case"004":
                    returnText += "이름,예약날짜,예약시간,요일,치과명";
                    break;
                case "002":
                    returnText += "이름,리콜,리콜시간,요일,치과명";
                    break;
                case "003":
                    returnText += "이름,치과명,내원일,요일";
                    break;
                case "005":
                    returnText += "이름,생일,요일,치과명";
                    break;
                case "006":
                    returnText += "이름,치과명,소개받은자";
                    break;
                case "V": case "007":
                    returnText += "이름,내원일,요일,치과명";
                    break;
                case "008":
                    returnText += "이름,치과명";
                    break;
                case "010":
                    returnText += "이름,치과명";
                    break;
                case "R":
                    returnText += "이름,치과명,수납금";
                    break;
                default:
                    returnText = "";
                    break;
            }
            return returnText;
        }
        /// <summary>
        /// 체크박스 이름으로 가져오기
        /// </summary>
        /// <param name="name">체크박스 이름</param>
        private CheckEdit GetCheckEdit(string name, DevExpress.XtraEditors.PanelControl pnl)
        {
            // Searches nested child controls and takes the first match, so a control with that
            // name must exist in pnl.
            return pnl.Controls.Find(name, true)[0] as CheckEdit;
        }
        private void mfnMemoEdit(MemoEdit Mm, TextEdit Byte)
        {
            // The count uses Encoding.Default, so the bytes per non-ASCII character depend on that
            // encoding.
            int data_len = System.Text.Encoding.Default.GetByteCount(Mm.Text);
            // Up to 88 bytes the counter shows n/88 in normal black; above it shows n/2000 in bold
            // red, e.g. 90 bytes gives 90/2000.
            if (data_len <= 88)
            {
                Byte.Text = data_len + "/88";
                Byte.Font = new Font("굴림체", 9);
                Byte.ForeColor = Color.Black;
            }
            else if (data_len > 88)
            {
                Byte.Text = data_len + "/2000";
                Byte.Font = new Font("굴림체", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
                Byte.ForeColor = Color.Red;
            }
        }

        /*요일별 설정안 값*/
        private DataTable CreateDataTable(string addcolumn)
        {
            // Holds day settings as NAME and TIME string columns, the shape GetSendDayofWeek reads
            // from DayofweekTime; a third string column is added only when addcolumn is not empty.
            DataTable myDataTable = new DataTable();                                /*요일별 설정시 필요한 Data*/
            myDataTable.Columns.Add("NAME", typeof(string));
            myDataTable.Columns.Add("TIME", typeof(string));
            if (!string.IsNullOrEmpty(addcolumn)) myDataTable.Columns.Add(addcolumn, typeof(string));
            return myDataTable;
        }

        private void DataTableRowsAdd(DataTable dt, string[] param)
        {
            // The row is added before its values are set; only the first two columns are filled,
            // so param needs at least two entries and any third column stays DBNull.
            DataRow dRow = dt.NewRow();
            dt.Rows.Add(dRow);
            dRow[0] = param[0];
            dRow[1] = (param[1].ToString().Equals("") ? "" : param[1].ToString());
        }
        /// <summary>
        /// 즐겨찾는 문안 선택시 선택된 행 호출받아 문안 변경.
        /// </summary>
        /// <param name="obj"></param>
        private void FavWordSet(object[] obj, bool alimtalk)
        {
            // obj holds a favorite phrase: 0 subject, 1 text, 3 to 5 date, time and weekday format
            // indexes, 6 image path, 7 sender number, 8 message ID and 9 second comment; index 2
            // is not read, and a null array does nothing.
            if (obj == null) return;

            // Confirmation is asked only when text or an image is already present; choosing No
            // leaves everything unchanged.
            if (!string.IsNullOrEmpty(mmoComments.Text) || picImg.Visible)
            {
                if (iProMessageBox.Show("선택하신 " + (alimtalk ? "알림톡으로" : "상용구로") + " 내용이 변경됩니다.\r\n적용하시겠습니까?", (alimtalk ? "알림톡" : "상용구") + " 적용", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            }

            string subject = obj[0].ToString();                                                     /*제목*/
            string text = obj[1].ToString();                                                        /*내용*/
            string DFormatIndex = obj[3].ToString();                                                /*날짜 형식 인덱스*/
            string TFormatIndex = obj[4].ToString();                                                /*시간 형식 인덱스*/
            string DaysFormatIndex = obj[5].ToString();                                             /*요일 형식 인덱스*/
            string imageFilePath = obj[6].ToString();                                               /*이미지 경로*/

            // 008 sets only the second subject box, 009 sets only the 009 format radios without a
            // subject, and other types set the subject and the general format radios.
            if (MsgGubun.Equals("008"))
            {
                txtMsgSubject2.Text = subject;
            }
            else if (MsgGubun.Equals("009"))
            {
                rdoDFormat9.EditValue = DFormatIndex;
                rdoTFormat9.EditValue = TFormatIndex;
                rdoDaysFormat9.EditValue = DaysFormatIndex;
            }
            else
            {
                txtMsgSubject.Text = subject;
                rdoDFormat.EditValue = DFormatIndex;
                rdoTFormat.EditValue = TFormatIndex;
                rdoDaysFormat.EditValue = DaysFormatIndex;
            }
            mmoComments.Text = text;
            txtSenderNo.Text = mfnCellphoneCheck(iProCloud.Util.IsNull.ToStr(obj[7],"",false));
            if (string.IsNullOrEmpty(imageFilePath))
                ImageRemove();
            else
            {
                // Path and picture are updated only when mfnFileImgListServerSel returns a name;
                // text that is still empty afterwards becomes a dash.
                string downLoadFileName = mfnFileImgListServerSel(imageFilePath);
                if (!string.IsNullOrEmpty(downLoadFileName))
                {
                    bxtFilePath.Text = downLoadFileName;
                    picImg.Visible = true;
                }
                if (string.IsNullOrEmpty(mmoComments.Text)) mmoComments.Text = "-";                    //내용이 공백일 경우 기본값 처리
            }
            _kMsgID = iProCloud.Util.IsNull.ToStr(obj[8], "", false);
            _comments2 = iProCloud.Util.IsNull.ToStr(obj[9], "", false);
            // mAlimtalk is true exactly when the phrase carries a message ID in obj[8].
            mAlimtalk = !string.IsNullOrEmpty(_kMsgID);
        }

        /// <summary>
        /// Binds grdSuga only when the grid has rows and the focused row's MsgGubun is 008;
        /// otherwise grdSuga keeps its current data source.
        /// </summary>
        private void mfnSugaDataLoad()
        {//그리드 수가정보 테스트 로드
         //1) 메세지타입 확인
            if (grdSearchView.RowCount <= 0) return;
            if (!grdSearchView.GetFocusedRowCellValue("MsgGubun").ToString().Equals("008")) return;

            List<MySqlParameter> oParam = new List<MySqlParameter>();
            oParam.Clear();
            oParam.Add(new MySqlParameter("@iMsgID", grdSearchView.GetFocusedRowCellValue("MsgID").ToString()));

            // ExecuteData receives the form's Name, the code S and the focused MsgID as @iMsgID;
            // its result becomes grdSuga's data source.
            this.grdSuga.DataSource = mDBService.ExecuteData(this.Name, "S", oParam);
        }
    }
}
