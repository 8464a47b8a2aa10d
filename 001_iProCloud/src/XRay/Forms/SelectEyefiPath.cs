/*
 * Dialog that loads the Eye-Fi settings through XrayUtil.GetEyefiSetting into its controls and, on
 * save, writes all three back as strings under the XrayMain subkey of HKLM. The stored values are
 * the folder, a Y/N resize flag and the pixel limit as an integer string.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;

namespace iProCloud.XRay.Forms
{
    /// <summary>
    /// Eye-Fi settings: the folder the card uploads to, and an optional resize limit in pixels. Saved under
    /// the XrayMain registry key, where XrayUtil.GetEyefiSetting reads them (EyefiPath, UseResize, Pixel).
    /// </summary>
    public class SelectEyefiPath : XtraForm
    {
        private TextEdit txtPath;
        private SimpleButton btnBrowse;
        private CheckEdit chkResize;
        private SpinEdit spnPixel;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public SelectEyefiPath()
        {
            InitializeComponent();
            string[] settings = Common.XrayUtil.GetEyefiSetting();
            txtPath.Text = settings[0];
            chkResize.Checked = settings[1] == "Y";
            // The pixel value is read only when resizing is on, and commas are stripped first, so
            // a stored "1,200" becomes 1200; otherwise the spinner keeps its 1200 default.
            if (chkResize.Checked) spnPixel.Value = Convert.ToDecimal(settings[2].Replace(",", ""));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = txtPath.Text;
                if (dlg.ShowDialog() == DialogResult.OK) txtPath.Text = dlg.SelectedPath;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\XrayMain"))
            {
                key.SetValue("EyefiPath", txtPath.Text.Trim());
                key.SetValue("UseResize", chkResize.Checked ? "Y" : "N");
                // Pixel is written even when resizing is off; the cast truncates, e.g. 1200.7 is
                // stored as "1200".
                key.SetValue("Pixel", ((int)spnPixel.Value).ToString());
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtPath = new TextEdit();
            this.btnBrowse = new SimpleButton();
            this.chkResize = new CheckEdit();
            this.spnPixel = new SpinEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.txtPath.Location = new System.Drawing.Point(12, 12);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(300, 20);
            this.btnBrowse.Location = new System.Drawing.Point(318, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(60, 24);
            this.btnBrowse.Text = "찾기";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.chkResize.Location = new System.Drawing.Point(12, 42);
            this.chkResize.Name = "chkResize";
            this.chkResize.Size = new System.Drawing.Size(160, 20);
            this.chkResize.Text = "크기 줄이기 (픽셀)";
            this.spnPixel.Location = new System.Drawing.Point(178, 42);
            this.spnPixel.Name = "spnPixel";
            this.spnPixel.Size = new System.Drawing.Size(100, 20);
            this.spnPixel.Value = 1200m;
            this.btnOK.Location = new System.Drawing.Point(222, 74);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "저장";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(303, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "취소";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(390, 110);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkResize);
            this.Controls.Add(this.spnPixel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectEyefiPath";
            this.ShowInTaskbar = false;
            this.Text = "Eye-Fi 폴더 설정";
            this.ResumeLayout(false);
        }
    }
}
