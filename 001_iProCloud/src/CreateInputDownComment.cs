/*
 * Builds a fixed-size dialog in code that asks why a list is being downloaded. Pressing OK with
 * blank text only refocuses the box. Otherwise it writes one DOWN row to personallog with the
 * user, screen, download type, row count and reason, plus this PC's IP and machine name, and then
 * closes with OK. Cancel, Escape or the close box return without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud
{
    /// <summary>
    /// Asks for the reason before a list is downloaded (exported); OK only with a reason given.
    /// </summary>
    public class CreateInputDownComment : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox txtComment = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        /// <param name="formID">The screen the list comes from.</param>
        /// <param name="downType">"E": Excel.</param>
        /// <param name="cnt">Rows to be downloaded.</param>
        public CreateInputDownComment(string formID, string downType, int cnt)
        {
            Text = "다운로드 사유 입력";
            Font = new Font("맑은 고딕", 9.75F);
            ClientSize = new Size(420, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Label lblInfo = new Label { Text = string.Format("{0} ({1}건) 다운로드 사유를 입력하세요.", formID, cnt), Location = new Point(12, 12), Size = new Size(396, 22) };
            txtComment.Multiline = true;
            txtComment.Location = new Point(12, 40);
            txtComment.Size = new Size(396, 100);
            btnOK.Text = "확인";
            btnOK.Location = new Point(222, 152);
            btnOK.Size = new Size(90, 32);
            btnCancel.Text = "취소";
            btnCancel.Location = new Point(318, 152);
            btnCancel.Size = new Size(90, 32);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOK.Click += (s, e) =>
            {
                // Whitespace-only input counts as no reason, so no log row is written with an
                // empty reason.
                if (string.IsNullOrWhiteSpace(txtComment.Text)) { txtComment.Focus(); return; }
                // 개인정보다운로드사유(Security.ReadUserLog 2)가 읽는 기록.
                Util.Sql.ExecuteNonQuery(@"INSERT INTO personallog (WorkTime, LoginID, PatientID, ChartID, Type, Data, IP, PcName)
 VALUES (Now(), @iLoginID, '', '', 'DOWN', @iData, @iIP, @iPcName);", new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iLoginID", Model.LoginInfo.UserID),
                    new MySql.Data.MySqlClient.MySqlParameter("@iData", string.Format("{0} {1} {2}건: {3}", formID, downType, cnt, txtComment.Text)),
                    new MySql.Data.MySqlClient.MySqlParameter("@iIP", Util.Common.getIPAddress()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iPcName", Environment.MachineName),
                });
                // Set only after the insert call returns, so OK follows the log write.
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { lblInfo, txtComment, btnOK, btnCancel });
            // Escape presses Cancel, whose DialogResult closes the form.
            CancelButton = btnCancel;
        }
    }
}
