/*
 * Builds a small fixed login dialog in code. Login, also run by Enter, hashes the typed password
 * and looks up a single user row through Sql.ExecuteData. If no row matches, it shows a message
 * and keeps the dialog open for another try. If a row matches, it copies the row into the shared
 * login state and closes with OK, while Cancel or Escape closes without touching that state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

namespace iProCloud
{
    /// <summary>
    /// Login: the ID and the password's SHA-256 (lowercase hex, as the user screen stores it in
    /// UserTable.PassWdData) must match a valid user. Fills LoginInfo and VariableMgr.UserLogin.
    /// </summary>
    public class LoginForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox txtID = new TextBox { Name = "txtID" };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", UseSystemPasswordChar = true };
        private readonly Button btnLogin = new Button { Name = "btnLogin", Text = "로그인" };
        /// <summary>
        /// Setting DialogResult on the button lets it close the dialog with Cancel without any
        /// click handler.
        /// </summary>
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "취소", DialogResult = DialogResult.Cancel };

        public LoginForm()
        {
            Name = "LoginForm";
            Text = "i-PRO 로그인";
            ClientSize = new Size(300, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            Controls.Add(new Label { Text = "아이디", Location = new Point(16, 20), AutoSize = true });
            Controls.Add(new Label { Text = "비밀번호", Location = new Point(16, 54), AutoSize = true });
            txtID.SetBounds(90, 16, 190, 23);
            txtPassword.SetBounds(90, 50, 190, 23);
            btnLogin.SetBounds(110, 90, 80, 28);
            btnCancel.SetBounds(200, 90, 80, 28);
            Controls.AddRange(new Control[] { txtID, txtPassword, btnLogin, btnCancel });
            // Enter triggers btnLogin and so Login, and Escape acts as btnCancel.
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            btnLogin.Click += (s, e) => Login();
        }

        private void Login()
        {
            string passWd;
            using (SHA256 sha = SHA256.Create())
            {
                var sb = new StringBuilder();
                // "x2" writes two lowercase hex digits per byte, so the 32-byte hash becomes 64
                // characters. Unlike the ID, the password is not trimmed, so spaces count.
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(txtPassword.Text))) sb.Append(b.ToString("x2"));
                passWd = sb.ToString();
            }
            // IFNULL gives a user without a Doctor row its login ID as Name and '0' as Gubun.
            DataTable dt = Sql.ExecuteData(@"SELECT u.LoginID, u.DoctorID, u.GroupAuthorID, IFNULL(d.Name, u.LoginID) Name, IFNULL(d.Gubun, '0') Gubun
FROM UserTable u LEFT JOIN Doctor d ON d.DoctorId = u.DoctorID WHERE u.LoginID = @iLoginID AND u.PassWdData = @iPassWd AND u.Valid = 'Y';",
                new List<MySqlParameter> { new MySqlParameter("@iLoginID", txtID.Text.Trim()), new MySqlParameter("@iPassWd", passWd) });
            if (dt.Rows.Count == 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_NOLOGIN, Text);
                // Only the password is selected for retyping, and the ID stays as typed.
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }
            // If several rows match, only the first is used.
            DataRow dr = dt.Rows[0];
            LoginInfo.LoginID = VariableMgr.UserLogin.gLoginId = dr["LoginID"].ToString();
            LoginInfo.UserID = VariableMgr.UserLogin.gUserId = dr["DoctorID"].ToString();
            LoginInfo.UserName = VariableMgr.UserLogin.gUserName = dr["Name"].ToString();
            LoginInfo.GroupID = dr["GroupAuthorID"].ToString();
            // A non-numeric Gubun falls back to 0, for example "2" gives 2 and "A" gives 0.
            LoginInfo.Gubun = int.TryParse(dr["Gubun"].ToString(), out int gubun) ? gubun : 0;
            DialogResult = DialogResult.OK;
        }
    }
}
