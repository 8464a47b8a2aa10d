/*
 * Collects recipients and drives SMS sending, confirms or unconfirms checked auto-CRM rows, passes
 * a searched patient into the patient panel, and builds the grid filters for the auto list and the
 * CRM result list. Before the send dialog opens, MakeSendSMSList fills the shared mSendSmsList
 * from whichever tab is selected, and the dialog receives that same list. Reloads run on
 * BackgroundWorker fields that are created on first use and then reused. A worker is started only
 * while it is not busy, and the result-list worker's completion chains into bgPatientInfo. The tab
 * index (0 to 7) selects both the data source and the recipient rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using MySql.Data.MySqlClient;
using DevExpress.XtraTab;
using System.Data;
using iProCloud.Util;

using iProCloud.CRM.CRMSetting;
using iProCloud.iProControl.CrmControl;
using iProCloud.SMS;
using iProCloud.Model;
using iProCloud.Interface;
using DevExpress.XtraGrid.Columns;

namespace iProCloud.CRM
{
    public partial class CreateCRMMain : DevExpress.XtraEditors.XtraUserControl, ICommon, ISelectSubMenu
    {
        #region SMS Event

        /// <summary>
        /// Returns without opening a dialog when MakeSendSMSList finds no recipients. Otherwise it
        /// configures the send dialog for the current tab and shows it modally. If the dialog
        /// leaves a "first/second" string in Tag, both parts go to ConfirmResult together with the
        /// tab's data source, and the SMS list table is then refreshed.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            if (!MakeSendSMSList()) return;
            using (CreateSendSMS sendSMS = new CreateSendSMS(""))
            {
                sendSMS.SMSDeatil = false;
                sendSMS.CRMAuto = false;
                // Holds the selected tab's data source so ConfirmResult can act on those rows
                // after sending. It stays null when the tab index is outside 0 to 7.
                object smsList = null;
                sendSMS.ShowConfirm = true;
                sendSMS.NoExecuteApp = false;
                sendSMS.SendSmsList = mSendSmsList;
                sendSMS.ShowTotalMisu = false;
                sendSMS.SearchDoctor = false;

                // Becomes true when at least one recipient has an empty ID. For example, IDs "P1"
                // and "" give true. Such rows come from the CID tab, whose number is read from
                // PhoneNumber in MakeSendSMSList.
                bool mNonPatiTelYN = false;
                for (int d=0;d< mSendSmsList.Count; d++)
                {
                    if (mSendSmsList[d].ID == "")
                        mNonPatiTelYN = true;
                }
                sendSMS.mNonPatiTelYN = mNonPatiTelYN;

                // The defaults set above stand unless a case overrides them. Only tab 0 sets
                // CRMAuto. Only tab 2 enables the detail view, passes its grid view and takes
                // NoExecuteApp from the search detail.
                switch (tabCRM.SelectedTabPageIndex)
                {
                    case 0: // 자동 리스트
                        sendSMS.CRMAuto = true;
                        smsList = grdAutoSearch.DataSource;
                        break;
                    case 1: // CRM 결과 확인
                        smsList = grdCrm.DataSource;
                        break;
                    case 2: // 환자 검색
                        sendSMS.SMSDeatil = true;
                        sendSMS.grdSearchView = mCrmPatientSearchDetail.grdSearchView;
                        smsList = mCrmPatientSearchDetail.getPatientDataSource();
                        sendSMS.NoExecuteApp = mCrmPatientSearchDetail.ExecuteSend;
                        break;
                    case 3: //// 리콜
                        smsList = recall.getRecallDataSource();
                        break;
                    case 4: // 해피콜
                        smsList = HappyCall.getHappyCallDataSource();
                        break;
                    case 5: // 고객신문고
                        smsList = CustomerOpinion.getCustomerDataSource();
                        break;
                    case 6: // CID 관리
                        smsList = CIDList.getCIDListDataSource();
                        break;
                    case 7: // SMS 리스트
                        smsList = SMSSendList.getSMSListDataSource();
                        break;
                }
                sendSMS.StartPosition = FormStartPosition.CenterParent;
                sendSMS.ShowDialog();
                // A null Tag leaves the method before UpdateTable, so closing the dialog without a
                // result does not refresh the SMS list.
                if (sendSMS.Tag == null) return;
                string res = sendSMS.Tag.ToString();
                // Only the first two slash-separated parts are used, so "3/1" passes "3" and "1".
                // A Tag with no slash skips ConfirmResult, but UpdateTable still runs.
                if (res.Contains("/"))
                {
                    ConfirmResult("문자 메시지 발송", res.Split('/')[0], res.Split('/')[1], smsList);
                }
                SMSSendList.UpdateTable();
            }
        }
        #endregion

        /// <summary>
        /// Handles both the confirm and the unconfirm buttons. The sender's control name selects
        /// the mode, and the method does nothing when no row is checked.
        /// </summary>
        private void btnComfirm_Click(object sender, EventArgs e)
        {
            if (grdAutoSearchView.RowCount == 0) return;

            // Checked rows are those whose Chk holds the string "True". Nothing else counts as
            // checked.
            var CrmList = (grdAutoSearch.DataSource as List<CrmAutoQuery>).Where(c => c.Chk == "True").ToList();
            if (CrmList.Count < 1) return;
            // Only a sender named exactly "btnUnComfirm" gives false, and every other name gives
            // true. The same name test picks the label passed to ConfirmResult below.
            bool status = ((Control)sender).Name.Equals("btnUnComfirm") ? false : true;
            using (CreateCrmResult crmCreate = new CreateCrmResult(status))
            {
                crmCreate.CrmAutoList = CrmList;

                crmCreate.StartPosition = FormStartPosition.CenterParent;
                crmCreate.ShowDialog();
                if (crmCreate.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Stores the focused row handle in a field before the reload starts.
                    ComfireFocusedRowHandle = grdAutoSearchView.FocusedRowHandle;

                    string res = crmCreate.Tag.ToString();
                    if (res.Contains("/")) ConfirmResult(((Control)sender).Name.Equals("btnUnComfirm") ? "미확인" : "확인", res.Split('/')[0], res.Split('/')[1], grdAutoSearch.DataSource);

                    // The worker is created once and its handlers are attached only at creation,
                    // so repeated clicks never add handlers twice. The IsBusy check matters
                    // because calling RunWorkerAsync while busy throws InvalidOperationException,
                    // so a click during a running reload starts nothing.
                    if (bgWorker == null)
                    {
                        bgWorker = new BackgroundWorker();
                        bgWorker.DoWork += new DoWorkEventHandler(BgWorker_DoWork);
                        bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgWorker_RunWorkerCompleted);
                    }
                    if (!bgWorker.IsBusy)
                        bgWorker.RunWorkerAsync();
                    grdAutoSearchView.Focus();
                }
            }

        }

        /// <summary>
        /// Reads today's crm rows with Gubun 'A' and Valid 'Y'. The date is the short date string
        /// with hyphens removed, so a yyyy-MM-dd format becomes yyyyMMdd, and a format without
        /// hyphens is used as is. ConfirmDate is then copied onto the checked auto-list rows whose
        /// ID matches.
        /// </summary>
        private void getCrmResultList()
        {
            string query = $"SELECT ID , Result, ConfirmDate, Confirm " +
                    $"FROM crm WHERE WritteDate = '{DateTime.Now.ToShortDateString().Replace("-", "")}' AND Gubun = 'A' AND Valid = 'Y' ";
            System.Data.DataTable shortList = Util.Sql.ExecuteData(query, null);
            if (shortList.Rows.Count > 0)
            {
                var tempCRM = (grdAutoSearch.DataSource as List<CrmAutoQuery>).Where(c => c.Chk == "True").ToList();

                foreach (System.Data.DataRow dr in shortList.Rows)
                {
                    tempCRM.Where(c => c.ID == dr["ID"].ToString()).FirstOrDefault().ConfirmDate = dr["ConfirmDate"].ToString();
                    tempCRM.Where(c => c.ID == dr["ID"].ToString()).FirstOrDefault().ConfirmDate = dr["ConfirmDate"].ToString();
                }
            }
        }

        #region SendSearchedPatientInfo
        /// <summary>
        /// Opens the panel only for a non-blank id that differs from the one already shown. When
        /// the id matches Main.SelectPatientInfo, the whole object is handed over instead of the
        /// bare id. In every other case the panel is cleared only if it holds no patient.
        /// </summary>
        public void SendSearchedPatientInfo(string id)
        {
            // Turns a null PatientID into "" so that the Equals call below can run.
            if (string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID)) ucCrmPatientInfo1.PatientID = "";
            if (!string.IsNullOrWhiteSpace(id) && !ucCrmPatientInfo1.PatientID.Equals(id))
            {
                if (Main.SelectPatientInfo.ID.Equals(id))
                    this.ucCrmPatientInfo1.SelectPatient = Main.SelectPatientInfo;
                else
                    this.ucCrmPatientInfo1.PatientID = id;
                ucCrmPatientInfo1.Open();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(ucCrmPatientInfo1.PatientID))
                    ucCrmPatientInfo1.Clear();
            }
        }
        /// <summary>
        /// Follows the same rule as the string overload but takes the patient object directly. A
        /// null argument or a blank ID leads to the else branch.
        /// </summary>
        public void SendSearchedPatientInfo(PatientInfo p_patientinfo)
        {
            if (ucCrmPatientInfo1.PatientID == null) ucCrmPatientInfo1.Clear();
            if (p_patientinfo != null && !string.IsNullOrWhiteSpace(p_patientinfo.ID) && !ucCrmPatientInfo1.PatientID.Equals(p_patientinfo.ID))
            {
                this.ucCrmPatientInfo1.SelectPatient = p_patientinfo;
                ucCrmPatientInfo1.Open();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(ucCrmPatientInfo1.PatientID))
                    ucCrmPatientInfo1.Clear();
            }
        }
        #endregion
        #region  TabCRM Action
        /// <summary>
        /// Closes any open edit form in the recall, happy call and customer opinion sub-controls
        /// that exist, each of which may be null. It then sets button visibility for the newly
        /// selected tab index.
        /// </summary>
        private void tabAction_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (HappyCall != null)
            {
                HappyCall.closeEditForm();
            }
            if (CustomerOpinion != null)
            {
                CustomerOpinion.closeEditForm();
            }
            if (recall != null)
            {
                recall.closeEditForm();
            }
            TabButtonVisible(tabCRM.SelectedTabPageIndex);
        }
        #endregion
        #region CRMAuto Action
        /// <summary>
        /// Starts the same lazily created reload worker used after confirming. Clicks while it is
        /// busy are ignored.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (bgWorker == null)
            {
                bgWorker = new BackgroundWorker();
                bgWorker.DoWork += new DoWorkEventHandler(BgWorker_DoWork);
                bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgWorker_RunWorkerCompleted);
            }
            if (!bgWorker.IsBusy)
                bgWorker.RunWorkerAsync();
        }
        private void grdAutoSearchView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            iProCloud.Util.GridObjectMgr.SetIndicatorWidth(sender, e);
        }
        /// <summary>
        /// CheckedChanged fires for the radio being unchecked as well as the one being checked.
        /// Filtering only on Checked means one filter pass per switch.
        /// </summary>
        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) ApplyFilter();
        }
        #endregion
        /// <summary>
        /// A tile with an empty Gubun filters without a category. Any other value is passed on, and
        /// ApplyFilter ignores "전체".
        /// </summary>
        private void TileView1_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            if (e.Item["Gubun"].ToString().Equals("")) ApplyFilter();
            else ApplyFilter(e.Item["Gubun"].ToString());

        }
        #region Filter
        /// <summary>
        /// Any change in either combo rebuilds the filter without a tile category, so a category
        /// chosen earlier from a tile is dropped.
        /// </summary>
        private void UcDoctorCombo1_DTComboSelectedValue(object sender, iProControl.ucDoctorCombo.ComboBoxEventArgs e)
        {
            ApplyFilter();
        }

        private void CboConfirm_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            ApplyFilter();
        }
        /// <summary>
        /// Builds a DevExpress filter string from the radios, the two combos and the tile category.
        /// For example, unconfirmed plus doctor code D1 gives "ConfirmYN <> 'Y'  AND DoctorID = 'D1'
        /// " (a row not yet confirmed has ConfirmYN "", one marked 미확인 "N").
        /// </summary>
        private void ApplyFilter(string gubun = "")
        {

            // Before filtering, every visible row whose Chk cell is "Y" is reset to "N".
            for (int i = 0; i < grdAutoSearchView.RowCount; i++)
                if (grdAutoSearchView.GetRowCellValue(i, "Chk").ToString().Equals("Y"))
                    grdAutoSearchView.SetRowCellValue(i, "Chk", "N");
            // Each clause adds " AND " only when the filter already has text, so the first clause
            // never starts with AND.
            string filter = "";
            if (rdoConfirmY.Checked)
            {
                filter = "ConfirmYN = 'Y' ";
            }

            if (rdoConfirmN.Checked)
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "ConfirmYN <> 'Y' ";
            }
            if (!string.IsNullOrWhiteSpace(ucDoctorCombo1.SearchCode))
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "DoctorID = '" + ucDoctorCombo1.SearchCode + "' ";
            }

            if (!string.IsNullOrWhiteSpace(cboConfirm.SearchCode))
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "ConfirmID = '" + cboConfirm.SearchCode + "' ";
            }
            // A blank gubun or "전체" adds no Gubun clause.
            if (!string.IsNullOrWhiteSpace(gubun))
            {
                if (!gubun.Equals("전체"))
                {
                    if (filter.Length > 0) filter += " AND ";
                    filter += "Gubun = '" + gubun + "' ";
                }
            }
            // An empty filter string clears the grid filter so that all rows are shown.
            if (string.IsNullOrWhiteSpace(filter)) grdAutoSearchView.ActiveFilterString = "";
            else grdAutoSearchView.ActiveFilterString = filter;
            // Every filter change disables btnCreateRecall2.
            btnCreateRecall2.Enabled = false;
        }

        /// <summary>
        /// Refills the shared list from the selected tab. Tabs 0 and 1 take CrmAutoQuery rows whose
        /// Chk is "True" and keep their CrmKey. Tab 2 takes distinct search rows whose Chk is 'Y',
        /// and tabs 3 to 7 take the selection their sub-control returns. When the tab yields no
        /// rows, the patient shown in the panel becomes the only recipient. The method returns
        /// false only when that panel is empty too.
        /// </summary>
        private bool MakeSendSMSList()
        {
            // Clearing keeps the same list instance, which btnSendSMS_Click then hands to the send
            // dialog.
            if (mSendSmsList == null) mSendSmsList = new List<SendSms>();
            else mSendSmsList.Clear();

            if (tabCRM.SelectedTabPageIndex == 0)
            {
                if (grdAutoSearchView.RowCount > 0)
                {
                    var checkData = (grdAutoSearch.DataSource as List<CrmAutoQuery>).Where(c => c.Chk == "True").ToList();
                    if (checkData.Count() > 0)
                    {
                        foreach (var item in checkData)
                        {
                            var p_temp = new SendSms();
                            p_temp.ID = item.ID;
                            p_temp.Name = item.Name;
                            p_temp.BirthDate = item.BirthDate;
                            p_temp.LastDate = item.LastDate;
                            p_temp.FirstDate = "";
                            // A blank flag defaults to "N", so null or " " becomes "N" while "Y"
                            // is kept. Blank GCellPhone likewise becomes "".
                            p_temp.AutoSmsSend = string.IsNullOrWhiteSpace(item.AutoSmsSend) ? "N" : item.AutoSmsSend;
                            p_temp.KaKaoSend = string.IsNullOrWhiteSpace(item.KaKaoSend) ? "N" : item.KaKaoSend;
                            p_temp.CellPhone = item.CellPhone;
                            p_temp.GSmsSend = string.IsNullOrWhiteSpace(item.GSmsSend) ? "N" : item.GSmsSend;
                            p_temp.GCellPhone = string.IsNullOrWhiteSpace(item.GCellPhone) ? "" : item.GCellPhone;
                            p_temp.RecallID = "";
                            p_temp.CrmKey = item.CrmKey;
                            mSendSmsList.Add(p_temp);
                        }
                        return true;
                    }
                }
            }
            else if (tabCRM.SelectedTabPageIndex == 1)
            {
                if (grdCrmView.RowCount > 0)
                {
                    var checkData = (grdCrm.DataSource as List<CrmAutoQuery>).Where(c => c.Chk == "True").ToList();
                    if (checkData.Count() > 0)
                    {
                        foreach (var item in checkData)
                        {
                            var p_temp = new SendSms();
                            p_temp.ID = item.ID;
                            p_temp.Name = item.Name;
                            p_temp.BirthDate = item.BirthDate;
                            p_temp.LastDate = item.LastDate;
                            p_temp.FirstDate = "";
                            p_temp.AutoSmsSend = string.IsNullOrWhiteSpace(item.AutoSmsSend) ? "N" : item.AutoSmsSend;
                            p_temp.KaKaoSend = string.IsNullOrWhiteSpace(item.KaKaoSend) ? "N" : item.KaKaoSend;
                            p_temp.CellPhone = item.CellPhone;
                            p_temp.GSmsSend = string.IsNullOrWhiteSpace(item.GSmsSend) ? "N" : item.GSmsSend;
                            p_temp.GCellPhone = string.IsNullOrWhiteSpace(item.GCellPhone) ? "" : item.GCellPhone;
                            p_temp.RecallID = "";
                            p_temp.CrmKey = item.CrmKey;
                            mSendSmsList.Add(p_temp);
                        }

                        return true;
                    }
                }
            }
            else if (tabCRM.SelectedTabPageIndex == 2)
            {
                if (mCrmPatientSearchDetail.mBindingSearchData != null &&
                        mCrmPatientSearchDetail.mBindingSearchData.Rows.Count > 0)
                {
                    // ToTable with distinct set to true keeps only the listed columns and merges
                    // rows equal in all of them. Two search rows for one patient that differ only
                    // in some other column therefore give a single recipient.
                    DataView view1 = new DataView(mCrmPatientSearchDetail.mBindingSearchData);
                    DataTable table1 = new DataTable();
                    table1 = view1.ToTable(true,
                        "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone", "GSmsSend", "GCellPhone");
                    if (table1.Select("Chk = 'Y'").Count() > 0)
                    {
                        foreach (DataRow item in table1.Select("Chk = 'Y'"))
                        {
                            var p_temp = new SendSms();
                            p_temp.ID = Util.IsNull.ToStr(item["ID"]);
                            p_temp.Name = Util.IsNull.ToStr(item["Name"]);
                            p_temp.BirthDate = Util.IsNull.ToStr(item["BirthDate"]);
                            p_temp.LastDate = Util.IsNull.ToStr(item["LastDate"]);
                            p_temp.FirstDate = Util.IsNull.ToStr(item["FirstDate"]);
                            p_temp.AutoSmsSend = string.IsNullOrWhiteSpace(item["AutoSmsSend"].ToString()) ? "N" : item["AutoSmsSend"].ToString();
                            p_temp.KaKaoSend = string.IsNullOrWhiteSpace(item["KaKaoSend"].ToString()) ? "N" : item["KaKaoSend"].ToString();
                            p_temp.CellPhone = Util.IsNull.ToStr(item["CellPhone"]);
                            p_temp.GSmsSend = string.IsNullOrWhiteSpace(item["GSmsSend"].ToString()) ? "N" : item["GSmsSend"].ToString();
                            p_temp.GCellPhone = string.IsNullOrWhiteSpace(item["GCellPhone"].ToString()) ? "" : item["GCellPhone"].ToString();
                            p_temp.RecallID = "";
                            // CrmKey is kept only for tabs 0 and 1. Every other source, including
                            // the panel fallback, sends 0.
                            p_temp.CrmKey = 0;
                            mSendSmsList.Add(p_temp);
                        }
                        return true;
                    }
                }
            }
            else
            {
                DataTable pSelect = null;
                switch (tabCRM.SelectedTabPageIndex)
                {
                    case 3:
                        pSelect = recall.ReturnSelectData(); // 리콜
                        break;
                    case 4:
                        pSelect = HappyCall.ReturnSelectData(); // 해피콜
                        break;
                    case 5:
                        pSelect = CustomerOpinion.ReturnSelectData(); // 고객신문고
                        // When the customer opinion tab has no selection, it is updated from
                        // patientID. pSelect is not read again afterwards, so the panel fallback
                        // below decides the result.
                        if (pSelect == null || pSelect.Rows.Count == 0) CustomerOpinion.SelectedDataUpdate(this.patientID);
                        break;
                    case 6:
                        pSelect = CIDList.ReturnSelectData(); // CID 관리
                        break;
                    case 7:
                        pSelect = SMSSendList.ReturnSelectData(); //SMS 리스트
                        break;
                }
                if (pSelect != null)
                {
                    if (pSelect.Rows.Count > 0)
                    {
                        foreach (DataRow dr in pSelect.Rows)
                        {
                            var p_temp = new SendSms();
                            p_temp.ID = Util.IsNull.ToStr(dr["ID"]);
                            p_temp.Name = Util.IsNull.ToStr(dr["Name"]);
                            p_temp.BirthDate = Util.IsNull.ToStr(dr["BirthDate"]);
                            p_temp.LastDate = Util.IsNull.ToStr(dr["LastDate"]);
                            p_temp.FirstDate = Util.IsNull.ToStr(dr["FirstDate"]);
                            p_temp.AutoSmsSend = string.IsNullOrWhiteSpace(dr["AutoSmsSend"].ToString()) ? "N" : dr["AutoSmsSend"].ToString();
                            p_temp.KaKaoSend = string.IsNullOrWhiteSpace(dr["KaKaoSend"].ToString()) ? "N" : dr["KaKaoSend"].ToString();
                            // On the CID tab, a row without a patient ID takes its number from
                            // PhoneNumber. Its empty ID later sets mNonPatiTelYN.
                            if (tabCRM.SelectedTabPageIndex == 6 && dr["ID"].ToString() == "")
                            {
                                p_temp.CellPhone = Util.IsNull.ToStr(dr["PhoneNumber"]);
                            }
                            else
                            {
                                p_temp.CellPhone = Util.IsNull.ToStr(dr["CellPhone"]);
                            }
                            p_temp.GSmsSend = string.IsNullOrWhiteSpace(dr["GSmsSend"].ToString()) ? "N" : dr["GSmsSend"].ToString();
                            p_temp.GCellPhone = string.IsNullOrWhiteSpace(dr["GCellPhone"].ToString()) ? "" : dr["GCellPhone"].ToString();
                            p_temp.RecallID = "";
                            p_temp.CrmKey = 0;
                            mSendSmsList.Add(p_temp);
                        }
                        return true;
                    }
                }
            }
            // Reached whenever the selected tab produced no rows, including an empty grid or a
            // missing selection table.
            if (!string.IsNullOrEmpty(ucCrmPatientInfo1.PatientID))
            {
                var p_temp = new SendSms();
                p_temp.ID = ucCrmPatientInfo1.PatientID;
                p_temp.Name = ucCrmPatientInfo1.SelectPatient.Name;
                p_temp.BirthDate = ucCrmPatientInfo1.SelectPatient.BirthDate;
                p_temp.LastDate = ucCrmPatientInfo1.SelectPatient.LastDate;
                p_temp.FirstDate = ucCrmPatientInfo1.SelectPatient.FirstDate;
                p_temp.AutoSmsSend = string.IsNullOrWhiteSpace(ucCrmPatientInfo1.SelectPatient.AutoSmsSend) ? "N" : ucCrmPatientInfo1.SelectPatient.AutoSmsSend;
                p_temp.KaKaoSend = string.IsNullOrWhiteSpace(ucCrmPatientInfo1.SelectPatient.KaKaoSend) ? "N" : ucCrmPatientInfo1.SelectPatient.KaKaoSend;
                p_temp.CellPhone = ucCrmPatientInfo1.SelectPatient.CellPhone;
                p_temp.GSmsSend = string.IsNullOrWhiteSpace(ucCrmPatientInfo1.SelectPatient.GSmsSend) ? "N" : ucCrmPatientInfo1.SelectPatient.GSmsSend;
                p_temp.GCellPhone = string.IsNullOrWhiteSpace(ucCrmPatientInfo1.SelectPatient.GCellPhone) ? "" : ucCrmPatientInfo1.SelectPatient.GCellPhone;
                p_temp.RecallID = "";
                p_temp.CrmKey = 0;
                mSendSmsList.Add(p_temp);
                return true;
            }
            return false;
        }
        /// <summary>
        /// On tab 0 this returns the IDs of the checked rows in list order, sized to the checked
        /// count. For example, checked rows P1 and P3 give {"P1","P3"}. Tab 1 and every other tab
        /// return null, as does tab 0 with no rows or none checked.
        /// </summary>
        private string[] ReturnSelectIDs()
        {
            if (tabCRM.SelectedTabPageIndex == 0)
            {
                if (grdAutoSearchView.RowCount == 0) return null;
                var CrmList = (grdAutoSearch.DataSource as List<CrmAutoQuery>).Where(c => c.Chk == "True").ToList();
                if (CrmList.Count < 1) return null;
                string[] IDs = new string[CrmList.Count];
                int i = 0;
                foreach (CrmAutoQuery item in CrmList)
                {
                    IDs[i] = item.ID;
                    i++;
                }
                return IDs;
            }
            else if (tabCRM.SelectedTabPageIndex == 1)
            {
                if (grdCrmView.RowCount == 0) return null;
            }
            return null;
        }
        #endregion
        #region 설정
        /// <summary>
        /// Handles only "Setting". After the settings dialog closes, CRM info is reloaded whatever
        /// result the dialog returned.
        /// </summary>
        public void SelectSubMenu(string menu)
        {
            switch (menu)
            {
                case "Setting":
                    using (CreateCrmMainSetting cdis = new CreateCrmMainSetting())
                    {
                        cdis.StartPosition = FormStartPosition.CenterParent;
                        cdis.ShowDialog();
                        initCrmInfo();
                    }
                    break;
            }
        }

        /// <summary>
        /// "CRM" reloads the CRM info. "CID" and "Customer" rebind their sub-control only if it
        /// exists, and any other type is ignored.
        /// </summary>
        public void RefreshSetting(string type)
        {
            switch (type)
            {
                case "CRM":
                    initCrmInfo();
                    break;
                case "CID":
                    if (CIDList != null)
                    {
                        CIDList.initBind();
                    }
                    break;
                case "Customer":
                    if (CustomerOpinion != null)
                    {
                        CustomerOpinion.initBind();
                    }
                    break;
            }
        }

        /// <summary>
        /// Uses its own lazily created worker for the CRM result list, with the same create-once,
        /// start-if-idle rule as the reload worker.
        /// </summary>
        private void btnCrmOpen_Click(object sender, EventArgs e)
        {
            if (bgInsertAutoCrm == null)
            {
                bgInsertAutoCrm = new BackgroundWorker();
                bgInsertAutoCrm.DoWork += new DoWorkEventHandler(BgInsertAutoCrm_DoWork);
                bgInsertAutoCrm.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgInsertAutoCrm_RunWorkerCompleted);
            }
            if (!bgInsertAutoCrm.IsBusy)
                bgInsertAutoCrm.RunWorkerAsync();
        }

        /// <summary>
        /// The grid is unbound and the recall button disabled before the result is checked, so a
        /// null Result leaves an empty grid rather than stale rows. A non-null Result must be a
        /// List&lt;CrmAutoQuery&gt;. bgPatientInfo is then started with false unless it is already
        /// running.
        /// </summary>
        private void BgInsertAutoCrm_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            grdCrm.DataSource = null;
            btnCreateRecall2.Enabled = false;
            if (e.Result != null)
            {
                grdCrm.DataSource = (List<CrmAutoQuery>)e.Result;
                Filter2();
            }

            if (!bgPatientInfo.IsBusy)
                bgPatientInfo.RunWorkerAsync(false);
        }

        /// <summary>
        /// Builds the result grid filter from the category combo, doctor, name, memo, confirmer and
        /// the type checkboxes. Separate conditions are joined with AND, and the checked types are
        /// ORed inside one parenthesised group.
        /// </summary>
        private void Filter2()
        {
            string filter = "";
            if (!cboGubun.Text.Equals(""))
                filter = "Gubun = " + cboGubun.Text;
            if (!ucDoctorCombo2.SearchCode.Equals(""))
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "DoctorID = '" + ucDoctorCombo2.SearchCode + "'";
            }
            if (!txtName2.Text.Trim().Equals(""))
            {
                if (filter.Length > 0) filter += " AND ";
                // Single quotes in the typed text are doubled, so O'Neil becomes 'O''Neil' inside
                // the LIKE pattern and matches any name containing it.
                filter += "Name like '%" + txtName2.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (!txtMemo.Text.Trim().Equals(""))
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "Remark like '%" + txtMemo.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (!cboConfirm2.SearchCode.Equals(""))
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "ConfirmID = '" + cboConfirm2.SearchCode + "'";
            }
            // When chkAll is checked, no type condition is added. With chkRecall and chkSMS
            // checked, the group is "(ConfirmType = '리콜' OR ConfirmType = '문자')".
            if (!chkAll.Checked)
            {
                string CheckType = "";
                if (chkRecall.Checked)
                {
                    if (CheckType.Length > 0) CheckType += " OR ";
                    CheckType += "ConfirmType = '리콜'";
                }
                if (chkHappy.Checked)
                {
                    if (CheckType.Length > 0) CheckType += " OR ";
                    CheckType += "ConfirmType = '해피콜'";
                }
                if (chkVoc.Checked)
                {
                    if (CheckType.Length > 0) CheckType += " OR ";
                    CheckType += "ConfirmType = '고객신문고'";
                }
                if (chkSMS.Checked)
                {
                    if (CheckType.Length > 0) CheckType += " OR ";
                    CheckType += "ConfirmType = '문자'";
                }
                if (chkC.Checked)
                {
                    if (CheckType.Length > 0) CheckType += " OR ";
                    CheckType += "ConfirmType = '확인'";
                }
                if (chkU.Checked)
                {
                    if (CheckType.Length > 0) CheckType += " OR ";
                    CheckType += "ConfirmType = '미확인'";
                }
                // If no type box is checked, the parentheses are omitted and no type restriction
                // applies.
                if (CheckType.Length > 0)
                {
                    if (filter.Length > 0) filter += " AND ";
                    filter += "(" + CheckType + ")";
                }
            }
            // Assigned as built, so an empty filter shows every row.
            grdCrmView.ActiveFilterString = filter;
        }
        #endregion
    }
}
