/*
 * Edits the clinic's auto-logout switch and its idle minutes. Load reads both from the first
 * Clinic row into the check box and the spinner. Save writes them back with the current user and
 * time, shows a message and closes with OK.
 */
using System;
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
    /// 로그아웃설정: 입력이 없으면 자동으로 로그아웃할지(Clinic.AutoLogoutYN)와 그 시간(분, Clinic.LogoutTerm).
    /// 다음 로그인부터 적용된다.
    /// </summary>
    public class AutologoutSetting : XtraForm
    {
        readonly CheckEdit chkAutoLogout = new CheckEdit { Text = "자동 로그아웃 사용" };
        readonly SpinEdit spnLogoutTerm = new SpinEdit();
        readonly SimpleButton btnSave = new SimpleButton { Text = "저장" };

        public AutologoutSetting()
        {
            Text = "로그아웃설정";
            ClientSize = new Size(300, 130);
            chkAutoLogout.SetBounds(12, 12, 200, 24);
            spnLogoutTerm.SetBounds(12, 48, 80, 24);
            Label lblTerm = new Label { Text = "분 동안 입력이 없으면 로그아웃", AutoSize = true, Location = new Point(98, 52) };
            btnSave.SetBounds(208, 90, 80, 28);
            Controls.AddRange(new Control[] { chkAutoLogout, spnLogoutTerm, lblTerm, btnSave });
            Load += (s, e) =>
            {
                DataTable dt = Sql.ExecuteData("SELECT AutoLogoutYN, LogoutTerm FROM Clinic;", null);
                // With no Clinic row, the controls keep their default values.
                if (dt.Rows.Count == 0) return;
                chkAutoLogout.Checked = dt.Rows[0]["AutoLogoutYN"].ToString().Equals("Y");
                // A null or empty LogoutTerm is shown as 30 minutes.
                spnLogoutTerm.Value = dt.Rows[0]["LogoutTerm"].ToString().Equals("") ? 30 : Convert.ToDecimal(dt.Rows[0]["LogoutTerm"]);
            };
            btnSave.Click += (s, e) =>
            {
                // The UPDATE has no WHERE, so it sets every Clinic row. The spinner value is cast
                // to int, so 12.9 is stored as 12.
                Sql.ExecuteNonQuery("UPDATE Clinic SET AutoLogoutYN = @iYN, LogoutTerm = @iTerm, UpdId = @iUserID, UpdDate = Now();", new List<MySqlParameter>
                {
                    new MySqlParameter("@iYN", chkAutoLogout.Checked ? "Y" : "N"), new MySqlParameter("@iTerm", (int)spnLogoutTerm.Value),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                });
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);
                DialogResult = DialogResult.OK;
            };
        }
    }
}
