/*
 * Validates an automatic SMS send setting taken from the form's editors and saves it through
 * mDBService. GetTabGubun, GetTermType, GetTermDate, GetSendTimeType and GetSendTimeTOT copy
 * tab-specific control values into Savedata or return values for it, and clear the shared
 * _saveCheck flag when input is invalid. SmsMsgNewSave checks required fields, uploads the image,
 * rejects duplicate subjects and runs WordOverlapCheck on substitution words before it writes one
 * parameter list with an add or update tag. GrdSearchViewSaveFocus moves the grid focus to a row
 * by its MsgID.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;
using DevExpress.Utils;
using System.Security.Cryptography;

using iProCloud.DBService;
using iProCloudAPI;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        #region 함수
        /// <summary>
        /// Walks the grid rows in order and stops at the first row whose MsgID cell equals msgid.
        /// That row index goes into rowFocuedIndex, the duplicate-subject check in SmsMsgNewSave
        /// reads it, and the delete button is enabled. If no row matches, the focus and the button
        /// stay as they were.
        /// </summary>
        private void GrdSearchViewSaveFocus(string msgid)
        {
            for (int i = 0; i < grdSearchView.RowCount; i++)
            {
                if (grdSearchView.GetRowCellValue(i, "MsgID").Equals(msgid))
                {
                    rowFocuedIndex = i;
                    grdSearchView.FocusedRowHandle = rowFocuedIndex;
                    btnDelete.Enabled = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the affected-row count as text on success and "" on any failure, with the reason
        /// left in errmessage and caption. messageno only decides whether a confirmation box is
        /// shown after a successful write.
        /// </summary>
        private string SmsMsgNewSave(bool messageno, out string errmessage, out string caption)
        {
            bool alimTalkSave = false;

            // _saveCheck starts true here, and each failing check below sets it to false.
            _saveCheck = true;
            errmessage = "";
            caption = "";

            // The checks form one else-if chain, so only the first missing item is reported and
            // focused. Tab 008 edits its subject in txtMsgSubject2, so that box gets the focus
            // there.
            if (string.IsNullOrEmpty(Savedata.MsgSubject))
            {
                //기본정보체크
                errmessage = "제목을 입력해주세요.";
                caption = "저장실패(제목)";
                if (MsgGubun.Equals("008")) txtMsgSubject2.Focus();
                else txtMsgSubject.Focus();
                _saveCheck = false;
            }
            else if (string.IsNullOrEmpty(Savedata.SendTelNo))
            {
                errmessage = "발신자 번호를 확인해주세요.\r\n발신자 번호는 숫자만 입력해주세요";
                caption = "저장실패(발신자번호)";
                txtSenderNo.Focus();
                _saveCheck = false;
            }
            else if (string.IsNullOrEmpty(Savedata.Comments))
            {
                errmessage = "문자내용이 없습니다.\r\n내용을 입력해주세요.";
                caption = "저장실패(문자내용)";
                mmoComments.Focus();
                _saveCheck = false;
            }
            else if (string.IsNullOrEmpty(Savedata.MsgGubun))
            {
                errmessage = "선택된 탭을 확인할 수 없습니다.\r\n초기화 버튼을 눌러주세요.";
                caption = "저장실패(초기화)";
                _saveCheck = false;
            }
            else if (Savedata.MsgGubun.Equals("008") && !Savedata.Child.Equals("Y") && !(grdSugaView.RowCount > 0))
            {
                errmessage = "설정된 수가가 없습니다.";
                caption = "저장실패";
                btnSugaAdd.Focus();
                _saveCheck = false;
            }

            // The upload runs whenever the picture box is visible, even when a field check above
            // has already cleared _saveCheck. A failed upload also blocks the save.
            if (picImg.Visible)
            {
                if (!mfnServerFTPImgSave()) _saveCheck = false;
                else Savedata.FilePath = bxtFilePath.Text;   // the upload names the image by its place on the image server
            }

            if (!_saveCheck) return "";

            // Duplicate-subject scan. When editing (_saveGubun false), the edited row itself is
            // skipped if its subject is unchanged. Example: editing row 2 and keeping its subject
            // skips row 2 and compares every other row. Tab 009 allows repeated subjects.
            for (int i = 0; i < grdSearchView.RowCount; i++)
            {
                var subject = GetVal("MsgSubject", i);

                if (!_saveGubun && Savedata.MsgSubject.Equals(subject) && rowFocuedIndex.Equals(i))
                {
                    continue;
                }

                if (Savedata.MsgSubject.Equals(subject) && !MsgGubun.Equals("009"))
                {
                    errmessage = "순번 (" + GetVal("DisSeq", i) + ") 번 항목이 사용 중인 제목입니다.\r\n제목을 수정해 주세요.";
                    caption = "저장실패";
                    if (MsgGubun.Equals("008")) txtMsgSubject2.Focus(); else txtMsgSubject.Focus();
                    _saveCheck = false;
                    break;
                }
            }

            if (!_saveCheck) return "";

            // For tab 009 the allowed substitution words depend on the selected radio value,
            // SelectedrdoAVR. Other tabs use MsgGubun.
            if (!WordOverlapCheck(ref errmessage, ref caption, MsgGubun.Equals("009") ? SelectedrdoAVR : MsgGubun))
            {
                mmoComments.Focus();
                return "";
            }

            // WordOverlapCheck can return true and still leave a warning about the fallback text
            // in errmessage and caption. That warning is shown here, and the save goes on.
            if (!string.IsNullOrEmpty(caption) && !string.IsNullOrEmpty(errmessage))
            {
                iProMessageBox.Show(errmessage, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (alimTalkSave)
            {
                SaveDataMessage();
                return "";
            }
            else
            {
                // The work tag is "A" when MsgID is empty (a new setting) and "U" otherwise. The
                // same tag and the form Name select the command in mDBService.ExecuteNonQuery.
                List<MySqlParameter> parms = new List<MySqlParameter>();
                parms.Add(new MySqlParameter("@iWorkingTag", string.IsNullOrEmpty(Savedata.MsgID) ? "A" : "U"));
                parms.Add(new MySqlParameter("@iMsgID", Savedata.MsgID));
                parms.Add(new MySqlParameter("@iMsgGubun", Savedata.MsgGubun));
                parms.Add(new MySqlParameter("@iMsgSubject", Savedata.MsgSubject));
                parms.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
                parms.Add(new MySqlParameter("@iSendFlag", Savedata.SendFlag));
                parms.Add(new MySqlParameter("@iTermType", Savedata.TermType));
                parms.Add(new MySqlParameter("@iTermDate", Savedata.TermDate));
                parms.Add(new MySqlParameter("@iSendTimeType", Savedata.SendTimeType));
                parms.Add(new MySqlParameter("@iSendTimeTOT", Savedata.SendTimeTOT));
                parms.Add(new MySqlParameter("@iSendTimeMON", Savedata.SendTimeMON));
                parms.Add(new MySqlParameter("@iSendTimeTUE", Savedata.SendTimeTUE));
                parms.Add(new MySqlParameter("@iSendTimeWED", Savedata.SendTimeWED));
                parms.Add(new MySqlParameter("@iSendTimeTHU", Savedata.SendTimeTHU));
                parms.Add(new MySqlParameter("@iSendTimeFRI", Savedata.SendTimeFRI));
                parms.Add(new MySqlParameter("@iSendTimeSAT", Savedata.SendTimeSAT));
                parms.Add(new MySqlParameter("@iSendTimeSUN", Savedata.SendTimeSUN));

                // With alimtalk on and a linked k_MsgID, the message body, date, time and day
                // formats and the file path are stored empty.
                if ((mAlimtalk) && (!string.IsNullOrEmpty(Savedata.k_MsgID)))
                {
                    parms.Add(new MySqlParameter("@iComments", ""));
                    parms.Add(new MySqlParameter("@iDFormat", ""));
                    parms.Add(new MySqlParameter("@iTFormat", ""));
                    parms.Add(new MySqlParameter("@iDaysFormat", ""));
                    parms.Add(new MySqlParameter("@iFilePath", ""));
                }
                else
                {
                    parms.Add(new MySqlParameter("@iComments", Savedata.Comments));
                    parms.Add(new MySqlParameter("@iDFormat", Savedata.DFormat));
                    parms.Add(new MySqlParameter("@iTFormat", Savedata.TFormat));
                    parms.Add(new MySqlParameter("@iDaysFormat", Savedata.DaysFormat));
                    parms.Add(new MySqlParameter("@iFilePath", Savedata.FilePath));
                }

                parms.Add(new MySqlParameter("@iSendTelNo", Savedata.SendTelNo));
                // The LMS flag comes from the shared mSmsSetting.AutoLMS, not from Savedata.
                parms.Add(new MySqlParameter("@iLMSYN", mSmsSetting.AutoLMS));
                parms.Add(new MySqlParameter("@iDisSeq", Savedata.DisSeq));
                parms.Add(new MySqlParameter("@iSogaeType1", Savedata.SogaeType1));
                parms.Add(new MySqlParameter("@iSogaeType2", Savedata.SogaeType2));
                parms.Add(new MySqlParameter("@iTendency", Savedata.Tendency));
                parms.Add(new MySqlParameter("@iCrmGubun", Savedata.CrmGubun));
                parms.Add(new MySqlParameter("@iCounselFlag", Savedata.CounselFlag));
                parms.Add(new MySqlParameter("@iSpecialType1", Savedata.SpecialType1));
                parms.Add(new MySqlParameter("@iSpecialType2", Savedata.SpecialType2));
                parms.Add(new MySqlParameter("@iSpecialType3", Savedata.SpecialType3));
                parms.Add(new MySqlParameter("@iSpecialType4", Savedata.SpecialType4));
                parms.Add(new MySqlParameter("@iDoctorChoice", Savedata.DoctorChoice));
                parms.Add(new MySqlParameter("@iDoctorID", Savedata.DoctorID));
                parms.Add(new MySqlParameter("@iAppTreatmentKind", Savedata.AppTreatmentKind));
                parms.Add(new MySqlParameter("@iAppDetailAppType", Savedata.AppDetailAppType));
                parms.Add(new MySqlParameter("@iRecType", Savedata.RecType));
                parms.Add(new MySqlParameter("@iAgreement", Savedata.Agreement));
                parms.Add(new MySqlParameter("@iChild", Savedata.Child));
                parms.Add(new MySqlParameter("@iCode", Savedata.Code));
                parms.Add(new MySqlParameter("@iParents", Savedata.Parents));
                parms.Add(new MySqlParameter("@iVisitExecuteFlag", Savedata.VisitExecuteFlag));
                parms.Add(new MySqlParameter("@iNewPatientFlag", Savedata.NewPatientFlag));
                parms.Add(new MySqlParameter("@ik_MsgID", Savedata.k_MsgID));

                var ret = mDBService.ExecuteNonQuery(Name, string.IsNullOrEmpty(Savedata.MsgID) ? "A" : "U", parms);
                // Only a positive count counts as success. On failure, errmessage is set to "ERR"
                // with an empty caption, and -1 picks a different message box text from other
                // non-positive results.
                if (ret > 0)
                {
                    if (messageno)
                    {
                        iProMessageBox.Show(string.Format("전송 분류 : [{0}]\r\n제목: '{1}'\r\n으로 자동전송 설정이 저장되었습니다.",
                                        MsgGubunName, Savedata.MsgSubject), "저장확인");
                    }

                    return ret.ToString();
                }
                else
                {
                    errmessage = "ERR";
                    caption = "";

                    if (ret == -1) iProMessageBox.Show("자동문자설정 저장시 오류가 발생했습니다[INSERT]");
                    else iProMessageBox.Show("자동문자 진료수가설정 저장시 오류가 발생했습니다[INSERT]");
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns false with errmessage and caption set in three cases: the message text uses a
        /// substitution word not allowed for gubunName; it uses &lt;생일&gt; while alimtalk is on; or
        /// its ad words are incomplete. The full word list comes from the SmsMsgWordReplace table
        /// with the angle brackets stripped and is joined by commas.
        /// </summary>
        private bool WordOverlapCheck(ref string errmessage, ref string caption, string gubunName)
        {
            string allword = ""; //메세지에 사용가능한 전체 치환문자
            DataTable wordTable = Sql.ExecuteData("SELECT Word FROM SmsMsgWordReplace", null);
            //string 전체치환문자를 추출
            foreach (DataRow item in wordTable.Rows)
                allword += item[0].ToString().Replace("<", "").Replace(">", "") + ",";
            // Drops the trailing comma left by the loop.
            allword = allword.Substring(0, allword.Length - 1);

            // wordlist is one comma-separated string. The test below uses string Contains, so a
            // word passes whenever its text appears anywhere inside that string, even inside a
            // longer entry.
            var wordlist = GetWordList(gubunName); //각 치환문자에 따른 사용가능한 치환문자 선별
            string overword = "";
            string overwordName = MsgGubunName; //치환문자전송군구
            string errword = "";

            // For tab 009, the allowed list and the label in the error come from the radio buttons
            // and TermType. A needs both rdoA checked and TermType "A", while V and R accept
            // either the radio or the TermType. If none matches, the label stays the raw TermType
            // code.
            if (Savedata.MsgGubun.Equals("009")) //자동전송3개 치과점검 / 추가, 수정 분기별 치환코드 사용
            {
                overwordName = Savedata.TermType;
                if (rdoA.Checked && Savedata.TermType.Equals("A"))
                {
                    wordlist = "이름,예약날짜,예약시간,요일,치과명";
                    overwordName = "예약후";
                }
                else if (rdoV.Checked || Savedata.TermType.Equals("V"))
                {
                    wordlist = "이름,내원일,요일,치과명";
                    overwordName = "접수후";
                }
                else if (rdoR.Checked || Savedata.TermType.Equals("R"))
                {
                    wordlist = "이름,치과명,수납금";
                    overwordName = "수납후";
                }
            }
            // overword gathers every known word that is not allowed, each followed by a comma.
            // Splitting it later therefore yields a final empty entry, and the IsNullOrEmpty tests
            // skip it.
            foreach (string word in allword.Split(','))
            {
                //메시지 전송군별 치환문자가 전체치환리스트에 없는 항목을 찾아냄
                if (wordlist.Contains(word)) continue; //치환문자 사용가능 항목

                overword += word + ",";
            }

            foreach (string word in overword.Split(','))
            {
                // Each disallowed word found in bracket form in Comments is added to errword,
                // followed by ", ".
                if (Savedata.Comments.Contains("<" + word + ">") && !string.IsNullOrEmpty(word))
                    errword += "<" + word + ">, ";
            }
            //알림톡 문구와 대체발송 문구 같은지 확인
            string errword2 = "";
            string errword2Temp = "";
            // The alimtalk fallback text in _comments2 gets the same scan. On its own it only
            // produces a warning in errmessage. It blocks the save only when it is appended to one
            // of the failing cases below.
            if (mAlimtalk && !string.IsNullOrEmpty(_comments2))
            {
                foreach (string word in overword.Split(','))
                {
                    if (_comments2.Contains("<" + word + ">") && !string.IsNullOrEmpty(word))
                        errword2 += "<" + word + ">, ";
                }
                if (!string.IsNullOrEmpty(errword2))
                {
                    // Removes the trailing ", " before the warning text is built.
                    errword2 = errword2.Substring(0, errword2.Length - 2);
                    errword2 = "[대체발송 문구]\r\n알림 톡 실패 시 재전송하는 대체 발송의 " +
                                errword2 + "대체발송으로 재전송 시 잘못된 문구로 문자가 갈 수 있으니 다시 확인하여 주시기 바랍니다.";//오류
                    errmessage = errword2; //오류
                    caption = "알림톡 대체발송 치환문구 확인";
                }
            }

            if (!string.IsNullOrEmpty(errword))
            {
                // Builds the allowed words as a bracketed, comma-joined list for the message. For
                // example, the allowed list for the received-payment case turns into three
                // bracketed words.
                foreach (string word in wordlist.Split(','))
                    errword2Temp += "<" + word + ">,";

                if (!string.IsNullOrEmpty(errword2Temp))
                    errword2Temp = errword2Temp.Substring(0, errword2Temp.Length - 1);
                errword = errword.Substring(0, errword.Length - 2);
                errmessage = "[" + overwordName + "]에서 사용 가능한 치환 문구 목록은\r\n" +
                    errword2Temp + " 입니다." + (string.IsNullOrEmpty(errword2) ? "" : "\r\n\r\n" + errword2);
                caption = "저장취소(치환문구)";
                return false;
            }
            else if (Savedata.Comments.Contains("<생일>") && mAlimtalk)
            {
                errmessage = "생일탭 저장시 <생일> 치환문구가 포함되는 알림톡 설정은 저장하실 수 없습니다." + (string.IsNullOrEmpty(errword2) ? "" : "\r\n\r\n" + errword2);
                caption = "저장취소(알림톡)";
                return false;
            }
            else
            {
                // Ad words are read from mmoComments.Text directly. Any one of them first requires
                // mCustNo. After that, the save is rejected unless all three of <광고>, <080번호> and
                // <상점코드> are present.
                if (mmoComments.Text.Contains("<광고>") || mmoComments.Text.Contains("<080번호>") || mmoComments.Text.Contains("<상점코드>"))
                {
                    if (string.IsNullOrEmpty(mCustNo))
                    {
                        errmessage = "상점코드를 발급받지 않고 광고 치환문구를 사용하실 수 없습니다";
                        caption = "상점코드 미등록";
                        return false;
                    }
                    if (!(mmoComments.Text.Contains("<광고>") && mmoComments.Text.Contains("<080번호>")) || !mmoComments.Text.Contains("<상점코드>"))
                    {
                        errmessage = "광고 문구는 <광고>, <상점코드>, <080번호>가 모두 포함되어 있어야 저장하실 수 있습니다.";
                        caption = "광고 치환문구 확인";
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Fills the tab-specific fields of Savedata for kindcode, after clearing DoctorChoice and
        /// DoctorID so values from another tab do not carry over. On the doctor tabs, a non-blank
        /// combo item supplies its Code, and otherwise a chosen doctor id gives "S". A choice other
        /// than "A" with no doctor id clears _saveCheck. Example: choice "A" with no id stores
        /// DoctorID "ALL".
        /// </summary>
        private void GetTabGubun(string kindcode)
        {
            Savedata.DoctorChoice = "";
            Savedata.DoctorID = "";

            if (kindcode.Equals("001"))
            {
                //예약 전
                if (!string.IsNullOrWhiteSpace(cboAppDoctor.SelectedItem.ToString())) Savedata.DoctorChoice = (cboAppDoctor.SelectedItem as RxComboItem).Code;
                else if (!string.IsNullOrEmpty(_appDoctorID)) Savedata.DoctorChoice = "S"; // 선택

                if (!Savedata.DoctorChoice.Equals("A") && string.IsNullOrEmpty(_appDoctorID))
                {
                    _saveCheck = false;
                }
                else
                {
                    Savedata.DoctorID = string.IsNullOrEmpty(_appDoctorID) ? "ALL" : _appDoctorID;
                    // A combo item equal to "" stores an empty treatment kind. Otherwise the item
                    // is read as an RxComboItem.
                    Savedata.AppTreatmentKind = cboAppTreatmentKind.SelectedItem.Equals("") ? "" : (cboAppTreatmentKind.SelectedItem as RxComboItem).Code;
                }
            }
            else if (kindcode.Equals("002"))
            {
                //예약 후
                if (!string.IsNullOrWhiteSpace(cboRecDoctor.SelectedItem.ToString())) Savedata.DoctorChoice = (cboRecDoctor.SelectedItem as RxComboItem).Code;
                else if (!string.IsNullOrEmpty(_recDoctorID)) Savedata.DoctorChoice = "S"; // 선택

                if (!Savedata.DoctorChoice.Equals("A") && string.IsNullOrEmpty(_recDoctorID))
                {
                    _saveCheck = false;
                }
                else
                {
                    Savedata.DoctorID = string.IsNullOrEmpty(_recDoctorID) ? "ALL" : _recDoctorID;
                    // The receive type is taken only when the doctor check passed.
                    Savedata.RecType = (cboRecType.SelectedItem as RxComboItem).Code;
                }
            }
            else if (kindcode.Equals("003"))
            {
                //문자 수신거부 001:광고성 002:정보성
                Savedata.Agreement = chkAgreement3.EditValue.ToString();
            }
            else if (kindcode.Equals("004"))
            {
                //미예약고객 속된 경우
                if (!string.IsNullOrWhiteSpace(cboNotInDoctor.SelectedItem.ToString())) Savedata.DoctorChoice = (cboNotInDoctor.SelectedItem as RxComboItem).Code;
                else if (!string.IsNullOrEmpty(_notinappDoctorID)) Savedata.DoctorChoice = "S"; // 선택

                if (!Savedata.DoctorChoice.Equals("A") && string.IsNullOrEmpty(_notinappDoctorID))
                {
                    _saveCheck = false;
                }
                else
                {
                    Savedata.DoctorID = string.IsNullOrEmpty(_notinappDoctorID) ? "ALL" : _notinappDoctorID;
                    // Unlike tab 001, this treatment-kind combo has no empty-item test before the
                    // cast.
                    Savedata.AppTreatmentKind = (cboNotInTreatmentKind.SelectedItem as RxComboItem).Code;
                }
            }
            else if (kindcode.Equals("005"))
            {
                //문자 수신거부 001:광고성 002:정보성
                Savedata.Agreement = chkAgreement5.EditValue.ToString();
            }
            else if (kindcode.Equals("006"))
            {
                //주차확인권
                return;
            }
            else if (kindcode.Equals("007"))
            {
                //내원확인
                if (!string.IsNullOrWhiteSpace(cboInDoctor.SelectedItem.ToString())) Savedata.DoctorChoice = (cboInDoctor.SelectedItem as RxComboItem).Code;
                else if (!string.IsNullOrEmpty(_inDoctorID)) Savedata.DoctorChoice = "S"; // 선택

                if (!Savedata.DoctorChoice.Equals("A") && string.IsNullOrEmpty(_inDoctorID))
                {
                    _saveCheck = false;
                }
                else
                {
                    Savedata.DoctorID = string.IsNullOrEmpty(_inDoctorID) ? "ALL" : _inDoctorID;
                    // The checkbox EditValue objects are stored as their string form.
                    Savedata.VisitExecuteFlag = chkVisitExecuteFlag.EditValue.ToString();
                    Savedata.NewPatientFlag = chkNewPatientFlag.EditValue.ToString();
                    Savedata.Agreement = chkAgreement7.EditValue.ToString();
                }
            }
            else if (kindcode.Equals("008"))
            {
                //자동수가전송명세서
                Savedata.SendTimeType = "";
                Savedata.SendTimeTOT = "";
                Savedata.MsgSubject = txtMsgSubject2.Text;

                Savedata.Child = chkChild.EditValue.ToString();
                Savedata.Code = mfnSugaCodeMake();
                Savedata.SendFlag = chkSendFlag2.EditValue.ToString();
            }
        }

        /// <summary>
        /// Returns "I" for tab 008 and "D" when one of the three date options is chosen. Every
        /// other case, tab 009 included, reaches the message, clears _saveCheck and returns "".
        /// </summary>
        private string GetTermType() //날짜조건
        {
            if (MsgGubun.Equals("008"))
            {
                return "I";
            }
            else if (MsgGubun.Equals("009"))
            {

            }
            else if (SelectedTermDate.Equals(1) || SelectedTermDate.Equals(2) || SelectedTermDate.Equals(3))
            {
                return "D";
            }
            iProMessageBox.Show("날짜 구분이 잘못되었습니다.", "날짜 전송 설정");
            _saveCheck = false;
            return "";
        }

        /// <summary>
        /// Loads a stored TermDate from the grid back into the date options; it is the inverse of
        /// GetTermDate. Example: -3 selects option 3 and shows "3" in the after box, 0 selects
        /// option 2, and 5 selects option 1 with "5". Only "D" is handled, and int.Parse throws on
        /// a non-numeric cell.
        /// </summary>
        private void SetTermType(string val)
        {
            if (val.Equals("D"))
            {
                int termDate = int.Parse(GetVal("TermDate"));
                if (termDate > 0)
                {
                    SelectedTermDate = 1; //이전에
                    txtTermDateBefore.Text = termDate.ToString();
                }
                else if (termDate == 0)
                    SelectedTermDate = 2; //당일
                else if (termDate < 0)
                {
                    SelectedTermDate = 3; //이후
                    txtTermDateAfter.Text = Math.Abs(termDate).ToString();
                }
            }
        }

        /// <summary>
        /// Encodes the chosen day offset as a signed number: before N gives +N, same day gives 0,
        /// after N gives -N. Example: "5" in the after box returns -5.
        /// </summary>
        private int GetTermDate()
        {
            int termDate = 0;

            if (SelectedTermDate.Equals(1))
            {
                if (txtTermDateBefore.Enabled)
                {
                    // A failed parse leaves termDate at 0, so every error path returns 0 with
                    // _saveCheck cleared.
                    if (int.TryParse(txtTermDateBefore.Text.Trim(), out termDate)) return termDate;
                    iProMessageBox.Show("며칠 전 일자가 입력되지 않았습니다.");
                    _saveCheck = false;
                    return termDate;
                }
                else
                {
                    iProMessageBox.Show("며칠 전 일자칸이 비활성화 되어있습니다.");
                    _saveCheck = false;
                    return termDate;
                }
            }
            else if (SelectedTermDate.Equals(2)) return termDate;
            else if (SelectedTermDate.Equals(3))
            {
                if (txtTermDateAfter.Enabled)
                {
                    if (int.TryParse(txtTermDateAfter.Text.Trim(), out termDate)) return 0 - termDate;
                    iProMessageBox.Show("며칠 후 일자가 입력되지 않았습니다.");
                    _saveCheck = false;
                    return termDate;
                }
                else
                {
                    iProMessageBox.Show("며칠 후 일자칸이 비활성화 되어있습니다.");
                    _saveCheck = false;
                    return termDate;
                }
            }
            // A SelectedTermDate outside 1 to 3 returns 0 without clearing _saveCheck.
            return termDate;
        }

        /// <summary>
        /// Returns the single daily send time as four characters, hour then minute, e.g. "09" and
        /// "30" give "0930". Tabs 008 and 009 and any option other than 1 return "" with no error.
        /// </summary>
        private string GetSendTimeTOT() //시간설정
        {
            if (MsgGubun.Equals("008") || MsgGubun.Equals("009"))
            {
                return "";
            }
            if (SelectedTermTime.Equals(1))
            {
                if (cboSendTimeTOTHH.Enabled && cboSendTimeTOTMM.Enabled)
                {
                    string timeval = cboSendTimeTOTHH.Text + cboSendTimeTOTMM.Text;
                    // A time that is not exactly four characters long is rejected. For example,
                    // "9" and "30" give "930".
                    if (!timeval.Length.Equals(4))
                    {
                        iProMessageBox.Show("전송 시간을 확인해주세요", "전송 시간 설정");
                        _saveCheck = false;
                        return "";
                    }
                    else //전송시간 필터검사
                    {
                        bool filterTOT = true; //시간중복체크
                        // Only a new save (_saveGubun true) is checked against the TOT times
                        // already listed in FilterTimeDt. An edited setting may keep a time that
                        // is already in use.
                        foreach (DataRow item in FilterTimeDt.Select("NAME = 'TOT'"))
                        {
                            //신규 저장에서 같은 시간이 있으면 false 값을 설정
                            if (item["TIME"].ToString().Equals(timeval) && _saveGubun)
                            {
                                filterTOT = false;
                                break;
                            }
                        }
                        if (filterTOT)
                        {
                            return timeval;
                        }
                        else
                        {
                            iProMessageBox.Show("입력하신 시간은 다른 설정 항목에서 사용 중입니다.\r\n" +
                                "다른 시간으로 변경해주세요.", "동일 시간 설정");
                            _saveCheck = false;
                            return "";
                        }
                    }
                }
                else
                {
                    iProMessageBox.Show("전송 시간을 확인해주세요", "전송 시간 설정");
                    _saveCheck = false;
                    return "";
                }
            }

            return "";
        }

        /// <summary>
        /// Maps time option 1 to "A" and option 2 to "G". Tabs 008 and 009 return "" silently, and
        /// any other option shows a message and clears _saveCheck.
        /// </summary>
        private string GetSendTimeType() //작동시간설정
        {
            if (MsgGubun.Equals("008") || MsgGubun.Equals("009"))
            {

            }
            else if (SelectedTermTime.Equals(1)) return "A";
            else if (SelectedTermTime.Equals(2)) return "G";
            else
            {
                iProMessageBox.Show("시간 설정이 잘못되었습니다.");
                _saveCheck = false;
            }
            return "";
        }
        #endregion
    }
}
