/*
 * GroupID and Memo are read only when the form loads, so both must be set before it is shown.
 * Loading copies Memo into the editor, then looks up the valid BundleTreat row for the group and
 * lists each Note from its JSON array. Double-clicking an entry appends it to the editor. OK and
 * Delete both return DialogResult.OK, so callers can tell them apart only by Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 특이사항(메모): 묶음(GroupID)에 설정한 메모 상용구(BundleTreat.Memo의 JSON 목록)를 골라 붙이거나 직접 쓴다.
    /// 확인하면 Tag에 메모를, 삭제하면 "Del"을 담고 OK로 닫는다. 취소하면 Tag는 null이다.
    /// </summary>
    public partial class CreateTreatMemo : XtraForm
    {
        /// <summary>
        /// Matches one element of the JSON array in BundleTreat.Memo. Only Note is read; other JSON
        /// properties are ignored.
        /// </summary>
        private class TreatMemoItem
        {
            public string Note { get; set; }
        }

        public string GroupID { get; set; } = "";
        public string Memo { get; set; } = "";

        public CreateTreatMemo()
        {
            InitializeComponent();
        }

        private void CreateTreatMemo_Load(object sender, EventArgs e)
        {
            txtMemo.Text = Memo;
            int intGroupID;
            // A non-integer GroupID, including the default empty string, skips the lookup and
            // leaves the list empty while keeping the memo text.
            if (!int.TryParse(GroupID, out intGroupID)) return;
            DataTable dt = Sql.ExecuteData("SELECT Memo FROM BundleTreat WHERE GroupID = @iGID AND Valid = 'Y' LIMIT 1;",
                                           new List<MySqlParameter> { new MySqlParameter("@iGID", intGroupID) });
            // If no row is found or the Memo column is blank, the list stays empty. LIMIT 1 means
            // only one matching row supplies phrases.
            if (dt.Rows.Count == 0 || string.IsNullOrWhiteSpace(dt.Rows[0]["Memo"].ToString())) return;
            List<TreatMemoItem> items = JsonConvert.DeserializeObject<List<TreatMemoItem>>(dt.Rows[0]["Memo"].ToString());
            if (items != null) foreach (TreatMemoItem item in items) lstMemo.Items.Add(item.Note);
        }

        private void lstMemo_DoubleClick(object sender, EventArgs e)
        {
            if (lstMemo.SelectedItem == null) return;
            // A space is added only when text already exists, so "A" plus "B" gives "A B".
            txtMemo.Text += (txtMemo.Text.Length > 0 ? " " : "") + lstMemo.SelectedItem;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Tag = txtMemo.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.Tag = "Del";
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private ListBox lstMemo;
        private MemoEdit txtMemo;
        private SimpleButton btnOK, btnDelete, btnCancel;

        private void InitializeComponent()
        {
            this.lstMemo = new ListBox();
            this.txtMemo = new MemoEdit();
            this.btnOK = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lstMemo.Location = new System.Drawing.Point(10, 10);
            this.lstMemo.Size = new System.Drawing.Size(360, 120);
            this.lstMemo.DoubleClick += new EventHandler(this.lstMemo_DoubleClick);
            this.txtMemo.Location = new System.Drawing.Point(10, 138);
            this.txtMemo.Size = new System.Drawing.Size(360, 80);
            SimpleButton[] buttons = { btnOK, btnDelete, btnCancel };
            string[] texts = { "확인", "삭제", "취소" };
            EventHandler[] clicks = { btnOK_Click, btnDelete_Click, btnCancel_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new System.Drawing.Point(142 + i * 76, 226);
                buttons[i].Size = new System.Drawing.Size(72, 26);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
                this.Controls.Add(buttons[i]);
            }
            this.Controls.Add(this.lstMemo);
            this.Controls.Add(this.txtMemo);
            this.ClientSize = new System.Drawing.Size(380, 262);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "특이사항";
            this.Load += new EventHandler(this.CreateTreatMemo_Load);
            this.ResumeLayout(false);
        }
    }
}
