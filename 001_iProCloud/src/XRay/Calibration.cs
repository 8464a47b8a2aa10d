/*
 * Modal dialog for one pixel-spacing value: OK writes it into Tag as a double and closes with OK,
 * while Cancel closes through its button's DialogResult.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.XRay
{
    /// <summary>
    /// Asks for the pixel spacing of the image (mm per pixel); OK returns it in Tag as a double.
    /// </summary>
    public class Calibration : XtraForm
    {
        private LabelControl lblSpacing;
        private SpinEdit spnSpacing;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public Calibration()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Callers read the value from Tag; SpinEdit.Value is a decimal, hence the conversion.
            Tag = Convert.ToDouble(spnSpacing.Value);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblSpacing = new LabelControl();
            this.spnSpacing = new SpinEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblSpacing.Location = new System.Drawing.Point(12, 15);
            this.lblSpacing.Name = "lblSpacing";
            this.lblSpacing.Text = "픽셀 스페이싱(mm)";
            this.spnSpacing.Location = new System.Drawing.Point(130, 12);
            this.spnSpacing.Name = "spnSpacing";
            this.spnSpacing.Size = new System.Drawing.Size(100, 20);
            this.spnSpacing.Properties.Increment = 0.001m;
            this.spnSpacing.Properties.Mask.EditMask = "f3";
            this.spnSpacing.Value = 0.1m;
            this.btnOK.Location = new System.Drawing.Point(74, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "취소";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(244, 80);
            this.Controls.Add(this.lblSpacing);
            this.Controls.Add(this.spnSpacing);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Calibration";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "길이 설정";
            this.ResumeLayout(false);
        }
    }
}
