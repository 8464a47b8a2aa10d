/*
 * Handles the background query and the user actions of a multi-tab CRM screen built on DevExpress
 * grids. A BackgroundWorker handler gathers CRM-linked recall, happy-call and CRM text-message
 * records for the chosen date range and maps each row into a CrmAutoQuery item. The menu, button
 * and grid handlers branch on the selected tab index or the menu item name. Depending on that
 * branch, they act on the auto-search grid (grdAutoSearch), the CRM history grid (grdCrm), or a
 * child control that owns its own export and removal. Several handlers push the focused row's
 * patient ID to the main form, and popup dialogs report their outcome through a "first/second"
 * string in Tag that is passed on to ConfirmResult.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using iProCloud.Interface;
using iProCloud.iProControl;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.CRM
{
    public partial class CreateCRMMain : DevExpress.XtraEditors.XtraUserControl, ICommon, ISelectSubMenu
    {
        /// <summary>
        /// Runs on a worker thread: it builds a five-part UNION ALL and hands the mapped list back
        /// through e.Result. The parts are Recall rows by CrmInput, Recall rows by CrmResult,
        /// HappyCall rows by CrmInput, HappyCall rows by CrmResult, and msg_result rows tagged
        /// 'CRM' whose stat is not 4. Every part returns the same 19 columns in the same order.
        /// </summary>
        private void BgInsertAutoCrm_DoWork(object sender, DoWorkEventArgs e)
        {
            //CRM 설정 대상 자동 조회(확인)
            string sql = $"SELECT  '확인' ConfirmYN , '리콜' ConfirmType, InputID ConfirmID, date_format(RecallDate, '%Y-%m-%d') ApplyDate,date_format(a.AddDate, '%Y-%m-%d') ConfirmDate, CrmInput CrmKey\r\n" +
                      $"      , p.ID, p.Name, p.ChartID, p.CellPhone, date_format(p.LastDate, '%Y-%m-%d') LastDate , '' NextApp, '' NextRecall\r\n" +
                      $"      , p.AutoSmsSend, p.KaKaoSend, p.GSmsSend\r\n" +
                      "    , IFNULL((SELECT x.DoctorID FROM crmautoresult x WHERE x.CrmKey = a.CrmInput  AND x.ID = a.ID AND RecallDate = x.ApplyDate), '') DoctorID, RecallID as DataKey\r\n" +
                      $"      FROM Patient p, Recall a WHERE p.ID = a.ID  AND CrmInput > 0 AND p.Valid = 'Y'  ";
            // Every part is bounded by the same @DTFrom/@DTTo pair, so the five sources always
            // cover one identical date window.
            sql += $" AND  a.RecallDate BETWEEN @DTFrom AND @DTTo AND a.Valid = 'Y' ";
            // UNION takes its column names from the first SELECT only. This part's CrmResult
            // therefore comes back under the name CrmKey, and its a.DoctorID under DoctorID, which
            // is what the mapping below reads.
            sql += $"\r\n               UNION ALL \r\n" +
                   $"    SELECT '확인' ConfirmYN , '리콜' ConfirmType, ConfirmID ConfirmID, date_format(RecallDate, '%Y-%m-%d') ApplyDate, date_format(ContactDate, '%Y-%m-%d') ConfirmDate, CrmResult \r\n" +
                   $"      , p.ID, p.Name, p.ChartID, p.CellPhone, date_format(p.LastDate, '%Y-%m-%d') LastDate , '' NextApp, '' NextRecall\r\n" +
                   $"      , p.AutoSmsSend, p.KaKaoSend, p.GSmsSend, a.DoctorID, RecallID as DataKey\r\n" +
                   $"      FROM Patient p, Recall a WHERE  p.ID = a.ID AND CrmResult > 0  AND p.Valid = 'Y'  ";
            sql += $" AND  a.RecallDate BETWEEN @DTFrom AND @DTTo AND a.Valid = 'Y'  ";
            // For HappyCall rows, Gubun 'H' gives '해피콜' and 'V' gives '고객신문고'. Any other Gubun
            // falls through to the Confirm flag: 'Y' gives '확인', 'N' gives '미확인', and anything
            // else gives an empty label.
            sql += $"\r\n        UNION ALL \r\n" +
                   $"    SELECT '확인' ConfirmYN , CASE WHEN Gubun = 'H' THEN '해피콜' WHEN Gubun = 'V' THEN '고객신문고' \r\n";
            sql += "                ELSE (CASE WHEN Confirm = 'Y' THEN '확인' WHEN Confirm = 'N' THEN '미확인' ELSE '' END) END ConfirmType, \r\n";
            sql += $"        InputID ConfirmID,  date_format(a.WriteDate, '%Y-%m-%d') ApplyDate, date_format(a.AddDate, '%Y-%m-%d') ConfirmDate, CrmInput \r\n" +
                   $"      , p.ID, p.Name, p.ChartID, p.CellPhone, date_format(p.LastDate, '%Y-%m-%d') LastDate , '' NextApp, '' NextRecall\r\n" +
                   $"      , p.AutoSmsSend, p.KaKaoSend, p.GSmsSend, IFNULL((SELECT x.DoctorID FROM crmautoresult x WHERE x.CrmKey = a.CrmInput \r\n" +
                   $"                                                                            AND x.ID = a.ID AND WriteDate = x.ApplyDate), '') DoctorID, Seq as DataKey\r\n" +
                   $"        FROM Patient p,  HappyCall a WHERE p.ID = a.ID AND CrmInput > 0 AND p.Valid = 'Y' ";
            sql += $" AND  a.WriteDate BETWEEN @DTFrom AND @DTTo AND a.Valid = 'Y' ";
            sql += "\r\n    UNION ALL \r\n";
            sql += $"    SELECT '확인' ConfirmYN , CASE WHEN Gubun = 'H' THEN '해피콜' WHEN Gubun = 'V' THEN '고객신문고' \r\n";
            sql += $"                    ELSE (CASE WHEN Confirm = 'Y' THEN '확인' WHEN Confirm = 'N' THEN '미확인' ELSE '' END) END ConfirmType, \r\n";
            sql += $"            ConfirmID ConfirmID,  date_format(a.WriteDate, '%Y-%m-%d') ApplyDate,  date_format(ConfirmDate, '%Y-%m-%d') ConfirmDate, CrmResult \r\n" +
                   $"            , p.ID, p.Name, p.ChartID, p.CellPhone, date_format(p.LastDate, '%Y-%m-%d') LastDate , '' NextApp, '' NextRecall\r\n" +
                   $"      , p.AutoSmsSend, p.KaKaoSend, p.GSmsSend,  IFNULL((SELECT x.DoctorID FROM crmautoresult x\r\n" +
                   $"           WHERE x.CrmKey = a.CrmInput AND x.ID = a.ID AND x.ApplyDate = x.WriteDate), '') DoctorID, Seq as DataKey\r\n" +
                   $"    FROM Patient p, HappyCall a WHERE p.ID = a.ID  AND CrmResult > 0  AND p.Valid = 'Y'  ";
            sql += $" AND  a.WriteDate BETWEEN @DTFrom AND @DTTo AND a.Valid = 'Y'  ";
            // Message rows link to the patient through opt_id instead of ID, and they take
            // ConfirmID, the CRM key and the send date from msg_result's Ext_Col3, Ext_Col0 and
            // Send_Time.
            sql += $"\r\n            UNION ALL \r\n" +
                   $"       SELECT '확인' ConfirmYN ,  '문자' ConfirmType, Ext_Col3 ConfirmID,  date_format(Send_Time, '%Y-%m-%d') ApplyDate, date_format(Insert_Time, '%Y-%m-%d') ConfirmDate, Ext_Col0 \r\n" +
                   $"      , p.ID, p.Name, p.ChartID, p.CellPhone, date_format(p.LastDate, '%Y-%m-%d') LastDate , '' NextApp, '' NextRecall\r\n" +
                   $"      , p.AutoSmsSend, p.KaKaoSend, p.GSmsSend, IFNULL((SELECT x.DoctorID FROM crmautoresult x\r\n" +
                   $"           WHERE x.CrmKey = a.Ext_Col0 AND x.ID = a.opt_id AND date_format(Send_Time, '%Y-%m-%d')  = x.ApplyDate  ), '') DoctorID, MSeq as DataKey\r\n" +
                   $"       FROM Patient p, msg_result a\r\n" +
                   $"       WHERE p.ID = a.opt_id  AND stat != 4  AND Ext_Col2 = 'CRM'  ";
            // Send_Time is cut to 'YYYY-MM-DD' text before the range test, so the whole last day
            // of the range is included.
            sql += $" AND  date_format(Send_Time, '%Y-%m-%d') BETWEEN @DTFrom AND @DTTo";
            sql += " ;";

            // Only these two values are bound as parameters, and the same names are reused by all
            // five parts of the query.
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@DTFrom", ucSearchDate1.DTFrom),
                new MySqlParameter("@DTTo", ucSearchDate1.DTTo)
            };

            DataTable dt = Sql.ExecuteData(sql, parameters);
            // One CrmAutoQuery is made per result row. Gubun, Remark, NextApp, NextRecall and
            // BirthDate are always left empty here. DataKey holds RecallID, Seq or MSeq depending
            // on the source, so a recall with both CrmInput and CrmResult above zero yields two
            // items that share one DataKey.
            e.Result = dt.Rows.Cast<DataRow>().Select(dr => new CrmAutoQuery()
            {
                Gubun = "",
                ApplyDate = dr["ApplyDate"].ToString(),
                ID = dr["ID"].ToString(),
                ChartID = dr["ChartID"].ToString(),
                Name = dr["Name"].ToString(),
                CellPhone = dr["CellPhone"].ToString(),
                DoctorID = dr["DoctorID"].ToString(),
                Remark = "",
                LastDate = dr["LastDate"].ToString(),
                NextApp = "",
                NextRecall = "",
                ConfirmYN = dr["ConfirmYN"].ToString(),
                ConfirmDate = dr["ConfirmDate"].ToString(),
                ConfirmID = dr["ConfirmID"].ToString(),
                ConfirmType = dr["ConfirmType"].ToString(),
                BirthDate = "",
                GSmsSend = dr["GSmsSend"].ToString(),
                AutoSmsSend = dr["AutoSmsSend"].ToString(),
                KaKaoSend = dr["KaKaoSend"].ToString(),
                CrmKey = Convert.ToInt32(dr["CrmKey"]),
                DataKey = dr["DataKey"].ToString()
            }).ToList();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Tabs 0 and 1 export their own grids here. Tabs 2 to 7 delegate to the child control
            // shown on that tab, and any other index does nothing.
            switch (tabCRM.SelectedTabPageIndex)
            {
                case 0:
                    // An empty grid is never exported. A non-empty one is exported only when
                    // InputDownComment returns true for the label, the "E" code and the row count.
                    if (grdAutoSearchView.RowCount < 1) return;
                    // The file name is the label plus a yyyyMMddHHmm timestamp, so two exports in
                    // the same minute get the same name.
                    if (Util.Common.InputDownComment("CRM 대상 자동조회", "E", grdAutoSearchView.RowCount))
                        GridObjectMgr.FunctionExcel(grdAutoSearch, String.Format("{0}_{1}", "CRM 대상 자동조회", DateTime.Now.ToString("yyyyMMddHHmm")), "");
                    break;
                case 1:
                    if (grdCrmView.RowCount < 1) return;
                    if (Util.Common.InputDownComment("CRM 등록내역", "E", grdCrmView.RowCount))
                        GridObjectMgr.FunctionExcel(grdCrm, String.Format("{0}_{1}", "CRM 등록 내역  ", DateTime.Now.ToString("yyyyMMddHHmm")), "");
                    break;
                case 2:
                    mCrmPatientSearchDetail.FunctionExcel();
                    break;
                case 3:
                    recall.FunctionExcel();
                    break;
                case 4: //해피콜
                    HappyCall.FunctionExcel();
                    break;
                case 5:
                    CustomerOpinion.FunctionExcel();
                    break;
                case 6:
                    CIDList.FunctionExcel();
                    break;
                case 7: //문자 전송
                    SMSSendList.FunctionExcel();
                    break;
            }
        }
        
        /// <summary>
        /// 구분 
        /// </summary>
        private void cboGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each filter control on the history tab (type, result, doctor, name, all) reapplies
            // the same Filter2 on every change, so the filter always reflects the current values
            // of all of them together.
            Filter2();
        }

        /// <summary>
        /// 결과
        /// </summary>
        private void cboConfirm2_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            Filter2();
        }
        /// <summary>
        /// 의료진
        /// </summary>
        private void ucDoctorCombo2_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            Filter2();
        }

        /// <summary>
        /// 환자명
        /// </summary>
        private void txtName2_EditValueChanged(object sender, EventArgs e)
        {
            Filter2();
        }

        /// <summary>
        /// 전체 
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            Filter2();
        }

        private void grdAutoSearchView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles mean no data row is focused, so there is no ID to read.
            if (e.FocusedRowHandle < 0) return;

            // The main form is told only when the focused patient differs from the one already
            // selected, so moving within one patient's rows causes no reload.
            if (!Main.SelectPatientInfo.ID.Equals(grdAutoSearchView.GetFocusedRowCellValue("ID").ToString()))
                ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdAutoSearchView.GetFocusedRowCellValue("ID").ToString());
        }

        private void grdCrmView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0) return;

            if (!Main.SelectPatientInfo.ID.Equals(grdCrmView.GetFocusedRowCellValue("ID").ToString()))
                ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdCrmView.GetFocusedRowCellValue("ID").ToString());

            // The recall button is enabled only for rows whose Gubun is '리콜'.
            btnCreateRecall2.Enabled = grdCrmView.GetFocusedRowCellValue("Gubun").ToString().Equals("리콜");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removal exists only for the registration tabs 3 to 7. On tabs 0 to 2 the button does
            // nothing.
            switch (tabCRM.SelectedTabPageIndex)
            {
                case 3: //리콜 등록
                    recall.ListRemove();
                    break;
                case 4://해피콜 등록
                    HappyCall.ListRemove();
                    break;
                case 5: //고객신문고 등록
                    CustomerOpinion.ListRemove();
                    break;
                case 6: //광고 수신자
                    CIDList.ListRemove();
                    break;
                case 7: //문자전송
                    SMSSendList.ListRemove();
                    break;
            }

        }

        /// <summary>
        /// Returns the date that lies the given number of days before ucApplyDate.ToDate, as
        /// short-date text with hyphens removed, moved earlier past any holidays. For example, with
        /// days = 3: if the day 3 days back is a holiday, it tries 4, 5 and onward up to 32 days
        /// back and returns the first non-holiday. If none is found, it returns the original day
        /// anyway.
        /// </summary>
        private string checkHoliday(int days)
        {
            string sDate;
            string eDate;

            // Holidays are loaded only from one month before to one month after ToDate. A
            // walk-back that crosses that window treats every day outside it as a working day.
            sDate = ucApplyDate.ToDate.AddMonths(-1).ToShortDateString().Replace("-", "");
            eDate = ucApplyDate.ToDate.AddMonths(1).ToShortDateString().Replace("-", "");
            string sql = $"SELECT HolDate FROM HoliDay WHERE HolDate BETWEEN '{sDate}' AND '{eDate}' AND Valid = 'Y' ;";
            // The result is looked up with ContainsKey on the hyphen-free HolDate text, so the
            // keys built below must use that same format.
            var Result = Sql.ExecuteData(sql, "HolDate", "HolDate");

            // No holiday on the target day means the loop is skipped and the plain target date is
            // returned.
            if (Result.ContainsKey(ucApplyDate.ToDate.AddDays(days * -1).ToShortDateString().Replace("-", "")))
            {
                for (int i = 1; i < 30; i++)
                {
                    if (Result.ContainsKey(ucApplyDate.ToDate.AddDays(days * -1 - i).ToShortDateString().Replace("-", ""))) { }
                    else
                        return ucApplyDate.ToDate.AddDays(days * -1 - i).ToShortDateString().Replace("-", "");
                }
            }

            return ucApplyDate.ToDate.AddDays(days * -1).ToShortDateString().Replace("-", "");
        }

        private void chkMain_CheckedChanged(object sender, EventArgs e)
        {
            if (grdAutoSearchView.RowCount <= 0) return;

            // CloseEditor posts the checkbox value still being edited before RefreshData re-reads
            // the data source. Without it, the refresh would use the old value.
            grdAutoSearchView.CloseEditor();
            grdAutoSearchView.RefreshData();
        }

        private void grdCrmView_DoubleClick(object sender, EventArgs e)
        {
            if (grdCrmView.FocusedRowHandle < 0)
                return;
            // Does the same work as the focus handler. A double-click on a row that is already
            // focused raises no focus change, so this path still updates the button and the main
            // form.
            btnCreateRecall2.Enabled = grdCrmView.GetFocusedRowCellValue("Gubun").ToString().Equals("리콜");
            if (!Main.SelectPatientInfo.ID.Equals(grdCrmView.GetFocusedRowCellValue("ID").ToString()))
                ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdCrmView.GetFocusedRowCellValue("ID").ToString());
        }

        private void grdCrmView_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void grdAutoSearchView_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Serves the context-menu items of both grids. The last character of the item name selects
        /// the grid view, and the name as a whole selects the action.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // A name ending in "2" means the history grid. Every other name, including item_Check
            // and item_UnCheck, means the auto-search grid.
            GridView grdView = item.Name.Substring(item.Name.Length - 1) == "2" ? grdCrmView : grdAutoSearchView;
            // The focused row is marked "Y" while the action runs and reset to "N" at the end. The
            // SMS branch also resets it on each of its early returns.
            grdView.SetFocusedRowCellValue("Chk", "Y");

            switch (item.Name)
            {
                case "item_Patient":
                case "item_Patient2":
                    ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdView.GetFocusedRowCellValue("ID").ToString());
                    break;
                case "item_Recall":
                case "item_Recall2":
                    using (CreateRecallPopUp Frm = new CreateRecallPopUp(grdView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        Frm.StartPosition = FormStartPosition.CenterParent;
                        Frm.ShowDialog();

                        if (Frm.Tag != null)
                        {
                            string Tag = Frm.Tag.ToString();
                            // A result Tag must contain "/". Its two halves become the second and
                            // third arguments of ConfirmResult, and a Tag without "/" is ignored.
                            // This branch always passes the auto-search list, whichever grid the
                            // item came from.
                            if (Tag.Contains("/")) ConfirmResult("리콜 등록", Tag.Split('/')[0], Tag.Split('/')[1], grdAutoSearch.DataSource);
                        }
                    }
                    break;
                case "item_Happy":
                case "item_Happy2":
                    using (CreateHappyCallPopUp Frm = new CreateHappyCallPopUp(grdView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        Frm.StartPosition = FormStartPosition.CenterParent;
                        Frm.ShowDialog();

                        if (Frm.Tag != null)
                        {
                            string Tag = Frm.Tag.ToString();
                            // The unsuffixed item name sends the auto-search list to
                            // ConfirmResult, and the "2" item sends the history list.
                            if (Tag.Contains("/")) ConfirmResult("해피콜 등록", Tag.Split('/')[0], Tag.Split('/')[1], item.Name == "item_Happy" ? grdAutoSearch.DataSource : grdCrm.DataSource);
                        }
                    }
                    break;
                case "item_Customer":
                case "item_Customer2":
                    using (CreateCustomerOpinionPopUp Frm = new CreateCustomerOpinionPopUp(grdView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        Frm.StartPosition = FormStartPosition.CenterScreen;
                        Frm.ShowDialog();

                        if (Frm.Tag != null)
                        {
                            string Tag = Frm.Tag.ToString();
                            if (Tag.Contains("/")) ConfirmResult("고객신문고 등록", Tag.Split('/')[0], Tag.Split('/')[1], item.Name == "item_Customer" ? grdAutoSearch.DataSource : grdCrm.DataSource);
                        }
                    }
                    break;
                case "item_SMS":
                case "item_SMS2":
                    // A false result from MakeSendSMSList stops the action before the dialog
                    // opens. The mark is cleared first, because this return skips the reset at the
                    // end.
                    if (!MakeSendSMSList())
                    {
                        grdView.SetFocusedRowCellValue("Chk", "N");
                        return;
                    }
                    using (iProCloud.SMS.CreateSendSMS Frm = new iProCloud.SMS.CreateSendSMS(""))
                    {
                        // The dialog is told it is a detail send only when the patient-search tab
                        // (index 2) is selected.
                        Frm.SMSDeatil = tabCRM.SelectedTabPageIndex == 2 ? true : false;
                        Frm.CRMAuto = false;
                        Frm.ShowConfirm = true;
                        Frm.NoExecuteApp = false;
                        // The dialog receives mSendSmsList as filled by MakeSendSMSList just
                        // above, so the order of these two steps matters.
                        Frm.SendSmsList = mSendSmsList;
                        Frm.ShowTotalMisu = false;
                        Frm.SearchDoctor = false;
                        Frm.StartPosition = FormStartPosition.CenterParent;
                        Frm.ShowDialog();

                        // A null Tag means the dialog closed without a result. The mark is cleared
                        // here because the return skips the final reset.
                        if (Frm.Tag == null)
                        {
                            grdView.SetFocusedRowCellValue("Chk", "N");
                            return;
                        }
                        string Tag = Frm.Tag.ToString();
                        if (Tag.Contains("/")) ConfirmResult("문자 메시지 발송", Tag.Split('/')[0], Tag.Split('/')[1], item.Name == "item_SMS" ? grdAutoSearch.DataSource : grdCrm.DataSource);
                    }
                    break;
                case "item_Check":
                case "item_UnCheck":
                    bool isChk = item.Name == "item_Check" ? true : false;
                    string ConfirmYN = item.Name == "item_Check" ? "확인" : "미확인";

                    // Every item whose DataKey equals the focused row's is collected. This can be
                    // more than one row, for example the CrmInput and CrmResult rows of the same
                    // recall. The cast assumes the grid is bound to a List<CrmAutoQuery>.
                    List<CrmAutoQuery> autoList = ((List<CrmAutoQuery>)grdAutoSearch.DataSource).Where(c => c.DataKey == grdAutoSearchView.GetFocusedRowCellValue("DataKey").ToString()).ToList();
                    // When nothing matches, break still reaches the final reset of the mark.
                    if (autoList.Count < 1) break;

                    using (CreateCrmResult Frm = new CreateCrmResult(isChk))
                    {
                        Frm.CrmAutoList = autoList;
                        Frm.StartPosition = FormStartPosition.CenterParent;
                        Frm.ShowDialog();
                        // Results are written only when the dialog closes with OK. The OK branch
                        // reads Tag with no null check.
                        if (Frm.DialogResult == DialogResult.OK)
                        {
                            // The focused row handle is stored in a field before the list is
                            // reloaded.
                            ComfireFocusedRowHandle = grdAutoSearchView.FocusedRowHandle;
                            string Tag = Frm.Tag.ToString();
                            if (Tag.Contains("/")) ConfirmResult(ConfirmYN, Tag.Split('/')[0], Tag.Split('/')[1], grdAutoSearch.DataSource);

                            // The worker is created once and its handlers are attached only at
                            // creation, so later clicks do not subscribe them again.
                            if (bgWorker == null)
                            {
                                bgWorker = new BackgroundWorker();
                                bgWorker.DoWork += new DoWorkEventHandler(BgWorker_DoWork);
                                bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgWorker_RunWorkerCompleted);
                            }
                            // RunWorkerAsync throws while a run is in progress. A click that
                            // arrives during a reload therefore starts no new run.
                            if (!bgWorker.IsBusy) bgWorker.RunWorkerAsync();
                            grdAutoSearchView.Focus();
                        }
                    }
                    break;
            }
            grdView.SetFocusedRowCellValue("Chk", "N");
        }

        private void CreateCRMMain_Activated(object sender, EventArgs e)
        {
        }

        public void Open()
        {
            // Only the tab at index 6 refreshes when the control is opened. Every other tab keeps
            // its current data.
            if (tabCRM.SelectedTabPageIndex == 6)
                CIDList.mfnCommonOpen();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The mouse position is converted to grid coordinates so the hit test can tell which
            // part of the grid was right-clicked.
            Point point = grdAutoSearch.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.grdAutoSearchView.CalcHitInfo(point);

            // The menu opens only over a data cell of a non-empty grid. Clicks on a column header
            // or on empty space cancel it.
            if (grdAutoSearchView.RowCount <= 0 || info.InColumn || !info.InRowCell)
            {
                e.Cancel = true;
                return;
            }
            else if (!grdAutoSearch.IsFocused)
                grdAutoSearch.Focus();
        }

        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Applies the same hit-test rule as the first menu, but to the history grid and its
            // second menu.
            Point point = grdCrm.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.grdCrmView.CalcHitInfo(point);

            if (grdCrmView.RowCount <= 0 || info.InColumn || !info.InRowCell)
            {
                e.Cancel = true;
                return;
            }
            else if (!grdCrm.IsFocused)
                grdCrm.Focus();
        }

        private void CreateCRMMain_Load(object sender, EventArgs e)
        {
            // Each child control is null-checked before its grid columns are loaded, so a tab
            // without its control is skipped.
            if (HappyCall != null)
            {
                HappyCall.LoadGridColunm();
            }
            if (CustomerOpinion != null)
            {
                CustomerOpinion.LoadGridColunm();
            }

            if (recall != null)
            {
                recall.LoadGridColunm();
            }

            // The tile view's items are sized at 135 by 55 with a gap of 2, and clicks on them go
            // to TileView1_ItemClick.
            tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(135, 55);
            tileView1.OptionsTiles.IndentBetweenItems = 2;
            tileView1.ItemClick += TileView1_ItemClick;

            // MakeSumData runs before initCrmInfo, so the summary data is built before the CRM
            // info is set up.
            MakeSumData();
            initCrmInfo();

            // The first doctor combo is bound before its selection handler is attached. The second
            // combo is bound here without a handler being attached.
            ucDoctorCombo1.DTComboBind();
            ucDoctorCombo1.DTComboSelectedValue += UcDoctorCombo1_DTComboSelectedValue;
            cboConfirm.DTComboSelectedValue += CboConfirm_DTComboSelectedValue;
            ucDoctorCombo2.DTComboBind();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only during explicit disposal. The
            // base class then releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
