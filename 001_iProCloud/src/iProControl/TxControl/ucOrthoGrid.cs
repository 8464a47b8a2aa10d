/*
 * Shows a list of names in a DevExpress grid and, depending on ShowDel, lets the user either tick
 * rows or manage the list. BindTxList fills the grid from txtreetreat and BindOrthoTodoNoteList
 * fills it from TxNote, both filtered by TxSubCode and DoctorID, so those two properties must be
 * set before either call. In manage mode the delete button soft-deletes a row, the add label opens
 * the popup edit form, and ValidateRow passes the edited row to saveGroup, which inserts or
 * updates it and then rebinds. Dragging rows reorders the bound DataTable and then rewrites the
 * Sort column of every listed row. Sub codes "3091" and "3092" send deletes and saves to TxNote;
 * all other codes use txtreetreat and the CreateTxTreeCode calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using welroRen.Control;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;
using System.Drawing;
using DevExpress.Utils;

namespace iProCloud.iProControl.TxControl
{
    public partial class ucOrthoGrid : DevExpress.XtraEditors.XtraUserControl
    {
        #region [ 사용자 정의 속성 ]

        private string _doctorID = string.Empty;

        private string _title;
        /// <summary>
        /// 진료명 컬럼 제목
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                // The stored title is also used to build the edit form caption in
                // grdTxListView_ShowingPopupEditForm, not only the column header.
                _title = value;
                this.colTxName.Caption = _title;
            }
        }

        /// <summary>
        /// Chooses both the row group and the target table: "3091" and "3092" route deletes and
        /// saves to TxNote, and any other value goes to txtreetreat. In that second path saveGroup
        /// takes its first four characters, so a shorter code throws ArgumentOutOfRangeException
        /// there.
        /// </summary>
        private string _txSubCode;
        /// <summary>
        /// TxSubCode 
        /// </summary>
        public string TxSubCode
        {
            get { return _txSubCode; }
            set
            {
                _txSubCode = value;
            }
        }
        /// <summary>
        /// 원장코드 값
        /// </summary>
        public string DoctorID
        {
            get { return _doctorID; }
            set { _doctorID = value; }
        }

        /// <summary>
        /// 진료명 삭제
        /// <para>삭제 / 추가, 용어변경</para>
        /// <para>true : 진료명 삭제, 룰 추가, 용어변경 표시</para>
        /// <para>false :  select 형태로만 제공</para>
        /// </summary>
        public bool ShowDel
        {
            set
            {
                // The two modes are exclusive: selection mode shows the check column, and manage
                // mode shows the delete column, the add label, the row indicator and popup
                // edit-form editing.
                colChk.Visible = !value;
                colDel.Visible = lblAdd.Visible = value;
                grdTxListView.OptionsView.ShowIndicator = value;
                grdTxListView.OptionsBehavior.EditingMode = value ? DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm : DevExpress.XtraGrid.Views.Grid.GridEditingMode.Default;
                colTxName.OptionsColumn.AllowEdit = value;
                if (value)
                {
                    lblAdd.Location = new Point(5,4);
                    // The drag-drop behavior is attached in InitializeComponent; this setter only
                    // subscribes the handlers that move rows. It does so each time true is
                    // assigned, and assigning false removes nothing.
                    DevExpress.Utils.DragDrop.DragDropBehavior behavior = this.behaviorManager1.GetBehavior<DevExpress.Utils.DragDrop.DragDropBehavior>(this.grdTxListView);
                    behavior.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(Behavior_DragDrop);
                    behavior.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(Behavior_DragOver);
                }
            }
        }

        /// <summary>
        /// grid datatable 조회
        /// </summary>
        public DataTable DataSource
        {
            // Returns the table set by BindTxList or BindOrthoTodoNoteList; before either call
            // there is no data source, so the cast yields null.
            get { return (DataTable)this.grdTxList.DataSource; }
        }

        /// <summary>
        /// The value is used as a grid row handle. Row handles follow the grid's current sort and
        /// filter, not the DataTable's row order.
        /// </summary>
        public void SetFocusRow(int rowindex)
        {
            this.grdTxListView.FocusedRowHandle = rowindex;
        }
        #endregion
        public ucOrthoGrid()
        {
            InitializeComponent();
            // With Enter and F2 unable to open the edit form, ProcessCmdKey can use Enter to close
            // an open form without it reopening on the same key.
            grdTxListView.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
            grdTxListView.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
        }

        #region [ EventHandler ]
        /// <summary>
        /// Row 클릭시 발생하는 사용자 이벤트
        /// </summary>
        [Category("UserProperty"), Description("Row 클릭시 발생하는 이벤트")]
        public event OrthoRowEventHandler DTRowClick;
        /// <summary>
        /// Raised from grdTxListView_RowCellClick. OrthorRowEventArgs.eventValue carries the
        /// clicked row's TxName.
        /// </summary>
        public delegate void OrthoRowEventHandler(Object sender, OrthorRowEventArgs e);
        public class OrthorRowEventArgs : EventArgs
        {
            /// <summary>
            /// RowChange
            /// </summary>
            public string eventValue;
            public OrthorRowEventArgs(string value)
            {
                eventValue = value;
            }
        }
        #endregion

        #region [ User Function ]
        /// <summary>
        /// 진료명 리스트를 불러오는 기능 : TxSubCode + DoctorID로 조회
        /// </summary>
        public void BindTxList()
        {
            // The parameter names must match the placeholders in the SQL text below; the values
            // are taken as they stand at call time.
            var parm = new List<MySqlParameter>()
            {
                new MySqlParameter("@iGroupID", _txSubCode),
                new MySqlParameter("@iDoctorID", _doctorID)
            };
            // The literal 'N' Chk column makes every row start unchecked and gives the check
            // editor its "Y"/"N" values. Only rows with Valid = 'Y' are returned, ordered by Sort,
            // so soft-deleted rows drop out on the next bind.
            this.grdTxList.DataSource = Sql.ExecuteData("select 'N' Chk, TxKey, TxName from txtreetreat WHERE groupid = @iGroupID AND DoctorId = @iDoctorID AND Valid = 'Y' ORDER BY Sort;", parm);
        }

        public void BindOrthoTodoNoteList()
        {
            // The note list always hides the check column, even in selection mode, because the
            // ShowDel setter is the only other place that changes it.
            this.colChk.Visible = false;
            var parm = new List<MySqlParameter>()
            {
                new MySqlParameter("@iKind",_txSubCode),
                new MySqlParameter("@iUserID",_doctorID)
            };
            // Seq and Note are aliased to TxKey and TxName so the grid columns and the rest of
            // this class read both sources through the same field names.
            var sqlString = @"
                            SELECT 'N' Chk, A.Seq  TxKey,  A.Note TxName
                                  FROM TxNote a
                                 WHERE  a.DoctorID =  @iUserID  AND a.TreatKind = @iKind AND A.Valid = 'Y' 
                           ORDER BY A.Sort ; ";
            this.grdTxList.DataSource = Sql.ExecuteData(sqlString, parm);
        }

        /// <summary>
        /// 체크된 데이터 조회를 해제하는 기능
        /// </summary>
        public void Clear()
        {
            // RowCount covers the rows the view currently shows, so rows hidden by a filter keep
            // their check state.
            for (int i = 0; i < this.grdTxListView.RowCount; i++)
            {
                this.grdTxListView.SetRowCellValue(i, "Chk", "N");
            }
        }
        /// <summary>
        /// 선택된 진료명 데이터를 Dictionary 로 보여주는 매서드
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> getSaveTxList()
        {
            // Returns an empty dictionary when nothing is ticked. Keys are TxKey strings, so two
            // ticked rows with the same key make Dictionary.Add throw.
            Dictionary<string, string> retTxList = new Dictionary<string, string>();
            for (int i = 0; i < this.grdTxListView.RowCount; i++)
            {
                if (this.grdTxListView.GetRowCellValue(i, "Chk").ToString().Equals("Y"))
                    retTxList.Add(this.grdTxListView.GetRowCellValue(i, "TxKey").ToString(), this.grdTxListView.GetRowCellValue(i, "TxName").ToString());
            }
            return retTxList;
        }
        #endregion
        private void grdTxListView_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void ucOrthoGrid_Load(object sender, EventArgs e)
        {
        }
        #region [Delete Row]
        /// <summary>
        /// 선택된 Row 삭제
        /// </summary>
        private void gridDelete_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default answer, so pressing Enter cancels. The name shown comes
            // from the focused row, which is also the row removed below.
            if (iProMessageBox.Show(this.grdTxListView.GetFocusedRowCellValue("TxName").ToString() + "를(을)  삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "전체삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            var sql = "";
            var parm = new List<MySqlParameter>()
            {
                new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iTxKey", this.grdTxListView.GetFocusedRowCellValue("TxKey").ToString())
            };
            // TxNote rows are matched by their Seq alone. txtreetreat rows need the group, the
            // doctor and the key, so only those extra parameters are added in that branch.
            if (_txSubCode.Equals("3091") || _txSubCode.Equals("3092"))
            {
                sql = @"UPDATE TxNote SET Valid =  'N' , UpdID = @iUserID, UpdDate = Now()
          WHERE Seq = @iTxKey ;";
            }
            else
            {
                parm.Add(new MySqlParameter("@iGroupID", _txSubCode));
                parm.Add(new MySqlParameter("@iDoctorID", _doctorID));
                sql = @"UPDATE txtreetreat SET Valid =  'N' , UpdID = @iUserID, UpdDate = Now()
          WHERE groupid = @iGroupID AND DoctorId = @iDoctorID AND TXKey = @iTxKey ;";
            }


            // Both statements only set Valid = 'N', so the data stays in the table and the bind
            // queries filter it out. The grid row is removed only when at least one database row
            // was changed.
            var iRet = Sql.ExecuteNonQuery(sql, parm);
            if (iRet > 0)
                this.grdTxListView.DeleteRow(this.grdTxListView.FocusedRowHandle);

        }
        #endregion
        #region [Add Row]
        private void lblAdd_Click(object sender, EventArgs e)
        {
            // AddNewRow fires grdTxListView_InitNewRow to preset the key and name. ShowEditForm
            // then opens the popup whose caption and buttons grdTxListView_ShowingPopupEditForm
            // sets.
            this.grdTxListView.AddNewRow();
            grdTxListView.ShowEditForm();
        }
        private void grdTxListView_ShowingPopupEditForm(object sender, DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventArgs e)
        {
            bool isUpdate = false;
            e.EditForm.Width = 350;
            // A row added by AddNewRow has a negative handle, while an existing row has a handle
            // of zero or more. For example, clicking lblAdd gives the caption "<Title> 용어 추가" and
            // the button "추가", and editing row 2 gives "수정".
            if (e.RowHandle >= 0)
                isUpdate = true;

            e.EditForm.Text = String.Format(isUpdate ? "{0} 용어 수정" : "{0} 용어 추가", _title);
            e.EditForm.MaximizeBox = false;
            // The update and cancel buttons are found by walking EditFormContainer, then
            // PanelControl, then the buttons. Only direct children at each level are checked, so a
            // change in that nesting means the text is not replaced.
            foreach (Control contorl in e.EditForm.Controls)
            {
                if (contorl.GetType() == typeof(DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer))
                {
                    foreach (Control contorl_01 in contorl.Controls)
                    {

                        if (contorl_01.GetType() == typeof(DevExpress.XtraEditors.PanelControl))
                        {
                            foreach (Control contorl_02 in contorl_01.Controls)
                            {
                                // The buttons are matched by type-name string, not by type, so a
                                // renamed type is skipped silently.
                                if (contorl_02.GetType().Name == "EditFormUpdateButton")
                                {
                                    DevExpress.XtraEditors.SimpleButton edtUpdate = (DevExpress.XtraEditors.SimpleButton)contorl_02;
                                    edtUpdate.Text = isUpdate ? "수정" : "추가";
                                }
                                else if (contorl_02.GetType().Name == "EditFormCancelButton")
                                {
                                    DevExpress.XtraEditors.SimpleButton edtCancel = (DevExpress.XtraEditors.SimpleButton)contorl_02;
                                    edtCancel.Text = "취소";

                                }
                            }
                        }
                    }
                }
            }
        }
        private void grdTxListView_EditFormPrepared(object sender, DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventArgs e)
        {
        }
        #endregion
        #region [ Drag Drop Row ]
        /// <summary>
        /// 데이터 위치가 변경될때 발생하는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Behavior_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            // Copies the grid's own computation of insert position, indicator and action onto the
            // generic event, so the drop marker is drawn between rows. Handled stops the default
            // processing.
            DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs args = DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }

        /// <summary>
        /// 잡고 위치를 변경하는 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Behavior_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            //Get Views
            DevExpress.XtraGrid.Views.Grid.GridView targetView = e.Target as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.GridView sourceView = e.Source as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only drops inside the same view are handled, and a drop the behavior cancelled
            // (Action None) changes nothing.
            if (e.Action != DevExpress.Utils.DragDrop.DragDropActions.None && targetView == sourceView)
            {
                //Get DataSource for affected grid
                DataTable TargetData = targetView.GridControl.DataSource as DataTable;

                // The drop row comes from the current cursor position in grid coordinates, not
                // from the event arguments.
                System.Drawing.Point pt = this.grdTxListView.GridControl.PointToClient(Cursor.Position);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo dropRowHitInfo = targetView.CalcHitInfo(pt);
                // The dragged rows arrive as row handles. Each one is converted to a DataTable
                // index before its DataRow is taken, so the moves act on the underlying table.
                int[] rowHandles = e.GetData<int[]>();
                //Get the drop row
                int dropRowHandle = dropRowHitInfo.RowHandle;
                int dropRowIndex = targetView.GetDataSourceRowIndex(dropRowHandle);
                List<DataRow> RowData = new List<DataRow>();

                //Get the row data for the selected rows
                foreach (int i in rowHandles)
                {
                    int index = sourceView.GetDataSourceRowIndex(i);
                    DataRow row = TargetData.Rows[index];
                    RowData.Add(row);
                }


                //Determine how the position of these rows will change
                int insertRowIndex = dropRowIndex;
                switch (e.InsertType)
                {
                    case DevExpress.Utils.DragDrop.InsertType.Before:

                        // Removing a dragged row that lies above the target moves the target up by
                        // one, hence the minus one. Example: dragging row 1 before row 4 gives
                        // index 3, and after row 1 is removed the old row 4 sits at 3, so the copy
                        // lands just before it. Rows are processed last to first so each one goes
                        // in above the one placed before it.
                        insertRowIndex = (dropRowIndex > rowHandles[rowHandles.Length - 1]) ? (dropRowIndex - 1) : dropRowIndex;

                        //Work from bottom to top of list
                        for (int i = (RowData.Count - 1); i >= 0; i--)
                        {
                            //Get Data
                            DataRow row = RowData[i];
                            // A new row takes the original's values; the original is removed and
                            // the copy inserted, so after the move the table holds the copy, not
                            // the original row object.
                            DataRow copyRow = TargetData.NewRow();
                            //Copy data from original row
                            copyRow.ItemArray = row.ItemArray;
                            //Remove row from original position
                            TargetData.Rows.Remove(row);
                            //Insert row at new location
                            TargetData.Rows.InsertAt(copyRow, insertRowIndex);
                        }
                        break;
                    case DevExpress.Utils.DragDrop.InsertType.After:
                        // Mirror of the Before case: when the target lies above the first dragged
                        // row the insert moves one below it. Example: dragging row 4 after row 1
                        // gives index 2. Dragging row 1 after row 4 keeps 4, which after the
                        // removal is the slot just below the old row 4.
                        insertRowIndex = (dropRowIndex < rowHandles[0]) ? (dropRowIndex + 1) : dropRowIndex;

                        //Work from top to bottom of list
                        for (int i = 0; i < RowData.Count; i++)
                        {
                            //Get row data
                            DataRow row = RowData[i];
                            DataRow copyRow = TargetData.NewRow();
                            //Copy data from original row
                            copyRow.ItemArray = row.ItemArray;
                            //Remove row from original position
                            TargetData.Rows.Remove(row);
                            //Insert row at new location
                            TargetData.Rows.InsertAt(copyRow, insertRowIndex);
                        }
                        break;
                    default:
                        // Any other insert type moves nothing; focus is then set from index -1.
                        insertRowIndex = -1;
                        break;
                }

                // The insert index is mapped back to a row handle so the focus and selection
                // follow the moved block.
                int insertRowHandle = targetView.GetRowHandle(insertRowIndex);
                targetView.FocusedRowHandle = insertRowHandle;
                targetView.SelectRow(targetView.FocusedRowHandle);
                // Runs after every drop in the same view, writing the new display order to the
                // database.
                changeoOrthoSort();
            }
        }
        #endregion
        private void grdTxListView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Sets the new row's key to -1 and its name to empty before the edit form shows it.
            grdTxListView.SetFocusedRowCellValue("TXKey", -1);
            grdTxListView.SetFocusedRowCellValue("TxName", "");
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter only closes an edit form that is open in this view and returns true, so
                // the key is consumed. In every other case it goes on to the default handling.
                if (grdTxListView.IsEditFormVisible && grdTxListView.IsFocusedView)
                {
                    grdTxListView.CloseEditForm();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }
        /// <summary>
        /// 진료명 선택 발생 이벤트
        /// </summary>
        private void grdTxListView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            /// row handle이 0보다 적으면  데이터가 없거나 header  영역 
            if (e.RowHandle < 0)
                return;
            // 마우스 오른쪽 클릭 이벤트 스킵
            if (e.Button.IsRight())
                return;
            // With a DTRowClick subscriber the click is passed on as the focused TxName and the
            // check box is left alone. Without one the click toggles Chk between "Y" and "N", the
            // values the check editor uses.
            if (DTRowClick != null)
                DTRowClick(sender, new OrthorRowEventArgs(this.grdTxListView.GetFocusedRowCellValue("TxName").ToString()));
            else
                this.grdTxListView.SetFocusedRowCellValue("Chk", this.grdTxListView.GetFocusedRowCellValue("Chk").ToString().Equals("Y") ? "N" : "Y");
        }

        private void grdTxListView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        #region [ Data Save ]
        /// <summary>
        /// 진료명 추가 및 수정시 자료를 저장하는 기능
        /// </summary>
        /// <param name="data"></param>
        private void saveGroup(DataRow data)
        {
            // A blank or whitespace-only name saves nothing and leaves the edit form as it is.
            if (string.IsNullOrWhiteSpace(data["TxName"].ToString()))
                return;
            DBTXSetting controller = new DBTXSetting();
            var retRow = -1;
            if (_txSubCode.Equals("3091") || _txSubCode.Equals("3092"))
            {
                // In TxNote a blank key means a new note; any other key is treated as an existing
                // Seq.
                if (string.IsNullOrWhiteSpace(data["TxKey"].ToString()))
                {
                    var insertParm = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iDoctorID", _doctorID),
                        new MySqlParameter("@iTreatKind", _txSubCode),
                        new MySqlParameter("@iNote", data["TxName"].ToString()),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };
                    // Sort and GSort are each one more than the current maximum for this doctor
                    // and kind, or 1 when there are none. For example, notes with Sort 1 to 5 give
                    // the new note Sort 6, which places it last in the ORDER BY Sort list.
                    retRow = Sql.ExecuteNonQuery(@"
            INSERT INTO TxNote(DoctorID
            	     , TreatKind
            	     , Gubun
            	     , Note
            	     , Sort
            	     , GSort
                     , Valid
            	     , AddId
            	     , AddDate)
               SELECT @iDoctorID
                , @iTreatKind
                 , ''
                , @iNote
                ,  (SELECT ifnull(MAX(Sort), 0) + 1 FROM TxNote WHERE DoctorID =  @iDoctorID AND TreatKind = @iTreatKind)
                , (SELECT ifnull(MAX(GSort), 0) + 1 FROM TxNote WHERE DoctorID = @iDoctorID  AND TreatKind = @iTreatKind )
                , 'Y'
                , @iUserID
                , Now() ", insertParm);
                }
                else
                {
                    // The key is read from the focused row, not from the data row passed in, so
                    // this relies on the edited row still being focused.
                    var updateParm = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iNote", data["TxName"].ToString()),
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                        new MySqlParameter("@iTxKey", this.grdTxListView.GetFocusedRowCellValue("TxKey").ToString())
                    };
                    retRow = Sql.ExecuteNonQuery(@"UPDATE TxNote SET Note =  @iNote , UpdID = @iUserID, UpdDate = Now()
          WHERE Seq = @iTxKey ;", updateParm);
                }
                // Rebinding replaces the grid's DataTable, so the row just saved is shown as read
                // back from TxNote.
                if (retRow > 0)
                    this.BindOrthoTodoNoteList();
            }
            else
            {
                if (data["TxKey"].ToString().Equals(-1))
                {
                    var parameter = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iTreatKind", _txSubCode.Substring(0, 4)),
                        new MySqlParameter("@iTXName", data["TxName"].ToString()),
                        new MySqlParameter("@iClause", ""),
                        new MySqlParameter("@iPrice", "0"),
                        new MySqlParameter("@iReceiptGubun", ""),
                        new MySqlParameter("@iAddTreat", ""),
                        new MySqlParameter("@iSelectTooth", ""),
                        new MySqlParameter("@iToothMark", ""),
                        new MySqlParameter("@iToothColor", MySqlDbType.Decimal),
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                    };

                    // Mode "I" of CreateTxTreeCode returns a table; its first cell is kept as the
                    // new key, and any returned row counts as success.
                    DataTable dt = controller.ExecuteData("CreateTxTreeCode", "I", parameter);

                    string iKey = "";
                    if (dt.Rows.Count > 0)
                    {
                        iKey = dt.Rows[0][0].ToString();
                        retRow = 1;
                    }
                    if (retRow > 0)
                    {
                        parameter = new List<MySqlParameter>()
                        {
                            new MySqlParameter("@iTreatKind", _txSubCode.Substring(0, 4)),
                            new MySqlParameter("@iDoctorID", _doctorID),
                            new MySqlParameter("@iTxName", data["TxName"].ToString()),
                            new MySqlParameter("@iGroupID", _txSubCode),
                            new MySqlParameter("@iTxKey", iKey),
                            new MySqlParameter("@iUserID", LoginInfo.UserID),
                        };
                        // Mode "IT" then links that key to this group and doctor; the list is
                        // reloaded only if that call changed rows.
                        retRow = controller.ExecuteNonQuery("CreateTxTreeCode", "IT", parameter);

                        if (retRow > 0)
                        {
                            this.grdTxListView.CloseEditForm();
                            BindTxList();
                        }
                    }
                }
                else
                {
                    var parameter = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iTreatKind", _txSubCode.Substring(0, 4)),
                        new MySqlParameter("@iDoctorID", _doctorID),
                        new MySqlParameter("@iTxName", data["TxName"].ToString()),
                        new MySqlParameter("@iGroupID", _txSubCode),
                        new MySqlParameter("@iTxKey", data["TxKey"].ToString()),
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                    };
                    // A blank key is saved with "IT" and any other key with "UT"; both use the
                    // same parameter list.
                    if (string.IsNullOrWhiteSpace(data["TxKey"].ToString()))
                        retRow = controller.ExecuteNonQuery("CreateTxTreeCode", "IT", parameter);
                    else
                        retRow = controller.ExecuteNonQuery("CreateTxTreeCode", "UT", parameter);

                    if (retRow > 0)
                    {
                        // The edit form is closed before the rebind, so the grid does not keep an
                        // open form over a data source that has just been replaced.
                        this.grdTxListView.CloseEditForm();
                        BindTxList();
                    }
                }
            }
        }
        #endregion

        #region [ Drag Row ]
        private void changeoOrthoSort()
        {
            var sql = new System.Text.StringBuilder();
            // All UPDATE statements go into one batch with numbered parameters. For three rows the
            // batch sets @iSort0 = 1, @iSort1 = 2 and @iSort2 = 3 against @iTxKey0 to @iTxKey2.
            var parm = new List<MySqlParameter>()
            {
                new MySqlParameter("@iGroupID", _txSubCode),
                new MySqlParameter("@iDoctorID", _doctorID)
            };
            // Walks the view in display order, so Sort follows what the user sees after the drop;
            // the batch always updates txtreetreat rows filtered by group and doctor.
            for (int i = 0; i < this.grdTxListView.RowCount; i++)
            {
                sql.Append($@"UPDATE  txtreetreat  SET Sort = @iSort{i}
                                WHERE  GroupId = @iGroupID AND DoctorID = @iDoctorID AND TxKey = @iTxKey{i}  ; ");
                parm.Add(new MySqlParameter($"@iSort{i}", i + 1));
                parm.Add(new MySqlParameter($"@iTxKey{i}", this.grdTxListView.GetRowCellValue(i, "TxKey").ToString()));
            }
            // One call runs the whole batch, and its result is not checked.
            Sql.ExecuteNonQuery(sql.ToString(), parm);
        }
        #endregion
        private void grdTxListView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Saving happens only while the popup edit form is open, so toggling Chk in a cell
            // never reaches the database.
            if (!this.grdTxListView.IsEditFormVisible)
                return;
            // The grid is bound to a DataTable, so each row object is a DataRowView, and its
            // DataRow goes to saveGroup.
            DataRow rowView = (e.Row as DataRowView).Row;
            saveGroup(rowView);
        }
    }
}
