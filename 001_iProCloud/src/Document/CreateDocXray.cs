/*
 * Shows a downloaded X-ray image on the left and hosts a DocType7 form on the right, where a
 * document for that image is written. Load configures the embedded form from PatientInfo,
 * xRayImage and TreatDoctor, then downloads the image, displays it and keeps an untouched copy in
 * oriImage. The rotate and flip buttons each replace the picture with a transformed copy, and the
 * clear button puts oriImage back. Closing the embedded form closes this dialog with OK, and
 * closing this form puts the local image path into Tag.
 */
using iProCloudAPI;
using welroRen;
using welroRen.Model;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iProCloud.iProControl.UserGrid.Classes;
using iProCloud.iProControl.UserGrid;

namespace iProCloud.Document
{
    public partial class CreateDocXray : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grows by a factor of 1.2 on each zoom-in click and is never reset.
        /// </summary>
        private double zooom_Factor = 1;
        DocType7 docType7;
        string FilePath;
        Bitmap oriImage;
        /// <summary>
        /// Starts as the picture box's bounds, which the zoom math uses as its first centre.
        /// </summary>
        Rectangle imageViewSize = new Rectangle();
        public Model.PatientInfo PatientInfo { get; set; }
        public XRayImageInfo xRayImage { get; set; }
        public string TreatDoctor { get; set; }

        public CreateDocXray()
        {
            InitializeComponent();

            imageViewSize = pictureBox1.Bounds;            
        }

        private void CreateDocXray_Load(object sender, EventArgs e)
        {
            lblTime.Text = xRayImage.Image_Date;

            docType7 = new DocType7();
            docType7.FormBorderStyle = FormBorderStyle.None;
            docType7.TopLevel = false;
            docType7.Dock = DockStyle.Fill;

            pnlRight.Controls.Add(docType7);
            docType7.PatientInfo = PatientInfo;
            docType7.BringToFront();
            docType7.DocType = "15";
            docType7.XrayType = xRayImage.Image_Type_ID;
            docType7.XrayID = xRayImage.MasterKey;
            docType7.XrayDate = xRayImage.Image_Date;            
            docType7.TreatDoctor = TreatDoctor;
            docType7.Seq = xRayImage.DocMasterKey;
            docType7.ShowDocSeq = false;
            docType7.Show();

            // A positive sequence means a document already exists and is shown; otherwise a new
            // one is started.
            if (docType7.Seq > 0)
            {docType7.ShowDocument();
            }
            else
                docType7.InitDocument();
            // Closing the embedded form closes this dialog through DocType7_FormClosed.
            docType7.FormClosed += DocType7_FormClosed;

            if (!string.IsNullOrWhiteSpace(xRayImage.MasterKey))
            {
                string filename = $"{xRayImage.MasterKey}.{xRayImage.Ext}";
                FilePath = VariableMgr.Ftp.localScanTempDir + filename;
                // Image_Date must have at least ten characters, or Substring throws and Load stops
                // here.
                Util.FTP.DownloadFile(filename , xRayImage.Image_Date.Substring(0, 10), FilePath, "/Medical/");
                
                // If the download did not produce the file, no image is shown and oriImage stays
                // null.
                if (File.Exists(FilePath))
                {
                    ShowImage(FilePath);
                    // A separate copy is kept so later rotations and flips, which work on copies
                    // of the current picture, never change the image that clear restores.
                    oriImage = new Bitmap(pictureBox1.Image);
                }

            }
        }

