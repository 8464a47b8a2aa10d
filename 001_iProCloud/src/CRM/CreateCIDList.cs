/*
 * Shows the CID list (rows with phone number, callee and call type) for a chosen date range, lets
 * the user narrow it with in-grid filters, and acts on the rows. Loading runs on a
 * BackgroundWorker. DoWork fetches the list and later appointments into NextApp, and
 * RunWorkerCompleted binds the list, fills each row's next appointment from NextApp and reapplies
 * the filter. Filtering never re-queries the database: Filter rebuilds the grid's
 * ActiveFilterString from the search controls and unchecks every row. Row checks live in a string
 * "Chk" column holding "True" or "False", which the selection and delete methods read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.CRM
{
    public partial class CreateCIDList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Database helper shared by initBind, ListRemove and DoWork; calls pass the form's Name
        /// plus a mode letter ("Q" to query, "D" to delete).
        /// </summary>
        private DBCRMSetting _CRM;

        /// <summary>
        /// Stays false while InitializeComponent runs, so selection events raised by the combos
        /// during designer setup return before calling Filter.
        /// </summary>
        private bool initForm = false;
        /// <summary>
        /// Upcoming appointments loaded by bgWorker_DoWork and read afterwards by
        /// bgWorker_RunWorkerCompleted; it is replaced on every search.
        /// </summary>
        private DataTable NextApp;

        /// <summary>
        /// Runs the database queries off the UI thread; mfnCommonOpen also creates and wires it if
        /// it is missing.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorker;

        public CreateCIDList()
        {
            InitializeComponent();
            _CRM = new DBCRMSetting();
            // Set only after InitializeComponent, so the handler the designer attaches to
            // cboDoctor cannot filter an unbound grid.
            initForm = true;
            if (bgWorker == null)
            {
                bgWorker = new System.ComponentModel.BackgroundWorker();
                bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(bgWorker_DoWork);
                bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            }
        }

        /// <summary>
        /// Fills every search combo; CreateCIDList_Shown calls it before it attaches the filter
        /// handlers, so binding the combos does not trigger Filter.
        /// </summary>
        public void initBind()
        {
            // The "Q" result set is expected to hold at least three tables, in order: nurse codes,
            // call-type codes and writer codes.
            DataSet dsResult = _CRM.ExecuteDataSet(Name, "Q");  

            cboDoctor.DTComboBind();
            cboDoctor.PopupWidth = cboDoctor.Width;

            GridObjectMgr.SetucComboBind(cboNurse, dsResult.Tables[0], "Code", "CodeName", false, false);
            GridObjectMgr.SetucComboBind(cboCallGubun, dsResult.Tables[1], "Code", "CodeName", false, false);
            GridObjectMgr.SetucComboBind(cboConfirmID, dsResult.Tables[2], "Code", "CodeName", false, false);
            // Response options are built locally. Code "A" means no filter, and Filter checks for
            // "A" rather than for an empty code.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");

            DataRow drow2 = dt.NewRow();
            drow2["Code"] = "A"; drow2["CodeName"] = "전체";
            dt.Rows.Add(drow2);
            drow2 = dt.NewRow();
            drow2["Code"] = ""; drow2["CodeName"] = "없음";
            dt.Rows.Add(drow2);
            drow2 = dt.NewRow();
            drow2["Code"] = "N"; drow2["CodeName"] = "미완료";
            dt.Rows.Add(drow2);
            drow2 = dt.NewRow();
            drow2["Code"] = "Y"; drow2["CodeName"] = "완료";
            dt.Rows.Add(drow2);

            cboResponse.DTComboBind(dt, "Code", "CodeName");

            // Receive-type options pair by index with codeNames. Filter turns codes "1" to "10"
            // into ConfirmID conditions, and the empty code adds no condition.
            string[] codes = { "", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
            string[] codeNames = { "전체", "호처리성공", "호처리중", "부재중", "결번", "통화중", "무응답", "발신자 호포기", "착신자 호포시", "문자수신", "기타" };

            DataTable dt1 = new DataTable();
            dt1.Columns.Add("Code");
            dt1.Columns.Add("CodeName");

            for (int i = 0; i < codes.Length; i++)
            {
                DataRow dataRow = dt1.NewRow();
                dataRow["Code"] = codes[i];
                dataRow["CodeName"] = codeNames[i];
                dt1.Rows.Add(dataRow);
            }

            GridObjectMgr.SetucComboBind(cboBigo, dt1, "Code", "CodeName", false, false);
        }

        /// <summary>
        /// Returns only checked rows, reduced to the listed columns, or null when nothing is bound
        /// or nothing is checked.
        /// </summary>
        internal DataTable ReturnSelectData()
        {
            if (grdCID.DataSource == null) return null;
            // Chk is stored as text, so the check is against the string 'True' rather than a
            // boolean.
            if (!((grdCID.DataSource as DataTable).Select("Chk = 'True'").Count() > 0))
                return null;

            DataView dataView = new DataView((grdCID.DataSource as DataTable).Select("Chk = 'True'").CopyToDataTable());
            // ToTable with distinct = true collapses checked rows that have identical values in
            // all twelve listed columns. For example, two checked calls from the same patient and
            // number come back as one row.
            DataTable dt = dataView.ToTable(true, new string[] { "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone"
                , "GSmsSend", "GCellPhone", "PhoneNumber"});

            return dt;
        }

        /// <summary>
        /// Returns the ID of every checked row, or null when the grid is empty or nothing is
        /// checked. IDs are not deduplicated, so one patient with two checked calls appears twice.
        /// </summary>
        public string[] ReturnSelectIDs()
        {
            if ((grdCID.DataSource as DataTable).Rows.Count == 0) return null;

            // Reads the whole bound table, not only the rows the filter leaves visible. Filter
            // unchecks every row, so only checks made since the last filter change count.
            List<string> Ids = (grdCID.DataSource as DataTable).AsEnumerable().Where(s => s.Field<string>("Chk").Equals("True"))
                                                                  .Select(s => s.Field<string>("ID")).ToList();

            if (Ids.Count < 1) return null;

            string[] IdsArr = new string[Ids.Count];

            int idx = 0;
            foreach (string item in Ids)
            {
                IdsArr[idx] = item;
                idx++;
            }

            return IdsArr;
        }

        /// <summary>
        /// Exposes the bound table to callers; it is null until the first search completes.
        /// </summary>
        public object getCIDListDataSource()
        {
            return grdCID.DataSource;
        }

        #region UI event
        /// <summary>
        /// Deletes every checked row after confirmation, then reloads the list. It does nothing
        /// when the grid is empty or nothing is checked.
        /// </summary>
        public void ListRemove()
        {
            if (grdCIDView.RowCount == 0) return;
            if ((grdCID.DataSource as DataTable).Select("Chk = 'True'").Length == 0) return;

            // Button2 makes "No" the default, so pressing Enter cancels the delete.
            if (iProMessageBox.Show("해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다." , "CID 삭제" , MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            ArrayList Param = new ArrayList();
            MySqlParameter[] pParam = null;

            DataTable dt = (grdCID.DataSource as DataTable);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each checked row adds one parameter set (its Seq, the current user ID and "N"),
                // and all sets go to the database in one ExecuteNonQuery call.
                if (!dt.Rows[i]["Chk"].ToString().Equals("True")) continue;

                pParam = new MySqlParameter[3];
                pParam[0] = new MySqlParameter("@iSeq", dt.Rows[i]["Seq"].ToString());
                pParam[1] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                pParam[2] = new MySqlParameter("@iValid", "N");

                Param.Add(pParam);
            }

            // A negative return is treated as failure. Any other value shows the delete message
            // and starts a fresh search.
            int ret = _CRM.ExecuteNonQuery(this.Name, "D", Param);

            if (ret < 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRDEL);
            }
            else
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_DELETE);
                mfnCommonOpen();
            }
        }

        /// <summary>
        /// Starts the background search. It is also called after a delete or a confirmed popup to
        /// refresh the list.
        /// </summary>
        public void mfnCommonOpen()
        {
            if (bgWorker == null)
            {
                bgWorker = new System.ComponentModel.BackgroundWorker();
                bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(bgWorker_DoWork);
                bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            }
            // A request made while a search is still running is dropped, not queued, so the grid
            // keeps the result of the search already in flight.
            if (!bgWorker.IsBusy)
            
                bgWorker.RunWorkerAsync();
            
        }


        /// <summary>
        /// Stores the grid layout under the form's Name; LoadGridColunm reads the same key.
        /// </summary>
        public void SaveGridColunm()
        {
            GridObjectMgr.saveLayout(this.Name, grdCIDView, true);
        }

        public void LoadGridColunm()
        {
            GridObjectMgr.loadLayout(this.Name, grdCIDView);
        }

        #endregion

        /// <summary>
        /// Runs on the UI thread after DoWork. It binds the new table, copies each row's next
        /// appointment from NextApp, then reapplies the current filter.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            grdCID.DataSource = e.Result;

            GridObjectMgr.SetIndicatorWidth(grdCIDView);
            #region Chk
            // For each grid row, looks for the first appointment of the same patient that is later
            // than the row's Date.
            for (int i = 0; i < grdCIDView.RowCount; i++)
            {
                // The "ID <> ''" condition means rows without a patient ID never match, so their
                // appointment columns keep whatever the main query returned.
                DataRow[] dataRows = NextApp.Select("ID = '" + grdCIDView.GetRowCellValue(i, "ID").ToString() + "' AND ID <> ''");

                if (dataRows.Length != 0)
                {
                    int idx = -1;
                    // NextApp is ordered by appdate and apptime, so the first later date is the
                    // earliest one. For example, with appointments one day before and two and five
                    // days after the row's Date, the one two days after is used.
                    for (int row = 0; row < dataRows.Length; row++)
                    {
                        if (Convert.ToDateTime(dataRows[row]["AppDate"]) > Convert.ToDateTime(grdCIDView.GetRowCellValue(i, "Date")))
                        {
                            idx = row;
                            break;
                        }
                    }

                    if (idx != -1)
                    {
                        grdCIDView.SetRowCellValue(i, "AppDate", dataRows[idx]["AppDate"]);
                        grdCIDView.SetRowCellValue(i, "Todo", dataRows[idx]["Todo"]);
                        grdCIDView.SetRowCellValue(i, "AppDoc", dataRows[idx]["AppDoc"]);
                    }
                }
            }

            // Redraws the values written with SetRowCellValue before Filter applies the filter
            // string again to the new data.
            grdCIDView.RefreshData();

            Filter();
            #endregion
            // Focuses the last row after each load; an empty result leaves focus unchanged.
            if(grdCIDView.RowCount > 0)
            {
                grdCIDView.FocusedRowHandle = grdCIDView.RowCount - 1;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It fills NextApp first, then returns the main list through
        /// e.Result for bgWorker_RunWorkerCompleted to bind.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Valid appointments after the range start, one per patient, date and time, with
            // AppDate formatted as yyyy-MM-dd text. RunWorkerCompleted parses it back with
            // Convert.ToDateTime.
            NextApp = Sql.ExecuteData("SELECT a.Seq, a.ID, a.Name, date_format(a.AppDate,  '%Y-%m-%d' ) as AppDate, a.Todo, a.DoctorID, (SELECT x.Name FROM Doctor x WHERE a.DoctorID = x.DoctorID) as AppDoc FROM AppTime a WHERE a.AppDate > @iFrom AND a.Valid = 'Y' GROUP BY a.ID, a.AppDate, a.apptime  order by a.appdate, a.apptime",
                new List<MySqlParameter> { new MySqlParameter("@iFrom", ucSearchDate1.DTFrom) });

            List<MySqlParameter> para = new List<MySqlParameter>();
            para.Add(new MySqlParameter("@iFrom", ucSearchDate1.DTFrom));
            para.Add(new MySqlParameter("@iTo", ucSearchDate1.DTTo));

            // The main list uses both ends of the date range, while NextApp uses only the start,
            // so appointments after the range end can still be shown.
            DataTable dt = _CRM.ExecuteData(this.Name, "Q", para);

            e.Result = dt;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        /// <summary>
        /// Runs once when the form first appears. It binds the combos, wires their filter handlers,
        /// starts the first search and restores the saved column layout.
        /// </summary>
        private void CreateCIDList_Shown(object sender, EventArgs e)
        {
            initBind();

            // All five combos share one handler, which only reruns Filter.
            cboNurse.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(cboNurse_DTComboSelectedValue);
            cboBigo.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(cboNurse_DTComboSelectedValue);
            cboCallGubun.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(cboNurse_DTComboSelectedValue);
            cboConfirmID.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(cboNurse_DTComboSelectedValue);
            cboResponse.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(cboNurse_DTComboSelectedValue);
            // The search is asynchronous, so LoadGridColunm runs right away, probably before the
            // data arrives.
            btnSearch.PerformClick();
            LoadGridColunm();
        }

        /// <summary>
        /// Filtering happens on the client against the rows already loaded; changing the doctor
        /// does not re-query.
        /// </summary>
        private void cboDoctor_DTComboSelectedValue(object sender, iProCloud.iProControl.ucDoctorCombo.ComboBoxEventArgs e)
        {
            if (!initForm)
                return;
            Filter();
        }

        private void cboNurse_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            if (!initForm)
                return;

            Filter();
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// Exports the grid only when it has rows and Util.Common.InputDownComment approves the
        /// download. The file name is the fixed title plus a yyyyMMddHHmm timestamp.
        /// </summary>
        public void FunctionExcel()
        {
            if (grdCIDView.RowCount > 0)
            {
                if (Util.Common.InputDownComment("[CRM]CID", "E", this.grdCIDView.RowCount))
                    GridObjectMgr.FunctionExcel(this.grdCID, string.Format("{0}_{1}", "CRM 수신내역", DateTime.Now.ToString("yyyyMMddHHmm")), "");
            }
        }

        private void grdCIDView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidth(grdCIDView, e);
        }

        /// <summary>
        /// Builds a DataTable-style filter expression, joining each non-empty condition with AND.
        /// For example, name "kim" plus a doctor gives "(Name like '%kim%' OR ChartID like '%kim%')
        /// AND DoctorID = 'x' ".
        /// </summary>
        private void Filter()
        {
            string where = "";

            // One text box matches either the name or the chart number, as a substring.
            if (!string.IsNullOrWhiteSpace(txtNameChart.Text))
            {
                where = "(Name like '%" + txtNameChart.Text.Trim() + "%' OR ChartID like '%" + txtNameChart.Text.Trim() + "%') ";
            }

            if (!string.IsNullOrWhiteSpace(txtTelNo.Text))
            {

                if (where.Length > 0) where += "AND ";
                where += "PhoneNumber like '%" + txtTelNo.Text.Trim() + "%' ";
            }

            if (!string.IsNullOrEmpty(cboDoctor.SearchCode))
            {
                if (where.Length > 0) where += "AND ";
                where += "DoctorID = '" + cboDoctor.SearchCode + "' ";
            }

            if (!string.IsNullOrEmpty(cboNurse.SearchCode))
            {
                if (where.Length > 0) where += "AND ";
                where += "NurseID = '" + cboNurse.SearchCode + "' ";
            }

            if (!string.IsNullOrEmpty(cboBigo.SearchCode))
            {
                if (where.Length > 0) where += "AND ";
                // Options "1" to "8" each map to fixed ConfirmID values; option "3" covers two
                // values.
                switch (cboBigo.SearchCode)
                {
                    case "1":
                        where += " ConfirmID = '200' ";
                        break;
                    case "2":
                        where += " ConfirmID = '201' ";
                        break;
                    case "3":
                        where += " ConfirmID in ('202', '203') ";
                        break;
                    case "4":
                        where += " ConfirmID = '401' ";
                        break;
                    case "5":
                        where += " ConfirmID = '404' ";
                        break;
                    case "6":
                        where += " ConfirmID = '405' ";
                        break;
                    case "7":
                        where += " ConfirmID = '407' ";
                        break;
                    case "8":
                        where += " ConfirmID = '408' ";
                        break;
                    // Option "9" adds no ConfirmID condition. It writes a marker into txtNote,
                    // whose change handler runs Filter again, and the Note clause below then
                    // matches that marker.
                    case "9":
                        txtNote.Text = "[문자수신]";
                        break;
                    // Option "10" keeps rows whose ConfirmID is in none of the listed codes.
                    case "10":
                        where += " ConfirmID not in ('200', '201', '202', '203', '401', '404', '405', '407', '408', '701', '700', '904', '905', '906', '907') ";
                        break;
                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cboCallGubun.SearchCode))
            {
                if (where.Length > 0) where += "AND ";
                where += "CallCode = '" + cboCallGubun.SearchCode + "' ";
            }

            if (!string.IsNullOrEmpty(cboConfirmID.SearchCode))
            {
                if (where.Length > 0) where += "AND ";
                where += "ConfirmID = '" + cboConfirmID.SearchCode + "' ";
            }

            // The grid value is compared with the display name (SearchName), not the code. So a
            // row matches only if its ResponseYN text equals the shown option name.
            if (!cboResponse.SearchCode.Equals("A"))
            {
                if (where.Length > 0) where += "AND ";
                where += "ResponseYN = '" + cboResponse.SearchName + "' ";
            }

            if (!string.IsNullOrWhiteSpace(txtNote.Text))
            {
                if (where.Length > 0) where += "AND ";
                where += "Note like '%" + txtNote.Text + "%' ";
            }


            grdCIDView.ActiveFilterString = where;
            // Every filter change unchecks all rows, visible or hidden, so no row hidden by the
            // new filter stays selected.
            Chk_Clear();
        }

        /// <summary>
        /// Resets the five combos to their first entry and empties the three text boxes; the doctor
        /// combo and date range are left as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            cboNurse.DTSetComboIndex(0);
            cboBigo.DTSetComboIndex(0);
            cboCallGubun.DTSetComboIndex(0);
            cboConfirmID.DTSetComboIndex(0);
            cboResponse.DTSetComboIndex(0);
            txtNameChart.Text = "";
            txtTelNo.Text = "";
            txtNote.Text = "";
            Chk_Clear();
        }

        /// <summary>
        /// Writes the string "False" into Chk on every row of the bound table; it does nothing
        /// before the first load.
        /// </summary>
        private void Chk_Clear()
        {
            if (grdCID.DataSource == null) return;
            for (int i = 0; i < (grdCID.DataSource as DataTable).Rows.Count; i++)
                (grdCID.DataSource as DataTable).Rows[i]["Chk"] = "False";
        }

        /// <summary>
        /// Opens the detail popup for the focused row, passing its Seq, ID and PhoneNumber, and
        /// reloads the list only when the popup returns OK.
        /// </summary>
        private void grdCIDView_DoubleClick(object sender, EventArgs e)
        {
            if (!(grdCIDView.RowCount > 0)) return;

            using (CreateCIDPopup CreateCIDPopup = new CreateCIDPopup(grdCIDView.GetFocusedRowCellValue("Seq").ToString(), grdCIDView.GetFocusedRowCellValue("ID").ToString(),
                grdCIDView.GetFocusedRowCellValue("PhoneNumber").ToString()))
            {
                CreateCIDPopup.StartPosition = FormStartPosition.CenterParent;
                if (CreateCIDPopup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    mfnCommonOpen();
            }
        }

        #region 전화번호 변경
        /// <summary>
        /// Formats a digit string for display by inserting hyphens from right to left, so the first
        /// insert does not shift the second position.
        /// </summary>
        private string mfnCellphoneCheck(string pPhoneNumber)
        {
            string[] fixedPhone = { "02", "051", "053", "032", "062", "042", "052", "044", "031", "033", "043", "041", "063", "061", "054", "055", "064" };

            string phoneNo = pPhoneNumber;
            string indexedPhoneNumber = mfnGetNumber(pPhoneNumber);
            bool isCellPhone = true;

            // A number counts as fixed-line when it starts with any prefix in fixedPhone; anything
            // else is formatted as a mobile number.
            foreach (string fxp in fixedPhone)
            {
                if (pPhoneNumber.StartsWith(fxp))
                {
                    isCellPhone = false;
                    break;
                }
            }

            // Mobile example: "01012345678" (11 digits) becomes "0101234-5678" after Insert(7),
            // then "010-1234-5678" after Insert(3). Other lengths are returned unchanged.
            if (isCellPhone)
            {
                if (pPhoneNumber.Length.Equals(10))
                    phoneNo = pPhoneNumber.Insert(6, "-").Insert(3, "-");
                else if (pPhoneNumber.Length.Equals(11))
                    phoneNo = pPhoneNumber.Insert(7, "-").Insert(3, "-");
            }
            else
            {
                // Fixed-line examples: "0212345678" becomes "02-1234-5678" and "0312345678"
                // becomes "031-234-5678". Input that already contains separators has another
                // length and comes back unchanged.
                if (pPhoneNumber.Length.Equals(9) && pPhoneNumber.StartsWith("02"))
                    phoneNo = pPhoneNumber.Insert(5, "-").Insert(2, "-");
                else if (pPhoneNumber.Length.Equals(10) && pPhoneNumber.StartsWith("02"))
                    phoneNo = pPhoneNumber.Insert(6, "-").Insert(2, "-");
                else if (pPhoneNumber.Length.Equals(10) && !pPhoneNumber.StartsWith("02"))
                    phoneNo = pPhoneNumber.Insert(6, "-").Insert(3, "-");
                else if (pPhoneNumber.Length.Equals(11) && !pPhoneNumber.StartsWith("02"))
                    phoneNo = pPhoneNumber.Insert(7, "-").Insert(3, "-");
               
            }

            return phoneNo;
        }

        /// <summary>
        /// Keeps only the digit characters, so "010-1234-5678" becomes "01012345678".
        /// </summary>
        private string mfnGetNumber(string pPhoneNumber)
        {
            string strNumber = "";
            string strSource = pPhoneNumber;

            for (int i = 0; i < strSource.Length; i++)
            {
                char ch = strSource[i];
                strNumber += char.IsDigit(ch) ? ch.ToString() : "";
            }
            return strNumber;
        }

        /// <summary>
        /// Changes only the displayed text of the two phone columns. The stored values stay raw, so
        /// filters, Ctrl+C and the copy menu all use the unformatted number.
        /// </summary>
        private void grdCIDView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Callee")
            {
                e.DisplayText = mfnCellphoneCheck(e.Value.ToString());
            }
            else if (e.Column.FieldName == "PhoneNumber")
            {
                e.DisplayText = mfnCellphoneCheck(e.Value.ToString());
            }
        }

        private void grdCIDView_MouseUp(object sender, MouseEventArgs e)
        {
            
        }

        #region 환자선택..
        /// <summary>
        /// Dispatches on the clicked item's Name. Every action uses the focused grid row, which
        /// contextMenuStrip1_Opening requires to exist.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mSelectMenu = (ToolStripMenuItem)sender;

            switch (mSelectMenu.Name)
            {
                // Hands the patient ID to the main form through its ICommon interface.
                case "item_Patient":
                    (Program.MainForm as iProCloud.Interface.ICommon).SendSearchedPatientInfo(grdCIDView.GetFocusedRowCellValue("ID").ToString());
                    break;
                case "item_Recall":
                    using (CreateRecallPopUp CreateRecallPopUp = new CreateRecallPopUp(grdCIDView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        CreateRecallPopUp.StartPosition = FormStartPosition.CenterParent;
                        CreateRecallPopUp.ShowDialog();
                    }
                    break;
                case "item_Happy":
                    using (CreateHappyCallPopUp CreateHappyCallPopUp = new CreateHappyCallPopUp(this.grdCIDView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        CreateHappyCallPopUp.StartPosition = FormStartPosition.CenterParent;
                        CreateHappyCallPopUp.ShowDialog();
                    }
                    break;
                case "item_Customer":
                    using (CreateCustomerOpinionPopUp CreateCustomerOpinionPopUp = new CreateCustomerOpinionPopUp(this.grdCIDView.GetFocusedRowCellValue("ID").ToString(), ""))
                    {
                        CreateCustomerOpinionPopUp.StartPosition = FormStartPosition.CenterScreen;
                        CreateCustomerOpinionPopUp.ShowDialog();
                    }
                    break;
                case "item_SMS":
                    using (iProCloud.SMS.CreateSendSMS CreateSendSMS = new iProCloud.SMS.CreateSendSMS(""))
                    {
                        CreateSendSMS.SMSDeatil = false;
                        CreateSendSMS.CRMAuto = false;
                        CreateSendSMS.ShowConfirm = true;
                        CreateSendSMS.NoExecuteApp = false;

                        // A row without a patient ID is sent by its Seq with the non-patient flag
                        // set; otherwise the recipient list is built from the patient ID.
                        if(string.IsNullOrEmpty(grdCIDView.GetFocusedRowCellValue("ID").ToString()))
                        {
                            CreateSendSMS.SendSmsList = MakeSendSMSList(StringExplnce.ToInt(grdCIDView.GetFocusedRowCellValue("Seq").ToString(), 0));
                            CreateSendSMS.mNonPatiTelYN = true;
                        }
                        else
                            CreateSendSMS.SendSmsList = MakeSendSMSList(grdCIDView.GetFocusedRowCellValue("ID").ToString());

                        CreateSendSMS.ShowTotalMisu = false;
                        CreateSendSMS.SearchDoctor = false;

                        CreateSendSMS.StartPosition = FormStartPosition.CenterParent;
                        CreateSendSMS.ShowDialog();

                        // After the dialog closes, Tag holds "date/id" text when a send needs
                        // recording. A null Tag leaves the handler; text without "/" records
                        // nothing.
                        if (CreateSendSMS.Tag == null) return;

                        string msg = CreateSendSMS.Tag.ToString();
                        if (msg.Contains("/"))
                            ConfirmResult("문자 메시지 발송", msg.Split('/')[0], msg.Split('/')[1]);
                    }
                    break;
                case "item_Copy":
                    Clipboard.SetText(grdCIDView.GetRowCellValue(grdCIDView.FocusedRowHandle, "PhoneNumber").ToString());
                    if(Clipboard.ContainsText())
                    {
                        iProMessageBox.Show("전화번호를 복사했습니다.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a recipient from the single row with this Seq, using PhoneNumber as the cell
        /// phone. The list stays empty unless exactly one row matches.
        /// </summary>
        private List<SendSms> MakeSendSMSList(int p_seq)
        {
            List<SendSms> smsList = new List<SendSms>();

            DataRow[] dataRows = (grdCID.DataSource as DataTable).Select("Seq = '" + p_seq.ToString() + "'");

            if (dataRows.Length.Equals(1))
            {
                SendSms SendSms = new SendSms();
                SendSms.ID = "";
                SendSms.Name = IsNull.ToStr(dataRows[0]["Name"], "", false);
                SendSms.BirthDate = IsNull.ToStr(dataRows[0]["BirthDate"], "", false);
                SendSms.LastDate = IsNull.ToStr(dataRows[0]["LastDate"], "", false);
                SendSms.FirstDate = IsNull.ToStr(dataRows[0]["FirstDate"], "", false);
                SendSms.AutoSmsSend = "N";
                SendSms.KaKaoSend = "N";
                SendSms.CellPhone = IsNull.ToStr(dataRows[0]["PhoneNumber"], "", false);
                SendSms.GSmsSend = "N";
                SendSms.GCellPhone = "";
                SendSms.RecallID = "";
                SendSms.CrmKey = 0;
                smsList.Add(SendSms);
            }

            return smsList;
        }

        /// <summary>
        /// Builds recipients from every row of this patient. This overload requires at least one
        /// matching row in the bound table.
        /// </summary>
        private List<SendSms> MakeSendSMSList(string PatientID)
        {
            DataView dataView = new DataView((grdCID.DataSource as DataTable).Select("ID = '" + PatientID + "'").CopyToDataTable());
            // Distinct over these eleven columns, which exclude PhoneNumber, so several calls from
            // one patient usually collapse to a single recipient.
            DataTable dt = dataView.ToTable(true, new string[] { "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone"
                , "GSmsSend", "GCellPhone"});


            List<SendSms> smsList = new List<SendSms>();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        SendSms SendSms = new SendSms();
                        SendSms.ID = IsNull.ToStr(dr["ID"], "", false);
                        SendSms.Name = IsNull.ToStr(dr["Name"], "", false);
                        SendSms.BirthDate = IsNull.ToStr(dr["BirthDate"], "", false);
                        SendSms.LastDate = IsNull.ToStr(dr["LastDate"], "", false);
                        SendSms.FirstDate = IsNull.ToStr(dr["FirstDate"], "", false);
                        // Blank send flags default to "N" and a blank GCellPhone to an empty
                        // string.
                        SendSms.AutoSmsSend = string.IsNullOrWhiteSpace(dr["AutoSmsSend"].ToString())?"N":dr["AutoSmsSend"].ToString();
                        SendSms.KaKaoSend = string.IsNullOrWhiteSpace(dr["KaKaoSend"].ToString()) ? "N" : dr["KaKaoSend"].ToString();
                        SendSms.CellPhone = IsNull.ToStr(dr["CellPhone"], "", false);
                        SendSms.GSmsSend = string.IsNullOrWhiteSpace(dr["GSmsSend"].ToString()) ? "N" : dr["GSmsSend"].ToString();
                        SendSms.GCellPhone = string.IsNullOrWhiteSpace(dr["GCellPhone"].ToString()) ? "" : dr["GCellPhone"].ToString();
                        SendSms.RecallID = "";
                        SendSms.CrmKey = 0;
                        smsList.Add(SendSms);
                    }
                }
            }

            return smsList;
        }

        /// <summary>
        /// Records an SMS result for the focused row in crmautoresult, with type "S" and DataKey
        /// set to the row's Seq.
        /// </summary>
        private void ConfirmResult(string msg, string confirmDate, string confirmID)
        {
            string strSql = "";

            List<MySqlParameter> myPara = new List<MySqlParameter> {
            new MySqlParameter("@iConfirmDate", confirmDate),
            new MySqlParameter("@iConfirmID",confirmID),
            new MySqlParameter("@iResult", string.Format("{0} {1}",
                                                         Util.Common.getDateFormat(confirmDate, true), msg)),
            new MySqlParameter("@iLoginID", LoginInfo.UserID),
            new MySqlParameter("@iKey", Convert.ToInt32(this.grdCIDView.GetFocusedRowCellValue("Seq").ToString())),
            new MySqlParameter("@iCrmKey", MySqlDbType.Decimal),
            new MySqlParameter("@iID", this.grdCIDView.GetFocusedRowCellValue("ID").ToString()),
            new MySqlParameter("@iDoctorID", this.grdCIDView.GetFocusedRowCellValue("DoctorID").ToString()),
            new MySqlParameter("@iApplyDate", this.grdCIDView.GetFocusedRowCellValue("WriteDate").ToString()),
            new MySqlParameter("@iType", "S")
            };
            // ON DUPLICATE KEY UPDATE turns a repeat for an existing key into an update of type,
            // dates, confirmer and doctor.
            strSql = @"INSERT INTO crmautoresult (CrmKey, ID, Type, DataKey, ApplyDate, WriteDate, ConfirmID, DoctorID) 
                                           VALUES (@iCrmKey, @iID, @iType, @iKey , @iApplyDate, @iConfirmDate , @iConfirmID, @iDoctorID) 
                                    ON Duplicate KEY UPDATE Type =  @iType, ApplyDate = @iApplyDate , WriteDate = @iConfirmDate , ConfirmID  = @iConfirmID, DoctorID = @iDoctorID ; ";

            Sql.ExecuteNonQuery(strSql, myPara);
        }


        #endregion
        #endregion

        /// <summary>
        /// Decides whether the menu opens and which items it shows, based on where the right-click
        /// lands and on the focused row.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Drawing.Point p = grdCID.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info
            = grdCIDView.CalcHitInfo(p);


            // Cancels the menu when the grid is empty, the click is on a column header, or the
            // click is outside any row cell.
            if (grdCIDView.RowCount <= 0 || info.InColumn || !info.InRowCell)
            {
                e.Cancel = true;
            }
            else
            {
                if (!grdCID.IsFocused)
                    grdCID.Focus();

                // A row without a chart number shows only the copy item; a row with one shows the
                // patient actions and hides copy. The SMS item is never toggled.
                if (grdCIDView.GetFocusedDataRow()["ChartID"].ToString() == "")
                {
                    this.item_Patient.Visible = false;
                    this.item_Recall.Visible = false;
                    this.item_Happy.Visible = false;
                    this.item_Customer.Visible = false;
                    this.item_Copy.Visible = true;
                }
                else
                {
                    this.item_Patient.Visible = true;
                    this.item_Recall.Visible = true;
                    this.item_Happy.Visible = true;
                    this.item_Customer.Visible = true;
                    this.item_Copy.Visible = false;
                }
            }
        }

        /// <summary>
        /// Ctrl+C copies the focused cell's raw value, not its formatted display text, and skips
        /// null or empty cells.
        /// </summary>
        private void grdCIDView_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Control && e.KeyCode == Keys.C)
            {
                if (gridView.GetRowCellValue(gridView.FocusedRowHandle, gridView.FocusedColumn) != null
                    && gridView.GetRowCellValue(gridView.FocusedRowHandle, gridView.FocusedColumn).ToString() != string.Empty)
                {
                    Clipboard.SetText(gridView.GetRowCellValue(gridView.FocusedRowHandle, gridView.FocusedColumn).ToString());
                }
                // Marked handled even when nothing was copied, so the grid's built-in copy never
                // runs.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adds a save button to the column chooser each time it opens, and sets the chooser's
        /// position, height and title.
        /// </summary>
        private void grdCIDView_ShowCustomizationForm(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton button = new DevExpress.XtraEditors.SimpleButton()
            {
                Dock = DockStyle.Bottom,
                Text = "저장",
                Font = this.Font,
                Height = 30
            };
            button.Click += new EventHandler(Button_Click);
            grdCIDView.CustomizationForm.Controls.Add(button);
            // Places the chooser 200 pixels left of and 20 pixels below the mouse pointer.
            grdCIDView.CustomizationForm.Location = new Point(Control.MousePosition.X - 200, Control.MousePosition.Y + 20);
            grdCIDView.CustomizationForm.Height = 700;
            grdCIDView.CustomizationForm.Text = "보고 싶은 컬럼을 드래그 하세요.";
        }
        /// <summary>
        /// Saves the layout, then closes the chooser, which raises HideCustomizationForm and saves
        /// a second time.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            GridObjectMgr.saveLayout(Name, grdCIDView, true);
            grdCIDView.CustomizationForm.Close();
        }

        /// <summary>
        /// Toggles the column chooser: it opens when none is shown, otherwise it closes and saves
        /// the layout.
        /// </summary>
        private void btnColumnChoice_Click(object sender, EventArgs e)
        {
            if (grdCIDView.CustomizationForm == null)
            {
                grdCIDView.ShowCustomization();
            }
            else
            {
                grdCIDView.CustomizationForm.Close();
                SaveGridColunm();
            }
        }

        /// <summary>
        /// Saves on every close of the chooser, including the window's own close button.
        /// </summary>
        private void grdCIDView_HideCustomizationForm(object sender, EventArgs e)
        {
            SaveGridColunm();
        }
    }
}
