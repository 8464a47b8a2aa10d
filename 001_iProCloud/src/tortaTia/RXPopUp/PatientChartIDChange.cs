/*
 * Dialog for replacing a patient's chart ID: the caller fills both boxes with SetChartID, shows
 * the form and listens to ChartIDChanged. Clicking the duplicate-check button rejects a blank ID
 * or one with file-name-invalid characters, then queries the Patient table and enables the confirm
 * button only if no valid patient already has that ID. While the confirm button is enabled, the
 * new-ID box is locked, so the checked value cannot be edited before confirming. Confirming raises
 * ChartIDChanged with the new ID and hides the form; cancelling clears both boxes and hides it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.RXPopUp
{
    public class PatientChartIDChange : Form
    {
        public PatientChartIDChange()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Selecting the new ID lets the user overwrite it by typing straight away.
        /// </summary>
        internal void SetChartID(string pNowChartID, string pNewChartID)
        {
            this.TxtOldChartID.Text = pNowChartID;
            this.TxtNewChartID.Text = pNewChartID;
            this.TxtNewChartID.SelectAll();
        }

        private bool mfnValidateCheck()
        {
            // Returns true when the box is blank, so whitespace-only input counts as missing.
            return string.IsNullOrEmpty(this.TxtNewChartID.Text.Trim());
        }

        /// <summary>
        /// Replaces every file-name-invalid character with '?', so the caller only has to look for
        /// '?'; for example "12/34" becomes "12?34".
        /// </summary>
        private string mfnChartIDCheck()
        {
            string result = this.TxtNewChartID.Text;
            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
            foreach (char pChar in invalidFileNameChars)
            {
                result = result.Replace(pChar, '?');
            }
            return result;
        }

        private bool mfnDuplicationCheck()
        {
            string pSql = "SELECT * FROM Patient WHERE ChartID = @ChartID AND Valid = 'Y'";
            List<MySqlParameter> pParams = new List<MySqlParameter>();
            pParams.Add(new MySqlParameter("@ChartID", this.TxtNewChartID.Text));
            // True when no valid patient row has this ID; the untrimmed text is compared, as it is
            // later sent in the event.
            return Sql.ExecuteData(pSql, pParams).Rows.Count <= 0;
        }

        private void BtnDuplicationCheck_Click(object sender, EventArgs e)
        {
            if (this.mfnValidateCheck())
            {
                MessageBox.Show("차트번호를 입력하여 주세요.");
                return;
            }
            if (this.mfnChartIDCheck().Contains("?"))
            {
                MessageBox.Show("사용 불가능한 특수문자가 있습니다");
                return;
            }
            // Setting Enabled fires BtnChange_EnabledChanged, which locks or unlocks the new-ID
            // box to match.
            this.BtnChange.Enabled = this.mfnDuplicationCheck();
            if (this.BtnChange.Enabled)
            {
                MessageBox.Show("사용할수 있는 차트번호 입니다.");
                return;
            }
            MessageBox.Show("중복된 차트번호가 존재합니다.");
        }

        private void BtnChange_Click(object sender, EventArgs e)
        {
            if (this.ChartIDChanged != null)
            {
                this.ChartIDChanged(this, new PatientChartIDChange.PatientChartIDChangeEventArgs(this.TxtNewChartID.Text));
            }
            // Disabling the button unlocks the new-ID box again through EnabledChanged, ready for
            // the next use.
            this.BtnChange.Enabled = false;
            // The form is hidden rather than closed, so the same instance can be shown again.
            base.Hide();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.TxtOldChartID.Text = "";
            this.TxtNewChartID.Text = "";
            this.BtnChange.Enabled = false;
            base.Hide();
        }

        private void PatientChartIDChange_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape only hides the form, leaving the text and the confirm button's state as
                // they were.
                base.Hide();
            }
        }

        private void BtnChange_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the checked ID from being edited while it can still be confirmed.
            this.TxtNewChartID.Enabled = !this.BtnChange.Enabled;
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            TxtNewChartID = new DevExpress.XtraEditors.TextEdit();
            TxtOldChartID = new DevExpress.XtraEditors.TextEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            BtnDuplicationCheck = new DevExpress.XtraEditors.SimpleButton();
            BtnChange = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtNewChartID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtOldChartID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Appearance.Font = new Font("Malgun Gothic", 9F);
            groupControl1.Appearance.Options.UseFont = true;
            groupControl1.AppearanceCaption.BorderColor = Color.FromArgb(224, 224, 224);
            groupControl1.AppearanceCaption.Font = new Font("Malgun Gothic", 11F, FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseBorderColor = true;
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            groupControl1.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            groupControl1.AppearanceCaption.TextOptions.VAlignment = VertAlignment.Center;
            groupControl1.Controls.Add(TxtNewChartID);
            groupControl1.Controls.Add(TxtOldChartID);
            groupControl1.Controls.Add(textEdit1);
            groupControl1.Controls.Add(textEdit2);
            groupControl1.Controls.Add(BtnCancel);
            groupControl1.Controls.Add(BtnDuplicationCheck);
            groupControl1.Controls.Add(BtnChange);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(269, 130);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "차트번호 변경";
            // 
            // TxtNewChartID
            // 
            TxtNewChartID.EditValue = "12345678";
            TxtNewChartID.Location = new Point(132, 57);
            TxtNewChartID.Name = "TxtNewChartID";
            TxtNewChartID.Properties.Appearance.Font = new Font("Malgun Gothic", 11F);
            TxtNewChartID.Properties.Appearance.Options.UseFont = true;
            TxtNewChartID.Size = new Size(123, 26);
            TxtNewChartID.TabIndex = 3;
            // 
            // TxtOldChartID
            // 
            TxtOldChartID.EditValue = "12345678";
            TxtOldChartID.Location = new Point(132, 30);
            TxtOldChartID.Name = "TxtOldChartID";
            TxtOldChartID.Properties.Appearance.Font = new Font("Malgun Gothic", 11F);
            TxtOldChartID.Properties.Appearance.Options.UseFont = true;
            TxtOldChartID.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(235, 235, 235);
            TxtOldChartID.Properties.AppearanceReadOnly.Font = new Font("Malgun Gothic", 11F);
            TxtOldChartID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            TxtOldChartID.Properties.AppearanceReadOnly.Options.UseFont = true;
            TxtOldChartID.Properties.ReadOnly = true;
            TxtOldChartID.Size = new Size(123, 26);
            TxtOldChartID.TabIndex = 1;
            TxtOldChartID.TabStop = false;
            // 
            // textEdit1
            // 
            textEdit1.EditValue = "새로운 차트번호";
            textEdit1.Enabled = false;
            textEdit1.Location = new Point(5, 59);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.Appearance.BackColor = Color.Transparent;
            textEdit1.Properties.Appearance.Font = new Font("Malgun Gothic", 11F);
            textEdit1.Properties.Appearance.Options.UseBackColor = true;
            textEdit1.Properties.Appearance.Options.UseFont = true;
            textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            textEdit1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            textEdit1.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            textEdit1.Properties.AppearanceDisabled.ForeColor = Color.Black;
            textEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit1.Properties.AppearanceReadOnly.Options.UseFont = true;
            textEdit1.Properties.AutoHeight = false;
            textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new Size(121, 22);
            textEdit1.TabIndex = 2;
            // 
            // textEdit2
            // 
            textEdit2.EditValue = "기존 차트번호";
            textEdit2.Enabled = false;
            textEdit2.Location = new Point(5, 32);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.Appearance.BackColor = Color.Transparent;
            textEdit2.Properties.Appearance.Font = new Font("Malgun Gothic", 11F);
            textEdit2.Properties.Appearance.Options.UseBackColor = true;
            textEdit2.Properties.Appearance.Options.UseFont = true;
            textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            textEdit2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            textEdit2.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            textEdit2.Properties.AppearanceDisabled.ForeColor = Color.Black;
            textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit2.Properties.AppearanceReadOnly.Options.UseFont = true;
            textEdit2.Properties.AutoHeight = false;
            textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            textEdit2.Properties.ReadOnly = true;
            textEdit2.Size = new Size(121, 22);
            textEdit2.TabIndex = 0;
            // 
            // BtnCancel
            // 
            BtnCancel.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            BtnCancel.Appearance.Font = new Font("Malgun Gothic", 11F, FontStyle.Bold);
            BtnCancel.Appearance.ForeColor = Color.Black;
            BtnCancel.Appearance.Options.UseBackColor = true;
            BtnCancel.Appearance.Options.UseFont = true;
            BtnCancel.Appearance.Options.UseForeColor = true;
            BtnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            BtnCancel.Location = new Point(180, 92);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(75, 26);
            BtnCancel.TabIndex = 6;
            BtnCancel.Text = "취 소";
            BtnCancel.Click += BtnCancel_Click;
            // 
            // BtnDuplicationCheck
            // 
            BtnDuplicationCheck.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            BtnDuplicationCheck.Appearance.Font = new Font("Malgun Gothic", 11F, FontStyle.Bold);
            BtnDuplicationCheck.Appearance.ForeColor = Color.Red;
            BtnDuplicationCheck.Appearance.Options.UseBackColor = true;
            BtnDuplicationCheck.Appearance.Options.UseFont = true;
            BtnDuplicationCheck.Appearance.Options.UseForeColor = true;
            BtnDuplicationCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            BtnDuplicationCheck.Location = new Point(14, 92);
            BtnDuplicationCheck.Name = "BtnDuplicationCheck";
            BtnDuplicationCheck.Size = new Size(75, 26);
            BtnDuplicationCheck.TabIndex = 4;
            BtnDuplicationCheck.Text = "중복 체크";
            BtnDuplicationCheck.Click += BtnDuplicationCheck_Click;
            // 
            // BtnChange
            // 
            BtnChange.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            BtnChange.Appearance.Font = new Font("Malgun Gothic", 11F, FontStyle.Bold);
            BtnChange.Appearance.ForeColor = Color.Black;
            BtnChange.Appearance.Options.UseBackColor = true;
            BtnChange.Appearance.Options.UseFont = true;
            BtnChange.Appearance.Options.UseForeColor = true;
            BtnChange.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            BtnChange.Enabled = false;
            BtnChange.Location = new Point(97, 92);
            BtnChange.Name = "BtnChange";
            BtnChange.Size = new Size(75, 26);
            BtnChange.TabIndex = 5;
            BtnChange.Text = "확 인";
            BtnChange.EnabledChanged += BtnChange_EnabledChanged;
            BtnChange.Click += BtnChange_Click;
            // 
            // PatientChartIDChange
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(269, 130);
            Controls.Add(groupControl1);
            Font = new Font("Malgun Gothic", 9F);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "PatientChartIDChange";
            ShowIcon = false;
            ShowInTaskbar = false;
            KeyDown += PatientChartIDChange_KeyDown;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtNewChartID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtOldChartID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;

        private DevExpress.XtraEditors.TextEdit TxtNewChartID;

        private DevExpress.XtraEditors.SimpleButton BtnCancel;

        private DevExpress.XtraEditors.SimpleButton BtnChange;

        private DevExpress.XtraEditors.SimpleButton BtnDuplicationCheck;

        private DevExpress.XtraEditors.TextEdit TxtOldChartID;

        private DevExpress.XtraEditors.TextEdit textEdit2;

        private DevExpress.XtraEditors.TextEdit textEdit1;

        /// <summary>
        /// Carries the confirmed new chart ID to ChartIDChanged subscribers.
        /// </summary>
        internal class PatientChartIDChangeEventArgs : EventArgs
        {
            public PatientChartIDChangeEventArgs(string pChartID)
            {
                this.NewChartID = pChartID;
            }

            public string NewChartID;
        }

        internal delegate void EventHandlePatientChartIDChanged(object sender, PatientChartIDChange.PatientChartIDChangeEventArgs e);

        /// <summary>
        /// Raised only from BtnChange_Click, and skipped when nothing has subscribed.
        /// </summary>
        internal event PatientChartIDChange.EventHandlePatientChartIDChanged ChartIDChanged;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
