/*
 * Lists one patient's scanned paper-chart records from TX0124 joined to TX0520, shows the selected
 * scan with stepped zoom, and lets the user edit the record's memo and preview flag, print the
 * scan, or rotate and mirror it. ReadScan_Shown binds the grid through mfnGetDate and focuses
 * MasterKey with mfnSetFocus, which only starts timer1; the one-shot tick then disposes the shown
 * image and calls GetImageOfPaperChart to download, decode and pick a starting zoom. A row change
 * made by the user goes through grdDateView_FocusedRowChanged to mfnLoadDetail, which first
 * settles unsaved memo edits tracked by mIsMemoChanged, then loads the row's memo and preview flag
 * and restarts timer1. BarZoom indexes zoomFactor in setZoom to size PicMain inside the scrolling
 * panel1, and the rotate buttons upload the changed bitmap under the row's file name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using welroRen.Control;
using welroRen;
using iProCloud.Model;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using System.Drawing.Drawing2D;
using System.Windows.Forms.Design;

namespace iProCloud.TX
{
    public partial class ReadScan : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets the layout in the constructor and later behavior: only PaperChart makes timer1_Tick
        /// load an image, and only VCeph stops ReadScan_FormClosing from disposing the form.
        /// </summary>
        private enum Mode : byte
        {
            Xray,
            PaperChart,
            Exam,
            VCeph,
        }

        private Mode mMode;
        /// <summary>
        /// ID feeds the grid query and work log; ChartID feeds rotated-file names and the log.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// The 8800 default matches the a.C85 filter in mfnGetDate and selects the scan layout.
        /// </summary>
        public string kind { get; set; } = "8800";


        /// <summary>
        /// Row handle focused after the last finished detail load; mfnLoadDetail returns to it when
        /// the user cancels the unsaved-memo prompt.
        /// </summary>
        private int mOldFocusedIndex;
        /// <summary>
        /// Set by every txtNote change, including text assigned in code, so each place that fills
        /// txtNote clears it right afterwards.
        /// </summary>
        private bool mIsMemoChanged = false;
        private bool mEditable = true;
        private string mKind = "";
        /// <summary>
        /// Treatment-kind code preselected in cboTreatCode by ReadScan_Shown; the value 0830 hides
        /// the combo instead.
        /// </summary>
        public string FilterKindNo { get; set; }

        /// <summary>
        /// TxKey of the record to focus when the dialog is first shown.
        /// </summary>
        public int MasterKey { get; set; }

        public string TreatDoctor { get; set; }

        /// <summary>
        /// Settings behind cboTreatCode; when null, ReadScan_Shown leaves the combo as the designer
        /// built it.
        /// </summary>
        public List<TxSettingItem> txSettingItems { get; set; }

        /// <summary>
        /// Holds the last ScanPreView value read in mfnLoadDetail; only Y checks chkpreview.
        /// </summary>
        string strview = "";
        int inWidth = 0;
        int inHeight = 0;
        //For Zoom Scale
        double[] zoomFactor = new double[] { 0.25, 0.33, 0.50, 0.66, 0.8, 1, 1.25, 1.5, 2, 2.5, 3 };
       
        /// <summary>
        /// The layout branch reads kind as it stands while the constructor body runs, which is
        /// before any object-initializer assignment; ReadScan_Shown reads kind again later.
        /// </summary>
        public ReadScan()
        {
            InitializeComponent();

            // Both panels start hidden and only the 8800 branch shows them again.
            PnlTreatKind.Visible = false;
            pnlEdit.Visible = false;

            if (this.kind.Equals("8800"))
            {
                PnlTreatKind.Visible = true;
                this.Text = "Scan 이미지";
                PicMain.Visible = true;
                this.mMode = Mode.PaperChart;
                this.splitContainerControl1.SplitterPosition = 130;
                btnPrint.Visible = true;
                pnlEdit.Visible = true;
                btnNoteSave.Text = "수정";
                this.pnlPreview.Visible = true;
            }

            else if (this.kind.Equals("0000"))
            {

                this.Text = "교정 이미지";
                PicMain.Visible = true;
                this.mMode = Mode.VCeph;
                this.splitContainerControl1.SplitterPosition = 10;
                btnPrint.Visible = true;
                this.pnlPreview.Visible = false;
            }
            else
            {
                this.Text = "종이 검사지";
                // This layout hides the picture panel and zoom bar and gives the grid side 950
                // pixels.
                panel1.Visible = false;
                BarZoom.Visible = false;
                this.mMode = Mode.Exam;
                this.splitContainerControl1.SplitterPosition = 950;
                btnPrint.Visible = false;
                this.pnlPreview.Visible = false;
            }
            // The memo box shows in every mode, overriding the designer's hidden default.
            txtNote.Visible = true;
        }

        //For Zoom Scale
        private void mfnSetZoomGuidePoint()
        {
            // Places the eleven labels under the track bar ticks. With BarZoom at X 0 and width
            // 1104, the step is (1104 - 18) / 10 = 108 by integer division, so labels land at X 6,
            // 114, 222 and so on up to 1086.
            int firstX = BarZoom.Location.X + 6;
            int barWidth = (BarZoom.Width - 18) / 10;

            // Every label takes lblZoom0's Y, so moving lblZoom0 vertically moves the whole row on
            // the next call.
            lblZoom0.Location = new Point(firstX, lblZoom0.Location.Y);
            lblZoom1.Location = new Point(firstX + barWidth * 1, lblZoom0.Location.Y);
            lblZoom2.Location = new Point(firstX + barWidth * 2, lblZoom0.Location.Y);
            lblZoom3.Location = new Point(firstX + barWidth * 3, lblZoom0.Location.Y);
            lblZoom4.Location = new Point(firstX + barWidth * 4, lblZoom0.Location.Y);
            lblZoom5.Location = new Point(firstX + barWidth * 5, lblZoom0.Location.Y);
            lblZoom6.Location = new Point(firstX + barWidth * 6, lblZoom0.Location.Y);
            lblZoom7.Location = new Point(firstX + barWidth * 7, lblZoom0.Location.Y);
            lblZoom8.Location = new Point(firstX + barWidth * 8, lblZoom0.Location.Y);
            lblZoom9.Location = new Point(firstX + barWidth * 9, lblZoom0.Location.Y);
            lblZoom10.Location = new Point(firstX + barWidth * 10, lblZoom0.Location.Y);
        }

        /// <summary>
        /// Finds the row whose TxKey equals the key, focuses it and syncs chkpreview from its
        /// ScanPreView; with no match nothing changes and no image load is scheduled.
        /// </summary>
        private void mfnSetFocus(int p_tx0124Key)
        {
            string strreview = "";
            for (int i = 0; i < grdDateView.RowCount; i++)
            {
                // object.Equals against the boxed int matches only when the cell holds an Int32 of
                // the same value.
                if (grdDateView.GetRowCellValue(i, grdDateView.Columns["TxKey"]).Equals(p_tx0124Key))
                {
                    // The image download waits for timer1's tick; focusing the row here does not
                    // load details, because grdDateView_FocusedRowChanged ignores changes while
                    // the grid lacks focus.
                    timer1.Enabled = true;
                    grdDateView.FocusedRowHandle = i;
                    strreview = grdDateView.GetRowCellValue(i, "ScanPreView").ToString();
                    if (strreview == "Y")
                    {
                        chkpreview.Checked = true;
                    }
                    else
                    {
                        chkpreview.Checked = false;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// One-shot handler: disabling the timer first keeps a slow download from being triggered
        /// again every 200 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;

            if (PicMain.Image != null)
            {
                this.PicMain.Image.Dispose();
                // Clearing Image makes setZoom return early while GetImageOfPaperChart resets
                // BarZoom to 5.
                PicMain.Image = null;
            }

            if (this.mMode == Mode.PaperChart)
                GetImageOfPaperChart();
        }

        //==========================
        // 날짜 가져오기 
        //==========================
        private DataTable mfnGetDate()
        {
            List<MySqlParameter> ps = new List<MySqlParameter>()
            {
                new MySqlParameter("@iPatientID", PatientInfo.ID)
            };

            // Keeps rows where both tables share C34, a.C76 and b.C74 are Y, a.C85 is 8800 and the
            // patient matches; C91 falls back to C85 when null. No ORDER BY is given, so row order
            // is whatever the server returns.
            string sql = @"
             SELECT date_format(a.C45, '%Y-%m-%d')     Date,
	                (select Name from Doctor where DoctorID = a.C23) Doctor,
	                CASE WHEN b.C85 IN ( 'S', 'C') THEN '모바일' ELSE 'PC' END InputDevice,
	                a.C34 ConsentKey,
	                b.C62 ImageKey,
	                b.C87 ConsentFileName,
	                b.C88  ConsentSpdName,
	                b.C85 Gubun,
	                b.C90 ImageSize, a.C34 TxKey, b.C92  ScanPreView, ifnull(b.C91, b.C85) C91, a.C66 Memo, b.C94
               FROM TX0124 a , TX0520 b  
              WHERE a.C34 = b.C34  
	            AND a.C76 = 'Y'
                AND a.C85 = '8800' AND b.C74 = 'Y' 
                AND a.C21 = @iPatientID; ";
            return Sql.ExecuteData(sql, ps);
        }

        private void GetImageOfPaperChart()
        {
            // Every exit path below puts the cursor back to Default.
            this.Cursor = Cursors.WaitCursor;

            string ConsentFileName = grdDateView.GetFocusedRowCellValue("ConsentFileName").ToString();
            // A row without a file name shows a message in the picture box and disables memo
            // editing and saving.
            if (string.IsNullOrEmpty(ConsentFileName))
            {
                PicMain.Properties.NullText = "잘못된 데이터 이거나 테스트 버전 데이터입니다.";
                btnNoteSave.Enabled = false;
                txtNote.Enabled = false;
                this.Cursor = Cursors.Default;
                return;
            }

            try
            {
                // The row's C94 value goes along with the file name, and the local file is read
                // whole into memory so the stream is closed before the image is shown.
                var localPath = CloudMgr.DownloadFilePath(ConsentFileName, grdDateView.GetFocusedRowCellValue("C94").ToString());

                FileStream File = new FileStream(localPath, FileMode.Open);
                byte[] picData = new byte[File.Length];
                File.Position = 0;
                File.Read(picData, 0, picData.Length);
                File.Dispose();
                File.Close();

                System.Drawing.Image img = Common.GetImage(picData);

                if (img != null)
                {
                    //For Zoom Scale
                    try
                    {
                        // Resetting to 5 before the image is set means any later value below 5 is
                        // a real change and fires BarZoom_EditValueChanged; a final 5 needs no
                        // event because PicMain.Size already equals the native size.
                        BarZoom.Value = 5;
                        if (PicMain.Image != null) PicMain.Image.Dispose();
                        PicMain.Image = img;
                        PicMain.Size = img.Size;
                        // Picks the largest factor, trying 1, 0.8, 0.66, 0.5 and 0.33 in turn, at
                        // which the image fits panel1. Example: 2000x2800 in a 1104x768 panel
                        // fails at 0.8, 0.66 and 0.5 (1400 > 768) and at 0.33 (924 > 768), so the
                        // value becomes 0.
                        if (img.Size.Width > panel1.Width || img.Size.Height > panel1.Height)
                        {
                            if (img.Size.Width * (zoomFactor[4]) > panel1.Width || img.Size.Height * (zoomFactor[4]) > panel1.Height)
                            {
                                if (img.Size.Width * (zoomFactor[3]) > panel1.Width || img.Size.Height * (zoomFactor[3]) > panel1.Height)
                                {
                                    if (img.Size.Width * (zoomFactor[2]) > panel1.Width || img.Size.Height * (zoomFactor[2]) > panel1.Height)
                                    {
                                        // Value 0 (factor 0.25) is taken without a fit check, so a
                                        // very large scan can still exceed panel1, whose
                                        // AutoScroll then scrolls it.
                                        if (img.Size.Width * (zoomFactor[1]) > panel1.Width || img.Size.Height * (zoomFactor[1]) > panel1.Height)
                                            BarZoom.Value = 0;
                                        else
                                            BarZoom.Value = 1;
                                    }
                                    else
                                    {
                                        BarZoom.Value = 2;
                                    }
                                }
                                else
                                {
                                    BarZoom.Value = 3;
                                }
                            }
                            else
                            {
                                BarZoom.Value = 4;
                            }
                        }
                        else
                        {
                            BarZoom.Value = 5;
                        }
                    }
                    catch
                    {
                        PicMain.Properties.NullText = "잘못된 파일형식 입니다." + Environment.NewLine + "사진파일이 아닙니다!!";
                    }
                }
                else
                {
                    // Reached when Common.GetImage returns null for the downloaded bytes.
                    PicMain.Properties.NullText = "이미지 서버에 데이터가 없습니다." + Environment.NewLine + "파일명이나 경로가 변경되었는지 확인해주세요";
                }
            }
            catch
            {

            }

            // A failure in download, read or decode goes to the empty outer catch, leaving
            // PicMain's current NullText in place.
            this.Cursor = Cursors.Default;
        }

        private void ReadScan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Handler for btnNoteSave; does nothing when no row is focused.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (grdDateView.FocusedRowHandle < 0) return;

            // TxKey is captured before the reload because rebinding the grid resets the focused
            // row; mfnSetFocus then finds the record again and restarts timer1, so the image
            // reloads too.
            int masterKey = Convert.ToInt32(grdDateView.GetFocusedRowCellValue("TxKey"));
            mfnSaveMemo();
            grdDate.DataSource = mfnGetDate();
            mfnSetFocus(masterKey);
        }

        private void mfnSaveMemo()
        {
            // A missing update right returns before mIsMemoChanged is cleared, so the unsaved-memo
            // prompts still appear.
            if (!VariableMgr.TxAuthor.Update)
            { iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK); return; }

            if (PicMain.Image != null)
            {
                inWidth = PicMain.Image.Width;
                inHeight = PicMain.Image.Height;
            }
            // Cleared before the update runs, so a zero-row result still ends the unsaved state.
            mIsMemoChanged = false;
            string tx0124Key = grdDateView.GetFocusedRowCellValue("TxKey").ToString();
            string memoNote = txtNote.Text;
            string chkpreviews = "";
            if (chkpreview.Checked)
            {
                chkpreviews = "Y";
            }
            else
            {
                chkpreviews = "N";
            }

            List<MySqlParameter> ps = new List<MySqlParameter>()
            {
                new MySqlParameter("@iMasterKey", tx0124Key),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iMemo", memoNote),
                new MySqlParameter("@iPreView", chkpreviews),
            };

            // Both statements key on @iMasterKey: the memo goes to TX0124.C66 and the Y/N preview
            // flag to tx0520.C92, and each stamps C98 with the user and C99 with the server time.
            string query = @"UPDATE TX0124
 SET C66 = @iMemo, C98 = @iUserID, C99 = Now()
WHERE C34 =  @iMasterKey ;

UPDATE tx0520
 SET C92 = @iPreView, C98 = @iUserID, C99 = Now()
WHERE C34 =  @iMasterKey ;   ";

            int nRet = Sql.ExecuteNonQuery(query, ps);
            // Only a positive count from Sql.ExecuteNonQuery shows the saved message and writes
            // the work log with code 401 and the record key.
            if (nRet > 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "메모/미리보기 변경", 401, Convert.ToInt32(tx0124Key));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after the user moves to another row: settles unsaved memo edits, shows the new
        /// row's memo and preview flag, and schedules the image load.
        /// </summary>
        private void mfnLoadDetail()
        {
            if (grdDateView.RowCount <= 0)
                return;

            bool ExecuteRefreshOnFormClosing = false;
            if (mIsMemoChanged)
            {
                DialogResult rst =
                    iProMessageBox.Show("메모가 수정되었습니다. 저장하시겠습니까?", "저장",
                        MessageBoxButtons.YesNoCancel);
                // Cancel moves focus back to the previous row and skips loading.
                if (rst == DialogResult.Cancel)
                {
                    grdDateView.FocusedRowHandle = mOldFocusedIndex;
                    return;
                }

                if (rst == DialogResult.Yes)
                {
                    mfnSaveMemo();
                    // Marks that the grid must be reloaded and the record refocused once the new
                    // row's details are shown.
                    ExecuteRefreshOnFormClosing = true;
                }
                else
                {
                    // No discards the edit and goes on to the new row.
                    mIsMemoChanged = false;
                }
            }


            txtNote.Text = grdDateView.GetFocusedRowCellValue(grdDateView.Columns["Memo"]).ToString();

            strview = grdDateView.GetFocusedRowCellValue(grdDateView.Columns["ScanPreView"]).ToString();
            if (strview == "Y")
            {
                chkpreview.Checked = true;
            }
            else
            {
                chkpreview.Checked = false;
            }

            // Assigning txtNote.Text above raised EditValueChanged, so the flag is cleared again
            // here.
            mIsMemoChanged = false;
            if (ExecuteRefreshOnFormClosing)
            {
                grdDate.DataSource = mfnGetDate();
                mfnSetFocus(Convert.ToInt32(grdDateView.GetFocusedRowCellValue("TxKey")));
            }
            // Restarting timer1 loads the focused row's image on its next tick.
            timer1.Enabled = true;
            mOldFocusedIndex = grdDateView.FocusedRowHandle;
        }

        private void txtNote_EditValueChanged(object sender, EventArgs e)
        {
            mIsMemoChanged = true;
        }

        /// <summary>
        /// Only a close started by the user prompts about unsaved memo text; closes from code or
        /// Windows skip the prompt.
        /// </summary>
        private void ReadScan_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;

            if (mIsMemoChanged)
            {
                DialogResult rst = iProMessageBox.Show("메모가 수정되었습니다. 저장하시겠습니까?", "주의!", MessageBoxButtons.YesNoCancel);

                if (rst == DialogResult.Yes)
                {
                    mfnSaveMemo();
                }
                else if (rst == DialogResult.Cancel)
                {
                    // Cancel keeps the form open; No closes without saving.
                    e.Cancel = true;
                }
            }

            if (PicMain != null)
            {
                if (PicMain.Image != null)
                {
                    PicMain.Image.Dispose();
                    PicMain.Image = null;
                }
            }
            // Outside VCeph mode the form disposes itself and forces a garbage collection as it
            // closes.
            if (mMode != Mode.VCeph)
            {
                this.Dispose();
                System.GC.Collect();
            }


        }

        private void txtNote_Enter(object sender, EventArgs e)
        {
            // Switches input to Hangul each time the memo box gains focus.
            txtNote.ImeMode = ImeMode.Hangul;
        }

        #region Evt_Grid
        /// <summary>
        /// Clears the stored image size, then loads details only for changes made while the grid
        /// has focus; the programmatic focus in mfnSetFocus depends on its own timer start instead.
        /// </summary>
        private void grdDateView_FocusedRowChanged(object sender,
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            inWidth = 0;
            inHeight = 0;
            if (!grdDate.Focused)
                return;

            mfnLoadDetail();
            // Selects the row's treatment kind in cboTreatCode, taken from C91 or from C85 when
            // C91 is null.
            cboTreatCode.SelectedValue = grdDateView.GetFocusedRowCellValue("C91").ToString();
        }

        #endregion

        //For Zoom Scale
        private void setZoom()
        {
            // Sizes PicMain to the image times zoomFactor[BarZoom.Value], one of eleven factors
            // matching labels 0 to 10. Example: a 2480x3508 scan at value 1 (0.33) becomes
            // 818x1158 after Convert.ToInt32 rounding.
            if (PicMain == null || PicMain.Image == null) return;
            else
            {
                double zoomLevel = zoomFactor[BarZoom.Value];
                PicMain.Width = Convert.ToInt32(PicMain.Image.Width * zoomLevel);
                PicMain.Height = Convert.ToInt32(PicMain.Image.Height * zoomLevel);
            }
        }

        private void BarZoom_EditValueChanged(object sender, EventArgs e)
        {
            setZoom();
        }

       
        private void mfnScanImagePrint()
        {
            // Builds an A4 portrait preview with 30-unit margins whose only link draws the shown
            // scan.
            CompositeLink compositeLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
            Link lnkHeader = new Link();
            lnkHeader.CreateDetailArea += new CreateAreaEventHandler(LnkHeader_CreateDetailArea);

            compositeLink.Margins.Left = 30;
            compositeLink.Margins.Right = 30;
            compositeLink.Margins.Top = 30;
            compositeLink.Margins.Bottom = 30;
            compositeLink.Landscape = false;
            compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            compositeLink.Links.Add(lnkHeader);
            compositeLink.ShowPreviewDialog();
        }

        private void LnkHeader_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            // The image is stretched to the page client area less 30 in each dimension, so its
            // aspect ratio is not kept.
            RectangleF r = new RectangleF(0, 0,
                e.Graph.ClientPageSize.Width - 30f,
                e.Graph.ClientPageSize.Height - 30f);
            e.Graph.DrawImage(PicMain.Image, r);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            mfnScanImagePrint();
        }

        private void ReadScan_Resize(object sender, EventArgs e)
        {
            // Label positions depend on BarZoom's width, so they are recomputed on every resize.
            mfnSetZoomGuidePoint();
        }

        private void RotateR90_Click(object sender, EventArgs e)
        {
            // -90 maps to Rotate270FlipNone, a quarter turn counterclockwise; RotateL90_Click
            // passes 90 for a clockwise turn.
            RotateImage(-90);
        }

        private void RotateL90_Click(object sender, EventArgs e)
        {
            RotateImage(90);
        }
        private void RotateH180_Click(object sender, EventArgs e)
        {
            RotateHorizontalImage();
        }

        /// <summary>
        /// Rotates a copy of the shown image, saves it to the medical temp folder, uploads it under
        /// the row's ConsentFileName in SCAN/&lt;dir&gt;/, and then shows the copy.
        /// </summary>
        private void RotateImage(int direction)
        {
            var ConsentFileName = grdDateView.GetFocusedRowCellValue("ConsentFileName").ToString();
            // Working on a copy keeps the image PicMain holds unchanged until the rotated bitmap
            // replaces it.
            Bitmap bm = new Bitmap(PicMain.Image);
            if (direction == -90)
                bm.RotateFlip(RotateFlipType.Rotate270FlipNone);
            else
                bm.RotateFlip(RotateFlipType.Rotate90FlipNone);

            // The local temp name comes from the current time and chart ID; the upload itself uses
            // ConsentFileName as its name.
            var fileName = TXCommon.makeFileName(DateTime.Now, PatientInfo.ChartID);
            bm.Save(VariableMgr.Ftp.localMedicalTempDir + fileName);

            UploadFile u = new UploadFile();
            var serverPath = "SCAN/" + CloudMgr.ReturnDirName(ConsentFileName) + "/";
            u.UploadFilePath = serverPath;
            u.ImageName = ConsentFileName;
            u.LocalFilePath = VariableMgr.Ftp.localMedicalTempDir + fileName;
            // Only after a successful upload are the temp file and the local copy under
            // localScanTempDir at the same server path deleted.
            if (CloudMgr.UploadFile(new List<UploadFile>() { u }))
            {
                File.Delete(VariableMgr.Ftp.localMedicalTempDir + fileName);
                File.Delete(VariableMgr.Ftp.localScanTempDir + serverPath + ConsentFileName);
            }
            // The rotated bitmap is shown whether or not the upload succeeded.
            PicMain.Image = bm;
        }

        //Rotate the image and save it as a jpeg image and return the file path
        private string RotateImage(int direction, string imagePath)
        {
            var fileInfo = new FileInfo(imagePath);
            // Output goes to Temp\LocalFileDocumentTempDir under the startup folder with the
            // source file name, so an earlier output of that name is overwritten.
            var rotatePath = $@"{Application.StartupPath}\Temp\LocalFileDocumentTempDir\" + fileInfo.Name;
            if (!Directory.Exists($@"{Application.StartupPath}\Temp\LocalFileDocumentTempDir\")) System.IO.Directory.CreateDirectory($@"{Application.StartupPath}\Temp\LocalFileDocumentTempDir\");

            var originalImage = Image.FromFile(imagePath);
            // The target swaps width and height, because a quarter turn exchanges them.
            using (Bitmap bitmap = new Bitmap(originalImage), rotatedBitmap = new Bitmap(originalImage.Height, originalImage.Width))
            {
                Graphics g = Graphics.FromImage(rotatedBitmap);

                //rotate the image
                Matrix m = new Matrix();
                Point center = new Point(originalImage.Width / 2, originalImage.Height / 2);
                // Rotation about the origin then a shift back into view. For a 100x200 source and
                // +90, (x, y) becomes (-y, x), so (0, 200) goes to (-200, 0) and the shift by the
                // height 200 brings it to (0, 0) in the 200x100 target.
                m.RotateAt(direction, new Point(0, 0));
                if (direction > 0)
                {
                    m.Translate(originalImage.Height, 0, MatrixOrder.Append);
                }
                else
                    m.Translate(0, originalImage.Width, MatrixOrder.Append);
                g.Transform = m;
                g.Clear(Color.Transparent);
                g.DrawImage(bitmap, new Point(0, 0));

                g.Dispose();
                bitmap.Dispose();
                originalImage.Dispose();

                // Saved as JPEG whatever the source format was, and the path is returned to the
                // caller.
                rotatedBitmap.Save(rotatePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                rotatedBitmap.Dispose();
            }
            return rotatePath;
        }

        /// <summary>
        /// Mirrors the shown image left to right and uploads it through the same save, upload and
        /// cleanup steps as RotateImage.
        /// </summary>
        private void RotateHorizontalImage()
        {
            var ConsentFileName = grdDateView.GetFocusedRowCellValue("ConsentFileName").ToString();
            Bitmap bm = new Bitmap(PicMain.Image);
            bm.RotateFlip(RotateFlipType.RotateNoneFlipX);
            var fileName = TXCommon.makeFileName(DateTime.Now,PatientInfo.ChartID);

            bm.Save(VariableMgr.Ftp.localMedicalTempDir +  fileName);

            UploadFile u = new UploadFile();
            var serverPath = "SCAN/" + CloudMgr.ReturnDirName(ConsentFileName) + "/";
            u.UploadFilePath = serverPath;
            u.ImageName = ConsentFileName;


            u.LocalFilePath = VariableMgr.Ftp.localMedicalTempDir + fileName;

            if (CloudMgr.UploadFile(new List<UploadFile>() { u }))
            {
                File.Delete(VariableMgr.Ftp.localMedicalTempDir + fileName);
                File.Delete(VariableMgr.Ftp.localScanTempDir + serverPath + ConsentFileName);
            }

            PicMain.Image = bm;
        }

        /// <summary>
        /// Completes setup once the form is visible: fills the treatment combo, binds the grid,
        /// focuses MasterKey and positions the zoom labels.
        /// </summary>
        private void ReadScan_Shown(object sender, EventArgs e)
        {
            if(txSettingItems != null)
            {
     			cboTreatCode.Visible = true;
                cboTreatCode.DisplayMember = "CodeName";
                cboTreatCode.ValueMember = "Code";

                var UseDefaultSetting = txSettingItems.Where(t => t.DoctorID == TreatDoctor && t.Code == "000" && t.DefaultSetUse.Equals("Y")).Count() > 0;

                var list = txSettingItems.Where(t => t.DoctorID == (UseDefaultSetting ? "Default" : TreatDoctor) && t.Gubun == "M" && t.UseYn == "Y").OrderBy(t => t.Sort).ToList();
                cboTreatCode.DataSource = txSettingItems;

                // FilterKindNo must be set here; 0830 hides the combo, any other value is
                // preselected by its Code.
                cboTreatCode.Visible = FilterKindNo.Equals("0830") ? false : true;
                if (cboTreatCode.Visible)
                    cboTreatCode.SelectedValue = FilterKindNo;
            }

            grdDate.Visible = true;
            grdDate.DataSource = mfnGetDate();
            // Focusing MasterKey starts timer1, so the first scan loads on its tick after the grid
            // is bound.
            mfnSetFocus(MasterKey);

            // Fills the memo box from the row whose TxKey matches MasterKey, using the same
            // boxed-int comparison as mfnSetFocus.
            if (this.kind.Equals("8800"))
            {
                for (int i = 0; i < grdDateView.RowCount; i++)
                {
                    if (grdDateView.GetRowCellValue(i, "TxKey").Equals(MasterKey))
                        txtNote.Text = grdDateView.GetRowCellValue(i, "Memo").ToString();
                }
            }

            // Filling txtNote above set the flag, so it is cleared before the user edits anything.
            mIsMemoChanged = false;

            mfnSetZoomGuidePoint();
        }

        private void ReadScan_Load(object sender, EventArgs e)
        {

        }
    }
}
