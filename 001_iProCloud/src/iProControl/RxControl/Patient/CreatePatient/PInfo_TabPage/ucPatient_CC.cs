/*
 * Shows one patient's CC and Next entries in a grid and lets the user add, edit and delete them.
 * SendSearchedPatientInfo stores the patient ID and calls Open. Open runs a BackgroundWorker:
 * DoWork queries the rows and builds each row's display Memo, and RunWorkerCompleted binds the
 * table to the grid. The add buttons and a row double-click open the CreateCC or CreateNext
 * dialog, and the context-menu delete calls the stored procedure directly; each of these reruns
 * the worker after success. PatientInfo must be assigned before any add, edit or delete, and
 * Expand should be called before loading because DoWork reads mExpand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using iProCloud.DBService;
using iProCloud.TX;
using iProCloud.Model;
using iProCloud.TXPopUp;
using welroRen;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage
{
    public partial class ucPatient_CC : DevExpress.XtraEditors.XtraUserControl, Interface.ICommon
    {
        /// <summary>
        /// One service instance serves both the load query and the delete call. Both run the stored
        /// procedure "str_CreatePatient" and differ only in the mode string.
        /// </summary>
        DBService_RX _dbService = new DBService_RX();

        PatientInfo _patientInfo;
        /// <summary>
        /// The caller supplies this value and the control never fills it. The add paths read
        /// VisitDoctorID and DoctorID from it, and the delete path reads ChartID, so it must be set
        /// before those run.
        /// </summary>
        public PatientInfo PatientInfo
        {
            set
            {
                this._patientInfo = value;
            }
            get
            {
                return this._patientInfo;
            }
        }

        /// <summary>
        /// An empty value means no patient is loaded. The add and double-click handlers return
        /// early in that case. It is non-empty only after Open has run, which lets later handlers
        /// assume backgroundWorker exists.
        /// </summary>
        string mPatientID = string.Empty;
        System.Drawing.SolidBrush sBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
        System.Drawing.Font font = new System.Drawing.Font("맑은 고딕", 9f);

        /// <summary>
        /// DoWork reads this on the worker thread. It controls whether the tooth text goes into
        /// Memo and whether C85 is rewritten to a label. Setting it after a load has no effect
        /// until the next reload.
        /// </summary>
        bool mExpand = false;

        public ucPatient_CC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty ID clears the grid without querying. Any other ID is stored first so that
        /// DoWork reads it, and then the load starts.
        /// </summary>
        public void SendSearchedPatientInfo(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                mPatientID = "";
                grdTreat.DataSource = null;
            }
            else
            {
                mPatientID = id;
                Open();
            }
        }

        /// <summary>
        /// Switches to the expanded layout. Column headers are shown, rows size to their content,
        /// the tooth-chart column is made visible at index 1, and the C85 column is widened for the
        /// longer "CC"/"Next" labels. No method switches back.
        /// </summary>
        public void Expand()
        {
            this.mExpand = true;

            grdTreatView.RowHeight = -1;        // 자동 높이 조절
            grdTreatView.OptionsView.ShowColumnHeaders = true;
            grdTreatView.OptionsView.RowAutoHeight = true;

            colSelectTooth.VisibleIndex = 1;
            colC85.Width = 50;
        }

        /// <summary>
        /// Creates the worker on first use and reuses it afterwards. If a load is already running,
        /// the new request is dropped, not queued, so a refresh clicked during a load does nothing.
        /// </summary>
        void Open()
        {
            if (this.backgroundWorker == null)
            {
                this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_DoWork);
                this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
                this.backgroundWorker.WorkerReportsProgress = true;
                this.backgroundWorker.WorkerSupportsCancellation = true;
            }

            if (this.backgroundWorker.IsBusy != true)
            {
                this.backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it touches only the DataTable and never the grid. Rows
        /// with blank MemoRtf get Memo built from plain text. Rows with MemoRtf copy it into Memo,
        /// where CustomRowCellEdit later shows it in the rich-text editor.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iID", mPatientID));
            parameters.Add(new MySqlParameter("@iDateFrom", ""));
            parameters.Add(new MySqlParameter("@iCCNext", "YY"));
            DataTable dt = _dbService.ExecuteData("str_CreatePatient", "CL", parameters);

            foreach (DataRow row in dt.Rows)
            {
                if (string.IsNullOrWhiteSpace(row["MemoRtf"].ToString()))
                {
                    StringBuilder memo = new StringBuilder();

                    // When collapsed with Tooth "11,12", Memo becomes the output of
                    // TransferTooth.ReturnToothNo("11,12"), a line break, then Memo_org. When
                    // expanded, the tooth line is left out because the tooth-chart column shows
                    // the teeth instead.
                    if (!string.IsNullOrWhiteSpace(row["Tooth"].ToString())
                        && !mExpand)
                    {
                        memo.Append(TransferTooth.ReturnToothNo(row["Tooth"].ToString()));
                        memo.AppendLine();
                    }

                    memo.Append(row["Memo_org"].ToString());

                    row["Memo"] = memo.ToString();
                }
                else
                    row["Memo"] = row["MemoRtf"].ToString();

                // In expanded mode the raw code is replaced by a display label. "C" becomes "CC",
                // and every other value becomes "Next". This is why the draw and double-click
                // handlers accept both "C" and "CC".
                if (mExpand)
                    row["C85"] = row["C85"].ToString().Equals("C") ? "CC" : "Next";
            }

            e.Result = dt;
        }

        /// <summary>
        /// Runs on the UI thread, so binding here is allowed. Each load replaces the whole data
        /// source.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            grdTreat.DataSource = e.Result as DataTable;
        }


        private void grdTreat_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu opens only for a right-click on a data row of a non-empty grid. The delete
            // it offers works on the focused row.
            if (GridObjectMgr.gridFocusedRowEmptyCheck(grdTreatView, e) || grdTreatView.RowCount <= 0) return;

            if (e.Button == MouseButtons.Right)
                contMenu.Show(MousePosition);
        }

        /// <summary>
        /// Negative handles (non-data rows) are skipped. For the tooth column, the code draws teeth
        /// only when Tooth is non-blank. If the four group columns Tooth1..Tooth4 are all blank,
        /// they are rebuilt from Tooth; otherwise those columns are drawn as stored. All four
        /// groups are drawn into the same cell bounds.
        /// </summary>
        private void grdTreatView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;

            if (e.Column.Name.Equals("colSelectTooth"))
            {
                if (mfnGetRowCellValue(e.RowHandle, "Tooth").Trim() != "")
                {
                    if (mfnGetRowCellValue(e.RowHandle, "Tooth1").Trim().Equals("") && mfnGetRowCellValue(e.RowHandle, "Tooth2").Trim().Equals("")
                        && mfnGetRowCellValue(e.RowHandle, "Tooth3").Trim().Equals("") && mfnGetRowCellValue(e.RowHandle, "Tooth4").Trim().Equals(""))
                    {
                        string T1 = "", T2 = "", T3 = "", T4 = "";
                        // Each comma-separated entry is sorted by its first character into group
                        // 1-4, and its second character is appended to that group. For example,
                        // "11,23,24" gives T1 "1" and T2 "34". Entries starting with any other
                        // character are ignored.
                        foreach (string str in mfnGetRowCellValue(e.RowHandle, "Tooth").Split(','))
                        {
                            if (str.Substring(0, 1).Substring(0, 1).Equals("1")) T1 += str.Substring(1, 1);
                            else if (str.Substring(0, 1).Substring(0, 1).Equals("2")) T2 += str.Substring(1, 1);
                            else if (str.Substring(0, 1).Substring(0, 1).Equals("3")) T3 += str.Substring(1, 1);
                            else if (str.Substring(0, 1).Substring(0, 1).Equals("4")) T4 += str.Substring(1, 1);
                        }

                        welroRen.Class.DrawTeeth.CellDrawTeeth(e.Cache, T1, e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 100);
                        welroRen.Class.DrawTeeth.CellDrawTeeth(e.Cache, T2, e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 100);
                        welroRen.Class.DrawTeeth.CellDrawTeeth(e.Cache, T3, e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 100);
                        welroRen.Class.DrawTeeth.CellDrawTeeth(e.Cache, T4, e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 100);
                    }
                    else
                    {
                        welroRen.Class.DrawTeeth.CellDrawTeeth(e.Cache, mfnGetRowCellValue(e.RowHandle, "Tooth1"), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 100);
                        welroRen.Class.DrawTeeth.CellDrawTeeth(e.Cache, mfnGetRowCellValue(e.RowHandle, "Tooth2"), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 100);
                        welroRen.Class.DrawTeeth.CellDrawTeeth(e.Cache, mfnGetRowCellValue(e.RowHandle, "Tooth3"), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 100);
                        welroRen.Class.DrawTeeth.CellDrawTeeth(e.Cache, mfnGetRowCellValue(e.RowHandle, "Tooth4"), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 100);
                    }
                }
            }

            // Applies to every column of a CC row and uses the same back colour as the CC button.
            // Both "C" (raw code) and "CC" (expanded label) are checked, so the highlight works in
            // both layouts.
            if (grdTreatView.GetRowCellValue(e.RowHandle, "C85").ToString().Equals("C") || grdTreatView.GetRowCellValue(e.RowHandle, "C85").ToString().Equals("CC"))
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 254, 230);
        }

        private void grdTreatView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // The editor is chosen per row to match what DoWork put into Memo. Rows without RTF
            // get the hypertext label, and rows with RTF get the RTF rich-text editor.
            if (e.Column.FieldName.Equals("Memo"))
            {
                if (string.IsNullOrWhiteSpace(grdTreatView.GetRowCellValue(e.RowHandle, "MemoRtf").ToString()))
                    e.RepositoryItem = repositoryItemHypertextLabel1;
                else
                    e.RepositoryItem = repositoryItemRichTextEdit1;
            }
        }

        /// <summary>
        /// Opens the focused row for editing, with C85 deciding between CC and Next. The dialog
        /// receives the row's date, doctor, tooth and MasterKey, plus MemoRtf if present or
        /// Memo_org otherwise. The grid reloads only when the dialog returns OK.
        /// </summary>
        private void grdTreatView_DoubleClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mPatientID) || grdTreatView.RowCount <= 0) return;

            DataRow tmpDr = grdTreatView.GetFocusedDataRow();

            if (tmpDr["C85"].ToString().Equals("C") || tmpDr["C85"].ToString().Equals("CC"))
            {
                if (AddCC(tmpDr["MDate"].ToString(), tmpDr["DoctorID"].ToString(), tmpDr["Tooth"].ToString(), string.IsNullOrWhiteSpace(tmpDr["MemoRtf"].ToString()) ? tmpDr["Memo_org"].ToString() : tmpDr["MemoRtf"].ToString(), tmpDr["MasterKey"].ToString()))
                {
                    if (!backgroundWorker.IsBusy)
                        backgroundWorker.RunWorkerAsync();
                }
            }
            else
            {
                if (AddNext(tmpDr["MDate"].ToString(), tmpDr["DoctorID"].ToString(), tmpDr["Tooth"].ToString(), string.IsNullOrWhiteSpace(tmpDr["MemoRtf"].ToString()) ? tmpDr["Memo_org"].ToString() : tmpDr["MemoRtf"].ToString(), tmpDr["MasterKey"].ToString()))
                {
                    if (!backgroundWorker.IsBusy)
                        backgroundWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Null cell values come back as an empty string so callers can call Trim without a null
        /// check.
        /// </summary>
        private string mfnGetRowCellValue(int p_RowHandle, string p_ColumName)
        {
            if (grdTreatView.GetRowCellValue(p_RowHandle, p_ColumName) == null) return string.Empty;
            else return grdTreatView.GetRowCellValue(p_RowHandle, p_ColumName).ToString();
        }

        //  진료 Add
        //  Create CC, NEXT
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mPatientID)) return;

            // Both buttons share this handler, and the button's Text chooses the path, so renaming
            // the CC button would send it down the Next path. New entries use today's date, the
            // visit doctor (falling back to the patient's doctor), blank tooth and memo, and the
            // key "-1" instead of an existing row key.
            if ((sender as DevExpress.XtraEditors.SimpleButton).Text.Equals("CC"))
            {
                if (AddCC(DateTime.Now.ToShortDateString(), PatientInfo.VisitDoctorID.Equals("") ? PatientInfo.DoctorID : PatientInfo.VisitDoctorID, "", "", "-1"))
                {

                    if (!backgroundWorker.IsBusy)
                        backgroundWorker.RunWorkerAsync();
                }
            }
            else
            {
                if (AddNext(DateTime.Now.ToShortDateString(), PatientInfo.VisitDoctorID.Equals("") ? PatientInfo.DoctorID : PatientInfo.VisitDoctorID, "", "", "-1"))
                {
                    if (!backgroundWorker.IsBusy)
                        backgroundWorker.RunWorkerAsync();
                }
            }
        }

        //  새로고침
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Open();
        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            CCNEXTDelete();
        }

        //  진료 Popup (CC 작성)
        private bool AddCC(string p_Date, string p_doctorid, string p_tooth, string p_memo, string p_mkey)
        {
            // Users without insert permission get an error message and a false result, so nothing
            // reloads.
            if (!VariableMgr.TxAuthor.Insert)
            {
                welroRen.Control.iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }

            using (CreateCC frmCC = new CreateCC())
            {
                frmCC.StartPosition = FormStartPosition.CenterParent;

                frmCC.PatientID = this.mPatientID;
                frmCC.PatientInfo = this.PatientInfo;
                frmCC.SaveClose = true;
                frmCC.MasterKey = StringExplnce.ToInt(p_mkey, 0);
                frmCC.TreatDate = p_Date;
                // The treating doctor is chosen in order: the visit doctor, then the patient's
                // doctor, then LoginInfo.DefaultID.
                if (string.IsNullOrEmpty(PatientInfo.VisitDoctorID))
                {
                    if (string.IsNullOrEmpty(PatientInfo.DoctorID))
                        frmCC.TreatDoctor = iProCloud.Model.LoginInfo.DefaultID;
                    else
                        frmCC.TreatDoctor = PatientInfo.DoctorID;
                }
                else
                    frmCC.TreatDoctor = PatientInfo.VisitDoctorID;
                frmCC.Tooth = p_tooth;
                frmCC.CCMemo = p_memo;
                // Called after every property above is assigned, so any new setting must be placed
                // before this call.
                frmCC.getTreatList();

                // Returns true only on OK; the caller reloads the grid only in that case.
                return frmCC.ShowDialog() == DialogResult.OK;
            }
        }

        //  진료 Popup (NEXT 작성)
        private bool AddNext(string p_Date, string p_doctorid, string p_tooth, string p_memo, string p_mkey)
        {
            if (!VariableMgr.TxAuthor.Insert)
            {
                welroRen.Control.iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }

            using (CreateNext createNext = new CreateNext())
            {
                createNext.StartPosition = FormStartPosition.CenterScreen;

                createNext.PatientInfo = this.PatientInfo;
                createNext.MasterKey = StringExplnce.ToInt(p_mkey, 0);
                // A blank date falls back to today. Unlike AddCC, the doctor passed in by the
                // caller is used as is.
                createNext.TreatDate = string.IsNullOrWhiteSpace(p_Date) ? DateTime.Now.ToShortDateString() : p_Date;
                createNext.TreatDoctor = p_doctorid;
                createNext.Tooth = p_tooth;
                createNext.TxMemo = p_memo;
                createNext.CallDesk = true;

                // The default setting is turned on only when Main.TxSettingItems has an entry with
                // code "0800", this doctor's ID and DefaultSetUse "Y".
                if (Main.TxSettingItems.Where(t => t.Code == "0800" && t.DoctorID == p_doctorid && t.DefaultSetUse == "Y").Count() > 0)
                    createNext.UseDefaultSetting = true;
                else
                    createNext.UseDefaultSetting = false;

                return createNext.ShowDialog() == DialogResult.OK;
            }
        }

        //  CC/NEXT 삭제
        private void CCNEXTDelete()
        {
            // Needs delete permission and shows the same permission error as the add paths.
            if (!VariableMgr.TxAuthor.Delete)
            {
                welroRen.Control.iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            // The label in the confirmation and the work log is "CC" only when C85 is exactly "C";
            // any other value gives "Next". Cancel is the default button, so pressing Enter does
            // not delete.
            string msgType = grdTreatView.GetFocusedRowCellValue("C85").ToString().Equals("C") ? "CC" : "Next";

            if (welroRen.Control.iProMessageBox.Show(grdTreatView.GetFocusedRowCellDisplayText("MDate").ToString() + " 일자 " + msgType + "를 삭제하시겠습니까?", msgType + " 삭제", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;

            // Sends the patient ID, the focused row's MasterKey as display text, the valid flag
            // "N" and the current user ID, then runs the procedure in mode "CU".
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iID", mPatientID));
            parameters.Add(new MySqlParameter("@iMasterKey", grdTreatView.GetFocusedRowCellDisplayText("MasterKey").ToString()));
            parameters.Add(new MySqlParameter("@iValid", "N"));
            parameters.Add(new MySqlParameter("@iUserID", Model.LoginInfo.UserID));
            DataTable dt = _dbService.ExecuteData("str_CreatePatient", "CU", parameters);
            // The first cell of the first result row must read "OK". Only then is the work log
            // written and the grid reloaded. Otherwise the second and third cells are shown as the
            // message text and caption.
            if (dt.Rows[0][0].ToString().Equals("OK"))
            {
                Main.MakeWorkLog("데스크", mPatientID, PatientInfo.ChartID, msgType + "삭제", Convert.ToInt32(grdTreatView.GetFocusedRowCellDisplayText("MasterKey")), 0, null);

                if (!backgroundWorker.IsBusy)
                    backgroundWorker.RunWorkerAsync();
            }
            else
                welroRen.Control.iProMessageBox.Show(dt.Rows[0][1].ToString(), dt.Rows[0][2].ToString(), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Gives a tooltip for any data cell. The title is the row's Memo_org, and the body is the
        /// hovered cell's value. Column headers and non-data rows are skipped by the checks before.
        /// </summary>
        private void TtcCalendar_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            DevExpress.XtraGrid.GridControl gridControl = e.SelectedControl as DevExpress.XtraGrid.GridControl;
            if (gridControl == null) return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(e.ControlMousePosition);
            if (info.Column == null) return;
            if (info.RowHandle < 0 || info.Column.ColumnHandle < 0) return;
            else
            {
                string strTitle = grdTreatView.GetRowCellValue(info.RowHandle, "Memo_org").ToString();
                object strContents = gridView.GetRowCellValue(info.RowHandle, info.Column);
                e.Info = new DevExpress.Utils.ToolTipControlInfo(strContents, strTitle);
            }
        }
    }
}
