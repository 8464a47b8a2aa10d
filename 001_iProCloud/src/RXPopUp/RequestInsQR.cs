/*
 * Takes a mobile insurance-card code, typed in by a QR reader, and passes it to subscribers
 * through RequestQRIns. Clear empties the box and focuses it for the next scan. Enter or the OK
 * button forwards a non-blank code, and Escape or cancel just hide the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// Borderless pop-up that takes the code of a mobile health-insurance card (a QR reader types it, ending with Enter)
    /// and hands it to the eligibility check. Hidden rather than closed.
    /// </summary>
    public class RequestInsQR : Form
    {
        private GroupControl groupControl1;
        private LabelControl lblQR;
        private TextEdit TxtQR;
        private SimpleButton btnOk;
        private SimpleButton btnClose;

        internal event EventHandleInsQR RequestQRIns;

        internal delegate void EventHandleInsQR(object sender, RequestQREventArgs e);

        private IContainer components = null;

        internal RequestInsQR()
        {
            InitializeComponent();
        }

        internal void Clear()
        {
            TxtQR.Text = "";
            // Focusing the box lets the next scan's keystrokes land in it without a click.
            ActiveControl = TxtQR;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only code is ignored, but the code is passed on untrimmed.
            if (TxtQR.Text.Trim().Length == 0) return;
            // Unlike PatientNameChange, the form hides before the event is raised, so handlers run
            // with it already out of view.
            Hide();
            RequestQRIns?.Invoke(this, new RequestQREventArgs(TxtQR.Text));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void RequestInsQR_KeyDown(object sender, KeyEventArgs e)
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

        private void InitializeComponent()
        {
            groupControl1 = new GroupControl();
            lblQR = new LabelControl();
            TxtQR = new TextEdit();
            btnOk = new SimpleButton();
            btnClose = new SimpleButton();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)TxtQR.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new Font("Malgun Gothic", 11.25f, FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(lblQR);
            groupControl1.Controls.Add(TxtQR);
            groupControl1.Controls.Add(btnOk);
            groupControl1.Controls.Add(btnClose);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Name = "groupControl1";
            groupControl1.Text = "모바일 건강보험증(QR)";
            // 
            // lblQR
            // 
            lblQR.Location = new Point(10, 35);
            lblQR.Name = "lblQR";
            lblQR.Text = "QR 코드를 읽혀 주세요.";
            // 
            // TxtQR
            // 
            TxtQR.Location = new Point(10, 58);
            TxtQR.Name = "TxtQR";
            TxtQR.Size = new Size(237, 26);
            TxtQR.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(12, 94);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(76, 25);
            btnOk.TabIndex = 1;
            btnOk.Text = "조 회";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(171, 94);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(76, 25);
            btnClose.TabIndex = 2;
            btnClose.Text = "취 소";
            btnClose.Click += new EventHandler(btnCancel_Click);
            // 
            // RequestInsQR
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(260, 130);
            Controls.Add(groupControl1);
            Font = new Font("Malgun Gothic", 9f);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "RequestInsQR";
            ShowIcon = false;
            ShowInTaskbar = false;
            KeyDown += new KeyEventHandler(RequestInsQR_KeyDown);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)TxtQR.Properties).EndInit();
            ResumeLayout(false);
        }

        internal class RequestQREventArgs : EventArgs
        {
            public string QRSsn;

            public RequestQREventArgs(string pQRSsn)
            {
                QRSsn = pQRSsn;
            }
        }
    }
}
