/*
 * Opens the first video input device when the form loads and streams its frames into the picture
 * box. Frames arrive on the device's thread and are marshalled to the UI thread. Capture stops the
 * device and keeps the displayed frame in mImage. Confirming sets DialogResult to OK, and the
 * caller then reads the photo through mfnGetPatientImage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using DevExpress.XtraEditors;

namespace iProCloud.RX.Patient
{
    /// <summary>
    /// Takes a patient photo from the first camera: shows its frames, "촬영" freezes the current one, "확인" keeps it.
    /// mfnGetPatientImage returns the kept photo (null when none was taken or the form was cancelled).
    /// </summary>
    public class CaptureForm : XtraForm
    {
        private PictureBox picCamera;
        private SimpleButton btnCapture;
        private SimpleButton btnOk;
        private SimpleButton btnClose;
        private VideoCaptureDevice mDevice;
        private Image mImage;

        public CaptureForm()
        {
            InitializeComponent();
        }

        public Image mfnGetPatientImage()
        {
            // A photo taken and then cancelled is not returned, because only an OK result hands
            // out mImage.
            return DialogResult == DialogResult.OK ? mImage : null;
        }

        private void CaptureForm_Load(object sender, EventArgs e)
        {
            FilterInfoCollection devices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            // With no camera, mDevice stays null, and the capture and close handlers check for
            // that.
            if (devices.Count == 0)
            {
                welroRen.Control.iProMessageBox.Show("카메라를 찾을 수 없습니다.", "사진 찍기");
                return;
            }
            mDevice = new VideoCaptureDevice(devices[0].MonikerString);
            mDevice.NewFrame += Device_NewFrame;
            mDevice.Start();
        }

        private void Device_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // The frame is cloned so the bitmap stays valid after the event handler returns.
            Bitmap frame = (Bitmap)eventArgs.Frame.Clone();
            if (IsDisposed) return;
            // NewFrame runs off the UI thread, so the picture box is updated through BeginInvoke.
            BeginInvoke(new Action(() =>
            {
                Image old = picCamera.Image;
                picCamera.Image = frame;
                // The replaced frame is disposed unless it is the captured photo, which must stay
                // valid for the caller.
                if (old != null && old != mImage) old.Dispose();
            }));
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            if (mDevice != null) mDevice.SignalToStop();
            // The photo is whatever frame the picture box shows at the moment of the click.
            mImage = picCamera.Image;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Confirming without a capture first takes the currently shown frame.
            if (mImage == null) btnCapture_Click(null, null);
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void CaptureForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The device is signalled to stop on any close, including cancel.
            if (mDevice != null) mDevice.SignalToStop();
        }

        private void InitializeComponent()
        {
            picCamera = new PictureBox();
            btnCapture = new SimpleButton();
            btnOk = new SimpleButton();
            btnClose = new SimpleButton();
            SuspendLayout();
            // 
            // picCamera
            // 
            picCamera.Location = new Point(10, 10);
            picCamera.Name = "picCamera";
            picCamera.Size = new Size(320, 240);
            picCamera.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // btnCapture
            // 
            btnCapture.Location = new Point(10, 260);
            btnCapture.Name = "btnCapture";
            btnCapture.Size = new Size(76, 25);
            btnCapture.Text = "촬 영";
            btnCapture.Click += new EventHandler(btnCapture_Click);
            // 
            // btnOk
            // 
            btnOk.Location = new Point(172, 260);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(76, 25);
            btnOk.Text = "확 인";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(254, 260);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(76, 25);
            btnClose.Text = "취 소";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // CaptureForm
            // 
            ClientSize = new Size(340, 295);
            Controls.Add(picCamera);
            Controls.Add(btnCapture);
            Controls.Add(btnOk);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CaptureForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "사진 찍기";
            Load += new EventHandler(CaptureForm_Load);
            FormClosing += new FormClosingEventHandler(CaptureForm_FormClosing);
            ResumeLayout(false);
        }
    }
}
