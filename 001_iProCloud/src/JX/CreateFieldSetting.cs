using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using welroRen;
using welroRen.Control;

namespace iProCloud.JX
{
    /// <summary>
    /// One-row settings screen of the settings menu (병원정보, SMTP, 키오스크, 카드 단말기, 실손보험청구간소화, 네이버/카카오예약, API사용 등록): a label and a
    /// text box per column (captioned by the text after '|' where one is given), filled from the row that Read returns; Save passes each box as @i&lt;column&gt;.
    /// </summary>
    public class CreateFieldSetting : XtraForm
    {
        protected readonly Dictionary<string, TextEdit> Fields = new Dictionary<string, TextEdit>();
        private readonly SimpleButton btnSave = new SimpleButton();
        private readonly SimpleButton btnClose = new SimpleButton();

        public CreateFieldSetting() { }

        protected CreateFieldSetting(string title, string[] fields)
        {
            Name = GetType().Name;
            Text = title;
            TableLayoutPanel tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            foreach (string field in fields)
            {
                string f = field.Split('|')[0];   // "Column|caption" shows the caption beside the column's box
                TextEdit txt = new TextEdit { Name = "txt" + f, Width = 260 };
                tbl.Controls.Add(new Label { Text = field.Substring(field.IndexOf('|') + 1), AutoSize = true, Anchor = AnchorStyles.Left });
                tbl.Controls.Add(txt);
                Fields[f] = txt;
                tbl.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            }
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100));   // the height left over stays below the fields (the last row took it and its caption fell below its box)
            tbl.RowCount = fields.Length + 1;
            Panel pnl = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnSave.Name = "btnSave";
            btnSave.Text = "저장";
            btnSave.Location = new Point(200, 6);
            btnSave.Click += (s, e) => { Save(); iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, Text); };
            btnClose.Name = "btnClose";
            btnClose.Text = "닫기";
            btnClose.Location = new Point(290, 6);
            btnClose.Click += (s, e) => Close();
            pnl.Controls.Add(btnSave);
            pnl.Controls.Add(btnClose);
            Controls.Add(tbl);
            Controls.Add(pnl);
            ClientSize = new Size(400, Math.Min(700, fields.Length * 32 + 56));
            Load += (s, e) => Fill(Read());
        }

        protected virtual DataTable Read() { return null; }

        protected virtual void Save() { }

        private void Fill(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0) return;
            foreach (KeyValuePair<string, TextEdit> f in Fields)
                if (dt.Columns.Contains(f.Key)) f.Value.Text = dt.Rows[0][f.Key].ToString();
        }

        protected List<MySqlParameter> Params()
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            foreach (KeyValuePair<string, TextEdit> f in Fields) param.Add(new MySqlParameter("@i" + f.Key, f.Value.Text));
            param.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            return param;
        }
    }
}
