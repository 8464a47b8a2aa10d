/*
 * Edits the one row of CertificateAuthSetting. On load it offers, as certificate choices, the
 * subfolder names of the first NPKI KICA user folder that exists. It then fills the boxes from the
 * row, using defaults when columns are NULL or the table is empty. SaveData replaces the table's
 * contents with a single row built from the boxes and reports whether the command affected any
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

namespace iProCloud.JX
{
    /// <summary>
    /// 인증서 설정(CertificateAuthSetting, 한 줄): 건강보험 온라인 조회에 쓰는 인증서(NPKI KICA user 폴더 이름),
    /// 유효기간, 암호, 대기시간(ms), 자동 로그인 사용, 구강검진 ID/암호. 다른 설정 창 안에서는
    /// BtnVisibleSetting(false) 로 자기 버튼을 감추고 바깥 창이 SaveData() 를 부른다.
    /// </summary>
    public class CreateCertificateAuthSetting : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraEditors.ComboBoxEdit cboCertName = new DevExpress.XtraEditors.ComboBoxEdit();
        DevExpress.XtraEditors.TextEdit txtValidDate = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.TextEdit txtCertPass = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.SpinEdit spnStandbyTime = new DevExpress.XtraEditors.SpinEdit();
        DevExpress.XtraEditors.CheckEdit chkAutoLogin = new DevExpress.XtraEditors.CheckEdit();
        DevExpress.XtraEditors.TextEdit txtGugangID = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.TextEdit txtGugangPW = new DevExpress.XtraEditors.TextEdit();
        Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 44 };

        public CreateCertificateAuthSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rows are placed 34 pixels apart starting at y = 16. After seven rows y is 254, so
        /// the client height becomes 314.
        /// </summary>
        private void InitializeComponent()
        {
            txtCertPass.Properties.PasswordChar = '*';
            txtGugangPW.Properties.PasswordChar = '*';
            chkAutoLogin.Properties.Caption = "조회할 때 자동 로그인";
            int y = 16;
            foreach (var item in new (string, Control)[] { ("인증서", cboCertName), ("유효기간(yyyy-MM-dd)", txtValidDate), ("인증서 암호", txtCertPass),
                ("대기시간(ms)", spnStandbyTime), ("", chkAutoLogin), ("구강검진 ID", txtGugangID), ("구강검진 암호", txtGugangPW) })
            {
                this.Controls.Add(new Label { Text = item.Item1, Location = new System.Drawing.Point(16, y + 4), AutoSize = true });
                item.Item2.SetBounds(180, y, 260, 26);
                this.Controls.Add(item.Item2);
                y += 34;
            }
            DevExpress.XtraEditors.SimpleButton btnSave = new DevExpress.XtraEditors.SimpleButton { Text = "저장" };
            DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton { Text = "닫기" };
            btnSave.SetBounds(290, 7, 70, 30); btnSave.Click += (s, e) => { SaveData(); };
            btnClose.SetBounds(366, 7, 70, 30); btnClose.Click += (s, e) => this.Close();
            pnlButton.Controls.AddRange(new Control[] { btnSave, btnClose });
            this.Controls.Add(pnlButton);
            this.ClientSize = new System.Drawing.Size(456, y + 60);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = "인증서 설정";
            this.Load += CreateCertificateAuthSetting_Load;
        }

        /// <summary>자기 저장/닫기 버튼을 보이거나 감춘다.</summary>
        public void BtnVisibleSetting(bool pVisible)
        {
            pnlButton.Visible = pVisible;
        }

        private void CreateCertificateAuthSetting_Load(object sender, EventArgs e)
        {
            // The folders are tried in this order. The break stops after the first one that
            // exists, even if it has no subfolders. If none exist, the list stays empty, but a
            // typed name is still saved.
            foreach (string dir in new[] { Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\AppData\LocalLow\NPKI\KICA\user",
                @"C:\Program Files (x86)\NPKI\KICA\User", @"C:\Program Files\NPKI\KICA\User" })
            {
                if (!Directory.Exists(dir)) continue;
                foreach (string cert in Directory.GetDirectories(dir)) cboCertName.Properties.Items.Add(Path.GetFileName(cert));
                break;
            }
            // IFNULL makes the wait default to 5000 ms and turns every other NULL into an empty
            // string.
            DataTable dt = Sql.ExecuteData(@"SELECT IFNULL(CertName, '') AS CertName, IFNULL(CertValidDate, '') AS CertValidDate, IFNULL(CertPass, '') AS CertPass,
       IFNULL(StandbyTime, 5000) AS StandbyTime, IFNULL(UseAutoLogin, '') AS UseAutoLogin, IFNULL(GugangID, '') AS GugangID, IFNULL(GugangPW, '') AS GugangPW
  FROM CertificateAuthSetting;");
            // A missing row leaves all text boxes empty, sets the wait to 5000 and ticks
            // auto-login.
            DataRow row = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
            cboCertName.Text = row == null ? "" : row["CertName"].ToString();
            txtValidDate.Text = row == null ? "" : row["CertValidDate"].ToString();
            txtCertPass.Text = row == null ? "" : row["CertPass"].ToString();
            // A stored wait that isn't an integer, such as "5s", also falls back to 5000.
            spnStandbyTime.EditValue = row == null || !int.TryParse(row["StandbyTime"].ToString(), out int t) ? 5000 : t;
            // Only an exact "N" unticks auto-login. Empty, "Y" and any other text tick it.
            chkAutoLogin.Checked = row == null || !row["UseAutoLogin"].ToString().Equals("N");
            txtGugangID.Text = row == null ? "" : row["GugangID"].ToString();
            txtGugangPW.Text = row == null ? "" : row["GugangPW"].ToString();
        }

        public void SaveData()
        {
            // DELETE and INSERT go as one command, which keeps the table at a single row. Names
            // and IDs are trimmed, passwords are sent as typed, and the wait is rounded by
            // Convert.ToInt32, so 2500.5 becomes 2500.
            int result = Sql.ExecuteNonQuery(@"DELETE FROM CertificateAuthSetting;
INSERT INTO CertificateAuthSetting (CertName, CertValidDate, CertPass, StandbyTime, UseAutoLogin, GugangID, GugangPW)
VALUES (@iCertName, @iCertValidDate, @iCertPass, @iStandbyTime, @iUseAutoLogin, @iGugangID, @iGugangPW);", new List<MySqlParameter> {
                new MySqlParameter("@iCertName", cboCertName.Text.Trim()), new MySqlParameter("@iCertValidDate", txtValidDate.Text.Trim()),
                new MySqlParameter("@iCertPass", txtCertPass.Text), new MySqlParameter("@iStandbyTime", Convert.ToInt32(spnStandbyTime.Value).ToString()),
                new MySqlParameter("@iUseAutoLogin", chkAutoLogin.Checked ? "Y" : "N"), new MySqlParameter("@iGugangID", txtGugangID.Text.Trim()),
                new MySqlParameter("@iGugangPW", txtGugangPW.Text) });
            // Any affected-row count above zero shows the save message; zero shows the error
            // message.
            iProMessageBox.Show(result > 0 ? VariableMgr.Message.MESSAGE_SAVE : VariableMgr.Message.MESSAGE_ERRSVAE);
        }
    }
}
