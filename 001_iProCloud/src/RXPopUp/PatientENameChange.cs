/*
 * A borderless popup form that lets the user edit a patient's English name and passes the result
 * to a subscriber. The caller fills the box with SetName and shows the form. OK raises NameChanged
 * with the typed text, Cancel clears the box, and Escape leaves it as typed. All three only hide
 * the form, so one instance can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace iProCloud.RXPopUp
{
    public class PatientENameChange : Form
    {
        private GroupControl groupControl1;
        private TextEdit TxtEName;
        private TextEdit textEdit2;
        private Label label1;
        private SimpleButton btnClose;
        private SimpleButton btnOk;

        /// <summary>
        /// Raised only from the OK button, and the null check lets the form work with no
        /// subscriber.
        /// </summary>
        internal event EventHandlePatientENameChanged NameChanged;

        internal delegate void EventHandlePatientENameChanged(object sender, PatientENameChangeEventArgs e);

        private IContainer components = null;

        internal PatientENameChange()
        {
            InitializeComponent();
        }

        internal void SetName(string pName)
        {
            TxtEName.Text = pName;
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            if (NameChanged != null) NameChanged(this, new PatientENameChangeEventArgs(TxtEName.Text));
            Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Unlike Escape, Cancel empties the box, so the next showing starts blank unless
            // SetName is called.
            TxtEName.Text = "";
            Hide();
        }

        private void PatientENameChange_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape reaches the form even while the name editor has focus because KeyPreview is
            // set to true.
            if (e.KeyCode == Keys.Escape) Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupControl1 = new GroupControl();
            btnClose = new SimpleButton();
            btnOk = new SimpleButton();
            label1 = new Label();
            textEdit2 = new TextEdit();
            TxtEName = new TextEdit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)textEdit2.Properties).BeginInit();
            ((ISupportInitialize)TxtEName.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Appearance.Font = new Font("Malgun Gothic", 9f);
            groupControl1.Appearance.Options.UseFont = true;
            groupControl1.AppearanceCaption.BorderColor = Color.FromArgb(224, 224, 224);
            groupControl1.AppearanceCaption.Font = new Font("Malgun Gothic", 11.25f, FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseBorderColor = true;
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            groupControl1.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            groupControl1.AppearanceCaption.TextOptions.VAlignment = VertAlignment.Center;
            groupControl1.Controls.Add(btnClose);
            groupControl1.Controls.Add(btnOk);
            groupControl1.Controls.Add(label1);
            groupControl1.Controls.Add(textEdit2);
            groupControl1.Controls.Add(TxtEName);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(231, 132);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "영문 이름 변경";
            // 
            // btnClose
            // 
            btnClose.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            btnClose.Appearance.Font = new Font("Malgun Gothic", 11f, FontStyle.Bold);
            btnClose.Appearance.Options.UseBackColor = true;
            btnClose.Appearance.Options.UseFont = true;
            btnClose.ButtonStyle = BorderStyles.HotFlat;
            btnClose.Location = new Point(141, 95);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(76, 25);
            btnClose.TabIndex = 1205;
            btnClose.Text = "취 소";
            btnClose.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOk
            // 
            btnOk.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            btnOk.Appearance.Font = new Font("Malgun Gothic", 11f, FontStyle.Bold);
            btnOk.Appearance.ForeColor = Color.WhiteSmoke;
            btnOk.Appearance.Options.UseBackColor = true;
            btnOk.Appearance.Options.UseFont = true;
            btnOk.Appearance.Options.UseForeColor = true;
            btnOk.ButtonStyle = BorderStyles.HotFlat;
            btnOk.Location = new Point(12, 95);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(76, 25);
            btnOk.TabIndex = 1204;
            btnOk.Text = "확 인";
            btnOk.Click += new EventHandler(btnChange_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Malgun Gothic", 11.25f);
            label1.ForeColor = Color.Red;
            label1.Location = new Point(8, 66);
            label1.Name = "label1";
            label1.Size = new Size(212, 20);
            label1.TabIndex = 1113;
            label1.Text = "영문 서류 출력 시 사용됩니다.";
            // 
            // textEdit2
            // 
            textEdit2.EditValue = "영문 이름";
            textEdit2.Enabled = false;
            textEdit2.Location = new Point(7, 36);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.Appearance.BackColor = Color.Transparent;
            textEdit2.Properties.Appearance.Font = new Font("Malgun Gothic", 11.25f);
            textEdit2.Properties.Appearance.Options.UseBackColor = true;
            textEdit2.Properties.Appearance.Options.UseFont = true;
            textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            textEdit2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            textEdit2.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            textEdit2.Properties.AppearanceDisabled.Font = new Font("Malgun Gothic", 11.25f);
            textEdit2.Properties.AppearanceDisabled.ForeColor = Color.Black;
            textEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit2.Properties.AppearanceReadOnly.Font = new Font("Malgun Gothic", 11.25f);
            textEdit2.Properties.AppearanceReadOnly.Options.UseFont = true;
            textEdit2.Properties.AutoHeight = false;
            textEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
            textEdit2.Properties.ReadOnly = true;
            textEdit2.Size = new Size(75, 25);
            textEdit2.TabIndex = 1112;
            // 
            // TxtEName
            // 
            TxtEName.Location = new Point(87, 35);
            TxtEName.Name = "TxtEName";
            TxtEName.Properties.Appearance.Font = new Font("Malgun Gothic", 11.25f, FontStyle.Bold);
            TxtEName.Properties.Appearance.Options.UseFont = true;
            TxtEName.Size = new Size(130, 26);
            TxtEName.TabIndex = 0;
            // 
            // PatientENameChange
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(231, 132);
            Controls.Add(groupControl1);
            Font = new Font("Malgun Gothic", 9f);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "PatientENameChange";
            ShowIcon = false;
            ShowInTaskbar = false;
            KeyDown += new KeyEventHandler(PatientENameChange_KeyDown);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)textEdit2.Properties).EndInit();
            ((ISupportInitialize)TxtEName.Properties).EndInit();
            ResumeLayout(false);
        }

        internal class PatientENameChangeEventArgs : EventArgs
        {
            /// <summary>
            /// Holds the editor text exactly as typed, which may be empty.
            /// </summary>
            public string NewName;

            public PatientENameChangeEventArgs(string pName)
            {
                NewName = pName;
            }
        }
    }
}
