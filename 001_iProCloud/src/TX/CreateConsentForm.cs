/*
 * Shows a patient's signed consent forms beside the doctor's consent templates, previews the
 * chosen image, and lets the user print it, delete a signed form, or open it for signing. On load,
 * CommonOpen fills the template grid and CommonOpenSigned fills the signed grid. A click or
 * Up/Down key on either grid calls mfnSetMode, moves the focus highlight to that grid and loads
 * its image into picImage. intSelectedMode, set by mfnSetMode, decides which grid supplies the
 * image key when signing and saving. SavePic stores a master record and an image record, then
 * reloads the signed grid. mDialogResult turns OK after a delete or save, so closing the form
 * refreshes the main chart.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraReports.UI;

using iProCloud.Model;
using iProCloud.DBService;
using iProCloud.Util;
using iProCloud.Interface;
using welroRen.Control;
using welroRen;

namespace iProCloud.TX
{
    /// <summary>
    /// Image 생성폼
    /// </summary>
    public partial class CreateConsentForm : DevExpress.XtraEditors.XtraForm, ITXPic
    {
        /// <summary>
        /// Its ID selects the signed rows in CommonOpenSigned, and SavePic copies its ChartID, ID
        /// and Age into the new master record.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }
        /// <summary>
        /// Doctor ID used to pick the template set in CommonOpen and written as the doctor on saved
        /// records.
        /// </summary>
        public string TreatDoctor { get; set; }
        /// <summary>
        /// When greater than zero, the load handler focuses the signed row whose ConsentKey equals
        /// this value; zero or less means "focus the first row".
        /// </summary>
        public int MasterKey { get; set; }

        /// <summary>
        /// Set to OK only after a successful delete or save; FormClosing checks it to decide
        /// whether the main chart must be refreshed.
        /// </summary>
        private DialogResult mDialogResult;
        /// <summary>
        /// Focused row handles of the two grids, recorded each time a row's image is shown.
        /// </summary>
        private int mIntSignRowHandle;
        private int mintConsentRowHandle;

        /// <summary>
        /// Mode values for mfnSetMode and intSelectedMode. They are readonly instance fields, not
        /// constants, so they cannot be used as switch case labels.
        /// </summary>
        public readonly int VIEW_SIGNED_MODE = 0;
        public readonly int VIEW_UNSIGNED_MODE = 1;
        public readonly int EDIT_MODE = 2;
        /// <summary>
        /// Starts at 0, the same value as VIEW_SIGNED_MODE, so the form counts as being in signed
        /// mode until mfnSetMode runs.
        /// </summary>
        int intSelectedMode = 0;

        private DBTXConsent _dbTXConsent;
        private DBChartMain _dbChartMain;

        public CreateConsentForm()
        {
            InitializeComponent();
            _dbTXConsent = new DBTXConsent();
            _dbChartMain = new DBChartMain();
            // The designer turns the focus highlight off on both grids; turning it on here makes
            // the signed grid look active first. BtnDelete_Click relies on this flag to decide
            // that the signed grid is the active one.
            grdSignedConsentListView.OptionsSelection.EnableAppearanceFocusedRow = true;
            grdSignedConsentListView.OptionsSelection.EnableAppearanceFocusedCell = true;
            
            grdSignedConsentListView.BestFitColumns();
        }

        private void CommonOpen()
        {
            // Checks whether this doctor has a code-8700 setting marked to use the default
            // template set. A positive count switches the template query to the shared "Default"
            // doctor ID.
            string selectSQL = "select COUNT(*) from txsetting where DoctorID = @DoctorID AND Code = '8700' AND DefaultSetUse = 'Y'  ;";
            var countParam = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>{
                new MySql.Data.MySqlClient.MySqlParameter("@DoctorID", TreatDoctor)
                    };
            bool bDefautlt = Sql.ExecuteScalar(selectSQL, countParam) > 0;

            var param = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>{
                new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", bDefautlt ? "Default" : TreatDoctor)
                    };

            // Query Q4 returns the template rows (PictureName, PicData, KeyID, PreviewYN) that
            // bind to grdConsentList's columns.
            grdConsentList.DataSource = _dbTXConsent.ExecuteData(Name, "Q4", param);
        }

        private void CommonOpenSigned()
        {
            var param = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>{
                new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", PatientInfo.ID)
                    };

            // Query MR returns the patient's signed forms. ConsentData may be DBNull, in which
            // case the image is fetched from the cloud when the row is clicked.
            grdSignedConsentList.DataSource = _dbTXConsent.ExecuteData(Name, "MR", param);
        }

        private void BtnRead_Click(object sender, EventArgs e)
        {
            CommonOpenSigned();
        }

        private void grdSignedConsentList_Click(object sender, EventArgs e)
        {
            // An empty grid is skipped, because GetFocusedRowCellValue would return null and the
            // GetType calls below would throw.
            if (grdSignedConsentListView.RowCount > 0)
            {
                // mfnSetMode reads the focused row's Gubun, so the row must already be focused
                // before this call.
                mfnSetMode(VIEW_SIGNED_MODE);
                grdSignedConsentListView.OptionsSelection.EnableAppearanceFocusedRow = true;
                grdSignedConsentListView.OptionsSelection.EnableAppearanceFocusedCell = true;

                grdConsentListView.OptionsSelection.EnableAppearanceFocusedRow = false;
                grdConsentListView.OptionsSelection.EnableAppearanceFocusedCell = false;

                //동의서가 없는 경우 싱크로 가지고 옴
                if (grdSignedConsentListView.GetFocusedRowCellValue("ConsentData").GetType() == typeof(DBNull))
                {
                    // Downloads the scanned image from the cloud "SCAN/" folder using the row's
                    // file name and SaveGubun. The bytes are written back into the row, so the
                    // next click on that row skips the download.
                    Image img = CloudMgr.DownloadFile(grdSignedConsentListView.GetFocusedRowCellValue("ConsentFileName").ToString(), "SCAN/", grdSignedConsentListView.GetFocusedRowCellValue("SaveGubun").ToString());
                    if (img != null)
                    {
                        grdSignedConsentListView.SetFocusedRowCellValue("ConsentData", img.GetByte());
                        img.Dispose();
                    }
                }

                // Re-reads the cell after the possible download. It is still DBNull if the
                // download returned null, and then the preview is cleared.
                picImage.Image = grdSignedConsentListView.GetFocusedRowCellValue("ConsentData").GetType() == typeof(DBNull) ? null : ((byte[])grdSignedConsentListView.GetFocusedRowCellValue("ConsentData")).GetImage();
                mIntSignRowHandle = grdSignedConsentListView.FocusedRowHandle;
            }
        }

        private void grdSignedConsentList_KeyUp(object sender, KeyEventArgs e)
        {
            if (grdSignedConsentListView.RowCount > 0)
            {
                // Only arrow keys are handled, because they move the focused row and the preview
                // must follow it. The click handler ignores its arguments, so null is passed.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                    grdSignedConsentList_Click(null, null);
            }
        }

        private void grdConsentList_Click(object sender, EventArgs e)
        {
            if (grdConsentListView.RowCount > 0)
            {
                // Unsigned mode hides Delete, so only signed forms can be deleted.
                mfnSetMode(VIEW_UNSIGNED_MODE);
                
                // Moves the focus highlight to the template grid. BtnDelete_Click reads the signed
                // grid's cell flag to tell which grid is active.
                grdSignedConsentListView.OptionsSelection.EnableAppearanceFocusedRow = false;
                grdSignedConsentListView.OptionsSelection.EnableAppearanceFocusedCell = false;

                grdConsentListView.OptionsSelection.EnableAppearanceFocusedRow = true;
                grdConsentListView.OptionsSelection.EnableAppearanceFocusedCell = true;
                getBackImage();
                mintConsentRowHandle = grdConsentListView.FocusedRowHandle;

            }
        }

        private void getBackImage()
        {
            try
            {
                var param = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>{
                    new MySql.Data.MySqlClient.MySqlParameter("@Code", grdConsentListView.GetFocusedRowCellValue("KeyID").ToString())
                    };
                // Loads the template image from TxImage by the row's KeyID. Any failure, such as
                // no matching row, a null value or unreadable bytes, lands in the catch and clears
                // the preview.
                var picbyte = (byte[])Sql.ExecuteData("SELECT Image FROM TxImage WHERE  Code = @Code ", param).Rows[0][0];
                this.picImage.Image = new Bitmap(new MemoryStream(picbyte));
            }
            catch
            {
                this.picImage.Image = null;
            }
        }

        private void grdConsentList_KeyUp(object sender, KeyEventArgs e)
        {
            if (grdConsentListView.RowCount > 0)
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    grdConsentList_Click(null, null);
                }
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Delete permission is checked before anything else, so users without it get an error
            // message even when nothing is selected.
            if (!VariableMgr.TxAuthor.Delete)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return;
            }

            // True only while the signed grid holds the highlight, so Delete does nothing after a
            // template row was clicked.
            if (grdSignedConsentListView.OptionsSelection.EnableAppearanceFocusedCell)
            {
                if (grdSignedConsentListView.RowCount > 0)
                {
                    if (iProMessageBox.Show("삭제하시겠습니까?", Text, MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                    var param = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>{
                    new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", grdSignedConsentListView.GetFocusedRowCellValue("ConsentKey").ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID)};

                    // Command MD removes the signed form identified by ConsentKey and records the
                    // user; a result of zero or less is treated as failure and changes nothing on
                    // screen.
                    int iRes = _dbTXConsent.ExecuteNonQuery(Name, "MD", param);

                    if (iRes > 0)
                    {
                        iProMessageBox.Show("삭제되었습니다.");
                        picImage.Image = null;
                        CommonOpenSigned();
                        mDialogResult = DialogResult.OK;

                        // After the reload, focus lands on a row chosen by the grid, and the click
                        // handler shows that row's image; an empty list leaves the preview blank.
                        if (grdSignedConsentListView.RowCount == 0)
                            picImage.Image = null;
                        else grdSignedConsentList_Click(null, null);
                        
                    }
                }
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a preview image; mfnImagePrint reads picImage.Image without a null
            // check.
            if (picImage.Image == null)
                return;

            mfnImagePrint();
        }

        /// <summary>
        /// Builds a one-band A4 portrait report with 20-unit margins, holding a single picture box
        /// sized to the preview image, and shows it in a print preview dialog.
        /// </summary>
        private void mfnImagePrint()
        {
            XtraReport report = new XtraReport();
            report.PaperKind = System.Drawing.Printing.PaperKind.A4;
            report.Landscape = false;
            report.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);

            DetailBand band = new DetailBand();
            report.Bands.Add(band);
            
            XRPictureBox pic = new XRPictureBox();
            pic.Location = new Point(0, 0);

            Image input = picImage.Image;
           
            // Only the width is tested, so an image narrow enough is printed at its own size
            // whatever its height. Wider images are scaled to fit an area 50 units smaller than
            // the page in each direction.
            if (input.Width <= report.PageSize.Width - 50)
            {
                pic.Size = new Size(input.Width, input.Height);
            }
            else
            {
                float ratioW = report.PageSize.Width - 50;
                float ratioH = report.PageSize.Height - 50;
                float inputW = input.Width;
                float inputH = input.Height;
                float inputRatio;
                float papeRatio;

                // Both ratios are taken as long side over short side, using the image's own
                // orientation for the page as well.
                if (inputW > inputH)
                {
                    papeRatio = ratioW / ratioH;
                    inputRatio = inputW / inputH;
                }
                else
                {
                    papeRatio = ratioH / ratioW;
                    inputRatio = inputH / inputW;
                }

                float chgRatio;
                // Example with a page of 800 x 1100 (area 750 x 1050) and a 1500 x 3000 portrait
                // image: papeRatio 1.4 is not above inputRatio 2, so chgRatio = 1050 / 3000 =
                // 0.35, giving 525 x 1050. A 2000 x 1000 landscape image gives papeRatio 0.71,
                // inputRatio 2, so chgRatio = 750 / 2000 = 0.375, giving 750 x 375.
                if(papeRatio > inputRatio)
                {
                    if(inputW > inputH)
                        chgRatio = ratioH / inputH;
                    else
                        chgRatio = ratioW / inputW;
                }
                else
                {
                    if (inputW > inputH)
                        chgRatio = ratioW / inputW;
                    else
                        chgRatio = ratioH / inputH;
                }

                // The same factor scales both sides, so the aspect ratio is kept apart from
                // integer truncation.
                int resultWidth = (int)(input.Width * chgRatio);
                int resultheight = (int)(input.Height * chgRatio);

                pic.Size = new Size(resultWidth, resultheight);
            }

            // StretchImage fills the computed box exactly; because the box already has the image's
            // proportions, the picture is not distorted.
            pic.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            pic.Image = input;
            band.Controls.Add(pic);
            report.ShowPreviewDialog();
        }

        private void CreateMobileConsentForm_Load(object sender, EventArgs e)
        {
            CommonOpen();
            CommonOpenSigned();
            
            // The cell is cast straight to int, so ConsentKey must come back from MR as an Int32.
            // If no row matches, nothing is focused and the preview stays empty.
            if (MasterKey > 0)
            {
                for (int i = 0; i < grdSignedConsentListView.RowCount; i++)
                {
                    if ((int)grdSignedConsentListView.GetRowCellValue(i, "ConsentKey") == MasterKey)
                    {
                        grdSignedConsentListView.FocusedRowHandle = i;
                        grdSignedConsentList_Click(null, null);
                        break;
                    }
                }
            }
            else
            {
                // Without a requested key, the first signed row is focused, or unsigned mode is
                // used when the patient has none.
                if (grdSignedConsentListView.RowCount > 0)
                {
                    grdSignedConsentListView.FocusedRowHandle = 0;
                    mfnSetMode(VIEW_SIGNED_MODE);
                }
                else
                {
                    mfnSetMode(VIEW_UNSIGNED_MODE);
                }
                // Shows only bytes already present in the row; unlike the click handler, this path
                // does not download a missing image from the cloud.
                if (grdSignedConsentListView.RowCount > 0)
                    picImage.Image = grdSignedConsentListView.GetFocusedRowCellValue("ConsentData").GetType().Equals(typeof(DBNull)) ? null : ((byte[])grdSignedConsentListView.GetFocusedRowCellValue("ConsentData")).GetImage();
            }
        }

        /// <summary>
        /// Hit-tests the mouse point. It returns true when the point is off any data row (negative
        /// handle or the empty area) and then hides the focused-row highlight; otherwise it shows
        /// the highlight and returns false.
        /// </summary>
        private bool gridFocusedRowEmptyCheck(GridView objGrid, MouseEventArgs e)
        {
            GridHitInfo objGridHitInfo = objGrid.CalcHitInfo(new Point(e.X, e.Y));
            if (objGridHitInfo.RowHandle < 0 || objGridHitInfo.HitTest == GridHitTest.EmptyRow)
            {
                objGrid.OptionsSelection.EnableAppearanceFocusedRow = false;
                return true;
            }
            else
            {
                objGrid.OptionsSelection.EnableAppearanceFocusedRow = true;
                return false;
            }
        }

        private void BtnSign_Click(object sender, EventArgs e)
        {
            string filename = string.Empty;
            // In signed mode, the template whose KeyID equals the signed row's ImageKey is looked
            // up. Only when one is found is the annotation file downloaded, so a signed form with
            // no matching template opens without annotations.
            if (intSelectedMode == VIEW_SIGNED_MODE)
            {
                for (int i = 0; i < grdConsentListView.RowCount; i++)
                {
                    if (grdConsentListView.GetRowCellValue(i, "KeyID").ToString() == grdSignedConsentListView.GetFocusedRowCellValue("ImageKey").ToString())
                    {
                        picImage.Image = grdSignedConsentListView.GetFocusedRowCellValue("ConsentData").GetType() == typeof(DBNull) ? null : ((byte[])grdSignedConsentListView.GetFocusedRowCellValue("ConsentData")).GetImage();
                       
                        //Annotation도 다운
                        filename = CloudMgr.DownloadAnnoFile(grdSignedConsentListView.GetFocusedRowCellValue("ConsentSpdName").ToString(), grdSignedConsentListView.GetFocusedRowCellValue("SaveGubun").ToString());
                        break;
                    }
                }
            }

            // The current preview is passed as the base image; it is null when nothing is
            // previewed, and the cast throws if the image is not a Bitmap.
            using (CreatePic dlg = new CreatePic((Bitmap)picImage.Image))
            {
                dlg.ShowSignPad = true;
                dlg.PatientInfo = PatientInfo;
                // The image key comes from the grid that matches the active mode, the same choice
                // SavePic makes.
                dlg.ImageKey = intSelectedMode == VIEW_SIGNED_MODE ? grdSignedConsentListView.GetFocusedRowCellValue("ImageKey").ToString() : grdConsentListView.GetFocusedRowCellValue("KeyID").ToString();
                dlg.AnnoFileName = filename;
                dlg.StartPosition = FormStartPosition.CenterScreen;

                dlg.ShowDialog(this);
                if (dlg.DialogResult == DialogResult.OK)
                {
                    // Only the template list is reloaded here; SavePic reloads the signed list
                    // itself after a successful save.
                    CommonOpen();
                }
            }
        }

        private void mfnSetMode(int mode)
        {
            if (mode == VIEW_SIGNED_MODE)
            {
                picImage.Visible = true;
                BtnClose.Visible = true;
                BtnDelete.Visible = true;
                BtnPrint.Visible = true;

                // Rows whose Gubun is "S" cannot be signed again, so the Sign button is hidden for
                // them.
                if (grdSignedConsentListView.GetFocusedRowCellValue("Gubun").ToString() == "S")
                    BtnSign.Visible = false;
                else
                    BtnSign.Visible = true;

                intSelectedMode = mode;
            }
            else if (mode == VIEW_UNSIGNED_MODE)
            {
                picImage.Visible = true;
                BtnClose.Visible = true;
                BtnDelete.Visible = false;
                BtnPrint.Visible = true;
                BtnSign.Visible = true;

                intSelectedMode = mode;
            }
            else if (mode == EDIT_MODE)
            {
                // Edit mode hides the preview and every button but leaves intSelectedMode
                // unchanged, so restoring it with mfnSetMode(intSelectedMode) returns to the
                // previous view mode.
                picImage.Visible = false;
                BtnClose.Visible = false;
                BtnDelete.Visible = false;
                BtnPrint.Visible = false;
                BtnSign.Visible = false;
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            mfnSetMode(intSelectedMode);
        }


        private void CreateMobileConsentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a successful delete or save triggers the refresh; the main form must implement
            // ITXRefresh or the cast throws.
            if (mDialogResult == DialogResult.OK)
            {
                //스캔or동의서저장 된 후 닫혔을 경우 처방 여부를 최신정보로 갱신하기 위해 RefreshChart호출
                ((ITXRefresh)Program.MainForm).RefreshChart(null);
            }
        }

        /// <summary>
        /// Saves a signed consent in two steps: a code-8700 master record through
        /// TXCommon.saveMaster, then an image record that links that master key to the template
        /// image and the uploaded file names. It returns false and keeps the local files if either
        /// step fails.
        /// </summary>
        public bool SavePic(string imageID, string imagePath, string spdPath, string imageSize, string filterKindNo)
        {
            TXMaster oMaster = new TXMaster();
            oMaster.MDate = DateTime.Now.ToShortDateString();
            oMaster.ChartID = PatientInfo.ChartID;
            oMaster.DoctorID = TreatDoctor;
            oMaster.PatientID = PatientInfo.ID;
            oMaster.Kind = "8700";
            // The memo always comes from the template grid's focused row, whichever mode is
            // active.
            oMaster.Memo = grdConsentListView.GetFocusedRowCellValue("PictureName").ToString();

            oMaster.Tooth1 = "";
            oMaster.Tooth2 = "";
            oMaster.Tooth3 = "";
            oMaster.Tooth4 = "";
            oMaster.Age = PatientInfo.Age;
            oMaster.C37 = "";
            oMaster.C58 = "";

            int masterKey = TXCommon.saveMaster(oMaster);
            // A negative key means the master save failed. No image row is written, and only this
            // failure shows a message to the user.
            if (masterKey < 0)
            {
                iProMessageBox.Show("저장 실패", "저장알림", MessageBoxButtons.OK);
                return false;
            }

            string imgKey = "";
            string preyn = "N";
            // In signed mode, the key comes from the signed row's ImageKey and PreviewYN stays
            // "N"; in unsigned mode, both come from the focused template.
            if (intSelectedMode == VIEW_SIGNED_MODE)
            {
                imgKey = grdSignedConsentListView.GetFocusedRowCellValue("ImageKey").ToString();
            }
            else if (intSelectedMode == VIEW_UNSIGNED_MODE)
            {
                imgKey = grdConsentListView.GetFocusedRowCellValue("KeyID").ToString();
                preyn = grdConsentListView.GetFocusedRowCellValue("PreviewYN").ToString();
            }
            // imageID names the stored files: the same ".jpg" name fills C86 and C87, and the
            // ".spd" name fills C88.
            var param = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>{
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", TreatDoctor),
                    new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", masterKey),
                    new MySql.Data.MySqlClient.MySqlParameter("@iImageKey", imgKey),
                    new MySql.Data.MySqlClient.MySqlParameter("@iImageText", ""),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC85", "C"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC86", imageID + ".jpg"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC87", imageID + ".jpg"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC88", imageID + ".spd"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC89", ""),
                    new MySql.Data.MySqlClient.MySqlParameter("@iImageSize", imageSize),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC91", "8700"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC92", preyn)
                    };

            int row = _dbChartMain.ExecuteNonQuery("ucChart", "A5", param);
            if (row > 0)
            {
                mDialogResult = DialogResult.OK;
                // The local image and annotation files are deleted only after the record is saved;
                // on failure they stay on disk.
                File.Delete(imagePath);
                File.Delete(spdPath);
                CommonOpenSigned();

                return true;
            }
            return false;
        }
    }
}
