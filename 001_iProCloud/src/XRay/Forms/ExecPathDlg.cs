/*
 * Modal dialog that edits a program path in a text box, optionally filled from a file picker. OK
 * and Cancel close it through their buttons' DialogResult, and ExecPath then reads the box as it
 * stands.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.XRay.Forms
{
    /// <summary>
    /// Asks for the path of an external capture program; OK returns it in ExecPath.
    /// </summary>
    public class ExecPathDlg : XtraForm
    {
        private TextEdit txtPath;
        private SimpleButton btnBrowse;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// Reads the text box live, so the value is whatever was typed or picked, untrimmed.
        /// </summary>
        public string ExecPath { get => txtPath.Text; }

        public ExecPathDlg(string execPath)
        {
            InitializeComponent();
            txtPath.Text = execPath;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "실행 파일|*.exe|모든 파일|*.*";
                dlg.FileName = txtPath.Text;
                if (dlg.ShowDialog() == DialogResult.OK) txtPath.Text = dlg.FileName;
            }
        }

        private void InitializeComponent()
        {
            this.txtPath = new TextEdit();
            this.btnBrowse = new SimpleButton();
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
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(222, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "확인";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(303, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "취소";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(390, 80);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExecPathDlg";
            this.ShowInTaskbar = false;
            this.Text = "프로그램 경로";
            this.ResumeLayout(false);
        }
    }
}
