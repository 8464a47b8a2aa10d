/*
 * Turns a patient consent form into an image and hands it to a signing dialog. The image is either
 * a snapshot of an embedded ConsentForm1 or an image file the user picks. On load, the consent
 * form is hosted inside panelMain. Signing checks the form, switches its inputs to a print-like
 * look, draws it to a bitmap and then switches them back. Both paths open CreateConsentFormSign
 * with the bitmap and close this window only when that dialog returns OK.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using welroRen.Control;

namespace iProCloud.RX
{
    public partial class CreateConsentForm1 : Form
    {
        public PatientInfo PatientInfo { get; set; }
        /// <summary>
        /// Created in the Load handler, so the sign handler depends on Load having run first.
        /// </summary>
        private ConsentForm1 consentForm;
        public CreateConsentForm1(string astrCode, string astrCodeName)
        {
            InitializeComponent();
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            // With no patient ID, the click does nothing and shows no message.
            if (string.IsNullOrEmpty(PatientInfo.ID)) return;


            // When the purpose text runs past five lines, the user must confirm before going on;
            // the default button is No.
            if(consentForm.MtxtPurposeLineCnt > 5)
            {
                if (garsaVikMessageBox.Show("개인정보 수집 및 이용목적란이 잘려서 보이게 됩니다. 계속하시겠습니까?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
            }


            string PatientAge = "";
            string PatientGuardian = "";
            // When isPatientAgeInfo returns false, a warning asks whether to go on anyway;
            // answering No stops the signing.
            if (!consentForm.isPatientAgeInfo())
            {
                if (garsaVikMessageBox.Show("만 14세 미만 아동인 경우 반드시 법적대리인의 동의가 필요합니다.\n법정대리인 정보가 누락되었습니다.\n그래도 입력 하시겠습니까?", "주의!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
            }

            // Flattens the inputs only for the capture and restores them right after, so the
            // on-screen form stays editable. Both calls must stay paired around DrawToBitmap, or
            // the field offsets pile up.
            ChangeControlLayout(panelMain, false);
            // The bitmap takes the consent form's full size, not just the part visible inside the
            // scroll panel.
            Bitmap bmpChart = new Bitmap(consentForm.Width, consentForm.Height);
            consentForm.DrawToBitmap(bmpChart, new Rectangle(0, 0, consentForm.Width, consentForm.Height));
            ChangeControlLayout(panelMain, true);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            using (CreateConsentFormSign createConsentFormSign = new CreateConsentFormSign(2, bmpChart, PatientAge, PatientGuardian))
            {
                createConsentFormSign.StartPosition = FormStartPosition.Manual;
                createConsentFormSign.Location = new Point(10, 10);
                createConsentFormSign.PatientInfo = this.PatientInfo;
                // This window closes only on OK; if the sign dialog is cancelled, the form stays
                // open for more edits.
                if (createConsentFormSign.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// defaultSet false gives a printed look: TextBox moves down 5 px and TextEdit 2 px, both
        /// lose their borders, and check boxes, date editors and buttons are hidden. defaultSet
        /// true reverses each step.
        /// </summary>
        private void ChangeControlLayout(Control control, bool defaultSet)
        {
            for (int i = 0; i < control.Controls.Count; i++)
            {
                // Types must match exactly, so a subclass of TextBox falls to the last branch and
                // is recursed into instead.
                if (control.Controls[i].GetType().Equals(new TextBox().GetType()))
                {
                    TextBox tb = control.Controls[i] as TextBox;
                    if (defaultSet)
                    {
                        tb.Location = new Point(tb.Location.X, tb.Location.Y - 5);
                        tb.BorderStyle = BorderStyle.Fixed3D;
                        tb.BackColor = Color.White;
                    }
                    else
                    {
                        tb.Location = new Point(tb.Location.X, tb.Location.Y + 5);
                        tb.BorderStyle = BorderStyle.None;
                        tb.BackColor = Color.White;
                    }
                }
                else if (control.Controls[i].GetType().Equals(new TextEdit().GetType()))
                {
                    TextEdit tb = control.Controls[i] as TextEdit;
                    if (defaultSet)
                    {
                        tb.Location = new Point(tb.Location.X, tb.Location.Y - 2);
                        tb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        tb.BackColor = Color.White;
                    }
                    else
                    {
                        tb.Location = new Point(tb.Location.X, tb.Location.Y + 2);
                        tb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        tb.BackColor = Color.White;
                    }
                }
                else if (control.Controls[i].GetType().Equals(new CheckBox().GetType()))
                {
                    control.Controls[i].Visible = defaultSet;
                }
                else if (control.Controls[i].GetType().Equals(new DateEdit().GetType()))
                {
                    control.Controls[i].Visible = defaultSet;
                }
                else if (control.Controls[i].GetType().Equals(new SimpleButton().GetType()))
                {
                    control.Controls[i].Visible = defaultSet;
                }
                else
                {
                    if (defaultSet)
                    {
                        // Setting Transparent throws on controls that don't support a transparent
                        // background, so those fall back to the window color.
                        try
                        {
                            control.Controls[i].BackColor = Color.Transparent;
                        }
                        catch
                        {
                            control.Controls[i].BackColor = SystemColors.Window;
                        }
                    }
                    else
                    {
                        control.Controls[i].BackColor = Color.White;
                    }
                    // Only controls in this last branch are recursed into, so panels and group
                    // containers get flattened at every depth.
                    ChangeControlLayout(control.Controls[i], defaultSet);
                }
            }
        }

        private void CreateConsentForm1_Load(object sender, EventArgs e)
        {
            // Dock None keeps panelMain at the size set below instead of filling panel1.
            panelMain.Dock = DockStyle.None;
            consentForm = new ConsentForm1();
            consentForm.PatientInfo = this.PatientInfo;
            // A form must stop being top-level before it can be given a parent control.
            consentForm.TopLevel = false;
            consentForm.Parent = panelMain;
            // The 970 px height is taller than the 720 px panel1, so panel1's AutoScroll lets the
            // user scroll through the whole form.
            panelMain.Size = new Size(consentForm.Size.Width, 970);
            consentForm.Show();
            consentForm.WindowState = FormWindowState.Maximized;
            consentForm.SetFocus();
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(PatientInfo.ID)) return;
            OpenFileDialog dlgFile = new OpenFileDialog();
            dlgFile.Filter = "Images|*.gif;*.jpg;*.jpeg;*.png";
            dlgFile.InitialDirectory = "C:\\";
            dlgFile.RestoreDirectory = true;
            dlgFile.Multiselect = false;
            if (dlgFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                Bitmap bmpFile = new Bitmap(dlgFile.FileName);
                // Scales the chosen image to fit inside this window's outer size before it is
                // shown in the sign dialog.
                bmpFile = mfnResizeBitmap(bmpFile, this.Size);
                string PatientAge = "";
                string PatientGuardian = "";
                using (CreateConsentFormSign createConsentFormSign = new CreateConsentFormSign(2, bmpFile, PatientAge, PatientGuardian))
                {
                    createConsentFormSign.StartPosition = FormStartPosition.Manual;
                    createConsentFormSign.Location = new Point(10, 10);
                    createConsentFormSign.PatientInfo = this.PatientInfo;
                    if (createConsentFormSign.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Scales by the smaller of the width and height ratios, so the image keeps its aspect
        /// ratio and fits within size. For example, a 1600x1600 image with size 800x600 gives
        /// ratios 0.5 and 0.375; 0.375 wins, giving 600x600. Images smaller than size are enlarged
        /// the same way.
        /// </summary>
        private Bitmap mfnResizeBitmap(Bitmap bitmapToResize, Size size)
        {
            int sourceWidth = bitmapToResize.Width;
            int sourceHeight = bitmapToResize.Height;
            float ratio = 0;
            float ratioWidth = 0;
            float ratioHeight = 0;
            ratioWidth = (float)size.Width / (float)sourceWidth;
            ratioHeight = (float)size.Height / (float)sourceHeight;
            if (ratioHeight < ratioWidth)
                ratio = ratioHeight;
            else
                ratio = ratioWidth;
            // The cast truncates, so each result can be up to one pixel short of the exact scaled
            // value.
            int destWidth = (int)(sourceWidth * ratio);
            int destHeight = (int)(sourceHeight * ratio);

            Bitmap b = new Bitmap(destWidth, destHeight);
            using (Graphics g = Graphics.FromImage((Image)b))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(bitmapToResize, 0, 0, destWidth, destHeight);
            }
            return b;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
