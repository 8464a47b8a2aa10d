/*
 * Edits six customer-type lists in one form whose controls are built in code. Combo index 0 is the
 * colored list, and indexes 1 to 5 map through Kinds to EtcCode kinds. mfnOpen loads every list in
 * one query into mData, and mfnBind shows the table whose position matches the combo index. The
 * add, save and delete buttons share btnSave_Click, and the two arrows share btnSort_Click; each
 * handler tells its button apart by the index stored in its Tag. Every successful write sets
 * mDialogResult to OK.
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

namespace iProCloud.RX.RXSetting
{
    /// <summary>
    /// 고객구분 1~6 설정: 고객구분1 은 SpecialType(이름, 색), 2~6 은 EtcCode A02/A23/A31/A32/A33(이름, 설명).
    /// 추가/수정/삭제와 위/아래 순서는 누르는 즉시 저장한다(DBRXSetting CreateSpecialTypeList).
    /// </summary>
    public class CreateSpecialTypeList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Indexed by Kind. Index 0 is an empty string because the first list is not an EtcCode
        /// kind.
        /// </summary>
        static readonly string[] Kinds = { "", "A02", "A23", "A31", "A32", "A33" };
        DBRXSetting _dbRX = new DBRXSetting();
        /// <summary>무엇이든 저장했으면 OK.</summary>
        public DialogResult mDialogResult = DialogResult.Cancel;
        /// <summary>
        /// One table per combo index, replaced as a whole on each mfnOpen.
        /// </summary>
        DataSet mData;
        DevExpress.XtraEditors.ComboBoxEdit cboKind = new DevExpress.XtraEditors.ComboBoxEdit();
        DevExpress.XtraGrid.GridControl grdType = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
        DevExpress.XtraEditors.TextEdit txtName = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.TextEdit txtDesc = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.ColorPickEdit clrColor = new DevExpress.XtraEditors.ColorPickEdit();
        DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton { Text = "닫기" };

        public CreateSpecialTypeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three edit boxes stack 34 px apart from y=42, so the button row lands at y=144. Each
        /// button's Tag is its index 0 to 4: indexes below 3 go to btnSave_Click, 3 and 4 to
        /// btnSort_Click. On Load, mfnOpen runs before SelectedIndex is set to 0, so the bind that
        /// the combo change triggers finds the data already loaded.
        /// </summary>
        private void InitializeComponent()
        {
            for (int i = 1; i <= 6; i++) cboKind.Properties.Items.Add("고객구분" + i);
            cboKind.SetBounds(10, 10, 200, 26);
            cboKind.SelectedIndexChanged += (s, e) => mfnBind();
            grdType.MainView = grdTypeView;
            grdType.SetBounds(10, 42, 360, 420);
            grdTypeView.GridControl = grdType;
            grdTypeView.OptionsBehavior.Editable = false;
            grdTypeView.OptionsView.ShowGroupPanel = false;
            grdTypeView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CodeName", Caption = "이름", Visible = true, VisibleIndex = 0 });
            grdTypeView.FocusedRowChanged += (s, e) => mfnShowRow();
            this.Controls.AddRange(new Control[] { cboKind, grdType });
            int y = 42;
            foreach (var item in new (string, Control)[] { ("이름", txtName), ("설명", txtDesc), ("색", clrColor) })
            {
                this.Controls.Add(new Label { Text = item.Item1, Location = new Point(380, y + 4), AutoSize = true });
                item.Item2.SetBounds(430, y, 200, 26);
                this.Controls.Add(item.Item2);
                y += 34;
            }
            string[] texts = { "추가", "수정", "삭제", "▲", "▼" };
            for (int i = 0; i < texts.Length; i++)
            {
                DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton { Text = texts[i], Tag = i };
                btn.SetBounds(380 + i * 52, y, 48, 28);
                btn.Click += i < 3 ? new EventHandler(btnSave_Click) : btnSort_Click;
                this.Controls.Add(btn);
            }
            btnClose.SetBounds(560, 434, 70, 28);
            btnClose.Click += (s, e) => this.Close();
            this.Controls.Add(btnClose);
            this.ClientSize = new Size(640, 472);
            this.Font = new Font("맑은 고딕", 9.75F);
            this.Text = "고객구분";
            this.Name = "CreateSpecialTypeList";
            this.Load += (s, e) => { mfnOpen(); cboKind.SelectedIndex = 0; };
        }

        /// <summary>다른 설정 창 안에 넣을 때 닫기 버튼을 감춘다.</summary>
        public void visibleCloseBtn(bool pVisible)
        {
            btnClose.Visible = pVisible;
        }

        /// <summary>
        /// Clamps "no selection" (-1) to 0, so Kind is always a valid index into Kinds and
        /// mData.Tables.
        /// </summary>
        int Kind => Math.Max(0, cboKind.SelectedIndex);

        void mfnOpen()
        {
            mData = _dbRX.ExecuteDataSet(this.Name, "Q", null);
            mfnBind();
        }

        void mfnBind()
        {
            // Until the first load, combo changes do nothing. The description box is enabled only
            // for EtcCode lists, and the color picker only for list 0.
            if (mData == null) return;
            grdType.DataSource = mData.Tables[Kind];
            txtDesc.Enabled = Kind > 0;
            clrColor.Enabled = Kind == 0;
            mfnShowRow();
        }

        void mfnShowRow()
        {
            DataRow row = grdTypeView.GetFocusedDataRow();
            txtName.Text = row == null ? "" : row["CodeName"].ToString();
            txtDesc.Text = row == null || Kind == 0 ? "" : row["Desc1"].ToString();
            // Color is stored as an ARGB integer string: "-65536" gives opaque red (0xFFFF0000). A
            // missing or unparsable value leaves the picker empty.
            clrColor.Color = row != null && Kind == 0 && int.TryParse(row["Color"].ToString(), out int argb) ? Color.FromArgb(argb) : Color.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int action = (int)((Control)sender).Tag;
            DataRow row = grdTypeView.GetFocusedDataRow();
            // Tag 0 adds, 1 updates and 2 deletes. Update and delete need a focused row, while add
            // and update need a non-blank name.
            if ((action > 0 && row == null) || (action < 2 && string.IsNullOrWhiteSpace(txtName.Text))) return;
            if (action == 2 && iProMessageBox.Show("선택한 고객구분을 삭제하시겠습니까?", "고객구분", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The suffix is "1" for list 0 and "2" for the EtcCode lists, so an update on 고객구분3
            // sends "U2".
            string tag = (action == 0 ? "Q" : action == 1 ? "U" : "D") + (Kind == 0 ? "1" : "2");
            // An insert sends an empty code, and an empty picker sends an empty color.
            int result = _dbRX.ExecuteNonQuery(this.Name, tag, new List<MySqlParameter> {
                new MySqlParameter("@iKind", Kinds[Kind]), new MySqlParameter("@iCode", row == null ? "" : row["Code"].ToString()),
                new MySqlParameter("@iCodeName", txtName.Text.Trim()), new MySqlParameter("@iDesc", txtDesc.Text.Trim()),
                new MySqlParameter("@iColor", clrColor.Color.IsEmpty ? "" : clrColor.Color.ToArgb().ToString()),
                new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (result > 0) mDialogResult = DialogResult.OK;
            // A message is shown whether the write succeeds or fails, and the data is reloaded in
            // both cases.
            iProMessageBox.Show(result > 0 ? (action == 0 ? VariableMgr.Message.MESSAGE_INSERT : action == 1 ? VariableMgr.Message.MESSAGE_UPDATE : VariableMgr.Message.MESSAGE_DELETE) : VariableMgr.Message.MESSAGE_ERRSVAE);
            // The chosen list is captured before the reload and set back afterwards.
            int kind = Kind;
            mfnOpen();
            cboKind.SelectedIndex = kind;
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            DataTable dt = grdType.DataSource as DataTable;
            // Tag 3 (▲) moves the row up, and Tag 4 (▼) moves it down.
            int from = grdTypeView.FocusedRowHandle, to = from + ((int)((Control)sender).Tag == 3 ? -1 : 1);
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            grdTypeView.FocusedRowHandle = to;
            ArrayList list = new ArrayList();
            // Renumbers every row of the current list from 1 in table order, then saves the batch
            // with S1 for list 0 and S2 for the others.
            for (int i = 0; i < dt.Rows.Count; i++)
                list.Add(new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iCode", dt.Rows[i]["Code"].ToString()),
                    new MySqlParameter("@iKind", Kinds[Kind]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (_dbRX.ExecuteNonQuery(this.Name, Kind == 0 ? "S1" : "S2", list) > 0) mDialogResult = DialogResult.OK;
        }
    }
}
