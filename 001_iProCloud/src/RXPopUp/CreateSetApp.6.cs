/*
 * Saves an appointment from this form. GetAppData copies the form controls into mAppData, and
 * mfnCheckValid checks those values, asking about holidays through mfnAskHolidayPass and about
 * same-day bookings. mfnAppSave writes the appointment through the str_CreateSetApp_Save
 * procedure. When the appointment has a link flag, it first reloads the stored row, reapplies the
 * edits and pushes any time change to the linked booking through mApiConn, then follows up after
 * the write. Cancellation reasons come from SelectAppCancel dialogs, and each successful save
 * writes a work log entry, broadcasts an update message and records LastSavedAppSeq for the next
 * save.
 */
using DevExpress.XtraLayout.Utils;
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iProCloud.RX;
using DevExpress.Utils;
using iProCloud.RX.RXApi;
using Newtonsoft.Json.Linq;
using System.Net;

namespace iProCloud.RXPopUp {
    public partial class CreateSetApp : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// 예약하기
        /// </summary>
        /// <returns>0 이면 예약등록실패</returns>
        private string mfnAppSave() {
            // Picks the sequence sent as @iSeq. A copy sends an empty sequence so a new row is
            // created. Otherwise LastSavedAppSeq wins once a save has recorded it, and
            // mAppData.Seq with every "E" removed is used only before that.
            string tAppSeq = string.Empty;
            if (mIsCopy)
                tAppSeq = "";
            else
                if (LastSavedAppSeq == null || string.IsNullOrEmpty(LastSavedAppSeq))
                tAppSeq = mAppData.Seq.Replace("E", "") ?? "";
            else
                tAppSeq = LastSavedAppSeq;
            // Reset here so that a later save of the same form updates the copied row instead of
            // creating another one.
            mIsCopy = false;
            string retStr;

            #region 

            // eAppType and tEtcAppType split EtcAppType for linked appointments; they later decide
            // the cancel note and the returned third field. isTimeChange and isInfoChange choose
            // which follow-up call mApiConn gets after the write, and tBotResult carries the
            // schedule-change response to that call.
            string eAppType = "";
            string tEtcAppType = "";
            string eAppDate = "";
            string eAppTime = "";
            bool isTimeChange = false;
            bool isInfoChange = false;
            string tBotResult = "";

            // Only appointments with a link flag go through this reload and API step; a plain
            // appointment goes straight to the parameter list.
            if (!string.IsNullOrEmpty(mAppData.AppLinkFlag)) {
                // A positive numeric Seq means the appointment already exists. The form's values
                // are stashed, the stored row is reloaded, and the stashed values are compared
                // against it so the code knows what actually changed.
                if (StringExplnce.ToInt(mAppData.Seq, 0) > 0) {
                    eAppDate = mAppData.AppDate;
                    eAppTime = mAppData.ApTime;
                    // EtcAppType of the form "X/rest" splits into eAppType "X" and tEtcAppType
                    // "rest"; for "A/B/C" that gives "A" and "B/C". Without a slash, the whole
                    // value becomes eAppType and tEtcAppType stays empty.
                    if (mAppData.EtcAppType.Split('/').Length > 1) {
                        eAppType = mAppData.EtcAppType.Split('/')[0];
                        tEtcAppType = mAppData.EtcAppType.Replace(eAppType + "/", "");
                    } else
                        eAppType = mAppData.EtcAppType;

                    //변경 초기화
                    string ChangeType = mAppData.ChangeType, ExecuteFlag = mAppData.ExecuteFlag, tTodo = mAppData.Todo
                        , tEditAppNote = mAppData.AppNote, tTreatmentKind = mAppData.TreatmentKind;
                    int tAppColor = mAppData.AppColor, tAppColorF = mAppData.AppColorF;
                    string tSlot = mAppData.Slot;

                    // GetDate loads the appointment by Seq, and Datas[0] replaces mAppData. Every
                    // field not put back below therefore takes the stored value.
                    AppTime cAppTime = new AppTime();
                    cAppTime.GetDate("", mAppData.Seq, "", "", true);
                    mAppData = cAppTime.Datas[0];
                    //변경 선별
                    mAppData.ChangeType = ChangeType;
                    mAppData.ExecuteFlag = ExecuteFlag;

                    // Date and time count as a change only when they differ from the stored row.
                    // This flag alone triggers the pre-save schedule call and the post-save
                    // ChangeScheduleAfter with a date.
                    if (!string.IsNullOrEmpty(eAppDate)) {
                        if (!mAppData.AppDate.Equals(eAppDate) || !mAppData.ApTime.Equals(eAppTime)) {
                            isTimeChange = true;
                            mAppData.AppDate = eAppDate;
                            mAppData.ApTime = eAppTime;
                        }
                    }

                    //초기화전 변경된 부분 초기화
                    if (!mAppData.Todo.Equals(tTodo)) {
                        isInfoChange = true;
                        mAppData.Todo = tTodo;
                    }

                    if (!mAppData.AppNote.Equals(tEditAppNote)) {
                        isInfoChange = true;
                        mAppData.AppNote = tEditAppNote;
                    }
                    if(!mAppData.TreatmentKind.Equals(tTreatmentKind)) {
                        isInfoChange = true;
                        mAppData.TreatmentKind = tTreatmentKind;
                    }
                    if(!mAppData.AppColor.Equals(tAppColor) || !mAppData.AppColorF.Equals(tAppColorF)) {
                        isInfoChange = true;
                        mAppData.AppColor = tAppColor;
                        mAppData.AppColorF = tAppColorF;
                    }
                    if(!mAppData.Slot.Equals(tSlot)) {
                        isInfoChange = true;
                        mAppData.Slot = tSlot;
                    }
                } else {
                    // A linked appointment without a positive Seq is saved as new. It gets the
                    // doctor whose DefaultFlag is "Y", the first chair of that doctor ordered by
                    // numeric DisSeq then Seq, and AppType "9" when no patient ID is set.
                    tAppSeq = "";
                    if (StringExplnce.isNullOrWhiteSpace(mAppData.DoctorID))
                        mAppData.DoctorID = mRXDataTables.DoctorInfo.Where(r => r.DefaultFlag == "Y").FirstOrDefault().DoctorID;
                    if (StringExplnce.isNullOrWhiteSpace(mAppData.Slot))
                        mAppData.Slot = mRXDataTables.SetDoctorChairInfo.Where(r => r.DoctorId.Equals(mAppData.DoctorID)).OrderBy(o => StringExplnce.ToInt(o.DisSeq, 0)).ThenBy(o => o.Seq).FirstOrDefault().Seq;
                    if (StringExplnce.isNullOrWhiteSpace(mAppData.ID))
                        mAppData.AppType = "9";
                }


                // The schedule change goes out only when this form is not in popup mode and the
                // time moved. A failure here stops the save before the database is touched.
                if (!mAppPopup && !string.IsNullOrEmpty(mAppData.AppLinkFlag)) {
                    if (isTimeChange) {
                        string tDateTimeString = Util.Common.GetDateTimeString(mAppData.AppLinkFlag.Equals("K") ? "KAKAO" : "NAVER", eAppDate, eAppTime, 60);//1시간

                        // Opens the linked record by the numeric Linkey, which fills mApiApps[0]
                        // used for TYPE and STATUS below. GetBizIteminTime must accept the new
                        // time; if it refuses, null is returned and nothing is saved.
                        mApiConn.OpenDB(StringExplnce.ToInt(mAppData.Linkey, 0));
                        if (!mApiConn.GetBizIteminTime(mAppData.AppLinkFlag, StringExplnce.ToInt(mAppData.Linkey, 0), eAppTime)) {
                            iProMessageBox.Show("상품에 설정된 예약시간에서 벗어나 저장되지 않았습니다.",
                                mApiConn.mApiApps[0].TYPE + " 예약 반영 실패", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button2);
                            return null;
                        }
                        var tResult = mApiConn.ChangeSchedule(mAppData.AppLinkFlag,
                            StringExplnce.ToInt(mAppData.Linkey, 0), eAppDate, eAppTime, "");

                        #region Error대응
                        // On a non-OK HTTP status the database write is skipped and
                        // LastSavedAppSeq is returned. No message is shown when the linked record
                        // has TYPE "NAVER" and STATUS "COMPLETED". Otherwise the response body is
                        // parsed as JSON, and its "error" value, if present, is appended to the
                        // message.
                        if (tResult.StatusCode != System.Net.HttpStatusCode.OK) {
                            if ((mApiConn.mApiApps[0].TYPE.Equals("NAVER") && mApiConn.mApiApps[0].STATUS.Equals("COMPLETED"))) { //네이버가 완료상태이면 메시지를 띄우지 않음
                            } else {
                                JObject tResultJ = JObject.Parse(tResult.Content);
                                if (tResultJ["error"] == null)
                                    iProMessageBox.Show("네이버 예약 변경이 반영되지 않았습니다",
                                        "네이버 예약 반영 실패", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button2);
                                else
                                    iProMessageBox.Show($"네이버 예약 변경이 반영되지 않았습니다\r\n({IsNull.ToStr(tResultJ["error"])})",
                                        "네이버 예약 반영 실패", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button2);
                            }
                            return LastSavedAppSeq;
                        } else { //예약문구생성
                            // The successful response content is kept and handed to
                            // ChangeScheduleAfter once the database save succeeds.
                            tBotResult = tResult.Content;
                        }
                        #endregion
                    }
                }
            }
            #endregion

            List<MySqlParameter> mParam = new List<MySqlParameter>();
            mParam.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            mParam.Add(new MySqlParameter("@iSeq", tAppSeq));
            mParam.Add(new MySqlParameter("@iAppDate", mAppData.AppDate));
            mParam.Add(new MySqlParameter("@iAppTime", mAppData.ApTime));
            mParam.Add(new MySqlParameter("@iID", mAppData.ID)); //예약은담당의차트번호로지정
            // The unregistered-patient suffix is stripped from the display name so only the bare
            // name is stored.
            mParam.Add(new MySqlParameter("@iName", IsNull.ToStr(mAppData.Name,"",false).Replace("(미등록환자)", "")));
            mParam.Add(new MySqlParameter("@iDoctorID", mAppData.DoctorID));
            mParam.Add(new MySqlParameter("@iDuration", mAppData.Duration.ToString()));
            // The placeholder keeps each CRLF pair while lone CR or LF characters are dropped. For
            // example, "a\r\nb\nc" becomes "a\r\nbc". GetAppData applies the same rule.
            mParam.Add(new MySqlParameter("@iToDo", mAppData.Todo.Replace("\r\n","&^%$#@!").Replace("\r","").Replace("\n","").Replace("&^%$#@!", "\r\n")));
            mParam.Add(new MySqlParameter("@iAppType", mAppData.AppType));
            mParam.Add(new MySqlParameter("@iSlot", mAppData.Slot));
            // AppType "11" always stores TreatmentKind "9", matching GetAppData.
            mParam.Add(new MySqlParameter("@iTreatmentKind", mAppData.AppType.Equals("11") ? "9" : mAppData.TreatmentKind));
            mParam.Add(new MySqlParameter("@iChangeType", mAppData.ChangeType));
            mParam.Add(new MySqlParameter("@iNonPatientPhone", mAppData.NonePatientPhone));
            mParam.Add(new MySqlParameter("@iEtcApp", mAppData.EtcAppType));
            mParam.Add(new MySqlParameter("@iAppGubun", mAppGubun));
            mParam.Add(new MySqlParameter("@iExecuteFlag", mAppData.ExecuteFlag));
            string tAppCancelNote = "";
            string tAppNote = mAppData.AppNote;
            string tCancelType = "";
            // tCancelType decides whether a cancel note is collected. A linked appointment takes
            // its link flag when ChangeType is "2" or "8", or when ChangeType is "1" with
            // ExecuteFlag "C" or "B". Otherwise, when the UseCancel setting is on and ExecuteFlag
            // is "C" or "B", ExecuteFlag itself is used.
            if (!string.IsNullOrWhiteSpace(mAppData.AppLinkFlag) &&
                (mAppData.ChangeType.Equals("2") || mAppData.ChangeType.Equals("8") ||
                (mAppData.ChangeType.Equals("1") && (mAppData.ExecuteFlag.Equals("C") || mAppData.ExecuteFlag.Equals("B"))))) {
                tCancelType = mAppData.AppLinkFlag;
            } else if (mRXDataTables.SelectAppointmentSetting.UseCancel && (mAppData.ExecuteFlag.Equals("C") || mAppData.ExecuteFlag.Equals("B"))) {
                tCancelType = mAppData.ExecuteFlag;
            }
            // @iAppCancelNote is added only inside this block, so saves without a cancel type send
            // no such parameter.
            if (!string.IsNullOrWhiteSpace(tCancelType)) {
                //(카카오) 해당 예약을 처리할 방법이 명시적(수락/거절/취소 계 중에 하나) 으로 지정되지 않아 이 시점에 최종 처리한다.
                if (tCancelType.Equals("K")) {
                    // Flag "K": when EtcAppType carried a type prefix, its remainder is the note.
                    // An existing CancelNote leaves the note empty and shows no dialog. Otherwise
                    // the dialog must be confirmed, and closing it any other way aborts with
                    // "ERROR".
                    if (!string.IsNullOrEmpty(eAppType)) {
                        tAppCancelNote = tEtcAppType;
                    } else {
                        if (!string.IsNullOrEmpty(mAppData.CancelNote)) {

                        } else {
                            using (SelectAppCancel chkCancel = new SelectAppCancel(tCancelType)) {
                                chkCancel.StartPosition = FormStartPosition.CenterParent;
                                if (chkCancel.ShowDialog() == DialogResult.OK) {
                                    // The dialog's Tag holds a string array. [1] is the reason,
                                    // and [0] equal to "Y" also appends the reason to the
                                    // appointment note, after a newline when the note already has
                                    // text. For "K", [2] replaces eAppType, which is then returned
                                    // as the third field.
                                    string[] sendCancelResult = (string[])chkCancel.Tag;
                                    tAppCancelNote = sendCancelResult[1];
                                    if (sendCancelResult[0].Equals("Y"))
                                        tAppNote += (string.IsNullOrEmpty(mAppData.AppNote) ? "" : Environment.NewLine) + "취소사유:" + sendCancelResult[1];
                                    eAppType = sendCancelResult[2];
                                } else {
                                    return "ERROR"; //DialogResult틀 OK가 아닌경우
                                }
                            }
                        }
                    }
                } else if (tCancelType.Equals("N")) {
                    // Flag "N": a remainder after the EtcAppType prefix becomes the note. With
                    // neither ExecuteFlag nor a type prefix, the dialog is shown unless CancelNote
                    // is set, and closing it aborts with "CANCEL". Otherwise the prefix itself
                    // becomes the note.
                    if (!string.IsNullOrEmpty(tEtcAppType)) {
                        tAppCancelNote = tEtcAppType;
                    } else {
                        if (string.IsNullOrEmpty(mAppData.ExecuteFlag) && string.IsNullOrEmpty(eAppType)) { //예약하기에서 처리한다.
                            if (!string.IsNullOrEmpty(mAppData.CancelNote)) {

                            } else {
                                using (SelectAppCancel chkCancel = new SelectAppCancel(tCancelType)) {
                                    chkCancel.StartPosition = FormStartPosition.CenterParent;
                                    if (chkCancel.ShowDialog() == DialogResult.OK) {
                                        string[] sendCancelResult = (string[])chkCancel.Tag;
                                        tAppCancelNote = sendCancelResult[1];
                                        if (sendCancelResult[0].Equals("Y"))
                                            tAppNote += (string.IsNullOrEmpty(mAppData.AppNote) ? "" : Environment.NewLine) + "취소사유:" + sendCancelResult[1];
                                    } else {
                                        return "CANCEL";
                                    }
                                }
                            }
                        } else if (mRXDataTables.SelectAppointmentSetting.UseCancel
                            && (mAppData.ExecuteFlag.Equals("C") || mAppData.ExecuteFlag.Equals("B"))) {
                            // This dialog uses ExecuteFlag, not the link flag. Closing it without
                            // OK still saves, with an empty cancel note.
                            using (SelectAppCancel chkCancel = new SelectAppCancel(mAppData.ExecuteFlag)) {
                                chkCancel.StartPosition = FormStartPosition.CenterParent;
                                if (chkCancel.ShowDialog() == DialogResult.OK) {
                                    string[] sendCancelResult = (string[])chkCancel.Tag;
                                    tAppCancelNote = sendCancelResult[1];
                                    if (sendCancelResult[0].Equals("Y"))
                                        tAppNote += (string.IsNullOrEmpty(mAppData.AppNote) ? "" : Environment.NewLine) + "취소사유:" + sendCancelResult[1];
                                }
                            }
                        } else {
                            tAppCancelNote = eAppType;
                        }
                    }
                } else if (tCancelType.Equals("C") || tCancelType.Equals("B")) {
                    // Cancel types "C" and "B" show the dialog for ExecuteFlag; a non-OK close
                    // saves with an empty note.
                    using (SelectAppCancel chkCancel = new SelectAppCancel(mAppData.ExecuteFlag)) {
                        chkCancel.StartPosition = FormStartPosition.CenterParent;
                        if (chkCancel.ShowDialog() == DialogResult.OK) {
                            string[] sendCancelResult = (string[])chkCancel.Tag;
                            tAppCancelNote = sendCancelResult[1];
                            if (sendCancelResult[0].Equals("Y"))
                                tAppNote += (string.IsNullOrEmpty(mAppData.AppNote) ? "" : Environment.NewLine) + "취소사유:" + sendCancelResult[1];
                        }
                    }
                } else {
                    // Any other link flag cannot be cancelled here. Its value is shown and the
                    // save stops with "ERROR".
                    iProMessageBox.Show(tCancelType, "예약취소 중 예외발생", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return "ERROR";
                }
                mParam.Add(new MySqlParameter("@iAppCancelNote", tAppCancelNote));
            }
            mParam.Add(new MySqlParameter("@iSMSSendYN", mAppData.SMSSendYN));
            mParam.Add(new MySqlParameter("@iAppColor", mAppData.AppColor));
            mParam.Add(new MySqlParameter("@iAppFontColor", mAppData.AppColorF));
            mParam.Add(new MySqlParameter("@iAppNote", tAppNote));
            mParam.Add(new MySqlParameter("@iEtcAppType", mAppData.EtcAppType));
            mParam.Add(new MySqlParameter("@iNurseID", mAppData.NurseID));
            mParam.Add(new MySqlParameter("@iInputID", mAppData.InputID));
            mParam.Add(new MySqlParameter("@iGoodocAppFlag", mAppData.AppLinkFlag));
            mParam.Add(new MySqlParameter("@ibot_type", mAppData.Linkey));      //kakao(int) 나누기! 네이버는 string값이 할당됨
            // The first row's first column is the status. "OK" puts the saved sequence in column
            // 1, a duplicate status carries the conflicting booking in columns 3 to 8, and any
            // other status carries its message in column 1.
            DataTable RstTable = mDBService.ExecuteData("str_CreateSetApp_Save", "A", mParam);
            // retStringArr[0] is "OK", "ERR" or "ERROR" and decides the final return shape. "K"
            // and "N" cancellations add a third element.
            string[] retStringArr = new string[2];
            if (RstTable == null || RstTable.Rows.Count < 1)
                retStringArr = new string[] { "ERR", "qry Err" };
            else {
                DataRow inRow = RstTable.Rows[0];
                if (inRow[0].ToString().Equals("OK")) {
                    string insSeq = inRow[1].ToString();
                    // A sequence without "/" is returned as is. For "K" and "N" cancellations the
                    // third element is the dialog's type when one exists, else the cancel note. A
                    // four-column row also updates LastSavedAppSeq.
                    if (!insSeq.Contains("/")) {
                        if (tCancelType.Equals("K") || tCancelType.Equals("N")) {
                            if (string.IsNullOrEmpty(eAppType))
                                retStringArr = new string[] { "OK", insSeq, tAppCancelNote };
                            else
                                retStringArr = new string[] { "OK", insSeq, eAppType };
                        } else
                            retStringArr = new string[] { "OK", insSeq };
                        if (inRow.ItemArray.Length == 4)
                            LastSavedAppSeq = inRow[3].ToString();
                    } else {
                        // A "first/second" sequence keeps one part. When both parts have the same
                        // length mfnGetToHight picks between them; otherwise the second part is
                        // used.
                        string[] tArr = insSeq.Split('/');
                        string tinsSeq;
                        if (tArr[0].Length == tArr[1].Length)
                            tinsSeq = mfnGetToHight(tArr[0], tArr[1]);
                        else tinsSeq = tArr[1];
                        retStringArr = new string[] { "OK", tinsSeq };
                    }
                    string tChartID = mAppData.AppType.Equals("9") ? "미등록환자" : mAppData.AppType.Equals("11") ? "그외예약" : mSearchPatient.ChartID;
                    string tPName = mAppData.AppType.Equals("11") ? mAppData.Todo : IsNull.ToStr(mAppData.Name,"",false).Replace("(미등록환자)", "");
                    string tLogControl = "";
                    string tLogContents = "";
                    if (mAppData.TreatmentKind.Equals("2"))
                        tLogContents = tPName + " 리콜";
                    else
                        tLogContents = tPName + " 예약";
                    // Log codes: 200 when mAppData.Seq is empty (new), 204 for ChangeType "8", 202
                    // for ChangeType "2", and 201 for any other edit. MakeWorkLog gets the numeric
                    // form of the saved sequence.
                    int tLogCode = 200;
                    if (string.IsNullOrEmpty(mAppData.Seq)) {
                        tLogControl = "mSearchPatient.ID : " + mSearchPatient.ID
                                                   + "\r\nAppChartID : " + tChartID + "\r\n"
                                                   + tPName + " | " + tLogContents + "\r\n"
                                                   + WorkType.예약등록.ToString() + "\r\n"
                                                   + StringExplnce.ToInt(retStringArr[1]).ToString();
                        tLogContents += " 신규";
                    } else {
                        switch (mAppData.ChangeType) {
                            case "8":
                                tLogContents += " 제거";
                                tLogCode = 204;
                                break;
                            case "2":
                                tLogContents += " 삭제";
                                tLogCode = 202;
                                break;
                            default:
                                tLogContents += " 수정";
                                tLogCode = 201;
                                break;
                        }
                        tLogControl = "mSearchPatient.ID : " + mSearchPatient.ID
                            + "\r\nAppChartID : " + tChartID + "\r\n"
                            + tLogContents + "\r\n" + tLogCode.ToString() + "\r\n"
                            + StringExplnce.ToInt(retStringArr[1]).ToString();
                    }
                    Main.MakeWorkLog("예약하기", mSearchPatient.ID, tChartID, tLogContents, tLogCode, StringExplnce.ToInt(retStringArr[1]));

                    // Sent to the broadcast address with the client IP and name, so other clients
                    // are told that appointment data changed.
                    CMessage cMsg = new CMessage(MessageType.UpdateQuery, System.Net.IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                    cMsg.AddData("예약");
                    Main.SendMessage(cMsg);
                } else if (inRow[0].ToString().Equals("DUPLICATE DATA[ID]") || inRow[0].ToString().Equals("DUPLICATE DATA[DOCTOR]")) {
                    // The '^'-separated text lists chart number, patient, doctor, date and the
                    // time range of the existing booking.
                    retStringArr = new string[] {"ERROR", $"차트번호 : {inRow[3]}^환자이름 : {inRow[4]}^의사이름 : {inRow[5]}^예약일자 : {inRow[6]}^예약시간 : {inRow[7]}~{inRow[8]}^^로 이미 예약되어 있습니다."};
                } else {
                    retStringArr = new string[] { "ERROR", inRow[1].ToString() };
                }
            }
            RstTable?.Dispose();
            // Follow-ups run only after an OK save. A linked appointment in non-popup mode calls
            // ChangeScheduleAfter, and an unlinked one sends an SMS when a phone number was typed.
            if (retStringArr[0].Equals("OK")) {
                if (!string.IsNullOrEmpty(mAppData.AppLinkFlag)) {
                    if (!mAppPopup) { //예약관리에서 저장하는 것이 아닌경우(예약하기에서 저장하는 경우)
                        if (isTimeChange) { //(true) 시간변경, (false) 시간변경 외 예약정보변경
                            // The time-change follow-up passes the new date, time, LastSavedAppSeq
                            // and the response kept from ChangeSchedule. It only reports success
                            // or failure, because the database save is already done.
                            if (mApiConn.ChangeScheduleAfter(false, mAppData.AppLinkFlag,
                                StringExplnce.ToInt(mAppData.Linkey, 0), eAppDate, eAppTime, "",
                                StringExplnce.ToInt(LastSavedAppSeq, 0), tBotResult))
                                iProMessageBox.Show("예약이 변경되었습니다.", mApiConn.mApiApps[0].TYPE + " 예약 변경", MessageBoxButtons.OK,
                                    MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            else
                                iProMessageBox.Show("예약은 변경했지만 네이버예약은 변경하지 못했습니다.",
                                    mApiConn.mApiApps[0].TYPE + " 예약 변경", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button2);
                        } else if (isInfoChange && mApiConn != null) { //Update될때(종료되지 않은 상품)
                            // The info-only follow-up reopens the linked record first. A completed
                            // "NAVER" record returns LastSavedAppSeq at once, before retStr is
                            // built.
                            mApiConn.OpenDB(StringExplnce.ToInt(mAppData.Linkey, 0));
                            if ((mApiConn.mApiApps[0].TYPE.Equals("NAVER") && mApiConn.mApiApps[0].STATUS.Equals("COMPLETED"))) {
                                return LastSavedAppSeq;
                            }
                            if (mApiConn.ChangeScheduleAfter(false, mAppData.AppLinkFlag,
                                StringExplnce.ToInt(mAppData.Linkey, 0), "", "", "",
                                StringExplnce.ToInt(LastSavedAppSeq, 0), ""))
                                iProMessageBox.Show("예약정보 변경 완료", "예약현황", MessageBoxButtons.OK, MessageBoxIcon.None,
                                    MessageBoxDefaultButton.Button2);
                            else
                                iProMessageBox.Show("예약정보 변경 실패", "예약현황", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button2);
                        }
                    }
                } else {
                    // Gets the old Seq and the newly saved sequence as integers, together with the
                    // patient ID and treatment kind.
                    if (!string.IsNullOrEmpty(txtPhone.Text))
                        RX_AppTime.mfnAfterSendSMS("A", "", StringExplnce.ToInt(mAppData.Seq, 0),
                            StringExplnce.ToInt(retStringArr[1], 0), mAppData.ID, mAppData.TreatmentKind);
                }

                // On success a "K"/"N" cancellation returns "OK/seq/third", and any other save
                // returns just the sequence. A failed save returns "ERR/qry Err" or
                // "ERROR/message".
                if (tCancelType.Equals("K") || tCancelType.Equals("N"))
                    retStr = retStringArr[0] + "/" + retStringArr[1] + "/" + retStringArr[2];
                else
                    retStr = retStringArr[1];
            }
            else
                retStr = retStringArr[0] + "/" + retStringArr[1];

            return retStr;
        }

        /// <summary>
        /// 입력사항 가져오기
        /// </summary>
        private void GetAppData() {
            // The date is stored with dashes removed. It becomes eight digits only when the
            // culture's short date is year-month-day separated by dashes, and mfnAskHolidayPass's
            // Insert positions depend on that layout.
            mAppData.AppDate = dteAppDate.DateTime.ToShortDateString().Replace("-", "");
            mAppData.ApTime = cboAppTime.SearchCode;
            // AppType comes from the radio group's edit value, and the selected index drives other
            // rules. Index 1 keeps the typed phone as NonePatientPhone, and index 2 forces
            // SMSSendYN to "N".
            mAppData.AppType = ((DevExpress.XtraEditors.BaseEdit)rdoAppKind).EditValue.ToString();
            mAppData.ID = mSearchPatient.ID;
            mAppData.Name = txtPatientName.Text;
            mAppData.NonePatientPhone = rdoAppKind.SelectedIndex.Equals(1) ? txtPhone.Text : "";
            mAppData.SMSSendYN = rdoAppKind.SelectedIndex.Equals(2) ?"N": ((DevExpress.XtraEditors.BaseEdit)chkAutoSMS).EditValue.ToString();
            mAppData.Slot = cboChair.SearchCode;
            // Every form read sets ChangeType "4" and, when no fulfillment is chosen, ExecuteFlag
            // "N". These decide the cancel and log branches in mfnAppSave.
            mAppData.ChangeType = "4";
            mAppData.TreatmentKind = mAppData.AppType.Equals("11") ? "9" : cboTreatmentKind.SearchCode;
            mAppData.DoctorID = cboDoctor.SearchCode;
            mAppData.NurseID = cboNurse.SearchCode;
            mAppData.InputID = cboInput.SearchCode;
            mAppData.Duration = StringExplnce.ToInt(cboDuration.SearchCode, 0);
            mAppData.EtcAppType = cboAppEtcType.SearchCode;
            mAppData.ExecuteFlag = string.IsNullOrEmpty(cboFulfillment.SearchCode) ?"N": cboFulfillment.SearchCode;
            mAppData.Todo = mmoTodo.Text.Replace("\r\n", "&^%$#@!").Replace("\r", "").Replace("\n", "").Replace("&^%$#@!", "\r\n");
            mAppData.AppNote = mmoAppNote.Text;
            mAppData.EtcAppType = cboAppEtcType.SearchCode;
            // A color is set only when the combo has a selection. The index maps straight into
            // mBackColorList or mFontColorList because ComboColorBinding adds one item per list
            // entry.
            if (cboBackColor.SelectedIndex > -1)
                mAppData.AppColor = StringExplnce.ToInt(mBackColorList[cboBackColor.SelectedIndex].Code, 0);
            if (cboFontColor.SelectedIndex > -1)
                mAppData.AppColorF = StringExplnce.ToInt(mFontColorList[cboFontColor.SelectedIndex].Code, 0);
        }

        /// <summary>
        /// 입력사항 Valid 체크
        /// </summary>
        /// <returns></returns>
        private bool mfnCheckValid() {
            // Index 0 requires a name. A holiday warning answered No stops here.
            if (rdoAppKind.SelectedIndex.Equals(0) && string.IsNullOrEmpty(mAppData.Name)) {
                iProMessageBox.Show("환자 이름을 입력하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            } else if (!mfnAskHolidayPass(mAppData.AppDate)) { //휴일 통과 여부 묻기
                return false;
            } else {
                // The same-day check runs only for index 0. If the patient already has a booking
                // that day and the user cancels, the whole form closes and false is returned.
                if (!rdoAppKind.SelectedIndex.Equals(1))
                    if (!rdoAppKind.SelectedIndex.Equals(2)) //그외예약이 아닌경우만
                        if (mfnDBLoadCheckApp().Equals("P")) { //해당 환자의 예약여부를 묻기(여기선 예약하기만 보여줌)

                            if (iProMessageBox.Show("같은 날 " + txtPatientName.Text + "님의 예약이 있습니다.\r\n등록하시겠습니까?",
                                    "예약하기", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2)
                                == DialogResult.Cancel) {
                                Close();
                                return false;
                            }
                        }

                if (!string.IsNullOrEmpty(mAppData.NonePatientPhone)) {
                    // A non-patient phone needs at least 8 characters once '-' is removed.
                    if (txtPhone.Text.Replace("-", "").Length < 8) {
                        iProMessageBox.Show("전화번호를 정확히 입력하여 주세요.", "예약하기", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        txtPhone.Focus();
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(mAppData.Slot)) {
                    iProMessageBox.Show("체어가 선택되지 않았습니다.", "예약하기", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    cboChair.Focus();
                    return false;
                } else {
                    if (mAppData.Todo.Length > 300) {
                        iProMessageBox.Show("노트의 내용이 많아 저장되지 않을 수 있으니" + Environment.NewLine +
                            "저장 후 다시 한번 확인해 주시기 바랍니다.", "예약하기", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        mmoTodo.Focus();
                    }
                    if (mAppData.AppNote.Length > 300) {
                        iProMessageBox.Show("참고사항의 내용이 많아 저장되지 않을 수 있으니" + Environment.NewLine +
                            "저장 후 다시 한번 확인해 주시기 바랍니다.", "예약하기", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        mmoTodo.Focus();
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// 휴일 팝업창을 띄어줌  - true : 진행 ,false : 취소
        /// </summary>
        /// <param name="p_date"></param>
        /// <returns></returns>
        private bool mfnAskHolidayPass(string p_date) {
            // An empty holiday name means the date is not a holiday, and the save goes ahead
            // without asking.
            string vHolidayName = mfnDBLoadHoliday(p_date);
            if (!string.IsNullOrEmpty(vHolidayName)) {
                // Inserting at 6 before 4 keeps the second position unshifted, so "yyyyMMdd" turns
                // into "yyyy-MM-dd".
                string vMessage = string.Format("{0}일은 {1}(이)라는 항목으로 휴일등록되어 있습니다. \r\n\r\n그래도 등록하시겠습니까?", p_date.Insert(6, "-").Insert(4, "-"), vHolidayName);
                if (iProMessageBox.Show(vMessage, "물음", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Walks positions in order and returns p_str1 at the first index where its character is
        /// greater, otherwise p_str2. For "0123" and "0119", index 2 has '2' &gt; '1', so "0123" is
        /// returned. Callers pass strings of equal length, which the indexing relies on.
        /// </summary>
        private string mfnGetToHight(string p_str1, string p_str2) {
            for (int i = 0; i < p_str1.Length; i++) {
                if (p_str1[i] > p_str2[i])
                    return p_str1;
            }
            return p_str2;
        }

        #region 확인완료
        /// <summary>
        /// For an empty list nothing is changed except the drop-down width.
        /// </summary>
        private void ComboColorBinding(ComboBox cbo, List<AppColor> colors) {
            if (colors.Count > 0) {
                cbo.Items.Clear();
                for (int i = 0; i < colors.Count; i++) {
                    // Only the first five colors get quick-pick buttons, found by replacing "cbo"
                    // with "btn" in the combo name and adding 1 to 5. Each button's Tag holds the
                    // list index.
                    if (i < 5) {
                        DevExpress.XtraEditors.SimpleButton colorbtn = pnlInfo3Color.Controls.Find(cbo.Name.Replace("cbo", "btn") + (i + 1).ToString(), false)[0] as DevExpress.XtraEditors.SimpleButton;
                        colorbtn.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(colors[i].Color));
                        colorbtn.ToolTip = colors[i].CodeName;
                        colorbtn.Tag = i;
                    }
                    // Blank items are added so combo indexes line up with list positions.
                    cbo.Items.Add("");
                }
            }
            // The width comes from the longest CodeName in the list chosen by whether the combo
            // name contains "Back", not from the colors argument. A longest name of 4 gives 4 * 19
            // + 20 = 96.
            var maxLen = cbo.Name.Contains("Back") ? mBackColorList.Max(r => r.CodeName.Length) : mFontColorList.Max(r => r.CodeName.Length);
            cbo.DropDownWidth = maxLen * 19 + 20;
        }

        #endregion
    }
}
