/*
 * A small fixed dialog whose DialogResult (OK, Yes or Cancel) tells the caller how to save, with
 * the name read from Title or Tag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.XRay
{
    /// <summary>
    /// Asks for an album name. OK saves under Title (the name also goes to Tag); in the default mode a second
    /// button, 새 앨범, answers Yes to save as a new album; mode "C" offers only OK.
    /// </summary>
    public class AlbumTitle : XtraForm
    {
        private LabelControl lblTitle;
        private TextEdit txtTitle;
        private SimpleButton btnOK;
        private SimpleButton btnNew;
        private SimpleButton btnCancel;

        /// <summary>
        /// Trimmed on read, so a name of only spaces comes back empty.
        /// </summary>
        public string Title { get => txtTitle.Text.Trim(); set => txtTitle.Text = value; }

        public AlbumTitle() : this("") { }

        public AlbumTitle(string mode)
        {
            InitializeComponent();
            btnNew.Visible = mode != "C";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Tag = Title;
            // Both save buttons share this handler; the sender picks Yes for 새 앨범 and OK for 저장,
            // and setting DialogResult closes a modal dialog.
            DialogResult = ((SimpleButton)sender) == btnNew ? DialogResult.Yes : DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new LabelControl();
            this.txtTitle = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblTitle.Location = new System.Drawing.Point(12, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "앨범 이름";
            this.txtTitle.Location = new System.Drawing.Point(80, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(220, 20);
            this.btnOK.Location = new System.Drawing.Point(64, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "저장";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnNew.Location = new System.Drawing.Point(145, 44);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 25);
            this.btnNew.Text = "새 앨범";
            this.btnNew.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(226, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "취소";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(314, 80);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlbumTitle";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "앨범 저장";
            this.ResumeLayout(false);
        }
    }
}
