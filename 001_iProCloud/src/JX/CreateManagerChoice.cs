/*
 * Shows a popup grid of staff for one kind of duty, where a Y/N check column marks who holds that
 * duty; rows can be dragged to reorder them, and a checkbox turns the whole duty on or off in
 * managersetting. The Gubun code passed to the constructor picks the single MgrType entry, and
 * Load then builds its columns and combo data in that order. Shown reads the duty's on/off state,
 * attaches the change handlers and loads the grid through mfnCommonOpen, which every filter change
 * calls again. Save writes the check values; ChangeSort writes the drag order whenever changeSort
 * is set. Any successful write turns the result into OK, which is applied to DialogResult when the
 * form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using welroRen.Control;
using welroRen;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Util;

namespace iProCloud.JX
{
    public partial class CreateManagerChoice : RXPopUp.PopupForm
    {
        /// <summary>
        /// Stays Cancel unless Save, ChangeSort or Updatemanagersetting reports at least one
        /// affected row; FormClosed copies it into DialogResult and mDialogResult exposes it.
        /// </summary>
        DialogResult _dialogResult = DialogResult.Cancel;
        public DialogResult mDialogResult { get { return _dialogResult; } }
        DBService.DBJX _dbJX;
        public CreateManagerChoice()
        {
            InitializeComponent();
            _dbJX = new DBService.DBJX();

            // Overrides the X position of 305 set at design time, so layout changes for chkAll
            // belong here rather than in the designer.
            this.chkAll.Location = new Point(323, 42);
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist before Gubun is
        /// stored; Gubun has to be set before Load because mfnAddCol reads it.
        /// </summary>
        public CreateManagerChoice(string gubun)
            : this()
        {
            this.Gubun = gubun;
        }

        private void CreateManagerChoice_Load(object sender, EventArgs e)
        {
            // Order matters: mfnInitCol styles the columns that mfnAddCol put in mliMgr, and
            // mfnInitControl builds the manager combo rows from the same list.
            mfnAddCol();
            mfnInitCol();
            mfnInitControl();
        }
        /// <summary>
        /// Holds at most one entry, chosen by Gubun in mfnAddCol; later code reads mliMgr[0]
        /// directly, so the form relies on Gubun being one of the eight codes listed there.
        /// </summary>
        List<MgrType> mliMgr = new List<MgrType>();
        string preGubun = string.Empty;
        string Gubun = string.Empty;
        private void CreateManagerChoice_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Gubun))
            {
                this.cboMgr.DTSetComboCode(Gubun);
                this.cboMgr.Enabled = false;
                // Stays "A" when no entry matches Gubun, so the on/off lookup below then uses
                // Manager = 'A'.
                string fieldName = "A";
                for (int i = 0; i < mliMgr.Count; i++)
                {
                    if (Gubun == mliMgr[i].Code)
                    {
                        fieldName = mliMgr[i].FieldName;
                        chkUse.Text = $"{mliMgr[i].ColVisibleName} 설정 ";
                        break;
                    }
                }
                // The Tag carries the duty's field name (for example "ReceiptYN" when Gubun is
                // "R") for Updatemanagersetting; it stays null when Gubun is blank, and that
                // method then does nothing.
                chkUse.Tag = fieldName;
                chkUse.Checked = Util.Sql.ExecuteScalar($@"SELECT COUNT(*) FROM managersetting
                      WHERE Manager = '{fieldName}' AND UseYn = 'Y'  ; ") > 0;
                // Runs before the handlers below are attached, so setting chkUse.Checked above
                // does not fire chkUse_CheckedChanged and write managersetting again.
                EnableControl();
            }
            // Attached only after the initial combo values are set, so any selection event raised
            // during setup does not reach these reload handlers.
            cboMgr.DTComboSelectedValue += CboMgr_DTComboSelectedValue;
            cboGubun.DTComboSelectedValue += CboGubun_DTComboSelectedValue;

            this.chkUse.CheckedChanged += new EventHandler(this.chkUse_CheckedChanged);

            mfnCommonOpen();
        }

        /// <summary>
        /// 2021-01-05 업무별 체크 컬럼 추가하기 [SysID : 202101051017]
        /// </summary>
        private void mfnAddCol()
        {
            // Each code adds one entry holding a caption, a bound field name and the code itself;
            // an unknown or blank Gubun leaves mliMgr empty.
            if (this.Gubun == "R")
                mliMgr.Add(new MgrType("수납자", "ReceiptYN", "R"));
            else if (this.Gubun == "T")
                mliMgr.Add(new MgrType("치료계획상담자", "TreatPlanYN", "T"));
            else if (this.Gubun == "I")
                mliMgr.Add(new MgrType("예약자", "InputYN", "I"));
            else if (this.Gubun == "N")
                mliMgr.Add(new MgrType("예약치과위생사", "NurseYN", "N"));
            else if (this.Gubun == "S")
                mliMgr.Add(new MgrType("결산장부 작성자", "StatisticsDoctorYN", "S"));
            else if (this.Gubun == "D")
                mliMgr.Add(new MgrType("고객신문고 대상", "DocTargetYN", "D"));
            else if (this.Gubun == "E")
                mliMgr.Add(new MgrType("메모 작성자", "MemoYN", "E"));
            else if (this.Gubun == "P")
                mliMgr.Add(new MgrType("담당치과위생사", "AssignedYN", "P"));
        }
        /// <summary>
        /// 2021-01-05 업무별 체크 컬럼 추가 [SysID : 202101051017]
        /// </summary>
        private void mfnInitCol()
        {
            Font boldFont = new Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);

            // MgrType is a struct, but Col and Col2 are GridColumn references, so setting their
            // properties through the list indexer changes the real columns.
            for (int i = 0; i < mliMgr.Count; i++)
            {
                mliMgr[i].Col.AppearanceCell.Font = this.Font;
                mliMgr[i].Col.AppearanceCell.Options.UseFont = true;
                mliMgr[i].Col.AppearanceCell.Options.UseTextOptions = true;
                mliMgr[i].Col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                mliMgr[i].Col.AppearanceHeader.Font = boldFont;
                mliMgr[i].Col.AppearanceHeader.ForeColor = Color.Black;
                mliMgr[i].Col.AppearanceHeader.Options.UseFont = true;
                mliMgr[i].Col.AppearanceHeader.Options.UseTextOptions = true;
                mliMgr[i].Col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                mliMgr[i].Col.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;

                mliMgr[i].Col.Caption = mliMgr[i].ColVisibleName;
                mliMgr[i].Col.ColumnEdit = repositoryItemCheckEdit3;
                mliMgr[i].Col.FieldName = mliMgr[i].FieldName;
                mliMgr[i].Col.Name = "col" + mliMgr[i].FieldName;
                mliMgr[i].Col.OptionsColumn.AllowMove = false;
                mliMgr[i].Col.OptionsColumn.AllowSize = false;
                mliMgr[i].Col.OptionsColumn.AllowSort = DefaultBoolean.False;
                mliMgr[i].Col.OptionsColumn.FixedWidth = true;
                mliMgr[i].Col.Visible = true;
                // Places the check column right after the four fixed columns; with one entry it
                // gets index 4.
                mliMgr[i].Col.VisibleIndex = 4 + i;
                mliMgr[i].Col.Width = 140;

                // Col2 is never made visible; it binds FieldName + "Default" (for example
                // "ReceiptYNDefault"), the value that mfnSetChkFalse reads for each row.
                mliMgr[i].Col2.Caption = mliMgr[i].FieldName + "Hidden";
                mliMgr[i].Col2.FieldName = mliMgr[i].FieldName + "Default";
                mliMgr[i].Col2.Name = "col" + mliMgr[i].FieldName + "Default";

                this.grdManagerView.Columns.Add(mliMgr[i].Col);
                this.grdManagerView.Columns.Add(mliMgr[i].Col2);
            }
        }

        /// <summary>
        /// Describes one duty: the caption used for the header and checkbox text, the data field
        /// that holds Y/N, the code sent to the query, and the two grid columns built for it.
        /// </summary>
        private struct MgrType
        {
            public string ColVisibleName;
            public string FieldName;
            public string Code;
            public GridColumn Col;
            public GridColumn Col2;

            public MgrType(string p_viName, string p_fieldName, string p_code)
            {
                this.ColVisibleName = p_viName;
                this.FieldName = p_fieldName;
                this.Code = p_code;
                this.Col = new GridColumn();
                this.Col2 = new GridColumn();
            }
        }
        /// <summary>
        /// 2021-01-05 콤보 셋팅 (담당업무 종류에 따른 세팅) [SysID : 202101051017]
        /// </summary>
        private void mfnInitControl()
        {
            // Builds one batch with three result sets whose order must match the Tables[0..2]
            // bindings below: manager types (a blank 'A' row plus one row per mliMgr entry), the
            // J06 codes from EtcCode after a blank row, and the fixed employed/retired pair.
            string sqlAuth = "";
            sqlAuth += " SELECT '' CodeName, 'A' Code";
            for (int i = 0; i < mliMgr.Count; i++)
            {
                sqlAuth += @"
 UNION ALL";
                sqlAuth += @"
 SELECT '" + mliMgr[i].ColVisibleName + @"' CodeName, '" + mliMgr[i].Code + @"' Code";
            }
            sqlAuth += @";

 SELECT '' CodeName , '' Code, 0 DisSeq";
            sqlAuth += @"
 UNION ALL
 SELECT CodeName, Code, DisSeq FROM EtcCode WHERE SystemID = 'JX' AND CodeKind = 'J06' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code;";

            sqlAuth += @"

 SELECT '' CodeName, '' Code";
            sqlAuth += @"
 UNION ALL";
            sqlAuth += @"
 SELECT '재직' CodeName, '1' Code";
            sqlAuth += @"
 UNION ALL";
            sqlAuth += @"
 SELECT '퇴직' CodeName, '0' Code ;";

            var dsAuth = Util.Sql.ExecuteDataSet(sqlAuth);
            cboMgr.DTComboBind(dsAuth.Tables[0], "Code", "CodeName");
            cboGubun.DTComboBind(dsAuth.Tables[1], "Code", "CodeName"); 
            cboRetire.DTComboBind(dsAuth.Tables[2], "Code", "CodeName");
            dsAuth.Dispose();
            // cboRetire is hidden at design time, so this reload handler only runs if that combo
            // is shown and changed.
            cboRetire.DTComboSelectedValue += CboRetire_DTComboSelectedValue;
        }

        /// <summary>
        /// 2021-01-05 업무별 그리드 셋팅 [SysID : 202101051017]
        /// 그리드 데이터 가져오기 
        /// </summary>
        private void mfnCommonOpen()
        {
            // Reloading replaces the rows, so any unsaved drag order is dropped here;
            // CboMgr_DTComboSelectedValue asks first, but other callers do not.
            changeSort = false;
            grdManager.AllowDrop = false;
            mliMgr[0].Col.Visible = true;
            grdColName.Visible = true;
            grdColGubun.Visible = true;
            grdColWork.VisibleIndex = 3;

            // The name filter is wrapped for a LIKE match, so typing "kim" sends "%kim%" and an
            // empty box sends "%%"; the type filter is the cboGubun code and the duty code comes
            // from mliMgr[0].
            List<MySqlParameter> parameters = new List<MySqlParameter>(){
                    new MySqlParameter("@iName", "%" + txtName.Text + "%"),
                    new MySqlParameter("@iGubun", cboGubun.SearchCode),
                    new MySqlParameter("@iSelectedCol", mliMgr[0].Code)};
            grdManager.DataSource = _dbJX.ExecuteData(Name, "Q", parameters);

            // Runs after binding because it reads and overwrites the cells of the newly loaded
            // rows.
            mfnSetChkFalse();
        }

        /// <summary>
        /// 2021-01-05 담당자별 default 설정값 세팅 [SysID : 202101051017]
        /// </summary>        
        private void mfnSetChkFalse()
        {
            // Begins at the first column added by mfnInitCol and steps by two, so it visits only
            // the visible check columns and skips their paired Default columns; with one entry and
            // 7 columns in total, only index 5 is visited.
            for (int j = grdManagerView.Columns.Count - mliMgr.Count * 2; j < grdManagerView.Columns.Count - 1; j = j + 2)
            {
                for (int i = 0; i < mliMgr.Count; i++)
                {
                    if (grdManagerView.Columns[j].FieldName == mliMgr[i].FieldName)
                    {
                        for (int k = 0; k < grdManagerView.RowCount - 1; k++)
                        {
                            // A Default value of "0" forces the check cell to "N"; rows where it
                            // is already "N" are left untouched, so those rows are not edited.
                            if (grdManagerView.GetRowCellValue(k, mliMgr[i].FieldName + "Default").ToString() == "0"
                                && grdManagerView.GetRowCellValue(k, mliMgr[i].FieldName).ToString() != "N")
                            {
                                grdManagerView.SetRowCellValue(k, mliMgr[i].FieldName, "N");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 2021-01-05 업무별 정보 저장 [SysID : 202101051017]
        /// </summary>
        public void Save()
        {
            ArrayList liArrParaObj = new ArrayList();
            // Builds one three-parameter array per grid row; the third name is built from the
            // field, for example "@iReceiptYN", carrying that row's "Y" or "N".
            for (int j = 0; j < grdManagerView.RowCount; j++)
            {
                MySqlParameter[] parameter = new MySqlParameter[3];
                parameter[0] = new MySqlParameter("@iDoctorID", grdManagerView.GetRowCellValue(j, "DoctorID").ToString());
                parameter[1] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                parameter[2] = new MySqlParameter("@i" + mliMgr[0].FieldName, grdManagerView.GetRowCellValue(j, mliMgr[0].FieldName).ToString());
                liArrParaObj.Add(parameter);
            }

            // Runs mode "A" under this form's Name for the whole batch; any count above zero is
            // treated as success.
            var iReturn = _dbJX.ExecuteNonQuery(Name, "A", liArrParaObj);

            if (iReturn > 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_INSERT);
                _dialogResult = DialogResult.OK;

            }
            else
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
                // Returning here also skips the pending order save, so changeSort stays set and
                // FormClosed will try ChangeSort again.
                return;
            }

            if (changeSort)
                ChangeSort();
        }

        void ChangeSort()
        {
            ArrayList liArrParaObj = new ArrayList();
            for (int j = 0; j < grdManagerView.RowCount; j++)
            {
                MySqlParameter[] parameter = new MySqlParameter[4];
                parameter[0] = new MySqlParameter("@iDoctorID", grdManagerView.GetRowCellValue(j, "DoctorID").ToString());
                parameter[1] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                parameter[2] = new MySqlParameter("@iGubun", Gubun);
                // Sequence numbers follow the current grid order starting at 1, so the top row is
                // stored as 1 and the third row as 3.
                parameter[3] = new MySqlParameter("@iDisSeq", j + 1);
                liArrParaObj.Add(parameter);
            }

            int i = _dbJX.ExecuteNonQuery(Name, "CS", liArrParaObj);
            // Cleared whatever the result, so a failed order save is not retried on close.
            changeSort = false;
            if (i > 0)
                _dialogResult = DialogResult.OK;
        }

        private void CboRetire_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            mfnCommonOpen();
        }

        private void CboGubun_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            mfnCommonOpen();
        }

        private void CboMgr_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            if (changeSort)
            {
                // Answering No discards the new order, because mfnCommonOpen below resets
                // changeSort and reloads the rows.
                if (iProMessageBox.Show("저장 되지 않은 순서변경 내역이 있습니다. " + Environment.NewLine + "저장 하시겠습니까?", "순서변경 저장 알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    ChangeSort();
            }
            preGubun = cboMgr.SearchCode;
            mfnCommonOpen();
        }

        private void Behavior_DragOver(object sender, DragOverEventArgs e)
        {
            Util.Common.Behavior_DragOver(e);
        }
        bool changeSort = false;
        private void Behavior_DragDrop(object sender, DragDropEventArgs e)
        {          
            GridView targetGridView = e.Target as GridView;
            GridView sourceGridView = e.Source as GridView;

            // Only drops within this same view are handled; a drop with no action or from another
            // view leaves the rows unchanged.
            if (e.Action == DragDropActions.None || targetGridView != sourceGridView)
                return;

            //translating row handles into row indexes
            DataTable dataTable = sourceGridView.GridControl.DataSource as DataTable;
            // Finds the target row from the current cursor position, not from the event arguments.
            Point gridControlPoint = targetGridView.GridControl.PointToClient(Cursor.Position);
            GridHitInfo hitInfo = targetGridView.CalcHitInfo(gridControlPoint);

            int[] sourceRowHandles = e.GetData<int[]>();
            int targetRowHandle = hitInfo.RowHandle;
            int targetRowIndex = targetGridView.GetDataSourceRowIndex(targetRowHandle);

            List<DataRow> draggedRow = new List<DataRow>();
            int moveToHandleIndex, dragRowVisibleHandle;

            // Collects the dragged DataRows by their data source index before any row is moved, so
            // the lookups are not shifted by the removals below.
            foreach (int sourceRowHandle in sourceRowHandles)
            {
                int sourceRowIndex = sourceGridView.GetDataSourceRowIndex(sourceRowHandle);
                DataRow dataRow = dataTable.Rows[sourceRowIndex];
                draggedRow.Add(dataRow);
            }

            //moving rows to a new position
            switch (e.InsertType)
            {
                case InsertType.Before:
                    // If a row is moved from top to bottom, the target row number is decremented by 1.                    
                    moveToHandleIndex = targetRowIndex > sourceRowHandles[sourceRowHandles.Length - 1] ? targetRowIndex - 1 : targetRowIndex;
                    // Walks the dragged rows backwards so that, each being inserted at the same
                    // index, they end up in their original order.
                    for (int i = draggedRow.Count - 1; i >= 0; i--)
                    {
                        DataRow dataRow = draggedRow[i];
                        DataRow newRow = dataTable.NewRow();
                        // Copies the values into a fresh row before removing the original, and
                        // then inserts the copy.
                        newRow.ItemArray = dataRow.ItemArray;
                        dataTable.Rows.Remove(dataRow);
                        dataTable.Rows.InsertAt(newRow, moveToHandleIndex);
                    }
                    break;
                case InsertType.After:
                    // If a row is moved from bottom to top, the target row number is incremented by 1.                    
                    moveToHandleIndex = targetRowIndex < sourceRowHandles[0] ? targetRowIndex + 1 : targetRowIndex;
                    for (int i = 0; i < draggedRow.Count; i++)
                    {
                        DataRow dataRow = draggedRow[i];
                        DataRow newRow = dataTable.NewRow();
                        newRow.ItemArray = dataRow.ItemArray;
                        dataTable.Rows.Remove(dataRow);
                        dataTable.Rows.InsertAt(newRow, moveToHandleIndex);
                    }
                    break;
                default:
                    moveToHandleIndex = -1;
                    break;
            }

            //determining a new position of the dragged row
            dragRowVisibleHandle = targetGridView.GetRowHandle(moveToHandleIndex);
            targetGridView.FocusedRowHandle = dragRowVisibleHandle;
            targetGridView.SelectRow(targetGridView.FocusedRowHandle);
            this.changeSort = true;
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mfnCommonOpen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void CreateManagerChoice_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A pending order is saved here without asking, unlike the prompt in
            // CboMgr_DTComboSelectedValue.
            if (changeSort)
            {
                ChangeSort();
            }
            this.DialogResult = _dialogResult;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkUse_CheckedChanged(object sender, EventArgs e)
        {
            // Order matters: the controls are enabled or disabled first, then the on/off flag is
            // written, and then the grid reloads with the filter that EnableControl may have just
            // reset.
            EnableControl();
            Updatemanagersetting();
            mfnCommonOpen();
        }

        private void EnableControl()
        {
            this.grdManager.Enabled = this.chkUse.Checked;
            this.cboGubun.Enabled = this.chkUse.Checked;
            this.txtName.Enabled= this.chkUse.Checked;
            this.chkAll.Enabled = this.chkUse.Checked;

            // For codes P and N the type filter is locked to its fifth entry; for other codes it
            // goes back to its first entry, which is the blank row from the second result set.
            if (mliMgr[0].Code.Equals("P") || mliMgr[0].Code.Equals("N"))
            {
                cboGubun.Enabled = false;
                cboGubun.DTSetComboIndex(4);
            }
            else
                cboGubun.DTSetComboIndex(0);
        }

        private void Updatemanagersetting()
        {
            // Tag is set only in Shown when a Gubun was given, so without one nothing is written.
            if (chkUse.Tag == null)
            {
                return;
            }

            string strQuery = "UPDATE managersetting SET UseYn = @iUseYn WHERE Manager = @iManager;";
            List<MySqlParameter> parameters = new List<MySqlParameter>(){
                    new MySqlParameter("@iUseYn", this.chkUse.Checked ? "Y" : "N"),
                    new MySqlParameter("@iManager", chkUse.Tag.ToString())};

            // On success a work-log entry records the checkbox text, and the dialog result becomes
            // OK even if nothing else is saved.
            if (Util.Sql.ExecuteNonQuery(strQuery, parameters) > 0)
            {
                Main.MakeWorkLog(this.Text, LoginInfo.UserName, LoginInfo.LoginID, chkUse.Text, 801);
                _dialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Hides the bottom panel, which holds both Save and Close, for callers that show this form
        /// without those buttons.
        /// </summary>
        public void HiddeenSave()
        {
            this.panel2.Visible = false;
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {            
            if (e.ControllerRow < 0)
                return;
            grdManagerView.SetRowCellValue(e.ControllerRow, mliMgr[0].FieldName, e.Action == CollectionChangeAction.Add ? "Y" : "N");
        }

        private void chkAll_CheckStateChanged(object sender, EventArgs e)
        {
            // Uses the first mliMgr entry's field; if the list is empty the name stays empty.
            string fieldName = string.Empty;
            foreach (var item in mliMgr)
            {
                fieldName = item.FieldName;
                break;
            }
            // Sets the value in each visible row handle up to RowCount, and only changes the grid;
            // nothing is written until Save.
            for (int i = 0; i < grdManagerView.RowCount; i++)
            {
                grdManagerView.SetRowCellValue(i, fieldName, this.chkAll.Checked ? "Y" : "N");
            }
        }

        private void grdManagerView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            Util.GridObjectMgr.SetIndicatorWidth(sender, e);
        }

        private void grdManagerView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Cells in the WorkFlag column are pink when they read retired; any other cell whose
            // value is "Y", which includes the check column, is shaded blue.
            if (e.Column.FieldName.Equals("WorkFlag"))
            {
                if (e.CellValue.ToString().Equals("퇴직"))
                    e.Appearance.BackColor = Color.FromArgb(243, 199, 213);
            }
            else if (grdManagerView.GetRowCellValue(e.RowHandle, e.Column.FieldName).ToString().Equals("Y"))
            {
                e.Appearance.BackColor = Color.FromArgb(153, 184, 228);
            }
        }
    }
}
