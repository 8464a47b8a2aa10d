/*
 * Maintains the list of visit colours: a read-only grid of the rows from the DBAppNote "Q" call,
 * each row tinted by its stored ARGB value, beside editors for name, remark and colour. Focusing a
 * row copies it into the editors. Add, update and delete send the editor values through
 * ExecuteNonQuery and then reload the whole list. The arrow buttons swap the focused row with its
 * neighbour and rewrite the display order of every row. Any successful write latches mDialogResult
 * to OK, and the form's closing, mfnCommonClear and FormClose all report that value to the caller.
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
    /// 접수 색상(VisitNewColor: 이름, 설명, 색 ARGB): 추가/수정/삭제와 위/아래 순서는 누르는 즉시 저장한다
    /// (DBAppNote CreateVisitColor). 무엇이든 바꾸었으면 닫을 때 DialogResult 는 OK.
    /// </summary>
    public class CreateVisitColor : DevExpress.XtraEditors.XtraForm
    {
        DBAppNote _dbAppNote = new DBAppNote();
        /// <summary>
        /// Starts as Cancel and is only ever set to OK, after a write reports a positive count;
        /// nothing resets it while the form lives.
        /// </summary>
        DialogResult mDialogResult = DialogResult.Cancel;
        DevExpress.XtraGrid.GridControl grdColor = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdColorView = new DevExpress.XtraGrid.Views.Grid.GridView();
        DevExpress.XtraEditors.TextEdit txtName = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.TextEdit txtRemark = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.ColorPickEdit clrColor = new DevExpress.XtraEditors.ColorPickEdit();
        /// <summary>
        /// Bottom strip holding the close button; SaveButtonVisible hides it when the form is
        /// embedded elsewhere.
        /// </summary>
        Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 44 };

        public CreateVisitColor()
        {
            grdColor.MainView = grdColorView;
            grdColor.SetBounds(10, 10, 330, 400);
            grdColorView.GridControl = grdColor;
            grdColorView.OptionsBehavior.Editable = false;
            grdColorView.OptionsView.ShowGroupPanel = false;
            grdColorView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CodeName", Caption = "이름", Visible = true, VisibleIndex = 0 });
            grdColorView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Remark", Caption = "설명", Visible = true, VisibleIndex = 1 });
            grdColorView.FocusedRowChanged += (s, e) => mfnShowRow();
            // A stored 0 means "no colour" (the save writes "0" for an empty colour), so such rows
            // keep the default background. Opaque red, for example, is stored as -65536, which
            // TryParse accepts and FromArgb turns back into red.
            grdColorView.RowCellStyle += (s, e) => { if (int.TryParse(Convert.ToString(grdColorView.GetRowCellValue(e.RowHandle, "Color")), out int c) && c != 0) e.Appearance.BackColor = Color.FromArgb(c); };
            this.Controls.Add(grdColor);
            int y = 10;
            // Editors are stacked 34 px apart at y = 10, 44 and 78, which leaves y at 112 for the
            // button row below.
            foreach (var item in new (string, Control)[] { ("이름", txtName), ("설명", txtRemark), ("색", clrColor) })
            {
                this.Controls.Add(new Label { Text = item.Item1, Location = new Point(350, y + 4), AutoSize = true });
                item.Item2.SetBounds(400, y, 200, 26);
                this.Controls.Add(item.Item2);
                y += 34;
            }
            string[] texts = { "추가", "수정", "삭제", "▲", "▼" };
            for (int i = 0; i < texts.Length; i++)
            {
                DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton { Text = texts[i], Tag = i };
                // Buttons are 48 px wide with a 4 px gap, so they start at x = 350, 402, 454, 506
                // and 558.
                btn.SetBounds(350 + i * 52, y, 48, 28);
                // Tags 0–2 (add, update, delete) go to btnSave_Click as its action; tags 3 and 4
                // (up, down) go to btnSort_Click.
                btn.Click += i < 3 ? new EventHandler(btnSave_Click) : btnSort_Click;
                this.Controls.Add(btn);
            }
            DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton { Text = "닫기" };
            btnClose.SetBounds(530, 7, 70, 30);
            btnClose.Click += (s, e) => this.Close();
            pnlButton.Controls.Add(btnClose);
            this.Controls.Add(pnlButton);
            this.ClientSize = new Size(610, 464);
            this.Font = new Font("맑은 고딕", 9.75F);
            this.Text = "접수 색상";
            this.Name = "CreateVisitColor";
            this.Load += (s, e) => mfnOpen();
            // Whatever closed the form, including the close button, the result handed back is OK
            // once anything was saved.
            this.FormClosing += (s, e) => this.DialogResult = mDialogResult;
        }

        /// <summary>다른 설정 창 안에 넣을 때 닫기 버튼 줄을 감춘다.</summary>
        public void SaveButtonVisible(bool pVisible)
        {
            pnlButton.Visible = pVisible;
        }

        /// <summary>입력칸을 비운다(새로 넣기). 지금까지 바뀐 것이 있으면 OK.</summary>
        public DialogResult mfnCommonClear()
        {
            // Clearing the focus leaves no focused row, so update and delete refuse to run until a
            // row is chosen again.
            grdColorView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            txtName.Text = txtRemark.Text = "";
            clrColor.Color = Color.Empty;
            return mDialogResult;
        }

        /// <summary>창을 품은 설정 창이 닫힐 때: 바뀐 것이 있으면 OK.</summary>
        public DialogResult FormClose()
        {
            return mDialogResult;
        }

        void mfnOpen()
        {
            // Each call replaces the data source with a fresh table, which is also how every save
            // refreshes the grid.
            grdColor.DataSource = _dbAppNote.ExecuteData(this.Name, "Q", null);
            mfnShowRow();
        }

        void mfnShowRow()
        {
            DataRow row = grdColorView.GetFocusedDataRow();
            txtName.Text = row == null ? "" : row["CodeName"].ToString();
            txtRemark.Text = row == null ? "" : row["Remark"].ToString();
            // A missing row, a non-numeric colour or 0 all give Color.Empty, matching how the grid
            // tint treats 0.
            clrColor.Color = row != null && int.TryParse(row["Color"].ToString(), out int c) && c != 0 ? Color.FromArgb(c) : Color.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int action = (int)((Control)sender).Tag;
            DataRow row = grdColorView.GetFocusedDataRow();
            // Update and delete need a focused row, and add and update need a non-blank name;
            // delete works with an empty name.
            if ((action > 0 && row == null) || (action < 2 && string.IsNullOrWhiteSpace(txtName.Text))) return;
            if (action == 2 && iProMessageBox.Show("선택한 색상을 삭제하시겠습니까?", "접수 색상", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // S, U and D pick insert, update or delete. All five parameters are always sent, and
            // on insert the code is an empty string.
            int result = _dbAppNote.ExecuteNonQuery(this.Name, action == 0 ? "S" : action == 1 ? "U" : "D", new List<MySqlParameter> {
                new MySqlParameter("@iCode", row == null ? "" : row["Code"].ToString()), new MySqlParameter("@iCodeName", txtName.Text.Trim()),
                new MySqlParameter("@iRemark", txtRemark.Text.Trim()), new MySqlParameter("@iColor", clrColor.Color.IsEmpty ? "0" : clrColor.Color.ToArgb().ToString()),
                new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (result > 0) mDialogResult = DialogResult.OK;
            iProMessageBox.Show(result > 0 ? (action == 0 ? VariableMgr.Message.MESSAGE_INSERT : action == 1 ? VariableMgr.Message.MESSAGE_UPDATE : VariableMgr.Message.MESSAGE_DELETE) : VariableMgr.Message.MESSAGE_ERRSVAE);
            // Reloading re-reads the list whether or not the write succeeded, and mfnOpen then
            // refills the editors from the focused row.
            mfnOpen();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            DataTable dt = grdColor.DataSource as DataTable;
            // The focused row handle is used directly as the DataTable row index. Up (tag 3) moves
            // to the previous row and down to the next.
            int from = grdColorView.FocusedRowHandle, to = from + ((int)((Control)sender).Tag == 3 ? -1 : 1);
            // Moving the first row up or the last row down goes out of range, so the click does
            // nothing.
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            grdColorView.FocusedRowHandle = to;
            // After the swap every row gets a fresh 1-based DisSeq in table order. For example,
            // with three rows and the middle one moved up, the codes now at rows 0, 1 and 2 get 1,
            // 2 and 3.
            ArrayList list = new ArrayList();
            for (int i = 0; i < dt.Rows.Count; i++)
                list.Add(new MySqlParameter[] { new MySqlParameter("@iDisSeq", i + 1), new MySqlParameter("@iCode", dt.Rows[i]["Code"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (_dbAppNote.ExecuteNonQuery(this.Name, "O", list) > 0) mDialogResult = DialogResult.OK;
        }
    }
}
