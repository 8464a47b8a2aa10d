/*
 * Collects the details for an eligibility lookup in a borderless pop-up that the owner reuses.
 * Clear resets the fields before each showing. OK either rejects incomplete input with a message,
 * or hides the form and raises InsCardNumChanged with the trimmed values. Escape and Enter work
 * from any field because the form previews keys, and Cancel only hides, so the instance and its
 * subscribers stay alive for the next call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// Borderless pop-up asking what the eligibility check (수진자 자격조회) needs when the patient has no full resident
    /// number: the birth date (front of the resident number) and the insurance/family-certificate number, or a name and
    /// resident number. Hidden rather than closed.
    /// </summary>
    public class AskInsCardNum : Form
    {
        private GroupControl groupControl1;
        private LabelControl lblBirthday;
        private LabelControl lblCardNum;
        private LabelControl lblName;
        private LabelControl lblSsn;
        private TextEdit TxtBirthday;
        private TextEdit TxtCardNum;
        private TextEdit TxtName;
        private TextEdit TxtSsn;
        private SimpleButton btnOk;
        private SimpleButton btnClose;

        /// <summary>
        /// Raised only after the form is hidden, and only for input that passed the check in
        /// btnOk_Click.
        /// </summary>
        internal event EventHandleInsCardNumChanged InsCardNumChanged;

        internal delegate void EventHandleInsCardNumChanged(object sender, AskInsCardNumEventArgs e);

        private IContainer components = null;

        internal AskInsCardNum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills in the birth date passed in and empties the rest. The cursor goes to the birth
        /// date when none was given, otherwise to the card number.
        /// </summary>
        internal void Clear(string pBirthday)
        {
            TxtBirthday.Text = pBirthday;
            TxtCardNum.Text = "";
            TxtName.Text = "";
            TxtSsn.Text = "";
            ActiveControl = string.IsNullOrEmpty(pBirthday) ? TxtBirthday : TxtCardNum;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A name and resident number together are enough; otherwise both birth date and card
            // number are required. For example, a name with no resident number still needs the
            // birth date and card number.
            bool byName = TxtName.Text.Trim().Length > 0 && TxtSsn.Text.Trim().Length > 0;
            if (!byName && (TxtBirthday.Text.Trim().Length == 0 || TxtCardNum.Text.Trim().Length == 0))
            {
                welroRen.Control.iProMessageBox.Show("생년월일과 증번호를 입력하세요.", "수진자 자격조회");
                return;
            }
            Hide();
            // Hyphens are stripped from the resident and card numbers but not from the birth date,
            // which is capped at 8 characters.
            InsCardNumChanged?.Invoke(this, new AskInsCardNumEventArgs(TxtName.Text.Trim(), TxtSsn.Text.Replace("-", "").Trim(),
                TxtBirthday.Text.Trim(), TxtCardNum.Text.Replace("-", "").Trim()));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// With KeyPreview on, these keys reach the form before the focused editor; Enter runs the
        /// same check as the OK button.
        /// </summary>
        private void AskInsCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Hide();
            else if (e.KeyCode == Keys.Enter) btnOk_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places one caption/editor pair per 32-pixel row inside the group, so row 3 ends above
        /// the buttons at y 168; the row number doubles as the tab order.
        /// </summary>
        private void AddRow(LabelControl pLabel, TextEdit pText, string pCaption, int pRow)
        {
            pLabel.Location = new Point(10, 40 + pRow * 32);
            pLabel.Text = pCaption;
            pText.Location = new Point(97, 35 + pRow * 32);
            pText.Size = new Size(150, 26);
            pText.TabIndex = pRow;
            groupControl1.Controls.Add(pLabel);
            groupControl1.Controls.Add(pText);
        }

        private void InitializeComponent()
        {
            groupControl1 = new GroupControl();
            lblBirthday = new LabelControl();
            lblCardNum = new LabelControl();
            lblName = new LabelControl();
            lblSsn = new LabelControl();
            TxtBirthday = new TextEdit();
            TxtCardNum = new TextEdit();
            TxtName = new TextEdit();
            TxtSsn = new TextEdit();
            btnOk = new SimpleButton();
            btnClose = new SimpleButton();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new Font("Malgun Gothic", 11.25f, FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Name = "groupControl1";
            groupControl1.Text = "수진자 자격조회";
            AddRow(lblBirthday, TxtBirthday, "생년월일", 0);
            AddRow(lblCardNum, TxtCardNum, "증번호", 1);
            AddRow(lblName, TxtName, "성명", 2);
            AddRow(lblSsn, TxtSsn, "주민번호", 3);
            TxtBirthday.Properties.MaxLength = 8;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(12, 168);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(76, 25);
            btnOk.TabIndex = 4;
            btnOk.Text = "조 회";
            btnOk.Click += new EventHandler(btnOk_Click);
            groupControl1.Controls.Add(btnOk);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(171, 168);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(76, 25);
            btnClose.TabIndex = 5;
            btnClose.Text = "취 소";
            btnClose.Click += new EventHandler(btnCancel_Click);
            groupControl1.Controls.Add(btnClose);
            // 
            // AskInsCardNum
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(260, 205);
            Controls.Add(groupControl1);
            Font = new Font("Malgun Gothic", 9f);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "AskInsCardNum";
            ShowIcon = false;
            ShowInTaskbar = false;
            KeyDown += new KeyEventHandler(AskInsCardNum_KeyDown);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal class AskInsCardNumEventArgs : EventArgs
        {
            public string PName;
            public string PSsn;
            public string Birthday;
            public string InsCardNum;

            public AskInsCardNumEventArgs(string pName, string pSsn, string pBirthday, string pInsCardNum)
            {
                PName = pName;
                PSsn = pSsn;
                Birthday = pBirthday;
                InsCardNum = pInsCardNum;
            }
        }
    }
}
