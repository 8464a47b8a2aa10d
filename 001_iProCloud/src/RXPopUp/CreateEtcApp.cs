/*
 * Maintains the "other booking" list, where each entry is a name with background and text colours
 * stored as ARGB integers. The grid on the left feeds the editors on the right through mfnShowRow
 * whenever focus changes. Add, update and delete share mfnSave, whose action number 0, 1 or 2
 * picks the DBAppoint mode, while up/down swap rows and resave the whole order. Any successful
 * write sets mDialogResult to OK, which becomes DialogResult when the form closes. NewSave and
 * UpdateSave let a hosting settings screen drive saving after SettingSaveMode hides this form's
 * own buttons.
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
    /// 그 외 예약(AppSetColor: 이름, 바탕색, 글자색 ARGB; DBAppoint CreateEtcApp).
    /// 추가/수정/삭제와 위/아래 순서는 누르는 즉시 저장하고, 무엇이든 바꾸었으면 닫을 때 DialogResult 는 OK.
    /// </summary>
    public class CreateEtcApp : DevExpress.XtraEditors.XtraForm
    {
        DBAppoint _db = new DBAppoint();
        DialogResult mDialogResult = DialogResult.Cancel;
        DevExpress.XtraGrid.GridControl grdList = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdListView = new DevExpress.XtraGrid.Views.Grid.GridView();
        DevExpress.XtraEditors.TextEdit txtName = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.ColorPickEdit clrColor = new DevExpress.XtraEditors.ColorPickEdit();
        DevExpress.XtraEditors.ColorPickEdit clrFont = new DevExpress.XtraEditors.ColorPickEdit();
        Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 44 };
        /// <summary>
        /// Holds only the add and update buttons, so in setting mode the delete and arrow buttons
        /// stay visible.
        /// </summary>
        List<Control> mEditButtons = new List<Control>();

        public CreateEtcApp()
        {
            grdList.MainView = grdListView;
            grdList.SetBounds(10, 10, 330, 400);
            grdListView.GridControl = grdList;
            grdListView.OptionsBehavior.Editable = false;
            grdListView.OptionsView.ShowGroupPanel = false;
            grdListView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CodeName", Caption = "이름", Visible = true, VisibleIndex = 0 });
            grdListView.FocusedRowChanged += (s, e) => mfnShowRow();
            this.Controls.Add(grdList);
            // Each label/editor pair takes 34 pixels: editors sit at y 10, 44 and 78, which leaves
            // y at 112 for the button row.
            int y = 10;
            foreach (var item in new (string, Control)[] { ("이름", txtName), ("바탕색", clrColor), ("글자색", clrFont) })
            {
                this.Controls.Add(new Label { Text = item.Item1, Location = new Point(350, y + 4), AutoSize = true });
                item.Item2.SetBounds(420, y, 180, 26);
                this.Controls.Add(item.Item2);
                y += 34;
            }
            string[] texts = { "추가", "수정", "삭제", "▲", "▼" };
            for (int i = 0; i < texts.Length; i++)
            {
                // Tag carries the button index: 0 add, 1 update and 2 delete go to btnSave_Click
                // as the action number, while 3 up and 4 down go to btnSort_Click.
                DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton { Text = texts[i], Tag = i };
                // Buttons step 52 pixels apart, from x 350 to x 558.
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
            this.Text = "그 외 예약";
            this.Name = "CreateEtcApp";
            this.Load += (s, e) => mfnOpen();
            this.FormClosing += (s, e) => this.DialogResult = mDialogResult;
        }

        /// <summary>설정 창 안에 넣을 때는 이 화면의 추가/수정/닫기 버튼을 숨기고 설정 창의 버튼(NewSave, UpdateSave)을 쓴다.</summary>
        public void SettingSaveMode(bool p_visible)
        {
            // Hides the bottom panel, which holds only the close button.
            pnlButton.Visible = p_visible;
            foreach (Control c in mEditButtons) c.Visible = p_visible;
        }

        /// <summary>입력한 값으로 새로 넣는다.</summary>
        public void NewSave() { mfnSave(0); }

        /// <summary>선택한 행을 입력한 값으로 고친다.</summary>
        public void UpdateSave() { mfnSave(1); }

        /// <summary>설정 창이 닫힐 때 부른다.</summary>
        public void EtcAppClose() { this.Close(); }

        void mfnOpen()
        {
            grdList.DataSource = _db.ExecuteData(this.Name, "Q", null);
            mfnShowRow();
        }

        void mfnShowRow()
        {
            DataRow row = grdListView.GetFocusedDataRow();
            txtName.Text = row == null ? "" : row["CodeName"].ToString();
            // A stored 0 or an unparsable value means no colour and clears the editor, so fully
            // transparent black, whose ARGB value is 0, reads back as no colour.
            clrColor.Color = row != null && int.TryParse(row["Color"].ToString(), out int clrColor_c) && clrColor_c != 0 ? Color.FromArgb(clrColor_c) : Color.Empty;
            clrFont.Color = row != null && int.TryParse(row["FontColor"].ToString(), out int clrFont_c) && clrFont_c != 0 ? Color.FromArgb(clrFont_c) : Color.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button's Tag doubles as the action number for mfnSave.
            mfnSave((int)((Control)sender).Tag);
        }

        void mfnSave(int action)
        {
            DataRow row = grdListView.GetFocusedDataRow();
            // Update and delete need a focused row, and add and update need a non-blank name, so
            // delete goes ahead even with the name box empty.
            if ((action > 0 && row == null) || (action < 2 && string.IsNullOrWhiteSpace(txtName.Text))) return;
            if (action == 2 && iProMessageBox.Show("선택한 항목을 삭제하시겠습니까?", "그 외 예약", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The mode is S for add, U for update and D for delete. The focused row's Code is sent
            // for every action, or "" when none is focused. An empty colour is sent as "0", the
            // same value mfnShowRow reads as no colour; opaque red, for example, goes out as
            // "-65536".
            int result = _db.ExecuteNonQuery(this.Name, action == 0 ? "S" : action == 1 ? "U" : "D", new List<MySqlParameter> {
                new MySqlParameter("@iCode", row == null ? "" : row["Code"].ToString()), new MySqlParameter("@iCodeName", txtName.Text.Trim()), new MySqlParameter("@iColor", clrColor.Color.IsEmpty ? "0" : clrColor.Color.ToArgb().ToString()), new MySqlParameter("@iFont", clrFont.Color.IsEmpty ? "0" : clrFont.Color.ToArgb().ToString()),
                new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (result > 0) mDialogResult = DialogResult.OK;
            iProMessageBox.Show(result > 0 ? (action == 0 ? VariableMgr.Message.MESSAGE_INSERT : action == 1 ? VariableMgr.Message.MESSAGE_UPDATE : VariableMgr.Message.MESSAGE_DELETE) : VariableMgr.Message.MESSAGE_ERRSVAE);
            // Reloads whether or not the write succeeded, which also refreshes the editors from
            // the focused row.
            mfnOpen();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            DataTable dt = grdList.DataSource as DataTable;
            // Tag 3 is the up button. The row handle is used as the DataTable index, so this
            // relies on the grid showing rows in table order.
            int from = grdListView.FocusedRowHandle, to = from + ((int)((Control)sender).Tag == 3 ? -1 : 1);
            // Moving past either end of the list does nothing.
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            grdListView.FocusedRowHandle = to;
            ArrayList list = new ArrayList();
            // Writes positions 1..n for every row, keyed by Code, after the swap has moved the
            // whole contents of both rows.
            for (int i = 0; i < dt.Rows.Count; i++)
                list.Add(new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iCode", dt.Rows[i]["Code"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (_db.ExecuteNonQuery(this.Name, "O", list) > 0) mDialogResult = DialogResult.OK;
        }
    }
}
