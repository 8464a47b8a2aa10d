/*
 * A one-to-one chat window tied to a single peer, fixed at construction by its IP, name and MAC.
 * Send stores the line via DBMessenger "Chatting"/"A" with both ends' IP and name. It then sends
 * it as SendMessage JSON in a CMessage to the peer's parsed IP through Main.SendMessage and echoes
 * it locally. Incoming traffic arrives through getReceiveMessage: the first call loads the day's
 * history between the two PCs instead of adding a line, and later calls append the received text.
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

namespace iProCloud.Messenger
{
    /// <summary>
    /// One-to-one chat with another workstation: messages go through the message server and are
    /// kept in chattinglog (DBMessenger page "Chatting").
    /// </summary>
    public class Chatting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructor; used as the receiver in stored rows, the history query and
        /// the outgoing message.
        /// </summary>
        public string ChattingToIP { get; private set; }
        public string ChattingToName { get; private set; }
        public string ChattingToMac { get; private set; }

        private readonly DBMessenger _dbMessenger = new DBMessenger();
        private readonly TextBox txtLog = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly TextBox txtMessage = new TextBox { Dock = DockStyle.Fill };
        private readonly Button btnSend = new Button { Text = "보내기", Dock = DockStyle.Right, Width = 80 };

        public Chatting(string chattingIP, string chattingName, string chattingMac)
        {
            ChattingToIP = chattingIP;
            ChattingToName = chattingName;
            ChattingToMac = chattingMac;
            Text = "메신저 - " + chattingName;
            Size = new Size(420, 480);
            StartPosition = FormStartPosition.CenterScreen;
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            bottom.Controls.Add(txtMessage);
            bottom.Controls.Add(btnSend);
            Controls.Add(txtLog);
            Controls.Add(bottom);
            btnSend.Click += (s, e) => Send();
            txtMessage.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Send(); } };
        }

        /// <summary>
        /// Shows a received line; on the first one the day's earlier messages with this PC are loaded.
        /// </summary>
        public void getReceiveMessage(string chattingTime, string chattingName, string sendMsg, bool first)
        {
            // On the first call only the stored history is shown and the method returns, so the
            // chattingTime, chattingName and sendMsg passed with it are not appended here.
            if (first)
            {
                // The history is filtered from today's midnight and by both this PC's and the
                // peer's IP and name.
                var param = new List<MySqlParameter>
                {
                    new MySqlParameter("@iSendTime", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss")),
                    new MySqlParameter("@iSendIP", Main.ClientIP.ToString()),
                    new MySqlParameter("@iReceiveIP", ChattingToIP),
                    new MySqlParameter("@iSendName", Main.ClientName),
                    new MySqlParameter("@iReceiveName", ChattingToName)
                };
                foreach (DataRow dr in _dbMessenger.ExecuteData("Chatting", "Q", param).Rows)
                    AddLine(dr["SendTime"].ToString(), dr["SendName"].ToString(), dr["Message"].ToString());
                return;
            }
            // Blank text and the value "receive" add nothing; "Fail" is shown as a send-failure
            // note rather than as text.
            if (!string.IsNullOrWhiteSpace(sendMsg) && sendMsg != "receive")
                AddLine(chattingTime, chattingName, sendMsg == "Fail" ? "(전송 실패)" : sendMsg);
        }

        private void AddLine(string time, string name, string msg)
        {
            txtLog.AppendText($"[{time}] {name}: {msg}{Environment.NewLine}");
        }

        private void Send()
        {
            string text = txtMessage.Text.Trim();
            if (text.Length == 0) return;
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The line is stored before it is sent, so it is recorded even if the send later
            // fails.
            _dbMessenger.ExecuteNonQuery("Chatting", "A", new List<MySqlParameter>
            {
                new MySqlParameter("@iSendIP", Main.ClientIP.ToString()),
                new MySqlParameter("@iSendName", Main.ClientName),
                new MySqlParameter("@iReceiveIP", ChattingToIP),
                new MySqlParameter("@iReceiveName", ChattingToName),
                new MySqlParameter("@iMessage", text),
                new MySqlParameter("@iSendTime", time)
            });
            // IPAddress.Parse throws a FormatException if ChattingToIP is not a valid address, and
            // that happens after the row has already been stored.
            var msg = new CMessage(MessageType.Message, IPAddress.Parse(ChattingToIP), Main.ClientIP, Main.ClientName);
            msg.JSonData = JsonConvert.SerializeObject(new SendMessage { SendTime = time, SendMsg = text });
            Main.SendMessage(msg);
            // The line is appended locally rather than reloaded from the database.
            AddLine(time, Main.ClientName, text);
            txtMessage.Clear();
        }
    }
}
