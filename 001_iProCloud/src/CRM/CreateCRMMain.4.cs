/*
 * Handles the CRM screen's buttons for registering recalls, logging recall contacts, and creating
 * happy call and customer opinion (고객신문고) entries, with ConfirmResult writing outcomes back to the
 * database. Each click handler switches on tabCRM.SelectedTabPageIndex. Tabs 0 and 1 read checked
 * rows (Chk == "True") from the grdAutoSearch or grdCrm list, or fall back to the patient loaded
 * in ucCrmPatientInfo1. Tabs 2 to 7 ask the matching child control for its selected IDs. Each
 * handler opens a modal popup. When a popup leaves a "confirmDate/confirmID" string in Tag, the
 * handler passes it with the whole grid list to ConfirmResult, which records the result for each
 * checked row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Interface;
using iProCloud.iProControl.CrmControl;
using iProCloud.Model;
using iProCloud.Properties;
using iProCloud.SMS;
using iProCloud.Util;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.CRM
{
    public partial class CreateCRMMain : XtraUserControl,  ICommon, ISelectSubMenu
    {
        /// <summary>
        /// CRM 확인된 결과 저장
        ///    ConfirmResult(string msg, string confirmDate, string confirmID, object DataSource)
        /// </summary>
        private void ConfirmResult(string msg, string confirmDate, string confirmID, object DataSource)
        {
            // 자동작성 문자문 발송한 현황 리스트를 보고 , 자동작성문자 발송된게 있다면 해당 테이블 자동으로 insert 
            List<MySql.Data.MySqlClient.MySqlParameter> parameter = new List<MySql.Data.MySqlClient.MySqlParameter>();

            // ConfirmResult filters the list itself, so callers pass the whole grid DataSource and
            // only checked rows are written. The cast throws InvalidCastException if the source is
            // not a List<CrmAutoQuery>.
            foreach (CrmAutoQuery c in ((System.Collections.Generic.List<CrmAutoQuery>)DataSource).Where(c => c.Chk == "True") )
            {
                string sql = "";
                // The same list is reused for every row, so it is cleared first. Otherwise
                // parameters from the previous row, including the branch-only @iContact, @iID,
                // @iDoctorID, @iApplyDate and @iType, would pile up as duplicate names.
                parameter.Clear();
                parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iConfirmDate", confirmDate));
                parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iConfirmID", confirmID));

                // The stored result text is the formatted confirm date, then a space, then msg.
                // For example, with msg "리콜 등록" the text ends in " 리콜 등록".
                parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iResult", string.Format("{0} {1}", iProCloud.Util.Common.getDateFormat(confirmDate, true), msg)));
                parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iLoginID", LoginInfo.UserID));
                // A blank or whitespace-only DataKey becomes key 0. A DataKey that is not numeric
                // makes Convert.ToInt32 throw a FormatException, which ends the loop with earlier
                // rows already handled.
                parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKey", Convert.ToInt32(string.IsNullOrWhiteSpace(c.DataKey) ? "0" : c.DataKey)));
                parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCrmKey", c.CrmKey));

                // Gubun decides which statement text is built. 해피콜 and 고객신문고 rows share the
                // HappyCall update text keyed by Seq, 리콜 rows update Recall by RecallID, and every
                // other kind goes into crmautoresult.
                if (c.Gubun == "해피콜" || c.Gubun == "고객신문고")
                {
                    // 해피콜 
                    sql = @"UPDATE HappyCall 
                                              SET Confirm = 'Y', ConfirmDate = @iConfirmDate, Result = @iResult, CrmResult = @iCrmKey
                                                  , ConfirmID = @iConfirmID, UpdID= @iLoginID, UpdDate = Now()
                                        WHERE Seq = @iKey ";
                }
                else if (c.Gubun == "리콜")
                {
                    // Result is appended with CONCAT rather than replaced, and IFNULL turns a null
                    // Result into an empty string first. Without the IFNULL, CONCAT would return
                    // null and erase the history. The new text is joined directly after the old
                    // text with no separator.
                    sql = $@"	UPDATE Recall
		                       SET Contact		= @iContact , ContactDate = @iConfirmDate, ConfirmID = @iConfirmID, CrmResult = @iCrmKey
			                     , Result		    = CONCAT(IFNULL(Result,''),  @iResult)
			                     , UpdId		    = @iLoginID
			                     , UpdDate		= Now()
		                     WHERE RecallID	 = @iKey; ";
                    // Each row runs as its own statement with no transaction in this method, so a
                    // failure partway leaves the earlier rows already written. 미확인 clears the contact.
                    parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iContact", msg == "미확인" ? "N" : "Y"));
                    iProCloud.Util.Sql.ExecuteNonQuery(sql, parameter);
                }
                else
                {
                    // 자동작성문자 
                    parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", c.ID));
                    // These values come from the grid row itself, so the crmautoresult record
                    // keeps the row's own doctor and apply date, not anything from the popup.
                    parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", c.DoctorID));
                    parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iApplyDate", c.ApplyDate));

                    // The type code is chosen by the first keyword msg contains, checked in this
                    // order. "해피콜 등록" gives H, "고객신문고 등록" gives V, "리콜 등록" or "리콜" gives R, and a
                    // message with none of the keywords gives an empty string. "미확인" must be
                    // tested before "확인" because it contains "확인"; reversing the two would turn
                    // every 미확인 into C.
                    parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iType", (msg.Contains("해피콜") ? "H" : msg.Contains("고객신문고") ? "V" : msg.Contains("문자") ? "S" :
                                                                                      msg.Contains("리콜") ? "R" : msg.Contains("미확인") ? "U" : msg.Contains("확인") ? "C" : "" )));
                        
                    // 기존 결과가 존재하면 update, 없으면 insert하기 
                    sql = $@"INSERT INTO crmautoresult (CrmKey, ID, Type, DataKey, ApplyDate, WriteDate, ConfirmID, DoctorID) 
                                           VALUES (@iCrmKey, @iID, @iType, @iKey , @iApplyDate, @iConfirmDate , @iConfirmID, @iDoctorID) 
                                    ON Duplicate KEY UPDATE Type =  @iType, ApplyDate = @iApplyDate , WriteDate = @iConfirmDate , ConfirmID  = @iConfirmID, DoctorID = @iDoctorID ; ";
                    // This is an upsert. If the insert hits an existing unique key, only Type,
                    // ApplyDate, WriteDate, ConfirmID and DoctorID are overwritten, while CrmKey,
                    // ID and DataKey keep their stored values.
                    iProCloud.Util.Sql.ExecuteNonQuery(sql, parameter);
                }
            }
        }

        // 1. 리콜 화면의 "팝업등록"
        // 2. 리콜 등록 버튼 클릭시
        private void btnCreateRecall_Click(object sender, EventArgs e)
        {
            // This guard returns for every tab, including those that never use recall.
            if (recall == null) return;

            string[] selectIDs = null;
            List<CrmAutoQuery> mCrmAList = null;
            // Tabs 0 and 1 handle everything themselves and return. Only tabs 2 to 7 reach the
            // shared popup code after the switch.
            switch (tabCRM.SelectedTabPageIndex)
            {
                // Tab 0 is the auto-written message list (grdAutoSearch). It returns when the grid
                // is empty and no patient is loaded.
                case 0:
                    // 1. 등록된 글이 없어
                    if (grdAutoSearchView.RowCount == 0 && ucCrmPatientInfo1.PatientID == "") return;

                    // 2. 체크박스 선택한 자동작성 문자, 리콜
                    mCrmAList = null;
                    // The checked rows are read only when the grid has rows. With an empty grid,
                    // mCrmAList stays null and r becomes 0 below.
                    if (grdAutoSearchView.RowCount > 0)
                    {
                        mCrmAList = ((List<CrmAutoQuery>)grdAutoSearch.DataSource).Where(c => c.Chk == "True").ToList();
                        if (mCrmAList.Count == 0 && ucCrmPatientInfo1.PatientID == "")  return;
                    }
                    
                    // 자동작성문자 결과 등록할 경우 해당 값 저장하기 
                    int r = (mCrmAList == null ? 0 : mCrmAList.Count);
                    string saveResult = "";
                    // The earlier returns mean that r == 0 here always comes with a loaded
                    // patient. So this chain sorts into three cases: exactly one checked row, no
                    // checked rows, or two or more checked rows.
                    if (r == 1)
                    {
                        // With exactly one checked row, the popup opens for that row's ID. The
                        // empty second argument is passed as is.
                        using (CreateRecallPopUp newForm = new CreateRecallPopUp(mCrmAList[0].ID,""))
                        {
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null) saveResult = newForm.Tag.ToString();
                        }
                    }
                    else if (ucCrmPatientInfo1.PatientID != "" && r == 0)
                    {                        
                        // No rows are checked, so the recall is registered for the patient loaded
                        // in the info panel.
                        using (CreateRecallPopUp newForm = new CreateRecallPopUp(ucCrmPatientInfo1.PatientID, ""))
                        {
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null) saveResult = newForm.Tag.ToString();
                        } 
                    }
                    else
                    {
                        // This is reached only with two or more checked rows. The popup gets the
                        // whole checked list through CrmList instead of an ID.
                        using (CreateRecallPopUp newForm = new CreateRecallPopUp())
                        {
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.CrmList = mCrmAList;
                            newForm.ShowDialog();
                            if (newForm.Tag != null) saveResult = newForm.Tag.ToString();
                        }                        
                    }
                    // Tag is set only when the popup saved. It must be "date/id": for Tag "A/B",
                    // ConfirmResult gets date A and ID B. A Tag without a slash writes nothing,
                    // and anything after a second slash is ignored.
                    if (!string.IsNullOrWhiteSpace(saveResult)) { 
                        if (saveResult.Contains("/"))
                            ConfirmResult("리콜 등록", saveResult.Split('/')[0], saveResult.Split('/')[1],
                             ((System.Collections.Generic.List<CrmAutoQuery>)grdAutoSearch.DataSource));
                    }
                    return;
                // Tab 1 repeats tab 0's logic against grdCrm and grdCrmView.
                case 1:
                    // 1. 등록된 글이 없어
                    if (grdCrmView.RowCount == 0 && ucCrmPatientInfo1.PatientID == "") return;

                    // 체크박스 선택한 리콜
                    mCrmAList = null;
                    if (grdCrmView.RowCount > 0)
                    {
                        mCrmAList = ((List<CrmAutoQuery>)grdCrm.DataSource).Where(c => c.Chk == "True").ToList();
                        if (mCrmAList.Count == 0 && ucCrmPatientInfo1.PatientID == "") return;
                    }

                    // r and saveResult were declared in case 0's block but share the switch scope,
                    // so they are reassigned here rather than redeclared.
                    r = (mCrmAList == null ? 0 : mCrmAList.Count);
                    saveResult = "";
                    if (r == 1)
                    {
                        using (CreateRecallPopUp newForm = new CreateRecallPopUp(mCrmAList[0].ID,""))
                        {
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null) saveResult = newForm.Tag.ToString();
                        }
                    }
                    else if (ucCrmPatientInfo1.PatientID != "" && r == 0)
                    {
                        using (CreateRecallPopUp newForm = new CreateRecallPopUp(ucCrmPatientInfo1.PatientID, ""))
                        {
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null) saveResult = newForm.Tag.ToString();
                        } 
                    }
                    else
                    {
                        // Same as tab 0: two or more checked rows go to the popup as CrmList.
                        using (CreateRecallPopUp newForm = new CreateRecallPopUp())
                        {
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.CrmList = mCrmAList;
                            newForm.ShowDialog();
                            if( newForm.Tag != null) saveResult = newForm.Tag.ToString();
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(saveResult))
                    {
                        if (saveResult.Contains("/"))
                            ConfirmResult("리콜 등록", saveResult.Split('/')[0], saveResult.Split('/')[1],
                                     ((System.Collections.Generic.List<CrmAutoQuery>)grdCrm.DataSource));
                    }
                    return;

                // Each tab's control returns its own selection. The recall tab is asked for its
                // "ID" column. Tab 2 leaves selectIDs null when its detail control has not been
                // created.
                case 2: if (mCrmPatientSearchDetail != null) selectIDs = mCrmPatientSearchDetail.ReturnSelectIDs(); break;
                case 3: selectIDs = recall.ReturnSelectIDs("ID"); break;
                case 4: selectIDs = HappyCall.ReturnSelectIDs(); break;
                case 5: selectIDs = CustomerOpinion.ReturnSelectIDs(); break;
                case 6: selectIDs = CIDList.ReturnSelectIDs(); break;
                case 7: selectIDs = SMSSendList.ReturnSelectIDs(); break;
            }

            // With no IDs from the active tab, the loaded patient is the fallback. With neither
            // one, nothing opens.
            if (selectIDs == null && string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID)) return;

            // The popup opens for the patient when selectIDs is null, otherwise for the selected
            // IDs.
            using (CreateRecallPopUp newForm = selectIDs == null ? new CreateRecallPopUp(ucCrmPatientInfo1.PatientID,"") : new CreateRecallPopUp(selectIDs))
            {
                newForm.StartPosition = FormStartPosition.CenterParent;
                newForm.ShowDialog();
                // The patient panel is reopened after the dialog closes, whether or not anything
                // was saved, so it shows fresh data.
                ucCrmPatientInfo1.Open();
            }
        }

        //1. CRM 자동작성문자 화면의 "팝업연락처리"
        //2. CRM 리콜 화면의 "팝업연락처리"
        //3. 리콜 화면의 "팝업연락처리"
        //4. CRM 자동작성문자 화면의 "연략처리"
        //5. CRM 리콜 화면의 "연락처리"
        private void btnCreateRecall2_Click(object sender, EventArgs e)
        {
            // Contact processing needs the recall control, so no tab proceeds without it.
            if (recall == null) return;


            string[] selectIDs = null;
            List<CrmAutoQuery> mCrmAList = null;
            switch (tabCRM.SelectedTabPageIndex)
            {
                case 0:
                    if (grdAutoSearchView.RowCount == 0) return;
                    // On tab 0, any checked row whose Gubun is not 리콜 blocks the whole action with
                    // a message. So the ConfirmResult call below only ever sees recall rows.
                    if (((System.Collections.Generic.List<CrmAutoQuery>)grdAutoSearch.DataSource).Where(c => c.Chk == "True" && c.Gubun != "리콜").Count() > 0)
                    {
                        iProMessageBox.Show("리콜만 등록할 수 있습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None,
                                          MessageBoxDefaultButton.Button2, -1, -1, false);
                        return;
                    }
                    
                    // Checked rows only. Pressing the button with nothing checked does nothing.
                    mCrmAList = ((List<CrmAutoQuery>)grdAutoSearch.DataSource).Where(c => c.Chk == "True").ToList();
                    if (mCrmAList.Count == 0) return;

                    // DataKey, not ID, is sent to the contact form. This is the same column
                    // ConfirmResult uses as RecallID.
                    selectIDs = new string[mCrmAList.Count];
                    for (int i = 0; i < mCrmAList.Count; i++)
                    {   
                        selectIDs[i] = mCrmAList[i].DataKey;
                    }
                    
                    // CrmList hands the popup the full row objects alongside the key array.
                    using (CreateRecallContact newForm = new CreateRecallContact(selectIDs))
                    {
                        newForm.CrmList = mCrmAList;
                        newForm.StartPosition = FormStartPosition.CenterParent;
                        newForm.ShowDialog();
                        // Results are written and the list refreshed only when the contact form
                        // closes with OK.
                        if (newForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // The focused row handle is saved before the grid is reloaded in the
                            // background.
                            ComfireFocusedRowHandle = grdAutoSearchView.FocusedRowHandle;
                            string result = newForm.Tag.ToString();
                            // msg "리콜" is not "미확인", so the Recall branch of ConfirmResult sets
                            // Contact to 'Y' for each checked row. Tag is read with ToString, so
                            // the form must set it whenever it returns OK.
                            if (result.Contains("/")) ConfirmResult("리콜", result.Split('/')[0], result.Split('/')[1], 
                                              ((System.Collections.Generic.List<CrmAutoQuery>)grdAutoSearch.DataSource));
                            // The worker is created once and kept in the field. Its handlers are
                            // attached only at creation, so repeated clicks do not add duplicate
                            // subscriptions.
                            if (bgWorker == null)
                            {
                                bgWorker = new System.ComponentModel.BackgroundWorker();
                                bgWorker.DoWork += BgWorker_DoWork;
                                bgWorker.RunWorkerCompleted += BgWorker_RunWorkerCompleted;
                            }
                            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException
                            // while a run is in progress, so a click during a reload skips
                            // starting another one.
                            if (!bgWorker.IsBusy) bgWorker.RunWorkerAsync();
                            grdAutoSearchView.Focus();
                        }
                    }
                    return;
                case 1:
                    // Tab 1 goes by the grid list's count. An empty list leaves selectIDs null,
                    // and the final check then returns.
                    if (((System.Collections.Generic.List<CrmAutoQuery>)grdCrm.DataSource).Count == 0) 
                    {
                        selectIDs = null;
                    }
                    else
                    { 
                        // Tab 1 filters on ConfirmType rather than Gubun. Checked rows of other
                        // types are dropped silently instead of blocking the action as on tab 0.
                        mCrmAList = ((List<CrmAutoQuery>)grdCrm.DataSource).Where(c => c.Chk == "True" && c.ConfirmType == "리콜").ToList();
                        if (mCrmAList.Count < 1) selectIDs = null;
                        else
                        {
                            selectIDs = new string[mCrmAList.Count];
                            for (int i = 0; i < mCrmAList.Count; i++)
                            {
                                selectIDs[i] = mCrmAList[i].DataKey;
                            }
                            // No result is written back and the list is not reloaded here; the
                            // method returns as soon as the form closes.
                            using (CreateRecallContact newForm = new CreateRecallContact(selectIDs))
                            {
                                newForm.CrmList = mCrmAList;
                                newForm.StartPosition = FormStartPosition.CenterParent;
                                newForm.ShowDialog();
                            }
                            return;
                        }
                    }
                    break;                    
                // The recall tab is asked for its "RecallID" column here, while the registration
                // handler asks it for "ID".
                case 3: selectIDs = recall.ReturnSelectIDs("RecallID"); break;
            }

            // Tabs without a case above (0 falls through only by returning, 2 and 4 to 7) leave
            // selectIDs null and end here.
            if (selectIDs == null) return;
            using (CreateRecallContact newForm = new CreateRecallContact(selectIDs))
            {
                newForm.StartPosition = FormStartPosition.CenterParent;
                newForm.ShowDialog();
            }
        }

        private void btnCreateHappyCall_Click(object sender, EventArgs e)
        {
            string[] selectIDs = null;
            System.Collections.Generic.List<CrmAutoQuery> mCrmAList = null;
            switch (tabCRM.SelectedTabPageIndex)
            {
                // Tab 0 returns only when the grid is empty and no patient is loaded.
                case 0:
                    // 1. 등록된 글이 없어
                    if (grdAutoSearchView.RowCount == 0 && string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID)) return;

                    // A null DataSource becomes an empty list, so the count checks below work
                    // without a grid source.
                    mCrmAList = grdAutoSearch.DataSource == null ? new System.Collections.Generic.List<CrmAutoQuery>() : ((System.Collections.Generic.List<CrmAutoQuery>)grdAutoSearch.DataSource).Where(c => c.Chk == "True").ToList();
                    
                    // Three outcomes follow. No checked rows with a patient registers for the
                    // patient. Any checked row that is not a happy call goes to the generic popup.
                    // Otherwise the checked happy call rows are opened by ID.
                    if (mCrmAList.Count == 0 && !string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID))
                    {
                        // SelectPatientInfo passes the patient object already loaded in the panel,
                        // along with the ID.
                        using (CreateHappyCallPopUp newForm = new CreateHappyCallPopUp(ucCrmPatientInfo1.PatientID, ""))
                        {
                            newForm.SelectPatientInfo = ucCrmPatientInfo1.SelectPatient;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null)
                            {
                                // 해피콜 등록 페이지에서 정상적으로 등록된 후임.
                                string result = newForm.Tag.ToString();
                                if (result.Contains("/"))
                                    ConfirmResult("해피콜 등록", result.Split('/')[0], result.Split('/')[1],
                                                   ((System.Collections.Generic.List<CrmAutoQuery>)grdAutoSearch.DataSource));
                            }
                        }
                        
                    }
                    else if (mCrmAList.Where(c => c.Chk == "True" && !c.Gubun.Contains("해피콜")).Count() > 0)
                    {
                        // Example: checked rows of Gubun 리콜 and 해피콜 land here, because the 리콜 row
                        // does not contain "해피콜". The popup gets every checked row, happy calls
                        // included.
                        using (CreateHappyCallPopUp newForm = new CreateHappyCallPopUp())
                        {
                            newForm.CrmList = mCrmAList;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null)
                            {
                                // 해피콜 등록 페이지에서 정상적으로 등록된 후임.
                                string result = newForm.Tag.ToString();
                                if (result.Contains("/"))
                                    ConfirmResult("해피콜 등록", result.Split('/')[0], result.Split('/')[1],
                                                   ((System.Collections.Generic.List<CrmAutoQuery>)grdAutoSearch.DataSource));
                            }
                        }
                    }
                    else
                    {
                        // All checked rows are happy calls, for example two 해피콜 rows, giving two
                        // IDs. This branch is also reached with zero checked rows when no patient
                        // is loaded, which gives an empty array.
                        selectIDs = new string[mCrmAList.Count];
                        for (int i = 0; i < mCrmAList.Count; i++)
                        {
                            selectIDs[i] = mCrmAList[i].ID;
                        }
                        
                        // The second argument true picks the constructor used with CRM rows, and
                        // CrmList carries them. No ConfirmResult follows, so nothing is written
                        // back from this path.
                        using (CreateHappyCallPopUp newForm = new CreateHappyCallPopUp(selectIDs, true))
                        {
                            newForm.CrmList = mCrmAList;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                        }
                    }

                    return;
                // Tab 1 repeats tab 0's three-way choice against grdCrm.
                case 1:
                    // 1. 등록된 글이 없어
                    if (grdCrmView.RowCount == 0 && string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID)) return;

                    mCrmAList = grdCrm.DataSource == null ? new System.Collections.Generic.List<CrmAutoQuery>() : ((System.Collections.Generic.List<CrmAutoQuery>)grdCrm.DataSource).Where(c => c.Chk == "True" ).ToList();
                    if (mCrmAList.Count == 0 && !string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID))
                    {
                        using (CreateHappyCallPopUp newForm = new CreateHappyCallPopUp(ucCrmPatientInfo1.PatientID, ""))
                        {
                            newForm.SelectPatientInfo = ucCrmPatientInfo1.SelectPatient;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null)
                            {
                                // 해피콜 등록 페이지에서 정상적으로 등록된 후임.
                                string result = newForm.Tag.ToString();
                                if (result.Contains("/"))
                                    ConfirmResult("해피콜 등록", result.Split('/')[0], result.Split('/')[1],
                                                  ((System.Collections.Generic.List<CrmAutoQuery>)grdCrm.DataSource));
                            }
                        }                        
                    }
                    else if (mCrmAList.Where(c => c.Chk == "True" && !c.Gubun.Contains("해피콜")).Count() > 0)
                    {
                        using (CreateHappyCallPopUp newForm = new CreateHappyCallPopUp())
                        {
                            newForm.CrmList = mCrmAList;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null)
                            {
                                // 해피콜 등록 페이지에서 정상적으로 등록된 후임.
                                string result = newForm.Tag.ToString();
                                if (result.Contains("/"))
                                    ConfirmResult("해피콜 등록", result.Split('/')[0], result.Split('/')[1],
                                                   ((System.Collections.Generic.List<CrmAutoQuery>)grdCrm.DataSource));
                            }
                        }
                    }
                    else
                    {

                        selectIDs = new string[mCrmAList.Count];
                        for (int i = 0; i < mCrmAList.Count; i++)
                        {
                            selectIDs[i] = mCrmAList[i].ID;
                        }
                        using (CreateHappyCallPopUp newForm = new CreateHappyCallPopUp(selectIDs, true))
                        {
                            newForm.CrmList = mCrmAList;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                        }
                    }
                    return;
                // Tab 2 breaks out with whatever its detail control returns. The >= 3 block below
                // skips it, so even an empty array reaches the final popup.
                case 2: if (mCrmPatientSearchDetail != null) selectIDs = mCrmPatientSearchDetail.ReturnSelectIDs(); break;
            }

            // Tabs 3 to 7 first try their own selection, then fall back to the loaded patient when
            // it is null or empty.
            if (tabCRM.SelectedTabPageIndex >= 3)
            {
                switch (tabCRM.SelectedTabPageIndex)
                {
                    case 3: selectIDs = recall.ReturnSelectIDs("ID"); break;
                    case 4: selectIDs = HappyCall.ReturnSelectIDs(); break;
                    case 5: selectIDs = CustomerOpinion.ReturnSelectIDs(); break;
                    case 6: selectIDs = CIDList.ReturnSelectIDs(); break;
                    case 7: selectIDs = SMSSendList.ReturnSelectIDs(); break;
                }

                // A null or zero-length selection with a loaded patient registers a happy call for
                // that patient instead.
                if ((selectIDs == null || selectIDs.Length == 0) && !string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID))
                {
                    using (CreateHappyCallPopUp newForm = new CreateHappyCallPopUp(ucCrmPatientInfo1.PatientID, ""))
                    {
                        newForm.SelectPatientInfo = ucCrmPatientInfo1.SelectPatient;
                        newForm.StartPosition = FormStartPosition.CenterScreen;
                        // Only the happy call tab (4) reloads its list after an OK save, because
                        // the new entry belongs to that list.
                        if (newForm.ShowDialog() == DialogResult.OK)
                            if (tabCRM.SelectedTabPageIndex.Equals(4)) HappyCall.mfnCommonOpen();
                    }
                    return;
                } 

            }

            // This is reached with a selection from tabs 2 to 7. A tab outside the handled range,
            // or an empty selection with no patient, returns here when selectIDs is null.
            if (selectIDs == null) return;
            using (CreateHappyCallPopUp newForm = new CreateHappyCallPopUp(selectIDs))
            {
                newForm.StartPosition = FormStartPosition.CenterParent;
                newForm.ShowDialog();
            }
        }

        /// <summary>
        /// Mirrors the happy call handler for customer opinion (고객신문고) entries, with the same tab
        /// logic and popup constructors.
        /// </summary>
        private void btnCreateCustomerOpnion_Click(object sender, EventArgs e)
        {
            string[] selectIDs = null;
            System.Collections.Generic.List<CrmAutoQuery> mCrmAList = null;
            switch (tabCRM.SelectedTabPageIndex)
            {
                case 0:
                    // 1. 등록된 글이 없어
                    if (grdAutoSearchView.RowCount == 0 && string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID)) return;

                    // As for happy calls, a null DataSource becomes an empty list so the counts
                    // below are safe.
                    mCrmAList = grdAutoSearch.DataSource == null ? new System.Collections.Generic.List<CrmAutoQuery>() : ((System.Collections.Generic.List<CrmAutoQuery>)grdAutoSearch.DataSource).Where(c => c.Chk == "True").ToList();
                    if (mCrmAList.Count == 0 && !string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID))
                    {
                        using (CreateCustomerOpinionPopUp newForm = new CreateCustomerOpinionPopUp(ucCrmPatientInfo1.PatientID, ""))
                        {
                            newForm.SelectPatientInfo = ucCrmPatientInfo1.SelectPatient;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null)
                            {
                                // 해피콜 등록 페이지에서 정상적으로 등록된 후임.
                                string result = newForm.Tag.ToString();
                                if (result.Contains("/"))
                                    ConfirmResult("고객신문고 등록", result.Split('/')[0], result.Split('/')[1],
                                                   ((System.Collections.Generic.List<CrmAutoQuery>)grdAutoSearch.DataSource));
                            }
                        }                        
                    }
                    else if (mCrmAList.Where(c => c.Chk == "True" && c.Gubun != "고객신문고").Count() > 0)
                    {
                        // Gubun is compared exactly with "고객신문고" here, whereas the happy call
                        // handler uses Contains. Any checked row of another kind sends the whole
                        // checked list to the generic popup.
                        using (CreateCustomerOpinionPopUp newForm = new CreateCustomerOpinionPopUp())
                        {
                            newForm.CrmList = mCrmAList;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null)
                            {
                                // 해피콜 등록 페이지에서 정상적으로 등록된 후임.
                                string result = newForm.Tag.ToString();
                                if (result.Contains("/"))
                                    ConfirmResult("고객신문고 등록", result.Split('/')[0], result.Split('/')[1],
                                                   ((System.Collections.Generic.List<CrmAutoQuery>)grdAutoSearch.DataSource));
                            }
                        }                        
                    }
                    else
                    {
                        // selectIDs is never filled on this path, so it is passed as null. The
                        // checked rows reach the popup only through CrmList, and no result is
                        // written back.
                        using (CreateCustomerOpinionPopUp newForm = new CreateCustomerOpinionPopUp(selectIDs, true))
                        {
                            newForm.CrmList = mCrmAList;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                        }
                    }

                    return;
                // Tab 1 follows the same three-way choice against grdCrm.
                case 1:
                    if (grdCrmView.RowCount == 0 && string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID)) return;
                    mCrmAList = grdCrm.DataSource == null ? new System.Collections.Generic.List<CrmAutoQuery>() : ((System.Collections.Generic.List<CrmAutoQuery>)grdCrm.DataSource).Where(c => c.Chk == "True").ToList();
                    if (mCrmAList.Count == 0 && !string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID))
                    {
                        using (CreateCustomerOpinionPopUp newForm = new CreateCustomerOpinionPopUp(ucCrmPatientInfo1.PatientID, ""))
                        {
                            newForm.SelectPatientInfo = ucCrmPatientInfo1.SelectPatient;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null)
                            {
                                // 해피콜 등록 페이지에서 정상적으로 등록된 후임.
                                string result = newForm.Tag.ToString();
                                if (result.Contains("/"))
                                    ConfirmResult("고객신문고 등록", result.Split('/')[0], result.Split('/')[1],
                                                  ((System.Collections.Generic.List<CrmAutoQuery>)grdCrm.DataSource));
                            }
                        }                        
                    }
                    else if (mCrmAList.Where(c => c.Chk == "True" && c.Gubun != "고객신문고").Count() > 0)
                    {
                        using (CreateCustomerOpinionPopUp newForm = new CreateCustomerOpinionPopUp())
                        {
                            newForm.CrmList = mCrmAList;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                            if (newForm.Tag != null)
                            {
                                // 해피콜 등록 페이지에서 정상적으로 등록된 후임.
                                string result = newForm.Tag.ToString();
                                if (result.Contains("/"))
                                    ConfirmResult("고객신문고 등록", result.Split('/')[0], result.Split('/')[1],
                                                   ((System.Collections.Generic.List<CrmAutoQuery>)grdCrm.DataSource));
                            }
                        }
                    }
                    else
                    {
                        using (CreateCustomerOpinionPopUp newForm = new CreateCustomerOpinionPopUp(selectIDs, true))
                        {
                            newForm.CrmList = mCrmAList;
                            newForm.StartPosition = FormStartPosition.CenterParent;
                            newForm.ShowDialog();
                        }
                    }
                    return;
                // Tab 2 takes its detail control's IDs, as in the other handlers.
                case 2: if (mCrmPatientSearchDetail != null) selectIDs = mCrmPatientSearchDetail.ReturnSelectIDs(); break;
            }

            // Tabs 3 to 7 use their control's selection, with the loaded patient as the fallback
            // when it is null or empty.
            if (tabCRM.SelectedTabPageIndex >= 3)
            {
                switch (tabCRM.SelectedTabPageIndex)
                {
                    case 3: selectIDs = recall.ReturnSelectIDs("ID"); break;
                    case 4: selectIDs = HappyCall.ReturnSelectIDs(); break;
                    case 5: selectIDs = CustomerOpinion.ReturnSelectIDs(); break;
                    case 6: selectIDs = CIDList.ReturnSelectIDs(); break;
                    case 7: selectIDs = SMSSendList.ReturnSelectIDs(); break;
                }

                // Unlike the happy call handler, this branch has no return after the patient
                // popup. Execution continues to the final selectIDs check.
                if ((selectIDs == null || selectIDs.Length == 0) && !string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID))
                {
                    using (CreateCustomerOpinionPopUp newForm = new CreateCustomerOpinionPopUp(ucCrmPatientInfo1.PatientID, ""))
                    {
                        newForm.SelectPatientInfo = ucCrmPatientInfo1.SelectPatient;
                        newForm.StartPosition = FormStartPosition.CenterScreen;
                        // Only the customer opinion tab (5) reloads its list after an OK save.
                        if (newForm.ShowDialog() == DialogResult.OK)
                            if (tabCRM.SelectedTabPageIndex.Equals(5)) CustomerOpinion.mfnCommonOpen();
                    }
                } 

            }

            // A null selection ends here. Any non-null array, even an empty one, opens the popup
            // by IDs.
            if (selectIDs == null) return;
            using (CreateCustomerOpinionPopUp newForm = new CreateCustomerOpinionPopUp(selectIDs))
            {
                newForm.StartPosition = FormStartPosition.CenterParent;
                newForm.ShowDialog();
            }
        }

    }
}
