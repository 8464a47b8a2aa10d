/*
 * Displays the X-ray images of one treatment row as a grid of thumbnails, five per row, with a
 * read-only text line under the grid for each image that has a comment. A hosting grid editor
 * passes a `Classes.RowXRay` in through `EditValue`, whose setter calls `loadImage` to rebuild the
 * child controls. Double-clicking a thumbnail opens the shared X-ray viewer on the main form.
 * Right-clicking opens a menu to write, modify or delete a reading report; after the dialog
 * closes, saving and deleting are passed to the ancestor three levels up. Helpers to download
 * images over HTTP or FTP are also here. The `ucOralExamResult` part declared here adds no
 * members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;

namespace iProCloud.iProControl.Question
{
    public partial class ucOralExamResult : UserControl
    {
    }
}

namespace iProCloud.iProControl.UserGrid
{
    /// <summary>
    /// A grid cell editor control: it implements `IEditValue` so a grid can hand it a row, and
    /// `IDeleteDocXray` so report deletion can be passed up the parent chain.
    /// </summary>
    public class RowThumbnailViewer : DevExpress.XtraEditors.XtraUserControl, CustomRepositoryItem.IEditValue ,CustomRepositoryItem.IDeleteDocXray
    {
        #region Private
        private string _id;
        private string _date;
        private UIDelegate UI;
        #endregion

        #region 속성

        /// <summary>
        /// The row being shown. Both `EditValue` and the menu handlers read it, and `loadImage`
        /// assumes it is non-null.
        /// </summary>
        private Classes.RowXRay _TreatRow = null;
        private Classes.RowXRay TreatRow
        {
            get { return _TreatRow; }
            // Assigning a row redraws the thumbnails only when it has at least one image. An empty
            // or null image list keeps whatever controls were already there.
            set
            {
                _TreatRow = value;
                if (_TreatRow.XRayImages != null)
                {
                    if (_TreatRow.XRayImages.Count > 0)
                    {
                        if (Controls.Count == _TreatRow.XRayImages.Count)
                        { }
                        loadImage();
                    }
                }
            }
        }
        private string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }
        #endregion
        #region 생성자
        public RowThumbnailViewer()
        {
            InitializeComponent();
        }

        #endregion

        #region 메소드
        /// <summary>
        /// Rebuilds all child controls from `_TreatRow`. It does nothing unless the row's
        /// `ImageLoad` flag is set, and `Controls.Clear()` also removes the design-time `ImgPaper`
        /// and `txt` controls.
        /// </summary>
        public void loadImage()
        {   
            if (!_TreatRow.ImageLoad)
                return;               
            Controls.Clear();

            int Height = 0;
            int ImgHeight = 75;

            int ImgWidth = 70;
            int widthSet = 67;
            int hSet = 70;

            // Base sizes are scaled only when `Common.Ratio` is above 1.0. For example, a ratio of
            // 1.2 gives a row height of 90, a width step of 80 (from 80.4) and a height step of
            // 84.
            if (Common.Ratio > 1.0)
            {
                ImgHeight = Convert.ToInt32(Common.Ratio * ImgHeight);

                ImgWidth = Convert.ToInt32(Common.Ratio * ImgWidth);
                widthSet = Convert.ToInt32(Common.Ratio * widthSet);
                hSet = Convert.ToInt32(Common.Ratio * hSet);
            }

            // The control's height is whole rows of five, rounded up, plus 20 pixels per commented
            // image. For example, 7 images with 2 comments at ratio 1.0 gives 2 × 75 + 40 = 190.
            if (_TreatRow.XRayImages.Count % 5 == 0)
                Height = (_TreatRow.XRayImages.Count / 5) * ImgHeight;
            else
                Height = ((_TreatRow.XRayImages.Count / 5) + 1) * ImgHeight;

            // Counts images whose comment is not the empty string; only these get a text line
            // below the grid.
            int cnt = _TreatRow.XRayImages.Where(x => !x.Image_Comment.Equals("")).ToList().Count;
            Height = Height + (cnt * 20);
            this.Height = Height;
            if (_TreatRow.XRayImages.Count > 0)
            {
                Hashtable ht = new Hashtable();
                int xSet = 0;
                int ySet = 0;
                foreach (Classes.XRayImageInfo xri in _TreatRow.XRayImages)
                {
                    DevExpress.XtraEditors.PictureEdit picXray = new DevExpress.XtraEditors.PictureEdit();                    
                    picXray.Size = new Size(widthSet, hSet);
                    // Each thumbnail is placed on a grid with a 67 by 70 step at ratio 1.0. Images
                    // 0–4 go at x = 0, 67, 134, 201, 268 in row 0; image 5 starts row 1.
                    picXray.Location = new Point(xSet * widthSet, ySet * hSet);                    
                    

                    ++xSet;
                    // After the fifth image in a row, wraps to column 0 of the next row.
                    if (xSet > 4)
                    {
                        ++ySet;
                        xSet = 0;
                    }

                    picXray.Text = xri.Image_Type_ID;
                    picXray.Image = xri.Image;
                    picXray.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    // The image info is stored in `Tag` so the double-click and popup handlers can
                    // find out which image was clicked.
                    picXray.Tag = xri;

                    picXray.MouseDoubleClick += PictureEdit_MouseDoubleClick;
                    // This later assignment is the size mode the thumbnail ends up with.
                    picXray.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                    
                    picXray.PopupMenuShowing += PictureEdit_PopupMenuShowing;
                    

                    Controls.Add(picXray);
                }

                if (cnt > 0)
                {
                    int i = 0;
                    // Comment lines start one row below the current `ySet`. With 7 images, the
                    // loop leaves `ySet` at 1, so this makes it 2.
                    ++ySet;
                    foreach (Classes.XRayImageInfo xri in _TreatRow.XRayImages.Where(x => !x.Image_Comment.Equals("")).ToList())
                    {
                        DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();                        
                        // The y position is `ySet` times `ImgWidth` plus 20 per earlier comment.
                        // With 7 images at ratio 1.0, the two comment boxes land at y = 140 and
                        // 160.
                        txt.Location = new Point(1, ySet * ImgWidth + i * 20);
                        txt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        txt.ForeColor = System.Drawing.Color.Black;
                        txt.Width = this.Width - 5;
                        txt.ReadOnly = true;

                        txt.Enabled = false;
                        txt.Text = xri.Image_Comment;

                        Controls.Add(txt);

                        ++i;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces any open viewer window with a new one, so only one viewer instance is held on
        /// the main form.
        /// </summary>
        private void PictureEdit_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (Program.MainForm.xrayMain != null)
                Program.MainForm.xrayMain.Dispose();
            Program.MainForm.xrayMain = new XRay.XRayMain();

            // Patient info comes from the treatment-entry form when this control sits on a form
            // named "CreateTxTreat", and from the globally selected patient otherwise.
            if (this.ParentForm.Name == "CreateTxTreat")
                Program.MainForm.xrayMain.PatientInfo = Main.mCreateTxTreat.PatientInfo;
            else
                Program.MainForm.xrayMain.PatientInfo = Main.SelectPatientInfo;

            Classes.XRayImageInfo xri = (Classes.XRayImageInfo)((PictureEdit)sender).Tag;

            // Only the first ten characters of the image date are passed, so `Image_Date` must be
            // at least that long or `Substring` throws.
            Program.MainForm.xrayMain.XRayDate = xri.Image_Date.Substring(0, 10);
            Program.MainForm.xrayMain.XRayID = xri.MasterKey;
            
            Program.MainForm.xrayMain.Show();
        }

        private void PictureEdit_PopupMenuShowing(object sender, DevExpress.XtraEditors.Events.PopupMenuShowingEventArgs e)
        {
            // Cancelling suppresses the editor's built-in menu so the custom report menu is shown
            // instead.
            e.Cancel = true;

            Classes.RowXRay checkItem = TreatRow;
            // Finds the image in the current row with the same `MasterKey` as the clicked
            // thumbnail's tagged image.
            Classes.XRayImageInfo xri = checkItem.XRayImages.Where(x => x.MasterKey.Equals(((Classes.XRayImageInfo)((PictureEdit)sender).Tag).MasterKey)).FirstOrDefault();

            // With no comment yet, the menu appears only for IO, PA or CT images and offers only
            // "write". Once a comment exists, it offers modify and delete instead. Other types
            // without a comment get no menu.
            if (string.IsNullOrWhiteSpace(xri.Image_Comment))
            {
                if (xri.Image_Type_ID.Equals("IO") || xri.Image_Type_ID.Equals("PA") || xri.Image_Type_ID.Equals("CT"))
                {
                    tsmDoc.Visible = true;
                    tsmModfiy.Visible = tsmDelete.Visible = false;
                    // The menu's `Tag` carries the chosen image to the click handlers, which read
                    // it back from `contextMenuStrip1.Tag`.
                    contextMenuStrip1.Tag = ((PictureEdit)sender).Tag;
                    contextMenuStrip1.Show(Control.MousePosition);
                }
            }
            else
            {
                tsmDoc.Visible = false;
                tsmModfiy.Visible = tsmDelete.Visible = true;
                contextMenuStrip1.Tag = ((PictureEdit)sender).Tag;
                contextMenuStrip1.Show(Control.MousePosition);
            }            
        }

        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Reacts only to a left-button double-click on a Button whose `Tag` holds an image
            // info of type "ML".
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
            {
                System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;

                if (btn.Tag == null) return;

                Classes.XRayImageInfo xri = (Classes.XRayImageInfo)btn.Tag;

                if (xri.Image_Type_ID.Equals("ML"))
                {
                    // Reads the install folder from the 32-bit view of the local-machine registry.
                    // Nothing happens if the key, its `Path` value, or the executable under it is
                    // missing.
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\Medit\\" + "Medit Link", false))
                    {
                        if (key != null)
                        {
                            var path = key.GetValue("Path", "").ToString();
                            if (!string.IsNullOrEmpty(path))
                            {
                                path = System.IO.Path.Combine(path, "Medit Link");
                                path = System.IO.Path.Combine(path, "Medit_Link.exe");

                                if (System.IO.File.Exists(path))
                                {
                                    using (System.Diagnostics.Process process = new System.Diagnostics.Process())
                                    {
                                        process.StartInfo.FileName = path;
                                        // Doubled braces in the format string produce literal
                                        // braces in a JSON-like parameter. Backslashes in the
                                        // startup path are replaced with the literal text
                                        // "REPLACE".
                                        process.StartInfo.Arguments = string.Format("--commandUuid E70B01E5-652C-417E-9E97-4D237B899F2A --commandParam \"{{\\\"CaseItemID\\\" : \\\"{0}\\\", \\\"callPath\\\" : \\\"{1}\\\"}}\"", xri.Image_Option, System.Windows.Forms.Application.StartupPath.Replace("\\", "REPLACE"));
                                        // On Windows major version 6 or later, the "runas" verb
                                        // asks for the process to be started elevated.
                                        if (System.Environment.OSVersion.Version.Major >= 6) process.StartInfo.Verb = "runas";
                                        process.Start();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Async download pattern: the delegate is passed as the `AsyncState`, so the callback can
        /// get it back and call `EndInvoke`.
        /// </summary>
        private delegate Hashtable FtpDownDelegate(Hashtable hash);
        private delegate void UIDelegate(Hashtable hash);
        /// <summary>
        /// Runs on a worker thread. It collects the downloaded images and marshals them to the UI
        /// thread through `Invoke`; any exception from that call is swallowed.
        /// </summary>
        private void FtpDown_CallBack(IAsyncResult ar)
        {
            FtpDownDelegate fdd = (FtpDownDelegate)ar.AsyncState;
            Hashtable ht = fdd.EndInvoke(ar);
            try
            {
                Invoke(UI, ht);
            }
            catch
            {
            }
            finally
            { }
        }

        /// <summary>
        /// Each key is the server folder and each value is the file name. Files that fail to
        /// download are skipped, so the result may have fewer entries than the input.
        /// </summary>
        private Hashtable FtpDownImage(Hashtable hash)
        {
            Hashtable ht = new Hashtable();
            foreach (string s in hash.Keys)
            {
                try
                {
                    ht.Add(s, DownloadFile(hash[s].ToString(), s));
                }
                catch
                {
                }
            }
            return ht;
        }

        /// <summary>
        /// Appends ".jpg" when the name has no dot, then builds "/folder/dir/file". For example,
        /// folder "X" and file "abc" give "/X/&lt;dir&gt;/abc.jpg". Returns null if the file cannot
        /// be fetched or decoded.
        /// </summary>
        private System.Drawing.Image DownloadFile(string ftpFileName, string gubun)
        {
            string fileName = ftpFileName;
            if (!fileName.Contains("."))
                fileName += ".jpg";
            try
            {
                System.Drawing.Image img = null;
                string dirName = Util.FTP.ReturnDirName(fileName);
                System.Text.StringBuilder path = new System.Text.StringBuilder();
                path.Append("/");
                path.Append(gubun);
                path.Append("/");
                path.Append(dirName);
                path.Append("/");
                path.Append(fileName);
                // In web-server mode the image is fetched over HTTP under "/ImageData" with the
                // current Windows credentials. Otherwise it is fetched over FTP.
                if (welroRen.VariableMgr.Ftp.useIIS)
                {
                    string iisURL = welroRen.VariableMgr.WebServer.webserverIP + "/ImageData" + path.ToString();
                    using (System.Net.WebClient request = new System.Net.WebClient())
                    {
                        request.Credentials = System.Net.CredentialCache.DefaultCredentials;
                        byte[] fileData = null;
                        try
                        {
                            fileData = request.DownloadData(iisURL);
                            img = Common.GetImage(fileData);
                            return img;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    string localPath = Util.FTP.ReturnLocalTempPath(fileName);

                    welroRen.FTPClient ftpClient = new welroRen.FTPClient(welroRen.VariableMgr.Ftp.ftpServer, welroRen.VariableMgr.Ftp.ftpPort, welroRen.VariableMgr.Ftp.ftpID, welroRen.VariableMgr.Ftp.ftpPW);
                    ftpClient.Login();
                    // In FTP mode the file is first downloaded to a local temp path, read fully
                    // into memory, deleted, and then decoded.
                    ftpClient.Download(path.ToString(), localPath, true);
                    ftpClient.Close();
                    if (System.IO.File.Exists(localPath))
                    {
                        System.IO.FileStream fs = new System.IO.FileStream(localPath, System.IO.FileMode.Open);
                        byte[] compressBuffer = new byte[(int)fs.Length];
                        fs.Position = 0;
                        fs.Read(compressBuffer, 0, compressBuffer.Length);
                        fs.Dispose();
                        fs.Close();
                        System.IO.File.Delete(localPath);
                        return Common.GetImage(compressBuffer);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        #endregion

        #region IEditValue 멤버

        public object EditValue
        {
            get
            {
                return _TreatRow;
            }
            set
            {
                // Null and any type other than exactly `Classes.RowXRay` (subclasses included) are
                // ignored, leaving the current row unchanged.
                if (value != null)
                {
                    if (value.GetType() == typeof(Classes.RowXRay))
                        TreatRow = (Classes.RowXRay)value;
                }
            }
        }

        public event EventHandler EditValueChanged;

        #endregion

        /// <summary>
        /// Opens the report dialog modally for the tagged image. After it closes, asks the ancestor
        /// three levels up, which must implement `IInsertDocXray`, to refresh or store the report.
        /// </summary>
        private void 판독소견서ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string ReportGubun = "";
            using (Document.CreateDocXray cd = new Document.CreateDocXray())
            {
                Classes.XRayImageInfo xRayImage = (Classes.XRayImageInfo)contextMenuStrip1.Tag;

                if (this.ParentForm.Name == "CreateTxTreat")
                    cd.PatientInfo = Main.mCreateTxTreat.PatientInfo;
                else
                    cd.PatientInfo = Main.SelectPatientInfo;
                cd.xRayImage = xRayImage;
                cd.TreatDoctor = LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID;
                cd.StartPosition = FormStartPosition.CenterParent;
                cd.ShowDialog();
                ReportGubun = cd.Tag.ToString();
            }
            ((CustomRepositoryItem.IInsertDocXray)(this.Parent.Parent.Parent)).InsertDocXray();
        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            Classes.XRayImageInfo xRayImage = (Classes.XRayImageInfo)contextMenuStrip1.Tag;
            // Deletes only when the image already has a report key above zero.
            if (xRayImage.DocMasterKey > 0)
            {
                DeleteDocXray(xRayImage.DocMasterKey);
            }
        }

        /// <summary>
        /// Implements `IDeleteDocXray` by forwarding to the ancestor three levels up, which must
        /// implement the same interface or the cast throws.
        /// </summary>
        public void DeleteDocXray(int docMasterKey)
        {            
            ((CustomRepositoryItem.IDeleteDocXray)(this.Parent.Parent.Parent)).DeleteDocXray(docMasterKey);
        }

        /// <summary>
        /// Uses the same dialog flow as writing a new report. It differs only in which menu item
        /// triggers it.
        /// </summary>
        private void tsmModfiy_Click(object sender, EventArgs e)
        {
            string ReportGubun = "";
            using (Document.CreateDocXray cd = new Document.CreateDocXray())
            {
                Classes.XRayImageInfo xRayImage = (Classes.XRayImageInfo)contextMenuStrip1.Tag;

                if (this.ParentForm.Name == "CreateTxTreat")
                    cd.PatientInfo = Main.mCreateTxTreat.PatientInfo;
                else
                    cd.PatientInfo = Main.SelectPatientInfo;
                cd.xRayImage = xRayImage;
                cd.TreatDoctor = LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID;
                cd.StartPosition = FormStartPosition.CenterParent;
                cd.ShowDialog();
                ReportGubun = cd.Tag.ToString();
            }
            ((CustomRepositoryItem.IInsertDocXray)(this.Parent.Parent.Parent)).InsertDocXray();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit ImgPaper;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmDoc;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmModfiy;
        private DevExpress.XtraEditors.TextEdit txt;

        /// <summary>
        /// Disposes designer-created components such as the context menu before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the report menu with three items: write, modify and delete. It also places the
        /// `ImgPaper` and `txt` placeholders, which `loadImage` later clears away.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmModfiy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ImgPaper = new DevExpress.XtraEditors.PictureEdit();
            this.txt = new DevExpress.XtraEditors.TextEdit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDoc,
            this.tsmModfiy,
            this.tsmDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 76);
            // 
            // tsmDoc
            // 
            this.tsmDoc.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmDoc.Name = "tsmDoc";
            this.tsmDoc.Size = new System.Drawing.Size(186, 24);
            this.tsmDoc.Text = "판독소견서 작성";
            this.tsmDoc.Click += new System.EventHandler(this.판독소견서ToolStripMenuItem_Click);
            // 
            // tsmModfiy
            // 
            this.tsmModfiy.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.tsmModfiy.Name = "tsmModfiy";
            this.tsmModfiy.Size = new System.Drawing.Size(186, 24);
            this.tsmModfiy.Text = "판독소견서 수정";
            this.tsmModfiy.Click += new System.EventHandler(this.tsmModfiy_Click);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(186, 24);
            this.tsmDelete.Text = "판독소견서 삭제";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // ImgPaper
            // 
            this.ImgPaper.EditValue = global::iProCloud.Properties.Resources.addpatient_52;
            this.ImgPaper.Location = new System.Drawing.Point(3, 3);
            this.ImgPaper.Margin = new System.Windows.Forms.Padding(0);
            this.ImgPaper.Name = "ImgPaper";
            this.ImgPaper.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ImgPaper.Properties.Appearance.Options.UseBackColor = true;
            this.ImgPaper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ImgPaper.Properties.Caption.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ImgPaper.Properties.Caption.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ImgPaper.Properties.Caption.Appearance.Options.UseFont = true;
            this.ImgPaper.Properties.Caption.Appearance.Options.UseForeColor = true;
            this.ImgPaper.Properties.Caption.ContentPadding = new System.Windows.Forms.Padding(0);
            this.ImgPaper.Properties.Caption.Offset = new System.Drawing.Point(10, 0);
            this.ImgPaper.Properties.Caption.Text = "IO";
            this.ImgPaper.Properties.NullText = "  ";
            this.ImgPaper.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.ImgPaper.Size = new System.Drawing.Size(67, 75);
            this.ImgPaper.TabIndex = 124;
            // 
            // txt
            // 
            this.txt.EditValue = "";
            this.txt.Location = new System.Drawing.Point(3, 53);
            this.txt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt.Name = "txt";
            this.txt.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt.Properties.Appearance.Options.UseFont = true;
            this.txt.Properties.Appearance.Options.UseForeColor = true;
            this.txt.Size = new System.Drawing.Size(70, 26);
            this.txt.TabIndex = 125;
            // 
            // RowThumbnailViewer
            // 
            this.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ImgPaper);
            this.Controls.Add(this.txt);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RowThumbnailViewer";
            this.Size = new System.Drawing.Size(469, 90);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
