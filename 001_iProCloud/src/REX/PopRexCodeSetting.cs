/*
 * Base dialog that edits one EtcCode value (SystemID 'REX', Code '001') for a given CodeKind.
 * Subclasses pass the kind, window title, label and default value. The constructor loads the
 * stored Desc1 or falls back to the default, and Save upserts the typed text and closes. One
 * parameter list serves both the read and the write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.REX
{
    /// <summary>
    /// 통계 특이사항 설정 (JX 설정 › REX특이사항설정): one value kept in EtcCode SystemID 'REX', Code '001', Desc1,
    /// which the statistics read (A01 준신환 기간 in days, A02 야간 시작 시각).
    /// </summary>
    public class PopRexCodeSetting : XtraForm
    {
        private readonly string mCodeKind;
        private readonly string mDefault;
        private LabelControl lblTitle;
        private TextEdit txtValue;
        private SimpleButton btnSave;
        private SimpleButton btnClose;

        /// <summary>
        /// Protected, so only the subclasses below create this dialog; InitializeComponent must run
        /// before the label and text box are touched.
        /// </summary>
        protected PopRexCodeSetting(string codeKind, string title, string label, string defaultValue)
        {
            mCodeKind = codeKind;
            mDefault = defaultValue;
            InitializeComponent();
            Text = title;
            lblTitle.Text = label;
            System.Data.DataTable dt = Sql.ExecuteData("SELECT IFNULL(Desc1, '') Desc1 FROM EtcCode WHERE SystemID = 'REX' AND CodeKind = @iCodeKind AND Code = '001';", mfnParam());
            // A missing row or an empty Desc1 both show the default; for example, A02 with no row
            // shows "18:00".
            txtValue.Text = dt.Rows.Count == 0 || dt.Rows[0]["Desc1"].ToString() == "" ? mDefault : dt.Rows[0]["Desc1"].ToString();
        }

        private List<MySqlParameter> mfnParam()
        {
            // Extra parameters the SELECT does not use are harmless. @iCodeName takes the window
            // title, which is already set when Save runs.
            return new List<MySqlParameter>
            {
                new MySqlParameter("@iCodeKind", mCodeKind),
                new MySqlParameter("@iDesc1", txtValue == null ? "" : txtValue.Text.Trim()),
                new MySqlParameter("@iCodeName", Text),
                new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID),
            };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // On a duplicate key, only Desc1 and the update fields change, so CodeName keeps
            // whatever was stored when the row was first inserted.
            Sql.ExecuteNonQuery(@"INSERT INTO EtcCode (SystemID, CodeKind, Code, CodeName, Desc1, Valid, AddId, AddDate)
VALUES ('REX', @iCodeKind, '001', @iCodeName, @iDesc1, 'Y', @iUserID, Now())
ON DUPLICATE KEY UPDATE Desc1 = @iDesc1, UpdId = @iUserID, UpdDate = Now();", mfnParam());
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblTitle.Location = new System.Drawing.Point(12, 16);
            this.lblTitle.Name = "lblTitle";
            this.txtValue.Location = new System.Drawing.Point(140, 12);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(100, 22);
            this.btnSave.Location = new System.Drawing.Point(84, 48);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(165, 48);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(254, 86);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ResumeLayout(false);
        }
    }

    /// <summary>야간 구분: visits from this time (HH:mm) count as 야간 in 접수현황.</summary>
    public class PopNigthTimeSetting : PopRexCodeSetting
    {
        /// <summary>
        /// Uses CodeKind A02 with "18:00" as the value shown when nothing is stored.
        /// </summary>
        public PopNigthTimeSetting() : base("A02", "야간 구분", "야간 시작 시각 (HH:mm)", "18:00") { }
    }

    /// <summary>준신환 기간: a patient back after more than this many days counts as 준신환.</summary>
    public class PopJunshinhwanDaySetting : PopRexCodeSetting
    {
        /// <summary>
        /// Uses CodeKind A01; the default "365" is shown until a value is saved.
        /// </summary>
        public PopJunshinhwanDaySetting() : base("A01", "준신환 기간", "준신환 기간 (일)", "365") { }
    }
}
