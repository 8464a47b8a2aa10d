using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.TXPopUp
{
    /// <summary>
    /// The saved memos (TreatMemo) of one code (CodeKind, TXCode) for a treatment line: a double-click or OK returns
    /// the memo in Tag; memos are added, changed and deleted through DBTXSetting's page SelectTXMemo (I/U/D).
    /// </summary>
    public class SelectTXMemo : XtraForm
    {
        public string CodeKind { get; set; }
        public string TXName { get; set; }
        public string TXCode { get; set; }

        readonly DBTXSetting _db = new DBTXSetting();
        readonly ListBox lstMemo = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "Memo" };
        readonly TextBox txtMemo = new TextBox { Dock = DockStyle.Bottom, Height = 60, Multiline = true };

        public SelectTXMemo()
        {
            ClientSize = new System.Drawing.Size(340, 380);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            foreach (var b in new (string, EventHandler)[] { ("확인", (s, e) => Choose(txtMemo.Text)), ("삭제", BtnDelete_Click), ("수정", BtnUpdate_Click), ("추가", BtnAdd_Click) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 60 };
                btn.Click += b.Item2;
                pnl.Controls.Add(btn);
            }
            Controls.Add(lstMemo);
            Controls.Add(txtMemo);
            Controls.Add(pnl);
            lstMemo.SelectedIndexChanged += (s, e) => { if (Selected != null) txtMemo.Text = Selected["Memo"].ToString(); };
            lstMemo.DoubleClick += (s, e) => { if (Selected != null) Choose(Selected["Memo"].ToString()); };
            Load += (s, e) => { Text = TXName; Open(); };
        }

        DataRowView Selected { get { return lstMemo.SelectedItem as DataRowView; } }

        private void Open()
        {
            lstMemo.DataSource = Sql.ExecuteData("SELECT Seq, Memo FROM TreatMemo WHERE CodeKind = @iCodeKind AND Code = @iCode AND Valid = 'Y' ORDER BY Seq;",
                new List<MySqlParameter> { new MySqlParameter("@iCodeKind", CodeKind), new MySqlParameter("@iCode", TXCode) });
        }

        private void Choose(string memo)
        {
            Tag = memo;
            DialogResult = DialogResult.OK;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtMemo.Text)) return;
            _db.ExecuteInsertReturnID("SelectTXMemo", "I", new List<MySqlParameter> { new MySqlParameter("@iCodeKind", CodeKind), new MySqlParameter("@iCode", TXCode),
                new MySqlParameter("@iMemo", txtMemo.Text.Trim()), new MySqlParameter("@iUserId", LoginInfo.UserID) });
            Open();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            if (Selected == null || string.IsNullOrWhiteSpace(txtMemo.Text)) return;
            _db.ExecuteNonQuery("SelectTXMemo", "U", new List<MySqlParameter> { new MySqlParameter("@iMemo", txtMemo.Text.Trim()),
                new MySqlParameter("@iUserId", LoginInfo.UserID), new MySqlParameter("@iSeq", Selected["Seq"]) });
            Open();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (Selected == null) return;
            _db.ExecuteNonQuery("SelectTXMemo", "D", new List<MySqlParameter> { new MySqlParameter("@iUserId", LoginInfo.UserID), new MySqlParameter("@iSeq", Selected["Seq"]) });
            Open();
        }
    }
}
