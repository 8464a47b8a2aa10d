/*
 * Maintains the list of cancel and no-show reasons and the switch for whether a reason is entered.
 * Each change is written to the database at once through page actions I, U, D, QS and CU. Every
 * successful write sets mDialogResult to OK, and FormClosing hands that to DialogResult so the
 * caller can tell whether anything changed. Selecting a grid row copies its type and text into the
 * editors, which the add and edit actions then read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen;
using welroRen.Control;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 예약 취소/어김 사유(AppCancel: 구분 CA 취소 / BA 어김, 사유; DBAppNote CreateAppCancel)와 사유 입력 사용 여부(UseCancel).
    /// 추가/수정/삭제와 위/아래 순서는 누르는 즉시 저장하고, 무엇이든 바꾸었으면 닫을 때 DialogResult 는 OK.
    /// </summary>
    public class CreateAppCancel : DevExpress.XtraEditors.XtraForm
    {
        DBAppNote _db = new DBAppNote();
        /// <summary>
        /// Starts as Cancel and is only ever raised to OK; nothing sets it back.
        /// </summary>
        DialogResult mDialogResult = DialogResult.Cancel;
        DevExpress.XtraGrid.GridControl grdList = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdListView = new DevExpress.XtraGrid.Views.Grid.GridView();
        ComboBox cboGubun = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        DevExpress.XtraEditors.TextEdit txtNote = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.CheckEdit chkUse = new DevExpress.XtraEditors.CheckEdit { Text = "사유 입력 사용" };
        Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 44 };
        /// <summary>
        /// Holds only the add and edit buttons, so delete and the two arrows stay visible in
        /// setting mode.
        /// </summary>
        List<Control> mEditButtons = new List<Control>();

        public CreateAppCancel()
        {
            grdList.MainView = grdListView;
            grdList.SetBounds(10, 10, 330, 400);
            grdListView.GridControl = grdList;
            grdListView.OptionsBehavior.Editable = false;
            grdListView.OptionsView.ShowGroupPanel = false;
            grdListView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Gubun", Caption = "구분", Visible = true, VisibleIndex = 0, Width = 50 });
            grdListView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Note", Caption = "사유", Visible = true, VisibleIndex = 1 });
            grdListView.FocusedRowChanged += (s, e) => mfnShowRow();
            this.Controls.Add(grdList);
            int y = 10;
            foreach (var item in new (string, Control)[] { ("", chkUse), ("구분", cboGubun), ("사유", txtNote) })
            {
                this.Controls.Add(new Label { Text = item.Item1, Location = new Point(350, y + 4), AutoSize = true });
                item.Item2.SetBounds(420, y, 180, 26);
                this.Controls.Add(item.Item2);
                y += 34;
            }
            // The array index becomes each button's Tag: 0 add, 1 edit and 2 delete go to
            // btnSave_Click; 3 up and 4 down go to btnSort_Click.
            string[] texts = { "추가", "수정", "삭제", "▲", "▼" };
            for (int i = 0; i < texts.Length; i++)
            {
                DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton { Text = texts[i], Tag = i };
                btn.SetBounds(350 + i * 52, y, 48, 28);
                btn.Click += i < 3 ? new EventHandler(btnSave_Click) : btnSort_Click;
                this.Controls.Add(btn);
                if (i < 2) mEditButtons.Add(btn);
            }
            DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton { Text = "닫기" };
            btnClose.SetBounds(530, 7, 70, 30);
            btnClose.Click += (s, e) => this.Close();
            pnlButton.Controls.Add(btnClose);
            this.Controls.Add(pnlButton);
            this.ClientSize = new Size(610, 464);
            this.Font = new Font("맑은 고딕", 9.75F);
            this.Text = "예약 취소사유";
            this.Name = "CreateAppCancel";
            this.Load += (s, e) => mfnOpen();
            this.FormClosing += (s, e) => this.DialogResult = mDialogResult;
        }

        /// <summary>설정 창 안에 넣을 때는 이 화면의 추가/수정/닫기 버튼을 숨기고 설정 창의 버튼(NewSave, UpdateSave)을 쓴다.</summary>
        public void SettingSaveMode(bool p_visible)
        {
            pnlButton.Visible = p_visible;
            foreach (Control c in mEditButtons) c.Visible = p_visible;
        }

        /// <summary>입력한 값으로 새로 넣는다.</summary>
        public void NewSave() { mfnSave(0); }

        /// <summary>선택한 행을 입력한 값으로 고친다.</summary>
        public void UpdateSave() { mfnSave(1); }

        void mfnOpen()
        {
            grdList.DataSource = mfnLoad();
            mfnShowRow();
        }

        void mfnShowRow()
        {
            DataRow row = grdListView.GetFocusedDataRow();
            // With no focused row, the editors reset to CA and an empty reason.
            cboGubun.SelectedItem = row == null ? "CA" : row["Gubun"].ToString();
            txtNote.Text = row == null ? "" : row["Note"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            mfnSave((int)((Control)sender).Tag);
        }

        void mfnSave(int action)
        {
            DataRow row = grdListView.GetFocusedDataRow();
            // Edit and delete need a focused row, and add and edit need a non-blank reason. Delete
            // ignores the text, and add still sends the focused row's ID if a row is focused.
            if ((action > 0 && row == null) || (action < 2 && string.IsNullOrWhiteSpace(txtNote.Text))) return;
            if (action == 2 && iProMessageBox.Show("선택한 항목을 삭제하시겠습니까?", "예약 취소사유", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Actions 0, 1 and 2 map to I, U and D. The type is sent as 002 for BA and as 001 for
            // anything else, including no selection.
            int result = _db.ExecuteNonQuery(this.Name, action == 0 ? "I" : action == 1 ? "U" : "D", new List<MySqlParameter> {
                new MySqlParameter("@iNoteID", row == null ? "" : row["ID"].ToString()), new MySqlParameter("@iGubun", Equals(cboGubun.SelectedItem, "BA") ? "002" : "001"), new MySqlParameter("@iNote", txtNote.Text.Trim()),
                new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (result > 0) mDialogResult = DialogResult.OK;
            iProMessageBox.Show(result > 0 ? (action == 0 ? VariableMgr.Message.MESSAGE_INSERT : action == 1 ? VariableMgr.Message.MESSAGE_UPDATE : VariableMgr.Message.MESSAGE_DELETE) : VariableMgr.Message.MESSAGE_ERRSVAE);
            // Reloads after every attempt, failed ones included, which refills the editors from
            // whichever row the grid focuses afterward.
            mfnOpen();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            DataTable dt = grdList.DataSource as DataTable;
            // Tag 3 moves one row up and Tag 4 one row down. For example, with five rows and
            // handle 2 focused, up swaps handles 2 and 1 and moves focus to 1. Up on handle 0
            // gives -1 and does nothing.
            int from = grdListView.FocusedRowHandle, to = from + ((int)((Control)sender).Tag == 3 ? -1 : 1);
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            // Swapping whole ItemArrays, ID included, moves the data without re-sorting the table,
            // so each row's position becomes its new order.
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            grdListView.FocusedRowHandle = to;
            // Every row's 1-based position is sent as @iSeq with its ID in one batch of parameter
            // arrays, not only the two swapped rows.
            ArrayList list = new ArrayList();
            for (int i = 0; i < dt.Rows.Count; i++)
                list.Add(new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iNoteID", dt.Rows[i]["ID"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (_db.ExecuteNonQuery(this.Name, "QS", list) > 0) mDialogResult = DialogResult.OK;
        }

        DataTable mfnLoad()
        {
            DataSet ds = _db.ExecuteDataSet(this.Name, "S", null);
            // Detaching the handler keeps the load from writing the flag back through CU.
            chkUse.CheckedChanged -= chkUse_CheckedChanged;
            chkUse.Checked = ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["UseCancel"].ToString() == "Y";
            chkUse.CheckedChanged += chkUse_CheckedChanged;
            // mfnLoad runs after every save, so the choices are added only once.
            if (cboGubun.Items.Count == 0) cboGubun.Items.AddRange(new object[] { "CA", "BA" });
            // The S result holds the setting row in its first table and the reason list in its
            // second.
            return ds.Tables[1];
        }

        private void chkUse_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the box saves the flag at once.
            if (_db.ExecuteNonQuery(this.Name, "CU", new List<MySqlParameter> { new MySqlParameter("@iUse", chkUse.Checked ? "Y" : "N") }) > 0)
                mDialogResult = DialogResult.OK;
        }
    }
}
