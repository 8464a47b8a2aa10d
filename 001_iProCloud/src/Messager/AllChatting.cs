/*
 * A chat window shared by all workstations. Send trims the typed line and stores it through
 * DBMessenger's "A" action. It then wraps the text and its timestamp as SendMessage JSON in a
 * CMessage addressed to IPAddress.Broadcast and hands that to Main.SendMessage. Finally it
 * rebuilds the log from the database with getChattingLog, which callers also invoke to fill the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using welroRen;
using welroRen.Model;
using iProCloud.DBService;

namespace iProCloud.Messager
{
    /// <summary>
    /// Chat with every workstation at once: today's lines from allchattinglog (DBMessenger page
    /// "AllChatting"); a sent line is stored and broadcast. Closing only hides the window.
    /// </summary>
    public class AllChatting : DevExpress.XtraEditors.XtraForm
    {
        private readonly DBMessenger _dbMessenger = new DBMessenger();
        private readonly TextBox txtLog = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly TextBox txtMessage = new TextBox { Dock = DockStyle.Fill };
        private readonly Button btnSend = new Button { Text = "보내기", Dock = DockStyle.Right, Width = 80 };

        public AllChatting()
        {
            Text = "전체 메신저";
            Size = new Size(460, 520);
            StartPosition = FormStartPosition.CenterScreen;
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            bottom.Controls.Add(txtMessage);
            bottom.Controls.Add(btnSend);
            Controls.Add(txtLog);
            Controls.Add(bottom);
            btnSend.Click += (s, e) => Send();
            txtMessage.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Send(); } };
            // Only a close by the user is turned into Hide, so the same instance and its log
            // survive and can be shown again; other close reasons let the form close.
            FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); } };
        }

        public void SetFocus()
        {
            Activate();
            txtMessage.Focus();
        }

        public void getChattingLog()
        {
            // The parameter is today's midnight (time part 00:00:00), so the query is bound to the
            // current day.
            var dt = _dbMessenger.ExecuteData("AllChatting", "Q", new List<MySqlParameter> { new MySqlParameter("@iSendTime", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss")) });
            // The log is rebuilt in full each time, so clearing first keeps lines from doubling.
            txtLog.Clear();
            foreach (DataRow dr in dt.Rows)
                txtLog.AppendText($"[{dr["SendTime"]}] {dr["SendName"]}: {dr["Message"]}{Environment.NewLine}");
        }

        private void Send()
        {
            string text = txtMessage.Text.Trim();
            // A blank or whitespace-only entry is neither stored nor broadcast.
            if (text.Length == 0) return;
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            _dbMessenger.ExecuteInsertReturnID("AllChatting", "A", new List<MySqlParameter>
            {
                new MySqlParameter("@iSendIP", Main.ClientIP.ToString()),
                new MySqlParameter("@iSendName", Main.ClientName),
                new MySqlParameter("@iMessage", text),
                new MySqlParameter("@iSendTime", time)
            });
            var msg = new CMessage(MessageType.Message, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
            msg.JSonData = JsonConvert.SerializeObject(new SendMessage { SendTime = time, SendMsg = text });
            Main.SendMessage(msg);
            txtMessage.Clear();
            // Reloading from the database shows the sent line as stored, together with any lines
            // others stored in the meantime.
            getChattingLog();
        }
    }
}
