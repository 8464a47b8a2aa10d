/*
 * Loads and shows the tab pages of a patient information panel, each tab filled from the stored
 * procedure str_CreatePatient with a tag per tab and the current mPatientID. Each tab has a
 * BackgroundWorker pair: DoWork builds a DataSet through GetPageGridData on a worker thread, and
 * RunWorkerCompleted passes it to the shared BackgroundWorker_RunWorkerCompleted, which binds a
 * copy to the grid and puts the row count in the tab text. InitTab rebuilds which tabs appear and
 * in what order from a JSON layout in the ColumnChoice table, keyed by this PC's MAC address and
 * the control Name. Grid double-clicks and buttons open appointment, receipt, insurance and recall
 * screens, and some of them reload the affected grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static iProCloud.Main;
using welroRen;
using welroRen.Control;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using iProCloud.Util;
using iProCloud.iProControl.RxControl;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization;
using iProCloud.Interface;
using iProCloud.iProControl;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using iProCloud.Model;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.VisualEffects;
using iProCloud.Receipt;
using iProCloud.RX;

namespace iProCloud.iProControl.RxControl
{
    // 화면설명:: Patient Personal Information
    public partial class ucPatientInfo : XtraUserControl, ICommon
    {
        private DataTable GetDataTable(string tag) 
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iID", mPatientID));

            DataTable dt = _dbService.ExecuteData("str_CreatePatient", tag, param);
            return dt;
        }

        /// <summary>
        /// Turns a tab kind into a one-table DataSet in two steps. The enum first maps to a Korean
        /// tab name, and that name then picks the procedure tag. The table is renamed to the tab
        /// name because the completion handler finds the tab page by that name.
        /// </summary>
        private DataSet GetPageGridData(TabPanelGubun gubun) 
        {
            DataSet ds = new DataSet();

            string tabName = string.Empty;
            switch (gubun) 
            {
                case TabPanelGubun.Visit:
                    tabName = "접수";
                    break;
                case TabPanelGubun.InsuranceHistory:
                    tabName = "보험";
                    break;
                case TabPanelGubun.App:
                    tabName = "예약";
                    break;
                case TabPanelGubun.Recall:
                    tabName = "리콜";
                    break;
                case TabPanelGubun.Receipt:
                    tabName = "수납";
                    break;
                case TabPanelGubun.Family:
                    tabName = "가족";
                    break;
                case TabPanelGubun.Introduce:
                    tabName = "소개";
                    break;
                case TabPanelGubun.SMS:
                    tabName = "문자";
                    break;
                case TabPanelGubun.LX:
                    tabName = "기공물";
                    break;
                case TabPanelGubun.HappyCall:
                    tabName = "해피콜";
                    break;
                case TabPanelGubun.Customer:
                    tabName = "고객신문고";
                    break;
            }

            // If gubun matches no case, tabName stays empty and this empty table is returned under
            // an empty name.
            DataTable dt = new DataTable(tabName);

            switch (tabName)
            {
                case "접수":
                    dt = GetDataTable("V1");
                    break;
                case "보험":
                    dt = GetDataTable("Q3");
                    break;
                case "예약":
                    dt = GetDataTable("A");
                    break;
                case "리콜":
                    dt = GetDataTable("R");
                    break;
                case "수납":
                    dt = GetDataTable("S");
                    break;
                case "가족":
                    dt = GetDataTable("GF");
                    break;
                case "소개":
                    // The introducer tab runs no query. It gets an empty table and shows its
                    // content through the mIntroducer control.
                    dt = new DataTable();
                    break;
                case "문자":
                    dt = GetDataTable("M");
                    break;
                case "기공물":
                    dt = GetDataTable("CC");
                    break;
                case "해피콜":
                    dt = GetDataTable("H");
                    break;
                case "고객신문고":
                    dt = GetDataTable("C");
                    break;
            }
            // The returned table is renamed, replacing whatever name the procedure result had, so
            // that the caption match in BackgroundWorker_RunWorkerCompleted works.
            dt.TableName = tabName;
            ds.Tables.Add(dt);

            return ds;
        }
        #region [ 데이터 조회 이벤트 ]
        /// <summary>
        /// Shared completion step for every tab worker; it runs on the UI thread. The first result
        /// table is bound to the grid. An optional second table fills the combo box items of
        /// repositoryItemComboBox5.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(GridControl grid, GridView view, RunWorkerCompletedEventArgs e) {
            // The DataSet is disposed when this block ends, so the grid is bound to a Copy of the
            // table rather than to the table inside it.
            using (DataSet ds = e.Result as DataSet) {
                bool isSecondDataSet = ds.Tables.Count > 1;
                DataTable dt = new DataTable(ds.Tables[0].TableName);

                // mDataSetCount holds the table count from before the add. mDataSet gets an empty
                // table that has only the result's name, not its columns or rows.
                mDataSetCount = mDataSet.Tables.Count;
                mDataSet.Tables.Add(dt);

                dt = ds.Tables[0].Copy();
                for (int i = 0; i < tabPane1.Pages.Count; i++) 
                {
                    // Caption is matched with Contains, so the first page whose caption includes
                    // the tab name gets the count. For example, "접수" with 5 rows gives the page
                    // text "접수(5)".
                    if (tabPane1.Pages[i].Caption.Contains(dt.TableName))
                    {
                        tabPane1.Pages[i].PageText = dt.TableName + "(" + dt.Rows.Count.ToString() + ")";

                        // Only the family worker adds a second table (tag "L1"), whose CodeName
                        // values become the combo items.
                        if (isSecondDataSet) {
                            repositoryItemComboBox5.Items.Clear();

                            foreach (DataRow item in ds.Tables[1].Rows)
                                repositoryItemComboBox5.Items.Add(item["CodeName"]);
                        }

                        break;
                    }
                }

                // Only for the lab-work grid, each non-empty Tooths value is replaced in the
                // copied table by the result of TransferTooth.ReturnToothNo before binding.
                if (grid.Name == "grdCraft") {
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        if (dt.Rows[i]["Tooths"].ToString() != "") {
                            dt.Rows[i]["Tooths"] = Util.TransferTooth.ReturnToothNo(dt.Rows[i]["Tooths"].ToString());
                        }
                    }
                }

                grid.DataSource = dt;
            }
        }
        #endregion
        #region [ 접수리스트 ]
        /// <summary>
        /// Runs on the worker thread and only queries the database. The grid is touched only in the
        /// matching RunWorkerCompleted handler.
        /// </summary>
        private void BackgroundWorkerVisit_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetPageGridData(TabPanelGubun.Visit);
        }

        private void BackgroundWorkerVisit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdVisit, grdVisitView, e);
        }
        #endregion
        #region [ 보험 리스트 ]
        private void BackgroundWorkerInsuranceHistory_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetPageGridData(TabPanelGubun.InsuranceHistory);
        }

        private void BackgroundWorkerInsuranceHistory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdInsInfo, grdInsInfoView, e);
        }
        #endregion
        #region [ 예약 리스트 ]
        
        private void BackgroundWorkerAPP_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetPageGridData(TabPanelGubun.App);
        }

        private void BackgroundWorkerAPP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdAppData, grdAppDataView, e);
        }

        /// <summary>
        /// Opens the appointment screen for the double-clicked appointment row. It returns when no
        /// row is focused and when ChangeType is blank.
        /// </summary>
        private void grdAppDataView_DoubleClick(object sender, EventArgs e)
        {
            if (grdAppDataView.FocusedRowHandle < 0)
                return;

            var changeType = grdAppDataView.GetRowCellValue(grdAppDataView.FocusedRowHandle, "ChangeType").ToString();
            // The test is a substring test against "284". Any ChangeType that appears inside that
            // string, such as "2", "8", "4", "28" or "84", stops the navigation.
            if ("284".Contains(changeType) || String.IsNullOrWhiteSpace(changeType))
                return;

            string drID = grdAppDataView.GetFocusedRowCellValue("DoctorID").ToString();
            // The first 10 characters of AppDate are joined to AppTime with a space, so AppDate
            // must be at least 10 characters long.
            string appDate = grdAppDataView.GetFocusedRowCellValue("AppDate").ToString().Substring(0, 10) + " " + grdAppDataView.GetFocusedRowCellValue("AppTime").ToString();
            string appSeq = grdAppDataView.GetFocusedRowCellValue("Seq").ToString();
            string state = grdAppDataView.GetRowCellValue(grdAppDataView.FocusedRowHandle, "ChangeType").ToString();
            string slot = grdAppDataView.GetFocusedRowCellValue("Slot").ToString();
            // Rows whose appointment type name is "리콜" are sent as "R"; all other rows are sent as
            // "A".
            string type = grdAppDataView.GetFocusedRowCellValue("AppTypeName").ToString().Equals("리콜") ? "R" : "A";

            (Program.MainForm as ISelectTabMenu).SelectTabMenu(MenuType.예약, new string[] { drID, appDate, appSeq, state, slot, type });
        }
        #region [ 리콜 리스트 ]
        
        private void BackgroundWorkerRecall_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetPageGridData(TabPanelGubun.Recall);
        }

        private void BackgroundWorkerRecall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdRecall, null, e);
        }
        #endregion
        #region [ 수납 리스트 ]
        
        private void BackgroundWorkerReceiptStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetPageGridData(TabPanelGubun.Receipt);
        }

        private void BackgroundWorkerReceiptStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdReceipt, grdReceiptView, e);
        }

        /// <summary>
        /// Opens the receipt detail dialog for the focused row's ID and ReceiptDate. After the
        /// modal dialog closes, it calls SendSearchedPatientInfo("Receipt").
        /// </summary>
        private void grdReceiptView_DoubleClick(object sender, EventArgs e)
        {
            using (CreateDetailReceipt popup = new CreateDetailReceipt(grdReceiptView.GetFocusedRowCellValue("ID").ToString(), "", grdReceiptView.GetFocusedRowCellValue("ReceiptDate").ToString()))
            {
                popup.StartPosition = FormStartPosition.CenterParent;
                popup.ShowDialog(this);

                SendSearchedPatientInfo("Receipt");
            }
        }

        private void grdReceiptView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridObjectMgr.RowFocused(sender, e);
        }
        #endregion
        #region [ 가족 리스트 ]
        /// <summary>
        /// The family tab also needs a second table: "L1" is appended so that the completion
        /// handler sees two tables and fills the combo box items.
        /// </summary>
        private void BackgroundWorkerFamily_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet ds = GetPageGridData(TabPanelGubun.Family);
            ds.Tables.Add(GetDataTable("L1"));
            e.Result = ds;
        }

        /// <summary>
        /// The tooltip controller is attached after binding. The delete button is enabled only
        /// while the family grid has at least one row.
        /// </summary>
        private void BackgroundWorkerFamily_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdFamily, grdFamilyView, e);
            grdFamily.ToolTipController = TtcFamily;

            if (grdFamilyView.RowCount > 0)
                btnFamilyDel.Enabled = true;
            else
                btnFamilyDel.Enabled = false;
        }
        #endregion
        #region [SMS]
        private void BackgroundWorkerSMS_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetPageGridData(TabPanelGubun.SMS);
        }

        private void BackgroundWorkerSMS_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdPInfoTp_SMS, grdPInfoTp_SMSView, e);
        }
        #endregion
        #region [ LX ]
        private void BackgroundWorkerCraft_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetPageGridData(TabPanelGubun.LX);
        }

        private void BackgroundWorkerCraft_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdCraft, null, e);
        }
        #endregion
        #region [ Happy Call ]
        private void BackgroundWorkerHappyCall_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetPageGridData(TabPanelGubun.HappyCall);
        }

        private void BackgroundWorkerHappyCall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdHappyCall, null, e);
        }
        #endregion
        #region [ 고객신문고 ]
        private void BackgroundWorkerCustomer_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetPageGridData(TabPanelGubun.Customer);
        }

        private void BackgroundWorkerCustomer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker_RunWorkerCompleted(grdCustomer, null, e);
        }
        #endregion
        #endregion

        #region [ 상태바 초기화 ]
        /// <summary>
        /// Attaches critical-style badges at the top-right of the appointment grid and of five tab
        /// pages. Only the appointment badge is made visible here, with the fixed text "3".
        /// </summary>
        private void InitBadges() {
            InitBadge(badgeAppTime, grdAppData);
            InitBadge(badgeVisit, pageVisit);
            InitBadge(badgeReceipt, pageReceipt);
            InitBadge(badgeFamily, pageFamily);
            InitBadge(badgeSms, pageSMS);
            InitBadge(badgeCraft, pageCraft);
            badgeAppTime.Visible = true;
            badgeAppTime.Properties.Text = "3";
        }

        /// <summary>
        /// The BeginUpdate/EndUpdate pair applies the style, location and target changes as one
        /// batch. The overload below does the same for a grid target.
        /// </summary>
        void InitBadge(Badge badge, TabNavigationPage target) {
            (badge.Properties as BadgeProperties).BeginUpdate();
            badge.Properties.PaintStyle = BadgePaintStyle.Critical;
            badge.Properties.Location = ContentAlignment.TopRight;
            badge.TargetElement = target;
            (badge.Properties as BadgeProperties).EndUpdate();
        }
        void InitBadge(Badge badge, GridControl target) {
            (badge.Properties as BadgeProperties).BeginUpdate();
            badge.Properties.PaintStyle = BadgePaintStyle.Critical;
            badge.Properties.Location = ContentAlignment.TopRight;
            badge.TargetElement = target;
            (badge.Properties as BadgeProperties).EndUpdate();
        }
        #endregion
        #region Tab

        /// <summary>
        /// 탭화면 설정
        /// </summary>
        private void InitTab(bool p_reset = false)
        {
            // columns stays null only if a stored Layout deserializes to null; in that case the
            // tabs are left as they are.
            List<ColumnChoice> columns = null;
            // A reset deletes this PC's saved layout for the control's Name and falls back to a
            // built-in order in which CC Next and Memo are not chosen.
            if (p_reset)
            {
                List<MySqlParameter> deleteParam = new List<MySqlParameter>();
                deleteParam.Add(new MySqlParameter("@PcName", Util.Common.getMacAddress()));
                deleteParam.Add(new MySqlParameter("@PageID", Name));
                Sql.ExecuteNonQuery("Delete FROM ColumnChoice WHERE PcName = @PcName AND PageID = @PageID;", deleteParam);
                
                columns = new List<ColumnChoice>();

                columns.Add(new ColumnChoice() { Choice = "1", Column = "접수", ColumnID = "Visit", Orderby = 1 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "보험", ColumnID = "InsuranceHistory", Orderby = 2 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "예약", ColumnID = "AppTime", Orderby = 3 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "리콜", ColumnID = "Recall", Orderby = 4 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "수납", ColumnID = "Receipt", Orderby = 5 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "가족", ColumnID = "Family", Orderby = 6 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "소개", ColumnID = "Intro", Orderby = 7 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "SMS", ColumnID = "SMS", Orderby = 8 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "기공물", ColumnID = "Craft", Orderby = 9 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "해피콜", ColumnID = "Happy", Orderby = 10 });
                columns.Add(new ColumnChoice() { Choice = "1", Column = "고객신문고", ColumnID = "Opinion", Orderby = 11 });
                columns.Add(new ColumnChoice() { Choice = "", Column = "CC Next", ColumnID = "CCNext", Orderby = 12 });
                columns.Add(new ColumnChoice() { Choice = "", Column = "Memo", ColumnID = "Memo", Orderby = 13 });
            }
            else
            {
                // Two result sets: this PC's latest layout (highest Seq) and, as a fallback, a row
                // stored with an empty PcName for the same page.
                var tableExistQuery = @"
SELECT * FROM ColumnChoice WHERE PcName = @PcName AND PageID = @PageID ORDER BY Seq Desc Limit 1;
SELECT * FROM ColumnChoice WHERE PcName = '' AND PageID = @PageID;";
                List<MySqlParameter> selectParam = new List<MySqlParameter>();
                selectParam.Add(new MySqlParameter("@PcName", Util.Common.getMacAddress()));
                selectParam.Add(new MySqlParameter("@PageID", Name));
                var dts = Sql.ExecuteDataSet(tableExistQuery, selectParam);

                // Layout holds JSON for a List<ColumnChoice>. The PC row wins over the fallback
                // row, and the built-in list is used only when neither exists.
                if (dts.Tables[0].Rows.Count > 0)
                    columns = JsonConvert.DeserializeObject<List<ColumnChoice>>(dts.Tables[0].Rows[0]["Layout"].ToString());
                else if (dts.Tables[1].Rows.Count > 0)
                    columns = JsonConvert.DeserializeObject<List<ColumnChoice>>(dts.Tables[1].Rows[0]["Layout"].ToString());
                else
                {
                    columns = new List<ColumnChoice>();

                    columns.Add(new ColumnChoice() { Choice = "1", Column = "접수", ColumnID = "Visit", Orderby = 1 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "보험", ColumnID = "InsuranceHistory", Orderby = 2 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "예약", ColumnID = "AppTime", Orderby = 3 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "리콜", ColumnID = "Recall", Orderby = 4 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "수납", ColumnID = "Receipt", Orderby = 5 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "가족", ColumnID = "Family", Orderby = 6 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "소개", ColumnID = "Intro", Orderby = 7 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "SMS", ColumnID = "SMS", Orderby = 8 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "기공물", ColumnID = "Craft", Orderby = 9 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "해피콜", ColumnID = "Happy", Orderby = 10 });
                    columns.Add(new ColumnChoice() { Choice = "1", Column = "고객신문고", ColumnID = "Opinion", Orderby = 11 });
                    // In the built-in list, the CC Next and Memo choices follow the current
                    // visibility flags instead of being fixed.
                    columns.Add(new ColumnChoice() { Choice = mCCNextVisible ? "1" : "", Column = "CC Next", ColumnID = "CCNext", Orderby = 12 });
                    columns.Add(new ColumnChoice() { Choice = mMemoVisible ? "1" : "", Column = "Memo", ColumnID = "Memo", Orderby = 13 });
                }
                dts.Dispose();
            }

            if (columns == null)
                return;

            tabPane1.Pages.Clear();
            // Pages are re-added in ascending Orderby, so the stored order sets the tab order.
            // Each page is found by the name "page" plus ColumnID, searching all nested controls,
            // and the first match is used.
            foreach (var col in columns.OrderBy(c => c.Orderby).ToList())
            {
                var tabe = Controls.Find("page" + col.ColumnID, true);
                if (tabe != null)
                {
                    var page = (TabNavigationPage)tabe[0];
                    tabPane1.Pages.Add(page);

                    // CC Next and Memo show only when both their flag and the stored choice allow
                    // it. All other pages depend on Choice being "1" alone.
                    if (col.ColumnID.Equals("CCNext"))
                        page.PageVisible = mCCNextVisible ? col.Choice.Equals("1") : false;
                    else if (col.ColumnID.Equals("Memo"))
                        page.PageVisible = mMemoVisible ? col.Choice.Equals("1") : false;
                    else
                        page.PageVisible = col.Choice.Equals("1");
                }
            }
        }
        #endregion

        #region [ 화면 LOAD & CLOSING ]
        /// <summary>
        /// The introducer, CC Next and memo controls are docked into their host panels before
        /// InitTab, so that those pages already hold their content when InitTab reorders them.
        /// </summary>
        private void ucPatientInfo_Load(object sender, EventArgs e)
        {
            pnlIntroducer.Controls.Add(mIntroducer);
            mIntroducer.Dock = DockStyle.Fill;

            pageCCNEXT.Controls.Add(mCCNext);
            mCCNext.Dock = DockStyle.Fill;

            pageMemo.Controls.Add(mMemo);
            mMemo.Dock = DockStyle.Fill;

            InitTab();
        }
        #endregion

        #region [ 설정 버튼 ]
        /// <summary>
        /// Opens the tab settings dialog for this page with the current CC Next and Memo flags. On
        /// OK the tabs are rebuilt from the newly stored layout, and Open is called whatever the
        /// dialog result.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (SettingTabInfo popup = new SettingTabInfo("P"))
            {
                popup.StartPosition = FormStartPosition.CenterScreen;
                popup.PageID = "ucPatientInfo";
                popup.SetVisible(mCCNextVisible, mMemoVisible);
                popup.ShowDialog();

                if (popup.DialogResult == DialogResult.OK)
                    InitTab();
            }
            Open();
        }
        #endregion
        #region [미수납 상태 색변경]
        /// <summary>
        /// Only the VisitGubun cell of rows whose VisitGubun is "당일접수" is shaded Gainsboro; the
        /// other cells in those rows are not.
        /// </summary>
        private void grdVisitView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (grdVisitView.GetRowCellValue(e.RowHandle, "VisitGubun").ToString() == "당일접수" && e.Column.FieldName.ToString() == "VisitGubun")
                e.Appearance.BackColor = Color.Gainsboro;
        }
        #endregion
        #region [보험 이력 정보]
        //보험 이력 정보 삭제
        private void btnInsHisDel_Click(object sender, EventArgs e)
        {

            // Nothing is focused in an empty grid, so it returns before the focused IssueDate is
            // read.
            if (grdInsInfoView.RowCount == 0)
                return;
            
            if (iProMessageBox.Show(Main.SelectPatientInfo.Name + " 환자의 " + grdInsInfoView.GetFocusedRowCellValue("IssueDate").ToString() + " 일자의 보험정보기록을 삭제하시겠습니까 ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<MySqlParameter> param = new List<MySqlParameter>();
                param.Add(new MySqlParameter("@iID", this.mPatientID));
                // The procedure receives the issue date without hyphens, so a value shaped like
                // YYYY-MM-DD is sent as YYYYMMDD.
                param.Add(new MySqlParameter("@iIssueDate", grdInsInfoView.GetFocusedRowCellValue("IssueDate").ToString().Replace("-", "")));

                // Mode "I" of str_CreatePatient_Save deletes the record. The first cell of the
                // result equal to "OK" means success; any other value means refusal.
                DataTable dt = _dbService.ExecuteData("str_CreatePatient_Save", "I", param);

                if (dt.Rows[0][0].ToString() == "OK")
                {
                    iProMessageBox.Show(Main.SelectPatientInfo.Name + " 환자의 " + grdInsInfoView.GetFocusedRowCellValue("IssueDate").ToString() + " 일자의 보험정보기록이 삭제 되었습니다.");
                    // On success the row is removed from the view only, without querying the
                    // insurance history again.
                    grdInsInfoView.DeleteRow(grdInsInfoView.FocusedRowHandle);
                }
                else
                {
                    iProMessageBox.Show(Main.SelectPatientInfo.Name + " 환자의 보험정보기록은 삭제 할 수 없습니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion
        #region [리콜 버튼 클릭 이벤트]
        /// <summary>
        /// 리콜 버튼 클릭 이벤트
        /// </summary>
        private void RecallButton_Click(object sender, EventArgs e) {
            // Shared handler for the four recall buttons, which it tells apart by the sender's
            // Name. It does nothing while no patient is loaded.
            if (this.mPatientID == null)
                return;

            SimpleButton button = sender as SimpleButton;
            string recallID = "";

            // recallID is read only when rows exist. The update, delete and detail branches below
            // return on an empty grid before using it.
            if (grdRecallView.RowCount > 0)
                recallID = grdRecallView.GetFocusedRowCellValue("RecallID").ToString();

            switch (button.Name) {
                #region [리콜 신규버튼 클릭]
                case "btnRecallAdd":
                    // A new recall gets the patient ID and an empty second argument. Update and
                    // delete use the three-argument form with the recall ID and "R".
                    using (CRM.CreateRecallPopUp popup = new CRM.CreateRecallPopUp(this.mPatientID, "")) {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }
                    break;
                #endregion
                #region [리콜 수정버튼 클릭]
                case "btnRecallUpd":
                    if (grdRecallView.RowCount == 0)
                        return;

                    using (CRM.CreateRecallPopUp popup = new CRM.CreateRecallPopUp(recallID, this.mPatientID, "R")) {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }
                    break;
                #endregion
                #region [리콜 삭제버튼 클릭]
                case "btnRecallDel":
                    if (grdRecallView.RowCount == 0)
                        return;

                    // The default button is the second one, so pressing Enter answers No, and No
                    // returns without deleting or refreshing.
                    if (iProMessageBox.Show("[" + grdRecallView.GetFocusedRowCellValue("RecallDate").ToString() + "] 해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "리콜 삭제",
                        MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    // The popup is constructed but never shown; it is created only to call
                    // FuncDelete. A negative result is reported as a delete error.
                    using (CRM.CreateRecallPopUp popup = new CRM.CreateRecallPopUp(recallID, this.mPatientID, "R")) {
                        int result = popup.FuncDelete(recallID);

                        if (result < 0)
                            iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRDEL);
                        else
                            iProMessageBox.Show(VariableMgr.Message.MESSAGE_DELETE);
                    }
                    break;
                #endregion
                #region [리콜 상세버튼 클릭]
                case "btnRecallDetail":
                    if (grdRecallView.RowCount == 0)
                        return;

                    using (CRM.CreateRecallContact popup = new CRM.CreateRecallContact(recallID)) {
                        popup.StartPosition = FormStartPosition.CenterParent;
                        popup.ShowDialog();
                    }
                    break;
                    #endregion
            }

            // After any branch that does not return early, the recall grid is reloaded
            // synchronously on the UI thread with tag "R", bypassing the background worker and the
            // tab count update.
            grdRecall.DataSource = GetDataTable("R");
        }
        #endregion
    }
}
