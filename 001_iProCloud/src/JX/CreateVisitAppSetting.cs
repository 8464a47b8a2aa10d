/*
 * Edits the web reception settings and writes them to the database. The Shown handler binds the
 * doctor combo and calls getVisitAppSetting, which reads three result sets: the single
 * VisitAppSetting row, the active auto-send message in SMSMSGNew, and the new-version SmsSetting
 * row. It spreads these over checkboxes, radios and the grdVisit list. Save runs saveVisit, which
 * picks an update, insert or delete code for _dbJX based on the unUse flag loaded earlier, then
 * reloads. The visit-purpose list lives in visitPurposeList and is stored as one '|'-joined string
 * by saveVisitPurpose. Add, modify and delete call saveVisitPurpose at once, while drag reordering
 * only sets changeSort and is written on save or close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace iProCloud.JX
{
    public class CreateVisitAppSetting : DevExpress.XtraEditors.XtraForm
    {
        private string check;
        private string pcName = "";
        private bool bolEditVisit = false;
        /// <summary>
        /// MsgID of the active auto-send message read from SMSMSGNew, or empty when there is none.
        /// rdoSms_CheckedChanged uses it to choose between opening the setup dialog and offering to
        /// disable the message.
        /// </summary>
        private string msgID = string.Empty;
        /// <summary>
        /// True when the loaded message row has a non-empty k_MsgID. It selects whether lblKakao or
        /// lblSMS is shown.
        /// </summary>
        private bool bolSendKakao = false;
        private bool bolNewSms = false;
        /// <summary>
        /// True when VisitAppSetting had no row at the last load. It makes saveVisit insert ("A")
        /// instead of update ("U"), and lets rdoUseN_CheckedChanged insert a default row.
        /// </summary>
        private bool unUse = false;

        //접수시 내원목적 저장
        private bool changeSort = false;
        /// <summary>
        /// Data source of grdVisit. The grid shows its items in list order, so reordering this list
        /// is what drag-drop saves.
        /// </summary>
        private List<VisitPurpose> visitPurposeList;

        #region "DB"
        /// <summary>
        /// Runs the statements this form needs, picked by the form name plus a short operation code
        /// ("U", "A", "DK", "UP").
        /// </summary>
        private DBService.DBJX _dbJX;
        #endregion

        public CreateVisitAppSetting()
        {
            InitializeComponent();
            _dbJX = new DBService.DBJX();
        }

        /// <summary>
        /// Only a drag reorder needs saving here, because add, modify and delete already call
        /// saveVisitPurpose themselves.
        /// </summary>
        private void CreateVisitAppSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (changeSort) saveVisitPurpose();
        }

        /// <summary>
        /// The SMS radio handlers are attached after the first load, so the Checked changes made
        /// during that load do not reach them. Later reloads, after save or a dialog, do fire them.
        /// </summary>
        private void CreateVisitAppSetting_Shown(object sender, EventArgs e)
        {
            cboDoctor.DTComboBind();
            getVisitAppSetting();

            rdoSmsY.CheckedChanged += new EventHandler(rdoSms_CheckedChanged);
            rdoSmsN.CheckedChanged += new EventHandler(rdoSms_CheckedChanged);

            lblSMS.Click += new EventHandler(lblSMS_Click);
        }

        /// <summary>
        /// Opens the template dialog modally; nothing is reloaded afterwards.
        /// </summary>
        private void lblSMS_Click(object sender, EventArgs e)
        {
            using (CreateKMsgTemplate form = new CreateKMsgTemplate(true))
            {
                if (!form.IsDisposed) form.ShowDialog();
            }
        }

        /// <summary>
        /// Both SMS radios share this handler. The radio being unchecked returns at once, so each
        /// click is handled only by the radio that became checked.
        /// </summary>
        private void rdoSms_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked) return;

            string name = ((RadioButton)sender).Name;

            // Choosing "use" with no active message opens the auto-send setup dialog, then reloads
            // so that a message created there fills msgID and the labels.
            if (rdoSmsY.Checked && name.Equals("rdoSmsY"))
            {
                if (String.IsNullOrEmpty(this.msgID))
                {
                    using (iProCloud.SMS.Setting.CreateSMSAutoSendSetting form = new iProCloud.SMS.Setting.CreateSMSAutoSendSetting(true, this.msgID))
                    {
                        if (!form.IsDisposed)
                        {
                            form.ShowDialog();
                        }
                    }

                    getVisitAppSetting();
                }
            }
            else if (rdoSmsN.Checked && name.Equals("rdoSmsN"))
            {
                // Choosing "not used" while a message exists asks for confirmation. If the user
                // declines, rdoSmsY is checked again; that call re-enters this handler, but msgID
                // is set, so no dialog opens.
                if (!String.IsNullOrEmpty(this.msgID))
                {
                    if (iProMessageBox.Show("접수 후 자동전송을 해제하시겠습니까?", "SMS 자동전송", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        List<MySqlParameter> ps = new List<MySqlParameter>()
						{
							new MySqlParameter("@iUserID", LoginInfo.UserID),
							new MySqlParameter("@iMsgID", this.msgID),
						};

                        string query = @"		UPDATE SMSMSGNew 
							   SET Valid = 'N',
							       UpdId = @iUserID,
							       UpdDate = Now()
							 WHERE MsgID = @iMsgID; ";

                        // The UI is cleared only when the UPDATE reports at least one affected
                        // row; with zero rows, msgID and the labels stay as they were.
                        int execResult = Sql.ExecuteNonQuery(query, ps);
                        if (execResult > 0)
                        {
                            this.msgID = "";

                            lblKakao.Visible = false;
                            lblSMS.Visible = false;
                        }
                    }
                    else rdoSmsY.Checked = true;
                }
            }
        }

        /// <summary>
        /// Fills every setting control from the database. Table 0 is the settings row, table 1 the
        /// active reception auto-send message, and table 2 a check that the new SMS version is
        /// configured. Any exception is swallowed, so on failure the controls keep their previous
        /// state.
        /// </summary>
        private void getVisitAppSetting()
        {
            try
            {
                DataSet ds = Sql.ExecuteDataSet("SELECT * FROM VisitAppSetting ;" +
                    "SELECT * FROM SMSMSGNew WHERE MsgGubun = '009' AND SendFlag = 'Y' AND TermType = 'V' AND Valid = 'Y';" +
                    "SELECT * FROM SmsSetting WHERE SMSType = 'Onse' AND NewVersion = 'Y' ;");
                if (ds.Tables[0].Rows.Count > 0)
                {                       
                    unUse = false;
                    rdoUseY.Checked = true;
                    // Positional flag string in the same order saveVisit builds it. For example
                    // "1010" checks chkVisitType and chkVisitPurpose and unchecks chkMA and
                    // chkConsent. Characters past the fourth are ignored.
                    string saveStep = ds.Tables[0].Rows[0]["SaveStep"].ToString();
                    for (int i = 0; i < saveStep.Length; i++)
                    {
                        // 신환 등록시 입력 항목
                        if (i == 0) chkVisitType.Checked = saveStep.Substring(i, 1).Equals("1");
                        else if (i == 1) chkMA.Checked = saveStep.Substring(i, 1).Equals("1");
                        else if (i == 2) chkVisitPurpose.Checked = saveStep.Substring(i, 1).Equals("1");
                        else if (i == 3) chkConsent.Checked = saveStep.Substring(i, 1).Equals("1");
                    }
                    // Positions 0 to 2 map to chkVisitType2, chkVisitPurpose2 and chkConsent2, the
                    // order saveVisit writes VisitStep in.
                    string visitStep = ds.Tables[0].Rows[0]["VisitStep"].ToString();
                    for (int i = 0; i < saveStep.Length; i++)
                    {
                        // 구환 접수시 입력 항목
                        if (i == 0) chkVisitType2.Checked = visitStep.Substring(i, 1).Equals("1");
                        else if (i == 1) chkVisitPurpose2.Checked = visitStep.Substring(i, 1).Equals("1");
                        else if (i == 2) chkConsent2.Checked = visitStep.Substring(i, 1).Equals("1");
                    }

                    cboDoctor.DTSetComboCode(ds.Tables[0].Rows[0]["VisitDoctorId"].ToString());

                    // VisitPurpose and ShowInput are read only when their columns are present in
                    // the result.
                    if (ds.Tables[0].Columns.Contains("VisitPurpose"))
                    {
                        visitPurposeList = new List<VisitPurpose>();
                        // Empty pieces are skipped, so "A||B|" yields two items. A new list
                        // replaces the old one and is rebound to the grid.
                        string[] purpose = ds.Tables[0].Rows[0]["VisitPurpose"].ToString().Split('|');
                        foreach (string str in purpose)
                        {
                            if (String.IsNullOrEmpty(str))
                            {
                                continue;
                            }

                            VisitPurpose vp = new VisitPurpose();
                            vp.Text = str;
                            visitPurposeList.Add(vp);
                        }

                        grdVisit.DataSource = visitPurposeList;
                    }

                    if (ds.Tables[0].Columns.Contains("ShowInput"))
                    {
                        // Both radios are set independently, so a stored value other than "Y" or
                        // "N" leaves the pair as the designer or the last load left it.
                        rdoShowInputY.Checked = ds.Tables[0].Rows[0]["ShowInput"].ToString().Equals("Y");
                        rdoShowInputN.Checked = ds.Tables[0].Rows[0]["ShowInput"].ToString().Equals("N");
                    }

                    chkCC.Checked = ds.Tables[0].Rows[0]["AddCC"].ToString().Equals("Y");
                    chkVisitGubun1.Checked = ds.Tables[0].Rows[0]["VisitGubun1"].ToString().Equals("Y");
                    chkVisitGubun2.Checked = ds.Tables[0].Rows[0]["VisitGubun2"].ToString().Equals("Y");
                    chkTodoToCc.Checked = ds.Tables[0].Rows[0]["TodoToCC"].ToString().Equals("Y");
                }
                else
                {
                    // No settings row exists: the form shows "not used" and flags the next save as
                    // an insert. Setting rdoUseN here also runs rdoUseN_CheckedChanged.
                    check = "C";
                    rdoUseN.Checked = true;
                    unUse = true;
                }

                // Only the first matching message row is used.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    rdoSmsY.Checked = true;
                    this.msgID = ds.Tables[1].Rows[0]["MsgID"].ToString();
                    this.bolSendKakao = !(ds.Tables[1].Rows[0]["k_MsgID"].ToString().Equals(""));
                    lblSMS.Visible = !this.bolSendKakao;
                    lblKakao.Visible = this.bolSendKakao;
                }
                else rdoSmsN.Checked = true;

                // Runs after the message check and overrides it. Without a new-version SmsSetting
                // row, the SMS choice is forced to "not used" and locked, even when a message was
                // found.
                if (ds.Tables[2].Rows.Count == 0)
                {
                    rdoSmsN.Checked = true;

                    rdoSmsN.Enabled = false;
                    rdoSmsY.Enabled = false;

                    lblOldSms.Visible = true;
                }
                else
                {
                    lblOldSms.Visible = false;
                }

                ds.Dispose();
            }
            catch { }

        }

        /// <summary>
        /// Builds the positional flag strings that getVisitAppSetting reads back. For example,
        /// chkVisitType2 and chkConsent2 checked with chkVisitPurpose2 unchecked gives VisitStep
        /// "101".
        /// </summary>
        private int saveVisit()
        {
            int dbProcessResult = 0;
            string VisitGubun = "";
            string VisitDoctorId = cboDoctor.SearchCode;
            string VisitStep = (chkVisitType2.Checked ? "1" : "0") + (chkVisitPurpose2.Checked ? "1" : "0") +
                                (chkConsent2.Checked ? "1" : "0");
            string SaveStep = (chkVisitType.Checked ? "1" : "0") + (chkMA.Checked ? "1" : "0") + (chkVisitPurpose.Checked ? "1" : "0") + (chkConsent.Checked ? "1" : "0");
            string ShowInput = rdoShowInputY.Checked ? "Y" : "N";
            // "Use" updates the existing row or inserts one. "Not used" runs the "DK" statement
            // with no parameters.
            if (rdoUseY.Checked)
            {
                if (!this.unUse)
                {
                    List<MySqlParameter> ps = new List<MySqlParameter>()
					{
						new MySqlParameter("@iVisitDoctorId", VisitDoctorId),
						new MySqlParameter("@iVisitGubun", check),
						new MySqlParameter("@iAddID", LoginInfo.UserID),
						new MySqlParameter("@iVisitStep", VisitStep),
						new MySqlParameter("@iSaveStep", SaveStep),
						new MySqlParameter("@iAddCC", chkCC.Checked ? "Y" : "N"),
						new MySqlParameter("@iVisitGubun1", chkVisitGubun1.Checked ? "Y" : "N"),
						new MySqlParameter("@iVisitGubun2", chkVisitGubun2.Checked ? "Y" : "N"),
						new MySqlParameter("@iShowInput", ShowInput),
						new MySqlParameter("@iTodoToCC", chkTodoToCc.Checked ? "Y" : "N")
					};

                    dbProcessResult = _dbJX.ExecuteNonQuery(this.Name, "U", ps);
                }
                else
                {
                    // The insert also sends fixed defaults (empty MedicalTextType and
                    // VisitPurpose, ShowTodo "Y"). saveVisitPurpose then replaces the empty
                    // purpose with the grid's current rows.
                    List<MySqlParameter> ps = new List<MySqlParameter>()
					{
						new MySqlParameter("@iVisitDoctorId", VisitDoctorId),
						new MySqlParameter("@iVisitGubun", check),
						new MySqlParameter("@iMedicalTextType", ""),
						new MySqlParameter("@iAddID", LoginInfo.UserID),
						new MySqlParameter("@iVisitStep", VisitStep),
						new MySqlParameter("@iSaveStep", SaveStep),						
						new MySqlParameter("@iAddCC", chkCC.Checked ? "Y" : "N"),
						new MySqlParameter("@iVisitGubun1", chkVisitGubun1.Checked ? "Y" : "N"),
						new MySqlParameter("@iVisitGubun2", chkVisitGubun2.Checked ? "Y" : "N"),
						new MySqlParameter("@iShowInput", ShowInput),
						new MySqlParameter("@iShowTodo", "Y"),
						new MySqlParameter("@iVisitPurpose", ""),
						new MySqlParameter("@iTodoToCC", chkTodoToCc.Checked ? "Y" : "N")

					};

                    dbProcessResult = _dbJX.ExecuteNonQuery(this.Name, "A", ps);
                    saveVisitPurpose();
                }
            }
            else
            {
                dbProcessResult = _dbJX.ExecuteNonQuery(this.Name, "DK", (List<MySqlParameter>)null);
            }

            // A work-log entry is written whichever branch ran, regardless of dbProcessResult.
            Main.MakeWorkLog(this.Text, "", "", "웹접수 설정 수정", 801);

            if (changeSort) saveVisitPurpose();

            // The affected-row count of the main update, insert or delete; the later
            // saveVisitPurpose call does not change it.
            return dbProcessResult;
        }
        /// <summary>
        /// Reads the rows through gridView3 in their displayed order, so a drag reorder is
        /// captured. For example, rows "A","B" are stored as "A|B". An empty grid stores an empty
        /// string through the "UP" statement.
        /// </summary>
        private void saveVisitPurpose()
        {

            StringBuilder purposeText = new StringBuilder();
            if (gridView3.RowCount > 0)
            {
                String[] purpose = new String[gridView3.RowCount];

                for (int i = 0; i < gridView3.RowCount; i++)
                {
                    purpose[i] = gridView3.GetRowCellValue(i, "Text").ToString();
                }
                purposeText.Append(String.Join("|", purpose));
            }

            List<MySqlParameter> ps = new List<MySqlParameter>()
			{					
				new MySqlParameter("@iVisitPurpose", purposeText.ToString())
			};

            _dbJX.ExecuteNonQuery(this.Name, "UP", ps);
        }

        /// <summary>
        /// Success is shown when resultValue + 1 &gt;= 0, that is, for any count of -1 or more; a
        /// count of 0 gives 1 and still reports success. The form is then reloaded from the
        /// database.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int resultValue = saveVisit();
            int num = 1;
            if (resultValue + num >= 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_INSERT, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                getVisitAppSetting();
            }
            else
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "저장실패");
            }
        }

        private void rBtn1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enables the alarm panel with the checkbox and puts in a default of "10" only when the
        /// time box is empty.
        /// </summary>
        private void chkAlarm_CheckedChanged(object sender, EventArgs e)
        {
            pnlAlarm.Enabled = chkAlarm.Checked;
            if (chkAlarm.Checked)
            {
                if (timeBox.Text == "")
                {
                    timeBox.Text = "10";
                }
            }
        }

        /// <summary>
        /// Unchecking also clears chkAlarm, whose own handler then disables pnlAlarm as well.
        /// </summary>
        private void useFlag_CheckedChanged(object sender, EventArgs e)
        {
            if (useFlag.Checked)
            {
                chkAlarm.Enabled = true;
            }
            else
            {
                chkAlarm.Enabled = false;
                chkAlarm.Checked = false;
                pnlAlarm.Enabled = false;
            }
        }

        /// <summary>
        /// Lets through only digit keys and Backspace; every other key press is marked handled and
        /// dropped.
        /// </summary>
        private void timeBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Puts the editor back into add mode; btnAdd_Click reads the button caption to decide
        /// between adding and editing.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.txtText.Text = "";
            this.txtText.Focus();
            this.btnAdd.Text = "추가";
        }

        /// <summary>
        /// Empty text does nothing. The caption "추가" appends a new item, creating and binding the
        /// list on first use. Any other caption overwrites the focused row's text. Either way the
        /// list is stored at once.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.txtText.Text.Equals("")) return;
            if (this.btnAdd.Text == "추가")
            {
                if (visitPurposeList == null) visitPurposeList = new List<VisitPurpose>();

                VisitPurpose v = new VisitPurpose();
                v.Text = this.txtText.Text;
                visitPurposeList.Add(v);

                this.txtText.Text = "";
                if (grdVisit.DataSource == null) grdVisit.DataSource = visitPurposeList;
                else grdVisit.RefreshDataSource();
            }
            else
            {
                visitPurposeList[this.gridView3.FocusedRowHandle].Text = this.txtText.Text;
                grdVisit.RefreshDataSource();
            }

            saveVisitPurpose();
        }

        /// <summary>
        /// A negative handle means no row is focused. After deleting, clicking btnNew clears the
        /// editor and restores add mode.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.gridView3.FocusedRowHandle < 0) return;
            visitPurposeList.RemoveAt(this.gridView3.FocusedRowHandle);
            grdVisit.RefreshDataSource();

            saveVisitPurpose();

            btnNew.PerformClick();
        }

        /// <summary>
        /// Overwrites the focused row's text with the editor text, using the focused row handle as
        /// the list index, and stores the list.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            visitPurposeList[this.gridView3.FocusedRowHandle].Text = this.txtText.Text;
            grdVisit.RefreshDataSource();

            saveVisitPurpose();
        }

        /// <summary>
        /// Looks the dialog up by name through FormCaller, passing true and the current msgID.
        /// Nothing opens if it returns null, and the settings are reloaded either way.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            using (Form form = FormCaller.GetForm("CreateSmsAutoSendSetting", new object[] { true, msgID }, false))
            {
                if (form != null)
                {
                    form.ShowDialog();
                }
            }

            getVisitAppSetting();
        }

        /// <summary>
        /// Selecting a row copies its text into the editor and switches btnAdd to edit mode ("수정").
        /// </summary>
        private void gridView3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0) return;

            txtText.Text = gridView3.GetFocusedRowCellValue("Text").ToString();
            btnAdd.Text = "수정";
        }

        /// <summary>
        /// When only same-day reservations are accepted, the new-patient doctor combo and its label
        /// are disabled.
        /// </summary>
        private void chkVisitGubun1_CheckedChanged(object sender, EventArgs e)
        {
            cboDoctor.Enabled = !chkVisitGubun1.Checked;
            lblDoctor.Enabled = !chkVisitGubun1.Checked;
        }

        /// <summary>
        /// Wired to rdoUseN only, but it fires when that radio is checked or unchecked, so the four
        /// panels always follow rdoUseY.
        /// </summary>
        private void rdoUseN_CheckedChanged(object sender, EventArgs e)
        {
            panel5.Enabled = rdoUseY.Checked;
            panel6.Enabled = rdoUseY.Checked;
            panel7.Enabled = rdoUseY.Checked;
            panel8.Enabled = rdoUseY.Checked;

            // During a load with no settings row, this runs before the SMS radios are set from
            // table 1, so rdoSmsY still holds its earlier state. In that case a default row is
            // inserted with every entry flag on ("111", "1111") and a preset purpose list. The
            // reload that follows clears unUse once the row is there.
            if (this.unUse && rdoSmsY.Checked) //환경설정 없이 바로 문자 메뉴 접속시
            {
                List<MySqlParameter> ps = new List<MySqlParameter>()
				{
					new MySqlParameter("@iVisitDoctorId", LoginInfo.DefaultID),
					new MySqlParameter("@iVisitGubun", ""),
					new MySqlParameter("@iMedicalTextType", ""),
					new MySqlParameter("@iAddID", LoginInfo.UserID),
					new MySqlParameter("@iVisitStep", "111"),
					new MySqlParameter("@iSaveStep", "1111"),						
					new MySqlParameter("@iAddCC", "N"),
					new MySqlParameter("@iVisitGubun1", "Y"),
					new MySqlParameter("@iVisitGubun2", "N"),
					new MySqlParameter("@iShowInput", "Y"),
					new MySqlParameter("@iShowTodo", "Y"),
					new MySqlParameter("@iVisitPurpose", "치석 제거|잇몸 치료|충치 치료|임플란트 상담|구강검진|영유아 구강검진")
				};

                _dbJX.ExecuteNonQuery(this.Name, "A", ps);

                getVisitAppSetting();
            }
        }

        /// <summary>
        /// Closing raises FormClosed, which stores a pending reorder.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region "접수시 내원 목적"
        // DragOver event handler 
        private void dragDropEvents1_DragOver(object sender, DragOverEventArgs e)
        {
            // Copies the grid helper's insert position, indicator and action into the event, and
            // shows its cursor during the drag.
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;

            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }

        // DragDrop event handler 
        private void dragDropEvents1_DragDrop(object sender, DragDropEventArgs e)
        {
            // Only drops within the same view are handled, and only the bound list is reordered.
            // Nothing is saved here; changeSort defers that to save or close.
            GridView targetView = e.Target as GridView;
            GridView sourceView = e.Source as GridView;

            if (e.Action == DragDropActions.None || sourceView != targetView)
                return;

            List<VisitPurpose> list = sourceView.GridControl.DataSource as List<VisitPurpose>;
            Point pt = targetView.GridControl.PointToClient(Cursor.Position);
            GridHitInfo hi = targetView.CalcHitInfo(pt);
            int[] selectedRows = e.GetData<int[]>();
            int rowHandle = hi.RowHandle;
            int targetIndex = targetView.GetDataSourceRowIndex(rowHandle);
            List<VisitPurpose> items = new List<VisitPurpose>();
            foreach (int sourceHandle in selectedRows)
            {
                int sourceIndex = sourceView.GetDataSourceRowIndex(sourceHandle);
                VisitPurpose item = list[sourceIndex];
                items.Add(item);
            }
            int insertIndex;
            switch (e.InsertType)
            {
                case InsertType.After:
                    // For After, the index shifts down by one when the target lies past the last
                    // selected handle, because removing the dragged items moves later items up.
                    // The items are then removed and reinserted one at a time at that index, from
                    // last to first.
                    insertIndex = (targetIndex > selectedRows[selectedRows.Length - 1]) ? targetIndex - 1 : targetIndex;
                    for (int i = items.Count - 1; i >= 0; i--)
                    {
                        VisitPurpose item = items[i];
                        list.Remove(item);
                        list.Insert(insertIndex, item);
                    }
                    break;
                case InsertType.Before:
                    // For Before, the index shifts up by one when the target lies before the first
                    // selected handle. The items are removed and reinserted at that index from
                    // first to last.
                    insertIndex = (targetIndex < selectedRows[0]) ? targetIndex + 1 : targetIndex;
                    for (int i = 0; i < items.Count; i++)
                    {
                        VisitPurpose item = items[i];
                        list.Remove(item);
                        list.Insert(insertIndex, item);
                    }
                    break;

                default:
                    insertIndex = -1;
                    break;
            }

            // Moves focus and selection to the row at the insert index, which also fires
            // gridView3_FocusedRowChanged and loads that row into the editor.
            int findex = targetView.GetRowHandle(insertIndex);
            targetView.FocusedRowHandle = findex;
            targetView.SelectRow(targetView.FocusedRowHandle);

            changeSort = true;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the designer components; Dispose releases everything added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel panel1;
        private RadioButton rBtn3;
        private RadioButton rBtn2;
        private RadioButton rBtn1;
        private Label label2;
        private Panel panel3;
        private CheckBox chkAlarm;
        private Label label4;
        private Label label3;
        private RadioButton rBtn5;
        private RadioButton rBtn4;
        private Label label5;
        private Panel pnlAlarm;
        private TextBox timeBox;
        private GroupBox groupBox1;
        private CheckBox useFlag;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private Panel panel4;
        private iProControl.ucCombo cboMedicalTextType;
        private Label label6;
        private Panel panel5;
        private Label label7;
        private DevExpress.XtraGrid.GridControl grdVisit;
        private GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private Button btnNew;
        private TextBox txtText;
        private Button btnDelete;
        private Button btnAdd;
        private Panel panel6;
        private Label label8;
        private CheckBox chkCC;
        private Label label9;
        private Label label13;
        private Panel panel9;
        private Label label14;
        private RadioButton rdoSmsN;
        private RadioButton rdoSmsY;
        private Label lblOldSms;
        private Label lblSMS;
        private Label lblKakao;
        private CheckBox chkVisitGubun2;
        private Label lblDoctor;
        private CheckBox chkVisitGubun1;
        private Label label15;
        private Panel panel2;
        private RadioButton rdoUseN;
        private RadioButton rdoUseY;
        private Label label1;
        private Label label10;
        private CheckBox chkVisitType;
        private CheckBox chkMA;
        private CheckBox chkVisitPurpose;
        private CheckBox chkConsent;
        private Label label16;
        private Label label11;
        private CheckBox chkVisitType2;
        private CheckBox chkVisitPurpose2;
        private CheckBox chkConsent2;
        private Label label12;
        private Panel panel7;
        private Panel panel8;
        private Label label18;
        private RadioButton rdoShowInputY;
        private RadioButton rdoShowInputN;
        private Button btnClose;
        private Button btnSave;
        /// <summary>
        /// behaviorManager1 attaches the drag-drop behavior to gridView3, and that behavior raises
        /// its events through dragDropEvents1.
        /// </summary>
        private BehaviorManager behaviorManager1;
        private DragDropEvents dragDropEvents1;
        private iProControl.ucDoctorCombo cboDoctor;
        private CheckBox chkTodoToCc;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, attaches the designer-wired handlers (save, close, list buttons,
        /// rdoUseN, drag-drop, Shown, FormClosed) and sets the defaults (rdoUseY, rdoSmsY and
        /// rdoShowInputN checked) that apply until the first load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.rBtn3 = new RadioButton();
            this.rBtn2 = new RadioButton();
            this.rBtn1 = new RadioButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.panel3 = new Panel();
            this.label13 = new Label();
            this.pnlAlarm = new Panel();
            this.groupBox1 = new GroupBox();
            this.rBtn4 = new RadioButton();
            this.rBtn5 = new RadioButton();
            this.timeBox = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.useFlag = new CheckBox();
            this.chkAlarm = new CheckBox();
            this.panel4 = new Panel();
            this.cboMedicalTextType = new iProControl.ucCombo();
            this.label6 = new Label();
            this.panel5 = new Panel();
            this.cboDoctor = new iProControl.ucDoctorCombo();
            this.chkVisitGubun2 = new CheckBox();
            this.lblDoctor = new Label();
            this.chkVisitGubun1 = new CheckBox();
            this.label15 = new Label();
            this.label14 = new Label();
            this.chkCC = new CheckBox();
            this.label9 = new Label();
            this.btnDelete = new Button();
            this.btnAdd = new Button();
            this.btnNew = new Button();
            this.txtText = new TextBox();
            this.grdVisit = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new GridView();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label7 = new Label();
            this.panel9 = new Panel();
            this.panel6 = new Panel();
            this.lblKakao = new Label();
            this.lblSMS = new Label();
            this.rdoSmsN = new RadioButton();
            this.rdoSmsY = new RadioButton();
            this.lblOldSms = new Label();
            this.label8 = new Label();
            this.panel2 = new Panel();
            this.rdoUseN = new RadioButton();
            this.rdoUseY = new RadioButton();
            this.label1 = new Label();
            this.label10 = new Label();
            this.chkVisitType = new CheckBox();
            this.chkMA = new CheckBox();
            this.chkVisitPurpose = new CheckBox();
            this.chkConsent = new CheckBox();
            this.label16 = new Label();
            this.label11 = new Label();
            this.chkVisitType2 = new CheckBox();
            this.chkVisitPurpose2 = new CheckBox();
            this.chkConsent2 = new CheckBox();
            this.label12 = new Label();
            this.panel7 = new Panel();
            this.panel8 = new Panel();
            this.rdoShowInputY = new RadioButton();
            this.rdoShowInputN = new RadioButton();
            this.label18 = new Label();
            this.btnClose = new Button();
            this.btnSave = new Button();
            this.behaviorManager1 = new BehaviorManager(this.components);
            this.dragDropEvents1 = new DragDropEvents(this.components);
            this.chkTodoToCc = new CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlAlarm.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(206, 220, 233);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.rBtn3);
            this.panel1.Controls.Add(this.rBtn2);
            this.panel1.Controls.Add(this.rBtn1);
            this.panel1.Controls.Add(this.radioGroup1);
            this.panel1.Location = new Point(1009, 487);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(488, 138);
            this.panel1.TabIndex = 33;
            this.panel1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("굴림체", 11.25F, FontStyle.Bold);
            this.label2.Location = new Point(8, 8);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(84, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "내원 목적";
            // 
            // rBtn3
            // 
            this.rBtn3.AutoSize = true;
            this.rBtn3.Location = new Point(296, 78);
            this.rBtn3.Margin = new Padding(4);
            this.rBtn3.Name = "rBtn3";
            this.rBtn3.Size = new Size(72, 18);
            this.rBtn3.TabIndex = 1;
            this.rBtn3.Text = "고객구분2";
            this.rBtn3.UseVisualStyleBackColor = true;
            this.rBtn3.CheckedChanged += new EventHandler(this.rBtn1_CheckedChanged);
            // 
            // rBtn2
            // 
            this.rBtn2.AutoSize = true;
            this.rBtn2.Location = new Point(170, 78);
            this.rBtn2.Margin = new Padding(4);
            this.rBtn2.Name = "rBtn2";
            this.rBtn2.Size = new Size(65, 18);
            this.rBtn2.TabIndex = 1;
            this.rBtn2.Text = "고객구분";
            this.rBtn2.UseVisualStyleBackColor = true;
            this.rBtn2.CheckedChanged += new EventHandler(this.rBtn1_CheckedChanged);
            // 
            // rBtn1
            // 
            this.rBtn1.AutoSize = true;
            this.rBtn1.Checked = true;
            this.rBtn1.Location = new Point(44, 78);
            this.rBtn1.Margin = new Padding(4);
            this.rBtn1.Name = "rBtn1";
            this.rBtn1.Size = new Size(65, 18);
            this.rBtn1.TabIndex = 1;
            this.rBtn1.TabStop = true;
            this.rBtn1.Text = "고객분류";
            this.rBtn1.UseVisualStyleBackColor = true;
            this.rBtn1.CheckedChanged += new EventHandler(this.rBtn1_CheckedChanged);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new Point(36, 64);
            this.radioGroup1.Margin = new Padding(4);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = Color.FromArgb(206, 220, 233);
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Size = new Size(408, 50);
            this.radioGroup1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(206, 220, 233);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.pnlAlarm);
            this.panel3.Controls.Add(this.useFlag);
            this.panel3.Controls.Add(this.chkAlarm);
            this.panel3.Location = new Point(1009, 17);
            this.panel3.Margin = new Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(488, 454);
            this.panel3.TabIndex = 35;
            this.panel3.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("굴림체", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label13.Location = new Point(8, 8);
            this.label13.Margin = new Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(161, 15);
            this.label13.TabIndex = 17;
            this.label13.Text = "접수환자 알림 설정";
            // 
            // pnlAlarm
            // 
            this.pnlAlarm.BackColor = Color.White;
            this.pnlAlarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAlarm.Controls.Add(this.groupBox1);
            this.pnlAlarm.Controls.Add(this.timeBox);
            this.pnlAlarm.Controls.Add(this.label5);
            this.pnlAlarm.Controls.Add(this.label4);
            this.pnlAlarm.Controls.Add(this.label3);
            this.pnlAlarm.Enabled = false;
            this.pnlAlarm.Location = new Point(14, 133);
            this.pnlAlarm.Margin = new Padding(4);
            this.pnlAlarm.Name = "pnlAlarm";
            this.pnlAlarm.Size = new Size(289, 217);
            this.pnlAlarm.TabIndex = 16;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rBtn4);
            this.groupBox1.Controls.Add(this.rBtn5);
            this.groupBox1.Location = new Point(22, 88);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new Size(157, 102);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // rBtn4
            // 
            this.rBtn4.AutoSize = true;
            this.rBtn4.Checked = true;
            this.rBtn4.Location = new Point(8, 24);
            this.rBtn4.Margin = new Padding(4);
            this.rBtn4.Name = "rBtn4";
            this.rBtn4.Size = new Size(65, 18);
            this.rBtn4.TabIndex = 3;
            this.rBtn4.TabStop = true;
            this.rBtn4.Text = "환자등록";
            this.rBtn4.UseVisualStyleBackColor = true;
            // 
            // rBtn5
            // 
            this.rBtn5.AutoSize = true;
            this.rBtn5.Location = new Point(8, 67);
            this.rBtn5.Margin = new Padding(4);
            this.rBtn5.Name = "rBtn5";
            this.rBtn5.Size = new Size(45, 18);
            this.rBtn5.TabIndex = 7;
            this.rBtn5.Text = "닫기";
            this.rBtn5.UseVisualStyleBackColor = true;
            // 
            // timeBox
            // 
            this.timeBox.Location = new Point(175, 11);
            this.timeBox.Margin = new Padding(4);
            this.timeBox.Name = "timeBox";
            this.timeBox.Size = new Size(61, 22);
            this.timeBox.TabIndex = 9;
            this.timeBox.KeyPress += new KeyPressEventHandler(this.timeBox_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new Point(18, 62);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(99, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "팝업 클릭 시";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new Point(244, 14);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(23, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "초";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new Point(18, 14);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(115, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "알림 팝업 시간";
            // 
            // useFlag
            // 
            this.useFlag.AutoSize = true;
            this.useFlag.Font = new Font("굴림체", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.useFlag.Location = new Point(14, 54);
            this.useFlag.Margin = new Padding(4);
            this.useFlag.Name = "useFlag";
            this.useFlag.Size = new Size(48, 16);
            this.useFlag.TabIndex = 0;
            this.useFlag.Text = "사용";
            this.useFlag.UseVisualStyleBackColor = true;
            this.useFlag.CheckedChanged += new EventHandler(this.useFlag_CheckedChanged);
            // 
            // chkAlarm
            // 
            this.chkAlarm.AutoSize = true;
            this.chkAlarm.Font = new Font("굴림체", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.chkAlarm.Location = new Point(14, 98);
            this.chkAlarm.Margin = new Padding(4);
            this.chkAlarm.Name = "chkAlarm";
            this.chkAlarm.Size = new Size(108, 16);
            this.chkAlarm.TabIndex = 0;
            this.chkAlarm.Text = "알림 팝업 사용";
            this.chkAlarm.UseVisualStyleBackColor = true;
            this.chkAlarm.CheckedChanged += new EventHandler(this.chkAlarm_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel4.BackColor = Color.FromArgb(206, 220, 233);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.cboMedicalTextType);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new Point(279, 958);
            this.panel4.Margin = new Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(488, 117);
            this.panel4.TabIndex = 36;
            this.panel4.Visible = false;
            // 
            // cboMedicalTextType
            // 
            this.cboMedicalTextType.AllowMouseWheel = true;
            this.cboMedicalTextType.AutoSize = true;
            this.cboMedicalTextType.BackColor = SystemColors.Control;
            this.cboMedicalTextType.ComboFont = new Font("맑은 고딕", 11.25F);
            this.cboMedicalTextType.ComboTextEdit = false;
            this.cboMedicalTextType.ComboWith = 217;
            this.cboMedicalTextType.DorpDownRows = 0;
            this.cboMedicalTextType.Font = new Font("굴림체", 9F);
            this.cboMedicalTextType.Location = new Point(36, 68);
            this.cboMedicalTextType.Margin = new Padding(5, 6, 5, 6);
            this.cboMedicalTextType.Name = "cboMedicalTextType";
            this.cboMedicalTextType.PopupWidth = -1;
            this.cboMedicalTextType.SearchBgColor = Color.White;
            this.cboMedicalTextType.SearchCode = "";
            this.cboMedicalTextType.SearchForeColor = Color.Black;
            this.cboMedicalTextType.SearchIndex = 0;
            this.cboMedicalTextType.SearchName = "";
            this.cboMedicalTextType.Size = new Size(190, 28);
            this.cboMedicalTextType.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("굴림", 11.25F);
            this.label6.Location = new Point(32, 30);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(132, 15);
            this.label6.TabIndex = 1;
            this.label6.Text = "기타내용 진료구분";
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(206, 220, 233);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.chkTodoToCc);
            this.panel5.Controls.Add(this.cboDoctor);
            this.panel5.Controls.Add(this.chkVisitGubun2);
            this.panel5.Controls.Add(this.lblDoctor);
            this.panel5.Controls.Add(this.chkVisitGubun1);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.chkCC);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.btnDelete);
            this.panel5.Controls.Add(this.btnAdd);
            this.panel5.Controls.Add(this.btnNew);
            this.panel5.Controls.Add(this.txtText);
            this.panel5.Controls.Add(this.grdVisit);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Location = new Point(513, 95);
            this.panel5.Margin = new Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(488, 672);
            this.panel5.TabIndex = 37;
            // 
            // cboDoctor
            // 
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = false;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new Point(121, 108);
            this.cboDoctor.Margin = new Padding(4, 5, 4, 5);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new Size(148, 27);
            this.cboDoctor.TabIndex = 22;
            // 
            // chkVisitGubun2
            // 
            this.chkVisitGubun2.AutoSize = true;
            this.chkVisitGubun2.Font = new Font("맑은 고딕", 11.25F);
            this.chkVisitGubun2.ForeColor = Color.Black;
            this.chkVisitGubun2.Location = new Point(240, 48);
            this.chkVisitGubun2.Margin = new Padding(4);
            this.chkVisitGubun2.Name = "chkVisitGubun2";
            this.chkVisitGubun2.Size = new Size(163, 24);
            this.chkVisitGubun2.TabIndex = 21;
            this.chkVisitGubun2.Text = "다중 예약 일괄 접수";
            this.chkVisitGubun2.UseVisualStyleBackColor = true;
            // 
            // lblDoctor
            // 
            this.lblDoctor.AutoSize = true;
            this.lblDoctor.Font = new Font("맑은 고딕", 11.25F);
            this.lblDoctor.ForeColor = Color.Black;
            this.lblDoctor.Location = new Point(17, 112);
            this.lblDoctor.Margin = new Padding(4, 0, 4, 0);
            this.lblDoctor.Name = "lblDoctor";
            this.lblDoctor.Size = new Size(104, 20);
            this.lblDoctor.TabIndex = 17;
            this.lblDoctor.Text = "신환 접수의사";
            // 
            // chkVisitGubun1
            // 
            this.chkVisitGubun1.AutoSize = true;
            this.chkVisitGubun1.Font = new Font("맑은 고딕", 11.25F);
            this.chkVisitGubun1.ForeColor = Color.Black;
            this.chkVisitGubun1.Location = new Point(15, 48);
            this.chkVisitGubun1.Margin = new Padding(4);
            this.chkVisitGubun1.Name = "chkVisitGubun1";
            this.chkVisitGubun1.Size = new Size(178, 24);
            this.chkVisitGubun1.TabIndex = 20;
            this.chkVisitGubun1.Text = "당일 예약 환자만 접수";
            this.chkVisitGubun1.UseVisualStyleBackColor = true;
            this.chkVisitGubun1.CheckedChanged += new EventHandler(this.chkVisitGubun1_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("맑은 고딕", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label15.ForeColor = Color.MidnightBlue;
            this.label15.Location = new Point(10, 11);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(140, 25);
            this.label15.TabIndex = 19;
            this.label15.Text = "접수 관련 설정";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("맑은 고딕", 11.25F);
            this.label14.ForeColor = Color.Blue;
            this.label14.Location = new Point(197, 148);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(129, 20);
            this.label14.TabIndex = 16;
            this.label14.Text = "접수 Todo에 표시";
            // 
            // chkCC
            // 
            this.chkCC.AutoSize = true;
            this.chkCC.Font = new Font("맑은 고딕", 11.25F);
            this.chkCC.ForeColor = Color.Black;
            this.chkCC.Location = new Point(27, 183);
            this.chkCC.Margin = new Padding(4);
            this.chkCC.Name = "chkCC";
            this.chkCC.Size = new Size(83, 24);
            this.chkCC.TabIndex = 14;
            this.chkCC.Text = "CC 입력";
            this.chkCC.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(37, 223);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(89, 20);
            this.label9.TabIndex = 12;
            this.label9.Text = "상용구 설정";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.FromArgb(146, 174, 207);
            this.btnDelete.FlatAppearance.BorderColor = Color.LightSlateGray;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.btnDelete.ForeColor = Color.Black;
            this.btnDelete.Location = new Point(367, 599);
            this.btnDelete.Margin = new Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(83, 47);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.FromArgb(66, 94, 127);
            this.btnAdd.FlatAppearance.BorderColor = Color.LightSlateGray;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Location = new Point(143, 599);
            this.btnAdd.Margin = new Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(218, 47);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "추가";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = Color.FromArgb(146, 174, 207);
            this.btnNew.FlatAppearance.BorderColor = Color.LightSlateGray;
            this.btnNew.FlatStyle = FlatStyle.Flat;
            this.btnNew.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.btnNew.ForeColor = Color.Black;
            this.btnNew.Location = new Point(40, 599);
            this.btnNew.Margin = new Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(95, 47);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "신규";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // txtText
            // 
            this.txtText.Font = new Font("맑은 고딕", 11.25F);
            this.txtText.Location = new Point(40, 563);
            this.txtText.Margin = new Padding(4);
            this.txtText.MaxLength = 15;
            this.txtText.Name = "txtText";
            this.txtText.Size = new Size(409, 27);
            this.txtText.TabIndex = 7;
            // 
            // grdVisit
            // 
            this.grdVisit.AccessibleRole = AccessibleRole.TitleBar;
            this.grdVisit.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.False;
            this.grdVisit.EmbeddedNavigator.Margin = new Padding(4);
            this.grdVisit.Font = new Font("굴림체", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.grdVisit.ImeMode = ImeMode.Hangul;
            this.grdVisit.Location = new Point(39, 249);
            this.grdVisit.MainView = this.gridView3;
            this.grdVisit.Margin = new Padding(4);
            this.grdVisit.Name = "grdVisit";
            this.grdVisit.Size = new Size(411, 306);
            this.grdVisit.TabIndex = 6;
            this.grdVisit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.behaviorManager1.SetBehaviors(this.gridView3, new Behavior[] {
            DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)});
            this.gridView3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23});
            this.gridView3.DetailHeight = 496;
            this.gridView3.FixedLineWidth = 1;
            this.gridView3.GridControl = this.grdVisit;
            this.gridView3.GroupPanelText = "그룹핑할 항목을 올려 놓으세요.";
            this.gridView3.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView3.IndicatorWidth = 39;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowHeight = 25;
            this.gridView3.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView3_FocusedRowChanged);
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn23.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn23.AppearanceCell.Options.UseFont = true;
            this.gridColumn23.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.gridColumn23.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn23.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn23.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn23.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn23.Caption = "내용";
            this.gridColumn23.FieldName = "Text";
            this.gridColumn23.MinWidth = 26;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.AllowMove = false;
            this.gridColumn23.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            this.gridColumn23.Width = 257;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(10, 148);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(124, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "접수시 내원 목적";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new Point(26, 213);
            this.panel9.Margin = new Padding(4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(443, 444);
            this.panel9.TabIndex = 15;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(206, 220, 233);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.lblKakao);
            this.panel6.Controls.Add(this.lblSMS);
            this.panel6.Controls.Add(this.rdoSmsN);
            this.panel6.Controls.Add(this.rdoSmsY);
            this.panel6.Controls.Add(this.lblOldSms);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Location = new Point(15, 602);
            this.panel6.Margin = new Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(488, 165);
            this.panel6.TabIndex = 38;
            // 
            // lblKakao
            // 
            this.lblKakao.Font = new Font("맑은 고딕", 11.25F);
            this.lblKakao.ForeColor = Color.Blue;
            this.lblKakao.Location = new Point(9, 75);
            this.lblKakao.Margin = new Padding(4, 0, 4, 0);
            this.lblKakao.Name = "lblKakao";
            this.lblKakao.Size = new Size(468, 24);
            this.lblKakao.TabIndex = 23;
            this.lblKakao.Text = "자동전송 설정 완료 (알림톡)";
            this.lblKakao.Visible = false;
            // 
            // lblSMS
            // 
            this.lblSMS.Font = new Font("맑은 고딕", 11.25F);
            this.lblSMS.ForeColor = Color.Blue;
            this.lblSMS.Location = new Point(9, 75);
            this.lblSMS.Margin = new Padding(4, 0, 4, 0);
            this.lblSMS.Name = "lblSMS";
            this.lblSMS.Size = new Size(468, 74);
            this.lblSMS.TabIndex = 22;
            this.lblSMS.Text = "자동전송 설정 완료 (SMS) \r\n알림톡으로 전송하려면 템플릿 등록 후 설정해 주세요. \r\n☞알림톡 템플릿 등록하러 가기 ";
            this.lblSMS.Visible = false;
            // 
            // rdoSmsN
            // 
            this.rdoSmsN.AutoSize = true;
            this.rdoSmsN.Font = new Font("맑은 고딕", 11.25F);
            this.rdoSmsN.ForeColor = Color.Black;
            this.rdoSmsN.Location = new Point(167, 42);
            this.rdoSmsN.Margin = new Padding(4);
            this.rdoSmsN.Name = "rdoSmsN";
            this.rdoSmsN.Size = new Size(72, 24);
            this.rdoSmsN.TabIndex = 21;
            this.rdoSmsN.Text = "미사용";
            this.rdoSmsN.UseVisualStyleBackColor = true;
            // 
            // rdoSmsY
            // 
            this.rdoSmsY.AutoSize = true;
            this.rdoSmsY.Checked = true;
            this.rdoSmsY.Font = new Font("맑은 고딕", 11.25F);
            this.rdoSmsY.ForeColor = Color.Black;
            this.rdoSmsY.Location = new Point(41, 42);
            this.rdoSmsY.Margin = new Padding(4);
            this.rdoSmsY.Name = "rdoSmsY";
            this.rdoSmsY.Size = new Size(57, 24);
            this.rdoSmsY.TabIndex = 20;
            this.rdoSmsY.TabStop = true;
            this.rdoSmsY.Text = "사용";
            this.rdoSmsY.UseVisualStyleBackColor = true;
            // 
            // lblOldSms
            // 
            this.lblOldSms.Font = new Font("맑은 고딕", 11.25F);
            this.lblOldSms.ForeColor = Color.Blue;
            this.lblOldSms.Location = new Point(14, 75);
            this.lblOldSms.Margin = new Padding(4, 0, 4, 0);
            this.lblOldSms.Name = "lblOldSms";
            this.lblOldSms.Size = new Size(468, 61);
            this.lblOldSms.TabIndex = 19;
            this.lblOldSms.Text = "현재 사용 중인 SMS 버전에서는 사용할 수 없습니다. 고객센터로 문의해 주세요 02-000-0000";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("맑은 고딕", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = Color.MidnightBlue;
            this.label8.Location = new Point(8, 11);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(204, 25);
            this.label8.TabIndex = 2;
            this.label8.Text = "접수 후 문자 자동전송";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(146, 174, 207);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rdoUseN);
            this.panel2.Controls.Add(this.rdoUseY);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(15, 7);
            this.panel2.Margin = new Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(296, 80);
            this.panel2.TabIndex = 41;
            // 
            // rdoUseN
            // 
            this.rdoUseN.AutoSize = true;
            this.rdoUseN.Font = new Font("맑은 고딕", 11.25F);
            this.rdoUseN.ForeColor = Color.Black;
            this.rdoUseN.Location = new Point(166, 42);
            this.rdoUseN.Margin = new Padding(4);
            this.rdoUseN.Name = "rdoUseN";
            this.rdoUseN.Size = new Size(72, 24);
            this.rdoUseN.TabIndex = 23;
            this.rdoUseN.Text = "미사용";
            this.rdoUseN.UseVisualStyleBackColor = true;
            this.rdoUseN.CheckedChanged += new EventHandler(this.rdoUseN_CheckedChanged);
            // 
            // rdoUseY
            // 
            this.rdoUseY.AutoSize = true;
            this.rdoUseY.Checked = true;
            this.rdoUseY.Font = new Font("맑은 고딕", 11.25F);
            this.rdoUseY.ForeColor = Color.Black;
            this.rdoUseY.Location = new Point(40, 42);
            this.rdoUseY.Margin = new Padding(4);
            this.rdoUseY.Name = "rdoUseY";
            this.rdoUseY.Size = new Size(57, 24);
            this.rdoUseY.TabIndex = 22;
            this.rdoUseY.TabStop = true;
            this.rdoUseY.Text = "사용";
            this.rdoUseY.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new Font("맑은 고딕", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = Color.MidnightBlue;
            this.label1.Location = new Point(4, 11);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(287, 21);
            this.label1.TabIndex = 7;
            this.label1.Text = "웹접수 사용 여부";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(14, 47);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(164, 20);
            this.label10.TabIndex = 2;
            this.label10.Text = "신환 등록시 입력 항목 ";
            // 
            // chkVisitType
            // 
            this.chkVisitType.AutoSize = true;
            this.chkVisitType.Font = new Font("맑은 고딕", 11.25F);
            this.chkVisitType.ForeColor = Color.Black;
            this.chkVisitType.Location = new Point(23, 80);
            this.chkVisitType.Margin = new Padding(4);
            this.chkVisitType.Name = "chkVisitType";
            this.chkVisitType.Size = new Size(88, 24);
            this.chkVisitType.TabIndex = 14;
            this.chkVisitType.Text = "내원유형";
            this.chkVisitType.UseVisualStyleBackColor = true;
            // 
            // chkMA
            // 
            this.chkMA.AutoSize = true;
            this.chkMA.Font = new Font("맑은 고딕", 11.25F);
            this.chkMA.ForeColor = Color.Black;
            this.chkMA.Location = new Point(23, 115);
            this.chkMA.Margin = new Padding(4);
            this.chkMA.Name = "chkMA";
            this.chkMA.Size = new Size(119, 24);
            this.chkMA.TabIndex = 15;
            this.chkMA.Text = "Medical Alert";
            this.chkMA.UseVisualStyleBackColor = true;
            // 
            // chkVisitPurpose
            // 
            this.chkVisitPurpose.AutoSize = true;
            this.chkVisitPurpose.Font = new Font("맑은 고딕", 11.25F);
            this.chkVisitPurpose.ForeColor = Color.Black;
            this.chkVisitPurpose.Location = new Point(23, 151);
            this.chkVisitPurpose.Margin = new Padding(4);
            this.chkVisitPurpose.Name = "chkVisitPurpose";
            this.chkVisitPurpose.Size = new Size(93, 24);
            this.chkVisitPurpose.TabIndex = 16;
            this.chkVisitPurpose.Text = "내원 목적";
            this.chkVisitPurpose.UseVisualStyleBackColor = true;
            // 
            // chkConsent
            // 
            this.chkConsent.AutoSize = true;
            this.chkConsent.Font = new Font("맑은 고딕", 11.25F);
            this.chkConsent.ForeColor = Color.Black;
            this.chkConsent.Location = new Point(23, 183);
            this.chkConsent.Margin = new Padding(4);
            this.chkConsent.Name = "chkConsent";
            this.chkConsent.Size = new Size(168, 24);
            this.chkConsent.TabIndex = 17;
            this.chkConsent.Text = "개인정보제공 동의서";
            this.chkConsent.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("굴림체", 11.25F, FontStyle.Bold);
            this.label16.ForeColor = Color.MidnightBlue;
            this.label16.Location = new Point(9, 11);
            this.label16.Margin = new Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(127, 15);
            this.label16.TabIndex = 18;
            this.label16.Text = "입력 항목 설정";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(14, 229);
            this.label11.Margin = new Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(164, 20);
            this.label11.TabIndex = 19;
            this.label11.Text = "구환 접수시 입력 항목 ";
            // 
            // chkVisitType2
            // 
            this.chkVisitType2.AutoSize = true;
            this.chkVisitType2.Font = new Font("맑은 고딕", 11.25F);
            this.chkVisitType2.ForeColor = Color.Black;
            this.chkVisitType2.Location = new Point(23, 307);
            this.chkVisitType2.Margin = new Padding(4);
            this.chkVisitType2.Name = "chkVisitType2";
            this.chkVisitType2.Size = new Size(88, 24);
            this.chkVisitType2.TabIndex = 20;
            this.chkVisitType2.Text = "내원유형";
            this.chkVisitType2.UseVisualStyleBackColor = true;
            // 
            // chkVisitPurpose2
            // 
            this.chkVisitPurpose2.AutoSize = true;
            this.chkVisitPurpose2.Font = new Font("맑은 고딕", 11.25F);
            this.chkVisitPurpose2.ForeColor = Color.Black;
            this.chkVisitPurpose2.Location = new Point(23, 339);
            this.chkVisitPurpose2.Margin = new Padding(4);
            this.chkVisitPurpose2.Name = "chkVisitPurpose2";
            this.chkVisitPurpose2.Size = new Size(93, 24);
            this.chkVisitPurpose2.TabIndex = 21;
            this.chkVisitPurpose2.Text = "내원 목적";
            this.chkVisitPurpose2.UseVisualStyleBackColor = true;
            // 
            // chkConsent2
            // 
            this.chkConsent2.AutoSize = true;
            this.chkConsent2.Font = new Font("맑은 고딕", 11.25F);
            this.chkConsent2.ForeColor = Color.Black;
            this.chkConsent2.Location = new Point(23, 372);
            this.chkConsent2.Margin = new Padding(4);
            this.chkConsent2.Name = "chkConsent2";
            this.chkConsent2.Size = new Size(168, 24);
            this.chkConsent2.TabIndex = 22;
            this.chkConsent2.Text = "개인정보제공 동의서";
            this.chkConsent2.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.Font = new Font("맑은 고딕", 11.25F);
            this.label12.ForeColor = Color.Blue;
            this.label12.Location = new Point(19, 259);
            this.label12.Margin = new Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(468, 41);
            this.label12.TabIndex = 23;
            this.label12.Text = "내원유형과 개인정보제공 동의서는 등록된 내용이\r\n있으면 입력 항목이 체크돼있어도 표시되지 않습니다.";
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.FromArgb(206, 220, 233);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label12);
            this.panel7.Controls.Add(this.chkConsent2);
            this.panel7.Controls.Add(this.chkVisitPurpose2);
            this.panel7.Controls.Add(this.chkVisitType2);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.chkConsent);
            this.panel7.Controls.Add(this.chkVisitPurpose);
            this.panel7.Controls.Add(this.chkMA);
            this.panel7.Controls.Add(this.chkVisitType);
            this.panel7.Controls.Add(this.label10);
            this.panel7.Location = new Point(15, 180);
            this.panel7.Margin = new Padding(4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(488, 416);
            this.panel7.TabIndex = 39;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.FromArgb(206, 220, 233);
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.rdoShowInputY);
            this.panel8.Controls.Add(this.rdoShowInputN);
            this.panel8.Controls.Add(this.label18);
            this.panel8.Location = new Point(15, 95);
            this.panel8.Margin = new Padding(4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(488, 78);
            this.panel8.TabIndex = 45;
            // 
            // rdoShowInputY
            // 
            this.rdoShowInputY.AutoSize = true;
            this.rdoShowInputY.Font = new Font("굴림체", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.rdoShowInputY.Location = new Point(141, 47);
            this.rdoShowInputY.Margin = new Padding(4);
            this.rdoShowInputY.Name = "rdoShowInputY";
            this.rdoShowInputY.Size = new Size(67, 17);
            this.rdoShowInputY.TabIndex = 23;
            this.rdoShowInputY.Text = "미사용";
            this.rdoShowInputY.UseVisualStyleBackColor = true;
            // 
            // rdoShowInputN
            // 
            this.rdoShowInputN.AutoSize = true;
            this.rdoShowInputN.Checked = true;
            this.rdoShowInputN.Font = new Font("굴림체", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.rdoShowInputN.Location = new Point(23, 47);
            this.rdoShowInputN.Margin = new Padding(4);
            this.rdoShowInputN.Name = "rdoShowInputN";
            this.rdoShowInputN.Size = new Size(53, 17);
            this.rdoShowInputN.TabIndex = 22;
            this.rdoShowInputN.TabStop = true;
            this.rdoShowInputN.Text = "사용";
            this.rdoShowInputN.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("맑은 고딕", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label18.ForeColor = Color.MidnightBlue;
            this.label18.Location = new Point(9, 11);
            this.label18.Margin = new Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(397, 25);
            this.label18.TabIndex = 19;
            this.label18.Text = "[주민등록번호/핸드폰번호] 마스킹 사용 여부";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(146, 174, 207);
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("맑은 고딕", 14.25F, FontStyle.Bold);
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Location = new Point(923, 775);
            this.btnClose.Margin = new Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(78, 51);
            this.btnClose.TabIndex = 47;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(66, 94, 127);
            this.btnSave.FlatAppearance.BorderColor = Color.DarkBlue;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("맑은 고딕", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(15, 775);
            this.btnSave.Margin = new Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(900, 51);
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "저장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // dragDropEvents1
            // 
            this.dragDropEvents1.DragOver += new DragOverEventHandler(this.dragDropEvents1_DragOver);
            this.dragDropEvents1.DragDrop += new DragDropEventHandler(this.dragDropEvents1_DragDrop);
            // 
            // chkTodoToCc
            // 
            this.chkTodoToCc.AutoSize = true;
            this.chkTodoToCc.Font = new Font("맑은 고딕", 11.25F);
            this.chkTodoToCc.ForeColor = Color.Black;
            this.chkTodoToCc.Location = new Point(15, 79);
            this.chkTodoToCc.Margin = new Padding(4);
            this.chkTodoToCc.Name = "chkTodoToCc";
            this.chkTodoToCc.Size = new Size(153, 24);
            this.chkTodoToCc.TabIndex = 23;
            this.chkTodoToCc.Text = "예약 메모 CC 입력";
            this.chkTodoToCc.UseVisualStyleBackColor = true;
            // 
            // CreateVisitAppSetting
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1021, 844);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateVisitAppSetting";
            this.Text = "웹접수설정";
            this.FormClosed += new FormClosedEventHandler(this.CreateVisitAppSetting_FormClosed);
            this.Shown += new EventHandler(this.CreateVisitAppSetting_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlAlarm.ResumeLayout(false);
            this.pnlAlarm.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

}
