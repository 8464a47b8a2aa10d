/*
 * Hosts a drawing tablet where a template or scanned image is annotated, then saved, printed or
 * signed. On Load a one-shot timer fills the treatment-kind combo and either reloads a saved
 * annotation file or lays template text over the background bitmap. Save writes the captured
 * picture as a .jpg and the drawing data as a .spd under one base name and uploads both. It then
 * hands them to whichever owner interface is present, or else to the main chart control. Printing
 * wraps the live capture or a downloaded image in a one-page A4 report, and the sign pad button
 * runs an external program and polls for its bitmap.
 */
using DevExpress.XtraReports.UI;
using iProCloud.Interface;
using iProCloud.iProControl.TabletControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace iProCloud.TX
{
    public class CreatePic : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Aspect ratio of the image last scaled in printImageFile (long side over short side); it
        /// is only written there.
        /// </summary>
        float rate;

        // 도장스캔/템플릿 load된 이미지제목
        Bitmap backImage;

        /// <summary>
        /// 진료구분 찾기 
        /// </summary>
        public string FilterKindNo { get; set; }

        /// <summary>
        /// Items bound to cboTreatCode in T_Tick; when null the label and combo stay hidden.
        /// </summary>
        public List<TxSettingItem> txSettingItems { get; set; }

        private string _doctorID = string.Empty;

        /// <summary>
        /// One-shot timer: started in CreatePic_Load, then disabled and disposed by the first
        /// T_Tick, so the setup runs once, about 300 ms after Load.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        
        public CreatePic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the deferred setup: switches the tablet out of tablet mode, binds the combo, then
        /// restores saved annotations when AnnoFileName is set, or otherwise installs backImage and
        /// fills template text fields.
        /// </summary>
        private void T_Tick(object sender, EventArgs e)
        {
            t.Enabled = false;

            tablet1.tabletMode = false;

            if (txSettingItems != null)
            {
                lblGubun.Visible = cboTreatCode.Visible = true;
                cboTreatCode.DisplayMember = "CodeName";
                cboTreatCode.ValueMember = "Code";

                cboTreatCode.DataSource = txSettingItems;
                // Hides the combo for the hard-coded kind "0830"; otherwise it preselects
                // FilterKindNo, which must then be a Code present in txSettingItems for a value to
                // be selected.
                lblGubun.Visible = cboTreatCode.Visible = !FilterKindNo.Equals("0830");
                if (cboTreatCode.Visible) cboTreatCode.SelectedValue = FilterKindNo;
            }
            else
            {
                lblGubun.Visible = cboTreatCode.Visible = false;
            }

            if (!String.IsNullOrWhiteSpace(AnnoFileName))
            {
                // The file holds the drawing data that Save wrote as a .spd, so reopening draws
                // the same objects again.
                String spdData = File.ReadAllText(AnnoFileName);
                this.tablet1.loadAnnotations(spdData);
                this.tablet1.drawSavedObj();
            }
            else
            {
                tablet1.setCanvasBitmap(backImage);
                tablet1.clearView();
                // Template text is added only for a new drawing; a reloaded annotation already
                // carries its text.
                this.initSettingData();
            }

            t.Dispose();
        }

        //도장스캔 및 템플릿 이미지 
        public CreatePic(Bitmap image) : this()
        {
            // Chains to the parameterless constructor so the controls exist before the background
            // bitmap is stored; the bitmap is not applied until T_Tick.
            backImage = image;
        }

        public PatientInfo PatientInfo { get; set; }
        public bool ShowSignPad { get; set; }
        /// <summary>
        /// Path to a local .spd file; when set, T_Tick loads it instead of the background, and Save
        /// fills it after a chart save so later saves pass true for the existing-annotation flag.
        /// </summary>
        public string AnnoFileName { get; set; }
        public string ImageFileName { get; set; }
        public string MDate { get; set; }
        public bool UseDefaultSetting { get; set; }
        public string ImageKey { get; set; }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Returns false without writing anything when the tablet has no drawing data, or when the
        /// combo is shown but nothing is selected. Both files share one base name from
        /// TXCommon.makeFileName, so the .jpg and .spd of one save can be paired after upload.
        /// </summary>
        private bool Save()
        {
            if (tablet1.getDrawData(true).Equals("")) return false;
            if (cboTreatCode.Visible && cboTreatCode.SelectedValue == null) return false;
            DateTime dt = DateTime.Now;

            string fileName = TXCommon.makeFileName(DateTime.Now, this.PatientInfo.ChartID);
            string imgPath = Path.Combine(VariableMgr.Ftp.localSaveTempDir, String.Format("{0}.jpg", fileName));

            Bitmap pic = tablet1.getPICCaptureBitmap();

            pic.Save(imgPath);

            String svgData = string.Empty;
            svgData = tablet1.getDrawData(true);
            // Strips line breaks and tabs so the stored drawing data is a single line.
            svgData = svgData.Replace("\r\n", "");
            svgData = svgData.Replace("\t", "");
            string dataPath = Path.Combine(VariableMgr.Ftp.localSaveTempDir, String.Format("{0}.spd", fileName));
            File.WriteAllText(dataPath, svgData);

            string UploadPath = iProCloud.Util.CloudMgr.getScanUploadPath();
            List<UploadFile> uploadList = new List<UploadFile>();

            UploadFile imgFile = new UploadFile();
            imgFile.UploadFilePath = UploadPath;
            imgFile.ImageName = fileName + ".jpg";
            imgFile.LocalFilePath = imgPath;
            uploadList.Add(imgFile);

            UploadFile spdFile = new UploadFile();
            spdFile.UploadFilePath = UploadPath;
            spdFile.ImageName = fileName + ".spd";
            spdFile.LocalFilePath = dataPath;
            uploadList.Add(spdFile);

            // Owner dispatch happens only after both files upload; a failed upload returns false
            // and leaves the local temp files in place.
            if (iProCloud.Util.CloudMgr.UploadFile(uploadList))
            {
                ITXPic txPic = this.Owner as ITXPic;
                ITXPlanImageChart tabletPic = this.Owner as ITXPlanImageChart;
                // An ITXPic owner takes precedence over ITXPlanImageChart; when neither matches,
                // the picture goes to the main form's chart control.
                if (txPic != null)
                {
                    // Passes the picture size as "width,height", e.g. "1200,1700", along with the
                    // filter kind rather than the combo selection.
                    if (((ITXPic)this.Owner).SavePic(fileName, imgPath, dataPath, $"{pic.Width},{pic.Height}", this.FilterKindNo))
                    {
                        DialogResult = DialogResult.OK;
                        return true;
                    }
                }
                else
                {
                    if (tabletPic != null)
                    {
                        tabletPic.TabletInsert(pic, "Image", fileName + ".jpg", fileName + ".spd", ImageKey, "", "", "", "");
                        DialogResult = DialogResult.OK;
                        return true;
                    }
                    else
                    {
                        // The last argument tells the chart control whether this save replaces an
                        // annotation opened from AnnoFileName.
                        bool ret = Program.MainForm.chartMain.ucPIC1.SavePic(fileName, imgPath, dataPath, $"{pic.Width},{pic.Height}",
                                                        cboTreatCode.SelectedValue.ToString(), !String.IsNullOrWhiteSpace(AnnoFileName));
                        // MasterKey is read before the refresh calls and written back after them,
                        // so the chart control keeps the key of this save.
                        int masterKey = Program.MainForm.chartMain.ucPIC1.MasterKey;

                        if (ret)
                        {
                            ((ITXRefresh)Program.MainForm).RefreshChart(null);
                            ((ITXRefreshTXEtcInfo)Program.MainForm.chartMain).TXEtcInfoRefresh();

                            Program.MainForm.chartMain.ucPIC1.MasterKey = masterKey;

                            if (String.IsNullOrWhiteSpace(AnnoFileName))
                            {
                                AnnoFileName = dataPath;
                            }
                        }
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CreatePic_Load(object sender, EventArgs e)
        {
            // Setup waits for the timer instead of running here; see T_Tick.
            t.Interval = 300;
            t.Tick += T_Tick;
            t.Enabled = true;
            t.Start();
        }

        private void btnSignPad_Click(object sender, EventArgs e)
        {
            mfnSaveSignPad(new Point(20, 40));
        }
        /// <summary>
        /// Launches the external sign pad program and places its output bitmap on the tablet at
        /// location, at the bitmap's own size. If the program file is missing, a message is shown
        /// and nothing runs.
        /// </summary>
        private void mfnSaveSignPad(Point location)
        {
            if (!System.IO.File.Exists(Application.StartupPath + "\\DTKocesSignPad.exe"))
            {
                iProMessageBox.Show(Application.StartupPath + "경로에 DTKocesSignPad.exe 파일이 존재하지 않습니다.\n 예시정보기술(02-555-0100)로 문의주세요."
                    , "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            // Deletes a leftover output file first so the polling loop cannot pick up an earlier
            // signature.
            if (System.IO.File.Exists(Application.StartupPath + "\\Koces\\outfile.bmp"))
            {
                System.IO.File.Delete(Application.StartupPath + "\\Koces\\outfile.bmp");
            }

            ProcessStartInfo click = new ProcessStartInfo(Application.StartupPath + "\\DTKocesSignPad.exe");
            // Arguments are the COM port, the pad model with "_" replaced by "-", a literal 0, and
            // the output bitmap path.
            click.Arguments = VariableMgr.KocesDeviceInfo.SignCOMPort.ToString() + " "
                             + VariableMgr.KocesDeviceInfo.SignPad.Replace("_", "-") + " 0 "
                             + Application.StartupPath + "\\Koces\\outfile.bmp";
            Process.Start(click);

            // Polls once a second for up to 25 seconds on the calling thread; if no file appears,
            // the method returns without adding anything.
            for(int i = 0; i < 25; i++)
            {
                Thread.Sleep(1000);
                if (System.IO.File.Exists(Application.StartupPath + "\\Koces\\outfile.bmp"))
                {
                    Image oriImg = Image.FromFile(Application.StartupPath + "\\Koces\\outfile.bmp");
                    // The pixels are copied into a new Bitmap and the loaded Image is disposed,
                    // because Image.FromFile keeps the file locked and the Delete below would
                    // otherwise fail.
                    Bitmap bt = new Bitmap(oriImg);
                    oriImg.Dispose();
                    oriImg = null;

                    this.tablet1.AddImage(bt, location.X, location.Y, bt.Width, bt.Height);
                    System.IO.File.Delete(Application.StartupPath + "\\Koces\\outfile.bmp");
                    break;
                }
            }
        }

        /// <summary>
        /// Places template text fields for ImageKey on the tablet. Each row joins a TX3503
        /// placement to its TX3504 definition by C85; only placements with a.C41 = 'Y' are read,
        /// and a null ImageKey is sent as an empty string.
        /// </summary>
        private void initSettingData()
        {
            DataTable dt = iProCloud.Util.Sql.ExecuteData(@"SELECT a.C51, a.C52, a.C71, a.C72, a.C85, a.C74, a.C73, b.C86, b.C41
         FROM TX3503 a, TX3504 b WHERE a.C85 = b.C85 AND a.C62 = @ImageKey aND a.C41 = 'Y'; ",
                new List<MySqlParameter> { new MySqlParameter("@ImageKey", ImageKey ?? "") });

            foreach (DataRow dr in dt.Rows)
            {
                // Coordinates come from C51 and C52; Convert.ToInt32 rounds any fractional value
                // before it is widened to float.
                float x = Convert.ToInt32(dr["C51"]);
                float y = Convert.ToInt32(dr["C52"]);
                // This C41 is the TX3504 column from the select list; rows of kind "Image" add
                // nothing.
                if (dr["C41"].ToString().Equals("Image"))
                {

                }
                else
                {
                    string text = string.Empty;
                    // C86 names the value to fill: year, month, day, attending doctor, patient
                    // name, cell phone, address, chart number or clinic name. A tag not listed
                    // here still adds an empty text item.
                    if (dr["C86"].ToString().Equals("년")) text = DateTime.Now.Year.ToString();
                    if (dr["C86"].ToString().Equals("월")) text = DateTime.Now.Month.ToString();
                    if (dr["C86"].ToString().Equals("일")) text = DateTime.Now.Day.ToString();
                    if (dr["C86"].ToString().Equals("주치의"))
                    {
                        try
                        {
                            // When no doctor matches _doctorID, FirstOrDefault yields null and the
                            // resulting exception is caught, so the text becomes empty.
                            text = CommonFunction.DoctorList.Where(d => d.DoctorID == _doctorID).FirstOrDefault().Name;
                        }
                        catch
                        {
                            text = "";
                        }
                    }
                    if (dr["C86"].ToString().Equals("환자이름")) text = PatientInfo.Name;
                    if (dr["C86"].ToString().Equals("휴대폰번호")) text = PatientInfo.CellPhone;
                    if (dr["C86"].ToString().Equals("주소")) text = PatientInfo.Addr;
                    if (dr["C86"].ToString().Equals("차트번호")) text = PatientInfo.ChartID;
                    if (dr["C86"].ToString().Equals("병원명")) text = VariableMgr.ClinicInfo.gClinicName;

                    tablet1.addTextSet(text, x, y, Convert.ToInt32(dr["C74"]));
                }
            }
        }

        /// <summary>
        /// F8 clicks btnInsert, which saves without closing, and returns true so the key is not
        /// passed on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                btnInsert.PerformClick();
                return true;
                
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Prints the live drawing when ImageFileName is empty, or otherwise the stored image
        /// downloaded from the SCAN/ folder; any exception is shown as a message box.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Image img;
                if (string.IsNullOrWhiteSpace(this.ImageFileName))
                {
                    string fileName = TXCommon.makeFileName(DateTime.Now, this.PatientInfo.ChartID);
                    string imgPath = Path.Combine(VariableMgr.Ftp.localSaveTempDir, String.Format("{0}.jpg", fileName));

                    img = tablet1.getPICCaptureBitmap();
                    // The capture is written to a temp .jpg and deleted again right after the
                    // preview is opened.
                    img.Save(imgPath);
                    printImageFile(img);
                    File.Delete(imgPath);
                    img.Dispose();
                    
                }
                else
                {
                    // A name with no dot gets ".jpg" appended, e.g. "A123" becomes "A123.jpg"; the
                    // field itself keeps the change.
                    if (this.ImageFileName.LastIndexOf(".") < 0) this.ImageFileName += ".jpg";
                    img = CloudMgr.DownloadFile(this.ImageFileName, "SCAN/", "C");
                    printImageFile(img);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Builds an A4 portrait report with 20-unit margins and a single detail band: MDate at top
        /// left, chart number and patient name right-aligned on the same row, and the image 30
        /// units below.
        /// </summary>
        private void printImageFile(Image image)
        {
            XtraReport report = new XtraReport();
            report.PaperKind = PaperKind.A4;
            report.Landscape = false;
            report.Margins = new Margins(20, 20, 20, 20);

            DevExpress.XtraReports.UI.DetailBand dd = new DevExpress.XtraReports.UI.DetailBand();

            report.Bands.Add(dd);

            //common
            DevExpress.XtraReports.UI.XRPictureBox pt = new DevExpress.XtraReports.UI.XRPictureBox();

            DevExpress.XtraReports.UI.XRLabel lb1 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel lb = new DevExpress.XtraReports.UI.XRLabel();

            lb1.Text = this.MDate;
            lb1.Font = new Font("Arial Unicode MS", 14, FontStyle.Bold);
            lb1.Location = new Point(3, 0);
            lb1.Size = new Size(150, 25);


            lb.Text = "차트번호 : " + this.PatientInfo.ChartID + "  환자성명 : " + this.PatientInfo.Name;
            lb.Font = new Font("Arial Unicode MS", 14, FontStyle.Bold);
            lb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lb.Location = new Point(0, 0);
            lb.Size = new Size(report.PageSize.Width - 80, 25);

            pt.Location = new System.Drawing.Point(0, 30);
            // An image no wider than the page is shown at its own size; a wider one is scaled to
            // fit inside the page less 50 horizontally and 75 vertically.
            if (image.Width <= (report.PageSize.Width - pt.Location.X))
            {
                pt.Size = new System.Drawing.Size(image.Width, image.Height);
            }
            else
            {
                float fWidth = 0f, fHeight = 0f;
                float fWPage = 0f, fHPage = 0f;
                float WrateP = 0f;
                fWPage = report.PageSize.Width - 50; // A4 사이즈에 여백 뺌
                fHPage = report.PageSize.Height - 75; // A4 사이즈에 여배 뺌

                fWidth = image.Width;
                fHeight = image.Height;

                if (fWidth > fHeight)
                {
                    WrateP = fWPage / fHPage;
                    rate = (fWidth / fHeight);
                }
                else
                {
                    WrateP = fHPage / fWPage;
                    rate = fHeight / fWidth;
                }
                float AL;
                // Compares the page's long-to-short ratio with the image's and fits on the side
                // that runs out first. With a 700 by 1000 area, a 1400x1000 image gives 0.7 < 1.4,
                // so AL = 700/1400 = 0.5 and 700x500. An 800x900 image gives 1.43 > 1.125, so AL =
                // 700/800 and 700x787.
                if (WrateP > rate)
                {
                    if (fWidth > fHeight) AL = fHPage / fHeight;
                    else                  AL = fWPage / fWidth;
                }
                else
                {
                    if (fWidth > fHeight) AL = fWPage / fWidth;
                    else                  AL = fHPage / fHeight;
                }
                int n_Width = (int)(image.Width * AL);
                int n_Height = (int)(image.Height * AL);

                pt.Size = new System.Drawing.Size(n_Width, n_Height);
            }

            // StretchImage fills the box computed above; since the box keeps the source
            // proportions, the image is not distorted.
            pt.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            pt.Image = image;

            dd.Controls.Add(lb1);
            dd.Controls.Add(lb);
            dd.Controls.Add(pt);

            report.ShowPreview();
        }

        /// <summary>
        /// Closes the form only when Save reports true, so a failed or blocked save leaves the
        /// drawing open.
        /// </summary>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private Tablet tablet1;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSignPad;
        private DevExpress.XtraEditors.LabelControl lblGubun;
        private System.Windows.Forms.ComboBox cboTreatCode;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSaveClose;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tablet fills the form above a docked bottom button panel, and the
        /// sign pad button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cboTreatCode = new System.Windows.Forms.ComboBox();
            this.lblGubun = new DevExpress.XtraEditors.LabelControl();
            this.btnSignPad = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.tablet1 = new iProCloud.iProControl.TabletControl.Tablet();
            this.btnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(85)))));
            this.pnlButton.Controls.Add(this.btnSaveClose);
            this.pnlButton.Controls.Add(this.btnPrint);
            this.pnlButton.Controls.Add(this.cboTreatCode);
            this.pnlButton.Controls.Add(this.lblGubun);
            this.pnlButton.Controls.Add(this.btnSignPad);
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Controls.Add(this.btnInsert);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(1, 964);
            this.pnlButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(685, 47);
            this.pnlButton.TabIndex = 15;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPrint.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseBorderColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.Location = new System.Drawing.Point(11, 4);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(69, 38);
            this.btnPrint.TabIndex = 1205;
            this.btnPrint.Text = "인쇄";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cboTreatCode
            // 
            this.cboTreatCode.BackColor = System.Drawing.Color.White;
            this.cboTreatCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTreatCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTreatCode.FormattingEnabled = true;
            this.cboTreatCode.Location = new System.Drawing.Point(268, 11);
            this.cboTreatCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTreatCode.Name = "cboTreatCode";
            this.cboTreatCode.Size = new System.Drawing.Size(127, 28);
            this.cboTreatCode.TabIndex = 1204;
            // 
            // lblGubun
            // 
            this.lblGubun.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblGubun.Appearance.Options.UseForeColor = true;
            this.lblGubun.Location = new System.Drawing.Point(205, 14);
            this.lblGubun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblGubun.Name = "lblGubun";
            this.lblGubun.Size = new System.Drawing.Size(60, 20);
            this.lblGubun.TabIndex = 1203;
            this.lblGubun.Text = "진료구분";
            // 
            // btnSignPad
            // 
            this.btnSignPad.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSignPad.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSignPad.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSignPad.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSignPad.Appearance.Options.UseBackColor = true;
            this.btnSignPad.Appearance.Options.UseBorderColor = true;
            this.btnSignPad.Appearance.Options.UseFont = true;
            this.btnSignPad.Appearance.Options.UseForeColor = true;
            this.btnSignPad.Location = new System.Drawing.Point(85, 4);
            this.btnSignPad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSignPad.Name = "btnSignPad";
            this.btnSignPad.Size = new System.Drawing.Size(111, 38);
            this.btnSignPad.TabIndex = 24;
            this.btnSignPad.Text = "사인패드";
            this.btnSignPad.Visible = false;
            this.btnSignPad.Click += new System.EventHandler(this.btnSignPad_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Location = new System.Drawing.Point(605, 4);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(69, 38);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnInsert.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnInsert.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsert.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Appearance.Options.UseBackColor = true;
            this.btnInsert.Appearance.Options.UseBorderColor = true;
            this.btnInsert.Appearance.Options.UseFont = true;
            this.btnInsert.Appearance.Options.UseForeColor = true;
            this.btnInsert.Location = new System.Drawing.Point(533, 4);
            this.btnInsert.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(69, 38);
            this.btnInsert.TabIndex = 22;
            this.btnInsert.Text = "저장";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // tablet1
            // 
            this.tablet1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tablet1.Appearance.Options.UseFont = true;
            this.tablet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablet1.Location = new System.Drawing.Point(1, 1);
            this.tablet1.Margin = new System.Windows.Forms.Padding(2);
            this.tablet1.MenuBarHeight = 37;
            this.tablet1.Name = "tablet1";
            this.tablet1.Size = new System.Drawing.Size(685, 963);
            this.tablet1.TabIndex = 14;
            this.tablet1.VisibleToolBar = true;
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSaveClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSaveClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveClose.Appearance.Options.UseBackColor = true;
            this.btnSaveClose.Appearance.Options.UseBorderColor = true;
            this.btnSaveClose.Appearance.Options.UseFont = true;
            this.btnSaveClose.Appearance.Options.UseForeColor = true;
            this.btnSaveClose.Location = new System.Drawing.Point(417, 4);
            this.btnSaveClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(113, 38);
            this.btnSaveClose.TabIndex = 1206;
            this.btnSaveClose.Text = "저장|닫기 [F8]";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // CreatePic
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(687, 1012);
            this.Controls.Add(this.tablet1);
            this.Controls.Add(this.pnlButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CreatePic";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "서식입력";
            this.Load += new System.EventHandler(this.CreatePic_Load);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
