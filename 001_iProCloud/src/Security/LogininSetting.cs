/*
 * Edits whether the login window may offer to save the password. Load shows the UseKeepPassWd flag
 * of the first Clinic row. Save writes "Y" or "N" with the current user and time, shows a message
 * and closes with OK.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.Security
{
    /// <summary>
    /// 로그인설정: 로그인 창에서 비밀번호 저장을 쓸 수 있는지(Clinic.UseKeepPassWd).
    /// </summary>
    public class LogininSetting : XtraForm
    {
        readonly CheckEdit chkKeepPassWd = new CheckEdit { Text = "로그인 비밀번호 저장 사용" };
        readonly SimpleButton btnSave = new SimpleButton { Text = "저장" };

        public LogininSetting()
        {
            Text = "로그인설정";
            ClientSize = new Size(300, 90);
            chkKeepPassWd.SetBounds(12, 12, 260, 24);
            btnSave.SetBounds(208, 50, 80, 28);
            Controls.AddRange(new Control[] { chkKeepPassWd, btnSave });
            Load += (s, e) =>
            {
                DataTable dt = Sql.ExecuteData("SELECT UseKeepPassWd FROM Clinic;", null);
                // With no Clinic row, the box stays unchecked.
                if (dt.Rows.Count > 0) chkKeepPassWd.Checked = dt.Rows[0]["UseKeepPassWd"].ToString().Equals("Y");
            };
            btnSave.Click += (s, e) =>
            {
                // The UPDATE has no WHERE, so the flag is set on every Clinic row.
                Sql.ExecuteNonQuery("UPDATE Clinic SET UseKeepPassWd = @iYN, UpdId = @iUserID, UpdDate = Now();", new List<MySqlParameter>
                {
                    new MySqlParameter("@iYN", chkKeepPassWd.Checked ? "Y" : "N"), new MySqlParameter("@iUserID", LoginInfo.UserID),
                });
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);
                DialogResult = DialogResult.OK;
            };
        }
    }
}
