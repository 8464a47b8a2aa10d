/*
 * Drives a searchable grid of opinion records: loads search options, queries rows by date type and
 * range, then narrows them on the client with a grid filter built from the search panel. After
 * each query, two background workers fill three extra date columns, but only when those columns
 * are shown, and the search panel stays disabled until both workers have finished. Checked rows,
 * tracked through a string "Chk" column, feed bulk processing, deletion and export. Popups for
 * editing, recall, happy call and SMS act on the focused or checked rows, and any popup that
 * returns OK causes a fresh query.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen.Control;
using iProCloud.DBService;
using iProCloud.iProControl;

namespace iProCloud.CRM
{
    public partial class CreateCustomerOpinion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data access object whose ExecuteData, ExecuteDataSet and ExecuteNonQuery calls take the
        /// form name plus a mode letter ("Q", "D") to pick the operation.
        /// </summary>
        DBCRMSetting _CRM;

        /// <summary>
        /// Full kind list from the first table of the initial dataset, kept so
        /// cboGubun_DTComboSelectedValue can rebuild cboGubunList from a subset without another
        /// query.
        /// </summary>
        DataTable GubunList;
        /// <summary>
        /// Set in the constructor before Load, so the initForm guards in btnConfirm_Click and the
        /// combo handlers pass once the form is built.
        /// </summary>
        bool initForm = false;

        bool mAllChk = false;

        /// <summary>
        /// Fills dicNextApp and dicNextRecall; runs only while the NextAppDate or NextRecallDate
        /// column is visible.
        /// </summary>
        BackgroundWorker mainWorker;
        /// <summary>
        /// Looks up the previous visit date per row; runs only while the BeforeDate column is
        /// visible.
        /// </summary>
        BackgroundWorker BeforeVisitWorker;

        /// <summary>
        /// Patient ID to earliest future appointment date, written on the worker thread and read in
        /// MainWorker_RunWorkerCompleted.
        /// </summary>
        Dictionary<string, string> dicNextApp;
        /// <summary>
        /// Patient ID to earliest future recall date, filled and read the same way as dicNextApp.
        /// </summary>
        Dictionary<string, string> dicNextRecall;
        public CreateCustomerOpinion()
        {
            InitializeComponent();

            _CRM = new DBCRMSetting();

            BeforeVisitWorker = new BackgroundWorker();
            BeforeVisitWorker.DoWork += new DoWorkEventHandler(BeforeVisitWorker_DoWork);
            BeforeVisitWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BeforeVisitWorker_RunWorkerCompleted);

            mainWorker = new BackgroundWorker();
            mainWorker.DoWork += MainWorker_DoWork;
            mainWorker.RunWorkerCompleted += MainWorker_RunWorkerCompleted;

            // Combo handlers are attached inside Load after initBind, so binding the combos there
            // does not run Filter against an empty grid.
            initForm = true;
            this.Load += ((s, e) =>
            {
                initBind();

                cboGubun.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboGubun_DTComboSelectedValue);
                cboConfirmID.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboConfirmID_DTComboSelectedValue);
                // The list, target, contact and result combos share cboConfirmID's handler, which
                // only re-applies Filter.
                cboGubunList.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboConfirmID_DTComboSelectedValue);
                cboToDoctor.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboConfirmID_DTComboSelectedValue);
                cboContact.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboConfirmID_DTComboSelectedValue);
                cboResult.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboConfirmID_DTComboSelectedValue);
            });
        }

        /// <summary>
        /// Saves the current column layout under the form name, so column choices persist between
        /// sessions.
        /// </summary>
        public void SaveGridColunm()
        {
            iProCloud.Util.GridObjectMgr.saveLayout(this.Name, grdCustomOptionView, true);
        }

        /// <summary>
        /// Restores the layout saved by SaveGridColunm under the same form name.
        /// </summary>
        public void LoadGridColunm()
        {
            iProCloud.Util.GridObjectMgr.loadLayout(this.Name, grdCustomOptionView);
        }

        /// <summary>
        /// Binds every search combo and the user lookup; the Load handler runs it before the combo
        /// handlers are attached.
        /// </summary>
        public void initBind()
        {
            this.cboDoctor.DTComboBind();
            this.cboDoctor.PopupWidth = cboDoctor.Width;

            // Table 0 feeds the kind list, table 1 the contact combo and table 2 the target combo.
            DataSet ds1 = _CRM.ExecuteDataSet(this.Name, "Q");
            GubunList = ds1.Tables[0];
            GridObjectMgr.SetucComboBind(cboGubunList, GubunList, "Code", "CodeName");
            GridObjectMgr.SetucComboBind(cboToDoctor, ds1.Tables[2], "Code", "CodeName");
            GridObjectMgr.SetucComboBind(cboContact, ds1.Tables[1], "Code", "CodeName");
            ds1.Dispose();

            // The user list serves two purposes: it feeds the processor filter combo and the
            // lookup editor that turns InputID and ConfirmID codes into names in the grid.
            DataTable dtUser = _CRM.ExecuteData("CrmUser", "D");
            GridObjectMgr.SetucComboBind(cboConfirmID, dtUser, "Code", "CodeName");
            GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit1, dtUser, "CodeName", "Code");
            dtUser.Dispose();

            // Fixed result options. Filter treats "A" as no filter, while "" is a real choice that
            // matches rows whose ConfirmCode is empty.
            DataTable HappyCallResult = new DataTable();
            HappyCallResult.Columns.Add("Code");
            HappyCallResult.Columns.Add("CodeName");

            DataRow GValueRow = HappyCallResult.NewRow();
            GValueRow["Code"] = "A";
            GValueRow["CodeName"] = "전체";
            HappyCallResult.Rows.Add(GValueRow);

            GValueRow = HappyCallResult.NewRow();
            GValueRow["Code"] = "";
            GValueRow["CodeName"] = "없음";
            HappyCallResult.Rows.Add(GValueRow);

            GValueRow = HappyCallResult.NewRow();
            GValueRow["Code"] = "N";
            GValueRow["CodeName"] = "미완료";
            HappyCallResult.Rows.Add(GValueRow);

            GValueRow = HappyCallResult.NewRow();
            GValueRow["Code"] = "Y";
            GValueRow["CodeName"] = "완료";
            HappyCallResult.Rows.Add(GValueRow);

            cboResult.DTComboBind(HappyCallResult, "Code", "CodeName");
            GridObjectMgr.SetucComboBind(cboResult, HappyCallResult, "Code", "CodeName", false, false);
            HappyCallResult.Dispose();

            // Fixed satisfaction options. "" means no filter, and "0" or "1" both filter
            // KindGubunCode and narrow cboGubunList.
            DataTable CustomerType = new DataTable();
            CustomerType.Columns.Add("Code");
            CustomerType.Columns.Add("CodeName");

            DataRow CustomerRow = CustomerType.NewRow();
            CustomerRow["Code"] = "";
            CustomerRow["CodeName"] = "전체";
            CustomerType.Rows.Add(CustomerRow);

            CustomerRow = CustomerType.NewRow();
            CustomerRow["Code"] = "0";
            CustomerRow["CodeName"] = "불만족";
            CustomerType.Rows.Add(CustomerRow);

            CustomerRow = CustomerType.NewRow();
            CustomerRow["Code"] = "1";
            CustomerRow["CodeName"] = "만족";
            CustomerType.Rows.Add(CustomerRow);


            cboGubun.DTComboBind(CustomerType, "Code", "CodeName");
            GridObjectMgr.SetucComboBind(cboGubun, CustomerType, "Code", "CodeName", false, false);
            CustomerType.Dispose();
        }

        /// <summary>
        /// Opens the popup for one ID and re-queries if it closes with OK; a blank or whitespace ID
        /// does nothing.
        /// </summary>
        public void SelectedDataUpdate(string pID)
        {
            if (string.IsNullOrWhiteSpace(pID)) return;
            CreateCustomerOpinionPopUp pop = new CreateCustomerOpinionPopUp(pID);
            pop.StartPosition = FormStartPosition.CenterScreen;

            if (pop.ShowDialog() == DialogResult.OK) mfnCommonOpen();
        }

        /// <summary>
        /// Returns the checked rows projected to the columns an SMS list needs, or null when
        /// nothing is checked. ToTable with distinct true merges rows whose projected values are
        /// all identical.
        /// </summary>
        internal DataTable ReturnSelectData()
        {
            if (this.grdCustomOption.DataSource == null || (this.grdCustomOption.DataSource as DataTable).Select("Chk = 'True'").Count() <= 0) return null;

            DataView dv = new DataView((this.grdCustomOption.DataSource as DataTable).Select("Chk = 'True'").CopyToDataTable());
            DataTable dt = dv.ToTable(true, new string[] { "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone", "GSmsSend", "GCellPhone" });

            return dt;
        }

        /// <summary>
        /// Returns the IDs of checked rows from the whole bound table, including rows hidden by the
        /// filter. Returns null when the view has no rows or nothing is checked.
        /// </summary>
        public string[] ReturnSelectIDs()
        {
            if (this.grdCustomOptionView.RowCount == 0) return null;
            List<string> retString = ((DataTable)this.grdCustomOption.DataSource).AsEnumerable().Where(s => s.Field<string>("Chk").Equals("True")).Select(s => s.Field<string>("ID")).ToList();

            if (retString.Count < 1) return null;

            string[] array = new string[retString.Count];
            int i = 0;
            foreach (string s in retString) { array[i] = s; i++; }
            return array;
        }

        /// <summary>
        /// Closes an open column chooser and persists the layout; does nothing when the chooser is
        /// not open.
        /// </summary>
        public void closeEditForm()
        {
            if (this.grdCustomOptionView.CustomizationForm != null)
            {
                this.grdCustomOptionView.CustomizationForm.Close();
                SaveGridColunm();
            }
        }

        public object getCustomerDataSource()
        {
            return this.grdCustomOption.DataSource;
        }

        /// <summary>
        /// Deletes every checked row after a Yes/No prompt whose default button is No. It sends one
        /// parameter array per row in a single batch call, then re-queries on success.
        /// </summary>
        public void ListRemove()
        {
            if (this.grdCustomOptionView.RowCount == 0) return;

            if (((DataTable)this.grdCustomOption.DataSource).Select("Chk = 'True'").Length == 0) return;

            if (iProMessageBox.Show("해당 내역을 삭제하시겠습니까?"+Environment.NewLine+"삭제한 데이터는 복구할 수 없습니다.", "고객신문고 삭제", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2, -1, -1, false) == System.Windows.Forms.DialogResult.No) return;

            System.Collections.ArrayList arrPara = new System.Collections.ArrayList();
            MySqlParameter[] arrMySqlParameter;

            DataTable DT = ((DataTable)this.grdCustomOption.DataSource);

            for (int i = 0; i < DT.Rows.Count; i++)
            {
                if (DT.Rows[i]["Chk"].ToString().Equals("True"))
                {
                    arrMySqlParameter = new MySqlParameter[5];
                    arrMySqlParameter[0] = new MySqlParameter("@iSeq", DT.Rows[i]["Seq"].ToString());
                    arrMySqlParameter[1] = new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID);
                    arrMySqlParameter[2] = new MySqlParameter("@iID", DT.Rows[i]["ID"].ToString());
                    // Strips dashes from the stored date, so a value shaped yyyy-MM-dd is sent as
                    // yyyyMMdd.
                    arrMySqlParameter[3] = new MySqlParameter("@iWriteDate", DT.Rows[i]["WriteDate"].ToString().Replace("-", ""));
                    arrMySqlParameter[4] = new MySqlParameter("@iType", "V");
                    arrPara.Add(arrMySqlParameter);
                }
            }//for end

            // A negative return is treated as failure; any zero or positive count counts as
            // success.
            int ret = _CRM.ExecuteNonQuery(this.Name, "D", arrPara);

            if (ret < 0)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRDEL);
            }
            else
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE);
                mfnCommonOpen();
            }
        }

        /// <summary>
        /// Runs the main query and starts the date workers. The search panel's Enabled flag doubles
        /// as a busy lock: calls made while a query or a worker is still running return at once.
        /// </summary>
        public void mfnCommonOpen()
        {

            if (!pnlSearchCustomerOpinion.Enabled) return;
            // Clearing the grid first means the view has no rows while the workers' columns are
            // being set up.
            this.grdCustomOption.DataSource = null;
            this.pnlSearchCustomerOpinion.Enabled = false;

            string pTpe = "";

            // Date type comes from the radio buttons: 0, 1 or 2, with 2 as the fallback when
            // neither of the first two is checked.
            if (this.rdoDate_0.Checked) pTpe = "0";
            else if (this.rdoDate_1.Checked) pTpe = "1";
            else pTpe = "2";

            List<MySqlParameter> parameterList = new List<MySqlParameter>()
            {
                new MySqlParameter("@iDateType", pTpe),
                new MySqlParameter("@iFrom", ucSearchDate1.DTFrom),
                new MySqlParameter("@iTo", ucSearchDate1.DTTo),
                new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID),
            };

            grdCustomOption.DataSource = _CRM.ExecuteData(this.Name, "Q", parameterList);

            // A worker starts only when its column is visible, so hidden date columns cost no
            // extra queries.
            if (!BeforeVisitWorker.IsBusy && gridColumnBD.Visible)
            {
                pgpBeforeDate.Visible = true;
                BeforeVisitWorker.RunWorkerAsync();
            }

            if (!mainWorker.IsBusy  && (gridColumnNAD.Visible || gridColumnNRD.Visible))
            {
                pgpNextDate.Visible = true;
                mainWorker.RunWorkerAsync();
            }

            // If neither worker started, the panel is re-enabled here; otherwise
            // WorkerRunCompleted does it after the last worker finishes.
            if (!mainWorker.IsBusy && !BeforeVisitWorker.IsBusy) this.pnlSearchCustomerOpinion.Enabled = true;
            
            // Re-applies the panel's client-side filter to the new rows, which also clears all
            // check marks.
            Filter();
        }

        /// <summary>
        /// For each valid 'V' record written in the search range, finds the latest valid visit of
        /// that patient on or before the record's write date. The result is a Seq to date
        /// dictionary passed back through e.Result.
        /// </summary>
        private void BeforeVisitWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string query = @"
SELECT a.Seq
 	 , DATE_FORMAT(MAX(v.VisitDate), '%Y-%m-%d') as BeforeDate
  FROM HappyCall a
  JOIN Patient b on a.ID = b.ID
  LEFT JOIN Visit v ON v.id = b.id
 WHERE a.Valid = 'Y'
   AND v.VisitDate <= a.WriteDate AND v.Valid = 'Y'
   AND a.Gubun = 'V'
   AND a.WriteDate Between '{0}' AND '{1}'
 GROUP BY a.Seq
 ORDER BY a.WriteDate;";

            e.Result = Sql.ExecuteData(string.Format(query, ucSearchDate1.DTFrom, ucSearchDate1.DTTo), "Seq", "BeforeDate");
        }
        /// <summary>
        /// Copies each BeforeDate into the grid by matching the row's Seq to a dictionary key.
        /// Errors while writing cells are shown in a message box and do not stop the completion
        /// step.
        /// </summary>
        private void BeforeVisitWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                Dictionary<string ,string> dic = e.Result as Dictionary<string, string>;
                if (dic.Count > 0)
                {
                    try
                    {
                        for (int i = 0; i < this.grdCustomOptionView.RowCount; i++)
                        {
                            if (dic.ContainsKey(this.grdCustomOptionView.GetRowCellValue(i, "Seq").ToString())) this.grdCustomOptionView.SetRowCellValue(i, "BeforeDate", dic[this.grdCustomOptionView.GetRowCellValue(i, "Seq").ToString()]);
                        }
                    }
                    catch (Exception ex)
                    {
                        iProMessageBox.Show(ex.Message);
                    }
                }
            }

            // Hides this worker's progress panel, then lets WorkerRunCompleted decide whether both
            // workers are done.
            pgpBeforeDate.Visible = false;
            WorkerRunCompleted();
        }
        /// <summary>
        /// Both lookups take dates strictly after today and keep the earliest per patient ID,
        /// stored in fields instead of e.Result.
        /// </summary>
        private void MainWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            dicNextApp = Sql.ExecuteData(string.Format("SELECT ID, DATE_FORMAT(MIN(AppDate ), '%Y-%m-%d') NextAppDate  FROM AppTime WHERE AppDate > '{0}' AND Valid = 'Y' GROUP BY ID ", DateTime.Now.ToShortDateString().Replace("-","")), "ID", "NextAppDate");
            dicNextRecall = Sql.ExecuteData(string.Format("SELECT ID, DATE_FORMAT(MIN(RecallDate ), '%Y-%m-%d') NextRecallDate  FROM Recall WHERE RecallDate > '{0}' AND Valid = 'Y' GROUP BY ID ", DateTime.Now.ToShortDateString().Replace("-", "")), "ID", "NextRecallDate");
        }
        /// <summary>
        /// Writes the next appointment and next recall dates into rows by patient ID; IDs with no
        /// entry keep their cell unchanged.
        /// </summary>
        private void MainWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            for (int i = 0; i < this.grdCustomOptionView.RowCount; i++)
            {
                if (dicNextApp.ContainsKey(this.grdCustomOptionView.GetRowCellValue(i, "ID").ToString())) this.grdCustomOptionView.SetRowCellValue(i, "NextAppDate", dicNextApp[this.grdCustomOptionView.GetRowCellValue(i, "ID").ToString()]);
                if (dicNextRecall.ContainsKey(this.grdCustomOptionView.GetRowCellValue(i, "ID").ToString())) this.grdCustomOptionView.SetRowCellValue(i, "NextRecallDate", dicNextRecall[this.grdCustomOptionView.GetRowCellValue(i, "ID").ToString()]);
            }

            pgpNextDate.Visible = false;
            WorkerRunCompleted();
        }
        /// <summary>
        /// Each worker's completion handler calls this. IsBusy is already false for the worker that
        /// just completed, so only the last one to finish re-enables the panel and refreshes the
        /// view.
        /// </summary>
        private void WorkerRunCompleted()
        {
            if (!mainWorker.IsBusy && !BeforeVisitWorker.IsBusy)
            {
                this.pnlSearchCustomerOpinion.Enabled = true;
                grdCustomOptionView.RefreshData();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        /// <summary>
        /// Toggles the column chooser; closing it through this button also saves the layout.
        /// </summary>
        private void btnColumnChoice_Click(object sender, EventArgs e)
        {
            if(grdCustomOptionView.CustomizationForm == null)
            {
                grdCustomOptionView.ShowCustomization();
            }
            else
            {
                grdCustomOptionView.CustomizationForm.Close();
                SaveGridColunm();
            }
        }

        /// <summary>
        /// Rebuilds cboGubunList for the chosen satisfaction code, keeping kinds whose Desc1
        /// matches that code or is empty. With code "1", rows with Desc1 "1" or "" remain; with "",
        /// the full list is bound again.
        /// </summary>
        private void cboGubun_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            // Clone copies only the schema, so dt starts empty and receives just the imported
            // rows.
            DataTable dt  = GubunList.Clone();
            switch (cboGubun.SearchCode)
            {
                case "0":   //0:불만족
                    foreach (DataRow dr in GubunList.Select("Desc1 in ('0', '')"))
                    {
                        dt.ImportRow(dr);
                    }
                    cboGubunList.DTComboBind(dt, "Code", "CodeName");

                    break;

                case "1":   //1:만족
                    foreach (DataRow dr in GubunList.Select("Desc1 in ('1', '')"))
                    {
                        dt.ImportRow(dr);
                    }
                    cboGubunList.DTComboBind(dt, "Code", "CodeName");
                    break;

                case "":
                    cboGubunList.DTComboBind(GubunList, "Code", "CodeName");
                    break;
            }

            Filter();
        }

        /// <summary>
        /// Opens bulk processing for every checked row, re-querying on OK. Does nothing when the
        /// grid is empty or no row is checked.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (this.grdCustomOptionView.RowCount <= 0) return;

            if (initForm == false) return;

            DataTable dt = (this.grdCustomOption.DataSource as DataTable);
            int selectedCount = dt.Select("Chk = 'True'").Length;

            if (selectedCount > 0)
            {
                string[] seqArray = new string[selectedCount];
                int i = 0;
                // Seq values are gathered in view order; i ends as the number actually collected.
                for (int r = 0; r < this.grdCustomOptionView.RowCount; r++)
                {
                    if (!Convert.ToString(this.grdCustomOptionView.GetRowCellValue(r, "Chk")).Equals("True")) continue;
                    seqArray[i] = this.grdCustomOptionView.GetRowCellValue(r, "Seq").ToString();
                    i++;
                }

                CreateCustomerOpinionPopUp fm = new CreateCustomerOpinionPopUp(seqArray, true);
                // With exactly one row collected, the popup is also given that row's patient ID.
                if (i == 1)
                {
                    for(int r = 0; r < this.grdCustomOptionView.RowCount; r++)
                    {
                        if (Convert.ToString(this.grdCustomOptionView.GetRowCellValue(r, "Chk")).Equals("True"))
                        {
                            fm.SelectPatientInfo.ID = this.grdCustomOptionView.GetRowCellValue(r, "ID").ToString();
                            break;
                        }
                    }
                }

                fm.StartPosition = FormStartPosition.CenterScreen;
                if (fm.ShowDialog() == DialogResult.OK) mfnCommonOpen();
            }
        }

        /// <summary>
        /// Opens the edit popup for the focused row's ID and Seq; re-queries when it returns OK.
        /// </summary>
        private void grdCustomOptionView_DoubleClick(object sender, EventArgs e)
        {
            if (this.grdCustomOptionView.DataRowCount < 1) return;

            CreateCustomerOpinionPopUp fm = new CreateCustomerOpinionPopUp(this.grdCustomOptionView.GetFocusedRowCellValue("ID").ToString(), this.grdCustomOptionView.GetFocusedRowCellValue("Seq").ToString());
            fm.StartPosition = FormStartPosition.CenterScreen;

            if (fm.ShowDialog() == DialogResult.OK) mfnCommonOpen();
        }

        private void grdCustomOptionView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0) return;
            ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(this.grdCustomOptionView.GetFocusedRowCellValue("ID").ToString());
        }

        private void grdCustomOptionView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            iProCloud.Util.GridObjectMgr.SetIndicatorWidth(grdCustomOptionView, e);
        }

        /// <summary>
        /// Adds a bottom-docked save button to the chooser and places it 200 px left of and 20 px
        /// below the cursor, 700 px tall.
        /// </summary>
        private void grdCustomOptionView_ShowCustomizationForm(object sender, EventArgs e)
        {
            SimpleButton btnSave = new SimpleButton();
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Text = "저장";
            btnSave.Font = this.Font;
            btnSave.Height = 30;
            btnSave.Click += new EventHandler(Button_Click);


            this.grdCustomOptionView.CustomizationForm.Controls.Add(btnSave);
            this.grdCustomOptionView.CustomizationForm.Location = new System.Drawing.Point(Control.MousePosition.X - 200, Control.MousePosition.Y + 20);
            this.grdCustomOptionView.CustomizationForm.Height = 700;
            this.grdCustomOptionView.CustomizationForm.Text = "보고 싶은 컬럼을 드래그 하세요.";

        }

        /// <summary>
        /// Saves, then closes; closing raises HideCustomizationForm, which saves the layout once
        /// more.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            GridObjectMgr.saveLayout(this.Name, grdCustomOptionView, true);
            this.grdCustomOptionView.CustomizationForm.Close();
        }


        private void grdCustomOptionView_HideCustomizationForm(object sender, EventArgs e)
        {
            SaveGridColunm();
        }

        private void cboDoctor_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            if (initForm == false) return;
            Filter();
        }

        private void cboConfirmID_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            if (initForm == false) return;
            Filter();
        }

        private void txtNameChart_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void grdCustomOptionView_Click(object sender, EventArgs e)
        {
            if (grdCustomOptionView.FocusedRowHandle < 0) return;

            ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(this.grdCustomOptionView.GetFocusedRowCellValue("ID").ToString());
        }

        public void FunctionExcel()
        {
            if (this.grdCustomOptionView.RowCount > 0)
            {
                if (iProCloud.Util.Common.InputDownComment("[CRM]고객신문고", "E", this.grdCustomOptionView.RowCount))
                    iProCloud.Util.GridObjectMgr.FunctionExcel(this.grdCustomOption, string.Format("{0}_{1}", "CRM 고객신문고", DateTime.Now.ToString("yyyyMMddHHmm")));
            }

        }

        /// <summary>
        /// Builds a grid filter string from every search control, joining the active conditions
        /// with "AND ". For example, doctor code 7 and name text " ab " give "DocID = '7' AND (Name
        /// like '%ab%' OR ChartID like '%ab%') ". Applying it hides the filter panel and resets all
        /// check marks, so any criterion change drops the current selection.
        /// </summary>
        private void Filter()
        {
            string filterText = "";

            if (!string.IsNullOrEmpty(cboDoctor.SearchCode))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "DocID = '" + cboDoctor.SearchCode + "' ";
            }

            if (!string.IsNullOrWhiteSpace(this.txtNameChart.Text))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "(Name like '%" + this.txtNameChart.Text.Trim() + "%' OR ChartID like '%" + this.txtNameChart.Text.Trim() + "%') ";
            }

            if (!string.IsNullOrEmpty(cboGubun.SearchCode))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "KindGubunCode = '" + cboGubun.SearchCode + "' ";
            }

            if (!string.IsNullOrEmpty(cboConfirmID.SearchCode))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "ConfirmID = '" + cboConfirmID.SearchCode + "' ";
            }

            if (!string.IsNullOrEmpty(cboGubunList.SearchCode))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "KindCode = '" + cboGubunList.SearchCode + "' ";
            }

            if (!string.IsNullOrWhiteSpace(this.txtGubunDetail.Text))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "VocDesc like '%" + this.txtGubunDetail.Text.Trim() + "%' ";
            }

            // "-1" is the no-filter value for the target combo; any other code filters on
            // DoctorID.
            if (!cboToDoctor.SearchCode.Equals("-1"))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "DoctorID = '" + cboToDoctor.SearchCode + "' ";
            }

            // "0" is the no-filter value for the contact combo.
            if (!cboContact.SearchCode.Equals("0"))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "ContactCode = '" + cboContact.SearchCode + "' ";
            }

            if (!string.IsNullOrWhiteSpace(txtNote.Text))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "Indication like '%" + txtNote.Text.Trim() + "%' ";
            }

            // "A" is the no-filter value set up in initBind; every other code, including "", is
            // matched exactly.
            if (!cboResult.SearchCode.Equals("A"))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "ConfirmCode = '" + cboResult.SearchCode + "' ";
            }

            if (!string.IsNullOrWhiteSpace(txtResult.Text))
            {
                if (filterText.Length > 0) filterText += "AND ";
                filterText += "Result like '%" + txtResult.Text.Trim() + "%' ";
            }

            this.grdCustomOptionView.ActiveFilterString = filterText;
            this.grdCustomOptionView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            Chk_Clear();
        }

        /// <summary>
        /// Resets every criterion; the text resets raise EditValueChanged, which re-runs Filter.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            cboDoctor.DTComboBind();
            cboGubun.DTSetComboIndex(0);
            cboGubunList.DTSetComboIndex(0);
            cboToDoctor.DTSetComboIndex(0);
            cboResult.DTSetComboIndex(0);
            this.txtNameChart.Text = "";
            cboConfirmID.DTSetComboIndex(0);
            this.txtGubunDetail.Text = "";
            cboContact.DTSetComboIndex(0);
            this.txtNote.Text = "";
            this.txtResult.Text = "";
            Chk_Clear();
        }

        /// <summary>
        /// Marks every row of the bound table unchecked, including rows the filter hides; does
        /// nothing before the first query.
        /// </summary>
        private void Chk_Clear()
        {
            if (this.grdCustomOption.DataSource == null) return;
            for (int i = 0; i < (this.grdCustomOption.DataSource as DataTable).Rows.Count; i++) (this.grdCustomOption.DataSource as DataTable).Rows[i]["Chk"] = "False";
        }

        private void grdCustomOptionView_MouseUp(object sender, MouseEventArgs e)
        {
        }


        /// <summary>
        /// Dispatches on the menu item's Name, and every action targets the focused row's patient
        /// ID.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            switch (item.Name)
            {
                case "item_Patient":
                    ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(this.grdCustomOptionView.GetFocusedRowCellValue("ID").ToString());
                    break;
                case "item_Recall":
                    using (CreateRecallPopUp fm = new CreateRecallPopUp(this.grdCustomOptionView.GetFocusedRowCellValue("ID").ToString()))
                    {
                        fm.StartPosition = FormStartPosition.CenterParent;
                        fm.ShowDialog();
                    }
                    break;

                case "item_Happy":
                    using (CreateHappyCallPopUp fm = new CreateHappyCallPopUp(this.grdCustomOptionView.GetFocusedRowCellValue("ID").ToString()))
                    {
                        fm.StartPosition = FormStartPosition.CenterParent;
                        fm.ShowDialog();
                    }
                    break;

                case "item_Customer":
                    using (CreateCustomerOpinionPopUp fm = new CreateCustomerOpinionPopUp(this.grdCustomOptionView.GetFocusedRowCellValue("ID").ToString()))
                    {
                        fm.StartPosition = FormStartPosition.CenterScreen;
                        fm.ShowDialog();
                    }
                    break;

                case "item_SMS":
                    using (iProCloud.SMS.CreateSendSMS fm = new SMS.CreateSendSMS(""))
                    {
                        fm.SMSDeatil = false;
                        fm.CRMAuto = false;
                        fm.ShowConfirm = true;
                        fm.NoExecuteApp = false;
                        fm.SendSmsList = MakeSendSMSList(this.grdCustomOptionView.GetFocusedRowCellValue("ID").ToString());
                        fm.ShowTotalMisu = false;
                        fm.SearchDoctor = false;
                        fm.StartPosition = FormStartPosition.CenterParent;
                        fm.ShowDialog();

                        // The SMS form reports a result through Tag as "date/id"; a null Tag ends
                        // the handler, and a Tag without "/" records nothing.
                        if (fm.Tag == null) return;

                        string msg = fm.Tag.ToString();

                        if (msg.Contains("/")) ConfirmResult("문자 메시지 발송", msg.Split('/')[0], msg.Split('/')[1]);
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the SMS target list from the grid rows of one patient, taking distinct projected
        /// rows. Blank send flags default to "N", and the recall ID and CRM key are left empty and
        /// 0.
        /// </summary>
        private List<SendSms> MakeSendSMSList(string PatientID)
        {
            DataView dv = new DataView((this.grdCustomOption.DataSource as DataTable).Select("ID = '" + PatientID + "'").CopyToDataTable());
            DataTable dt = dv.ToTable(true, new string[] { "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone", "GSmsSend", "GCellPhone" });


            // 대상자 구하기
            List<SendSms> targetList = new List<SendSms>();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        SendSms info = new SendSms();
                        info.ID = iProCloud.Util.IsNull.ToStr(r["ID"]);
                        info.Name = iProCloud.Util.IsNull.ToStr(r["Name"]);
                        info.BirthDate = iProCloud.Util.IsNull.ToStr(r["BirthDate"]);
                        info.LastDate = iProCloud.Util.IsNull.ToStr(r["LastDate"]);
                        info.FirstDate = iProCloud.Util.IsNull.ToStr(r["FirstDate"]);
                        info.AutoSmsSend = string.IsNullOrWhiteSpace(r["AutoSmsSend"].ToString()) ? "N" : r["AutoSmsSend"].ToString();
                        info.KaKaoSend = string.IsNullOrWhiteSpace(r["KaKaoSend"].ToString()) ? "N" : r["KaKaoSend"].ToString();
                        info.CellPhone = iProCloud.Util.IsNull.ToStr(r["CellPhone"]);
                        info.GSmsSend = string.IsNullOrWhiteSpace(r["GSmsSend"].ToString()) ? "N" : r["GSmsSend"].ToString();
                        info.GCellPhone = string.IsNullOrWhiteSpace(r["GCellPhone"].ToString()) ? "" : r["GCellPhone"].ToString();
                        info.RecallID = "";
                        info.CrmKey = 0;
                        targetList.Add(info);
                    }// for end
                }//if end
            }//if end
            return targetList;
        }

        /// <summary>
        /// Upserts a type "S" result row keyed by the focused row's Seq. On a duplicate key, the
        /// existing row's type, apply date, write date, confirm ID and doctor are overwritten.
        /// </summary>
        private void ConfirmResult(string msg, string confirmDate, string confirmID)
        {
            string sql = "";
            List<MySqlParameter> sqlParameterList = new List<MySqlParameter>()
            {
                new MySqlParameter("@iConfirmDate",               confirmDate),
                new MySqlParameter("@iConfirmID",                 confirmID),
                new MySqlParameter("@iResult",                    string.Format("{0} {1}", iProCloud.Util.Common.getDateFormat(confirmDate, true), msg)),
                new MySqlParameter("@iLoginID",                   iProCloud.Model.LoginInfo.UserID),
                new MySqlParameter("@iKey",                       Convert.ToInt32(this.grdCustomOptionView.GetFocusedRowCellValue("Seq").ToString())),
                new MySqlParameter("@iCrmKey",                    (object)0),
                new MySqlParameter("@iID",                        this.grdCustomOptionView.GetFocusedRowCellValue("ID").ToString()),
                new MySqlParameter("@iDoctorID",                  this.grdCustomOptionView.GetFocusedRowCellValue("DoctorID").ToString()),
                new MySqlParameter("@iApplyDate",                 this.grdCustomOptionView.GetFocusedRowCellValue("WriteDate").ToString()),
                new MySqlParameter("@iType",                      "S"),
            };

            sql = @"INSERT INTO crmautoresult (CrmKey, ID, Type, DataKey, ApplyDate, WriteDate, ConfirmID, DoctorID) 
                                           VALUES (@iCrmKey, @iID, @iType, @iKey , @iApplyDate, @iConfirmDate , @iConfirmID, @iDoctorID) 
                                    ON Duplicate KEY UPDATE Type =  @iType, ApplyDate = @iApplyDate , WriteDate = @iConfirmDate , ConfirmID  = @iConfirmID, DoctorID = @iDoctorID ; ";

            iProCloud.Util.Sql.ExecuteNonQuery(sql, sqlParameterList);
        }

        /// <summary>
        /// Shows the menu only over a data cell of a non-empty grid, not over a header or empty
        /// space; it focuses the grid first so the items act on its focused row.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Point p = grdCustomOption.PointToClient(Cursor.Position);
            GridHitInfo info = grdCustomOptionView.CalcHitInfo(p);

            if (this.grdCustomOptionView.RowCount <= 0 || info.InColumn || !info.InRowCell)
            {
                e.Cancel = true;
            }
            else if (!grdCustomOption.IsFocused) grdCustomOption.Focus();
        }
    }
}
