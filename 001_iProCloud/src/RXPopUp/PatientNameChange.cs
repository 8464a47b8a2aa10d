/*
 * Collects a new patient name and insurer name and hands them back through the NameChanged event
 * rather than a dialog result. The owner fills both boxes with SetName before showing. Confirming
 * needs a non-blank name, raises the event with both values trimmed and hides the form. Cancel and
 * Escape only hide it, so the same instance can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// Borderless pop-up for changing a patient's name and the name the insurer holds (InsName); hidden rather than
    /// closed, like PatientENameChange.
    /// </summary>
    public class PatientNameChange : Form
    {
        private GroupControl groupControl1;
        private LabelControl lblName;
        private LabelControl lblInsName;
        private TextEdit TxtName;
        private TextEdit TxtInsName;
        private SimpleButton btnOk;
        private SimpleButton btnClose;

        internal event EventHandlePatientNameChanged NameChanged;

        internal delegate void EventHandlePatientNameChanged(object sender, PatientNameChangeEventArgs e);

        private IContainer components = null;

        internal PatientNameChange()
        {
            InitializeComponent();
        }

        internal void SetName(string pName, string pInsName)
        {
            TxtName.Text = pName;
            TxtInsName.Text = pInsName;
            // Selecting the whole name lets typing replace it at once.
            TxtName.SelectAll();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // Only the patient name is required; an empty insurer name is passed on as an empty
            // string.
            if (string.IsNullOrWhiteSpace(TxtName.Text))
            {
                welroRen.Control.iProMessageBox.Show("이름을 입력하세요.", "이름 변경");
                return;
            }
            // The event fires before Hide, so handlers run while the pop-up is still visible; with
            // no subscriber the entered names go nowhere.
            NameChanged?.Invoke(this, new PatientNameChangeEventArgs(TxtName.Text.Trim(), TxtInsName.Text.Trim()));
            Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void PatientNameChange_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while a text box has focus.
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
            lblName = new LabelControl();
            lblInsName = new LabelControl();
            TxtName = new TextEdit();
            TxtInsName = new TextEdit();
            btnOk = new SimpleButton();
            btnClose = new SimpleButton();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)TxtName.Properties).BeginInit();
            ((ISupportInitialize)TxtInsName.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new Font("Malgun Gothic", 11.25f, FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(lblName);
            groupControl1.Controls.Add(TxtName);
            groupControl1.Controls.Add(lblInsName);
            groupControl1.Controls.Add(TxtInsName);
            groupControl1.Controls.Add(btnOk);
            groupControl1.Controls.Add(btnClose);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Name = "groupControl1";
            groupControl1.Text = "이름 변경";
            // 
            // lblName
            // 
            lblName.Location = new Point(10, 40);
            lblName.Name = "lblName";
            lblName.Text = "이름";
            // 
            // TxtName
            // 
            TxtName.Location = new Point(87, 35);
            TxtName.Name = "TxtName";
            TxtName.Size = new Size(130, 26);
            TxtName.TabIndex = 0;
            // 
            // lblInsName
            // 
            lblInsName.Location = new Point(10, 72);
            lblInsName.Name = "lblInsName";
            lblInsName.Text = "보험자명";
            // 
            // TxtInsName
            // 
            TxtInsName.Location = new Point(87, 67);
            TxtInsName.Name = "TxtInsName";
            TxtInsName.Size = new Size(130, 26);
            TxtInsName.TabIndex = 1;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(12, 104);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(76, 25);
            btnOk.TabIndex = 2;
            btnOk.Text = "확 인";
            btnOk.Click += new EventHandler(btnChange_Click);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(141, 104);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(76, 25);
            btnClose.TabIndex = 3;
            btnClose.Text = "취 소";
            btnClose.Click += new EventHandler(btnCancel_Click);
            // 
            // PatientNameChange
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(231, 140);
            Controls.Add(groupControl1);
            Font = new Font("Malgun Gothic", 9f);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "PatientNameChange";
            ShowIcon = false;
            ShowInTaskbar = false;
            KeyDown += new KeyEventHandler(PatientNameChange_KeyDown);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)TxtName.Properties).EndInit();
            ((ISupportInitialize)TxtInsName.Properties).EndInit();
            ResumeLayout(false);
        }

        internal class PatientNameChangeEventArgs : EventArgs
        {
            public string NewName;
            public string InsName;

            public PatientNameChangeEventArgs(string pName, string pInsName)
            {
                NewName = pName;
                InsName = pInsName;
            }
        }
    }
}