        private void DocType7_FormClosed(object sender, FormClosedEventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void RotateImage(int direction)
        {            
            // Works on a new copy, so the shared oriImage is not rotated in place when it is the
            // one on display.
            Bitmap b = new Bitmap(pictureBox1.Image);
            // Only -90 turns the image left; any other value turns it right.
            if (direction == -90)
                b.RotateFlip(RotateFlipType.Rotate270FlipNone);
            else
                b.RotateFlip(RotateFlipType.Rotate90FlipNone);
            pictureBox1.Image = b;
        }
        private void RotateHorizontalImage()
        {
            Bitmap b = new Bitmap(pictureBox1.Image);           
            b.RotateFlip(RotateFlipType.RotateNoneFlipX);
            pictureBox1.Image = b;
        }
        private void RotateVerticalImage()
        {
            Bitmap b = new Bitmap(pictureBox1.Image);
            // Rotating 180 degrees and then mirroring on X turns the image upside down, leaving
            // left and right as they were.
            b.RotateFlip(RotateFlipType.Rotate180FlipX);
            pictureBox1.Image = b;
        }
        private void btnR2_Click(object sender, EventArgs e)
        {
            RotateImage(-90);
        }

        private void btnR_Click(object sender, EventArgs e)
        {
            RotateImage(90);
        }

        private void btnR3_Click(object sender, EventArgs e)
        {
            RotateVerticalImage();
        }

        private void btnR4_Click(object sender, EventArgs e)
        {
            RotateHorizontalImage();
        }

        private void ShowImage(string path)
        {
            // The file is read fully into memory and the stream closed, so the displayed bitmap
            // does not keep the downloaded file open.
            FileStream s = new FileStream(path, FileMode.Open);
            byte[] fileData = new byte[(int)s.Length];
            s.Position = 0;
            s.Read(fileData, 0, fileData.Length);
            s.Dispose();
            pictureBox1.Image = new Bitmap(new MemoryStream(fileData));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = oriImage;
        }

        private void CreateDocXray_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The picture is cleared before the path is handed back through Tag.
            pictureBox1.Image = null;

            Tag = FilePath;
        }

        private void btnP_Click(object sender, EventArgs e)
        {
            zooom_Factor = zooom_Factor * 1.2;
            Zoom();
        }

        void Zoom()
        {
            try
            {
                Bitmap b = new Bitmap(pictureBox1.Image);
                // Example: with the starting bounds (7, 122, 545, 574), the centre is (279, 409).
                int centerX = imageViewSize.X + (imageViewSize.Width / 2);
                int centerY = imageViewSize.Y + (imageViewSize.Height / 2);

                // Sizes come from the original image, not the current view. A 1000x800 image at
                // factor 1.2 becomes 1200x960, giving X = 279 - 600 = -321 and Y = 409 - 480 =
                // -71.
                imageViewSize.Width = (int)Math.Round(oriImage.Width * zooom_Factor);
                imageViewSize.Height = (int)Math.Round(oriImage.Height *zooom_Factor);
                imageViewSize.X = (centerX - (imageViewSize.Width / 2));
                imageViewSize.Y = (centerY - (imageViewSize.Height / 2));
                패닝바운드처리(imageViewSize.X, imageViewSize.Y);
                pictureBox1.Invalidate();
            }
            catch (Exception ex)
            {
            }
        }

        void 패닝바운드처리(int moveLeft, int moveTop)
        {
            try
            {
                // A view wider than the box may not leave a gap at either side. For example, -321
                // stays, because -321 + 1200 still reaches past the box's right edge at 552.
                if (imageViewSize.Width > pictureBox1.Width)
                {
                    if (moveLeft > pictureBox1.Left) moveLeft = pictureBox1.Left;
                    else if (moveLeft + imageViewSize.Width < pictureBox1.Right) moveLeft = pictureBox1.Right - imageViewSize.Width;
                }
                else
                {
                    // A view narrower than the box must stay inside it. For example, a left edge
                    // of 0 is moved to the box's left edge at 7.
                    if (moveLeft < pictureBox1.Left) moveLeft = pictureBox1.Left;
                    else if (moveLeft + imageViewSize.Width > pictureBox1.Right) moveLeft = pictureBox1.Right - imageViewSize.Width;
                }

                // Height follows the same two rules, using the box's top and bottom edges.
                if (imageViewSize.Height > pictureBox1.Height)
                {
                    if (moveTop > pictureBox1.Top) moveTop = pictureBox1.Top;
                    else if (moveTop + imageViewSize.Height < pictureBox1.Bottom) moveTop = pictureBox1.Bottom - imageViewSize.Height;
                }
                else
                {
                    if (moveTop < pictureBox1.Top) moveTop = pictureBox1.Top;
                    else if (moveTop + imageViewSize.Height > pictureBox1.Bottom) moveTop = pictureBox1.Bottom - imageViewSize.Height;
                }

                imageViewSize.X = moveLeft;
                imageViewSize.Y = moveTop;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
