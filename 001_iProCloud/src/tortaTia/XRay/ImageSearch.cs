/*
 * Shows a patient's images grouped by capture date and image type, filtered by the device
 * checkboxes and a date range, together with the patient's list of albums. Changing a checkbox or
 * a date reruns ImageListRefresh, which reloads the list, restores the selected row and calls
 * gv_DoubleClick directly so the thumbnail browser follows the selection. Double-clicking an image
 * row sends that date and type to the ThumbnailBrower in the parent's thumbnail panel;
 * double-clicking an album switches the parent to the album's view type and opens it. Methods that
 * set the checkboxes or dates from code first detach ImageListRefresh and reattach it afterwards,
 * so a batch of changes causes at most one reload. The allImg and _viewType fields carry state
 * between these paths, and Open sets the date range, loads the albums and styles both grids.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.Linq;

using welroRen.Control;
using System.Collections.Generic;
using iProCloud.Util;
using iProCloud.XRay.Common;
using MySql.Data.MySqlClient;
using iProCloud.Model;

namespace iProCloud.XRay
{
    public partial class ImageSearch : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Reads localized strings from this control's resources, keyed as "control.Property"; only
        /// SetText reads from it.
        /// </summary>
        private ResourceManager rm;
        System.Diagnostics.Process oskProcess = null;
        private string imageType = string.Empty;
        /// <summary>
        /// True after btnSelectAll_Click loads every thumbnail and false after a single image row
        /// is shown; ReloadThumbnail reloads only when this is false, so the all-images view is not
        /// replaced by one row.
        /// </summary>
        private bool allImg = false;
        /// <summary>
        /// Last value given to SetImageViewType; btnImgDateReset_Click checks it for 999 so it
        /// leaves the locked checkbox state alone.
        /// </summary>
        private int _viewType = 0;

        public ImageSearch()
        {
            InitializeComponent();

            // Five of the six type checkboxes get the refresh handler here; chkCT is first
            // subscribed in btnImgDateReset_Click.
            this.chkPA.CheckStateChanged += new EventHandler(ImageListRefresh);
            this.chkCE.CheckStateChanged += new EventHandler(ImageListRefresh);
            this.chkIO.CheckStateChanged += new EventHandler(ImageListRefresh);
            this.chkVI.CheckStateChanged += new EventHandler(ImageListRefresh);
            this.chkCA.CheckStateChanged += new EventHandler(ImageListRefresh);
            // Gives the album grid its right-click menu of rename and delete; ImageSearch_Load
            // assigns the same menu again.
            this.dgCollection.ContextMenu = this.cmnPatientAlbum;

            // Typed on ImageSearch, so lookups read this control's own resource set.
            this.rm = new ResourceManager(typeof(ImageSearch));
            this.SetLang();
        }

        private void SetLang()
        {

        }

        private void SetText()
        {
            // ResourceManager.GetString returns null for a key it cannot find, which would leave
            // that caption blank.
            this.btnImgDateReset.Text = this.rm.GetString("btnImgDateReset.Text");
            this.btnPatAlbumSave.Text = this.rm.GetString("btnPatAlbumSave.Text");
            this.chkCA.Properties.Caption = this.rm.GetString("chkCA.Properties.Caption");
            this.chkCE.Properties.Caption = this.rm.GetString("chkCE.Properties.Caption");
            this.chkIO.Properties.Caption = this.rm.GetString("chkIO.Properties.Caption");
            this.chkPA.Properties.Caption = this.rm.GetString("chkPA.Properties.Caption");
            this.chkVI.Properties.Caption = this.rm.GetString("chkVI.Properties.Caption");
            this.Date.Caption = this.rm.GetString("Date.Caption");
            this.Image_Date.Caption = this.rm.GetString("Image_Date.Caption");
            this.Image_Type_ID.Caption = this.rm.GetString("Image_Type_ID.Caption");
            this.labelControl4.Text = this.rm.GetString("labelControl4.Text");
            this.labelControl5.Text = this.rm.GetString("labelControl5.Text");
            this.miAlbumDelete.Text = this.rm.GetString("miAlbumDelete.Text");
            this.miNameChange.Text = this.rm.GetString("miNameChange.Text");
            this.Title.Caption = this.rm.GetString("Title.Caption");
        }

        private void SetDesign()
        {
            // Both grids get the same focus style and a 40-pixel row indicator; Open calls this
            // after the albums are loaded.
            DevExpress.XtraGrid.Views.Grid.GridView[] gvList = new DevExpress.XtraGrid.Views.Grid.GridView[] {
                 this.gvImageList
                ,this.gvCollList
                };

            foreach (DevExpress.XtraGrid.Views.Grid.GridView gv in gvList)
            {
                gv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                gv.OptionsSelection.EnableAppearanceFocusedCell = false;
                gv.OptionsView.ShowGroupPanel = false;
                gv.IndicatorWidth = 40;
            }
        }

        #region mthod
        private void ImgDateSet()
        {
            // The handlers are detached so the two assignments below do not start two searches.
            // Removing a handler that is not attached does nothing, so repeated calls still leave
            // exactly one subscription on each editor.
            this.dteImgTo.EditValueChanged -= new EventHandler(ImageListRefresh);
            this.dteImgFrom.EditValueChanged -= new EventHandler(ImageListRefresh);

            // The range resets to run from 1900-01-01 to now, the minimum the From editor accepts.
            this.dteImgFrom.DateTime = new DateTime(1900, 1, 1);
            this.dteImgTo.DateTime = DateTime.Now;

            this.dteImgTo.EditValueChanged += new EventHandler(ImageListRefresh);
            this.dteImgFrom.EditValueChanged += new EventHandler(ImageListRefresh);
        }

        private void DeletePatient(string pId)
        {
        }
        #endregion
        

        #region method
        public void SearchImages(string patientID)
        {
            try
            {
                string query;
                DataTable result = new DataTable();
                int databaseCnt = 0;

                // An empty table is bound first so the grid is already cleared if the query below
                // throws.
                this.dgImage.DataSource = result;

                // The dates are sent as the editors' display text rather than DateTime values, so
                // the BETWEEN comparison depends on MySQL reading that text as a date.
                List<MySqlParameter> list = new List<MySqlParameter>()
                    {
                         new MySqlParameter("@iPPK", patientID.Trim())
                        ,new MySqlParameter("@iStDate", this.dteImgFrom.Text)
                        ,new MySqlParameter("@iEnDate", this.dteImgTo.Text)
                    };

                // Rows are grouped per date and type, with the type aliased to Image_No to match
                // the grid column's FieldName. GROUP_CONCAT(DISTINCT) joins the tooth numbers of
                // each group, so images with teeth 11, 12 and 11 give "11,12". The newest date
                // comes first.
                query = @"
select Image_Date, Image_Type_ID AS Image_No, GROUP_CONCAT(DISTINCT(Tooth_No) SEPARATOR ',')  AS Image_Tooth
  FROM	Images
						 WHERE	Patient_ID		= @iPPK
						   AND	Valid			= 'Y' 
                          AND	Image_Date  BETWEEN @iStDate AND @iEnDate
						GROUP BY Image_Date, Image_Type_ID   ORDER	BY Image_Date desc; ";
                result = iProCloud.Util.Sql.ExecuteData(query, list);
                                
                // With no type checked, every row is shown unfiltered.
                if (string.IsNullOrWhiteSpace(this.ImageTypes()))
                    this.dgImage.DataSource = result;
                else
                {
                    // ImageTypes yields text such as "'PA','CT','IM'", and Contains here is a
                    // substring test on that text, so a row whose code is IM matches when CT is
                    // checked.
                    IEnumerable<DataRow> rows = result.AsEnumerable().Where(i => this.ImageTypes().Contains(i.Field<string>("Image_No")));
                    // CopyToDataTable throws on an empty sequence, so Clone is used in that case
                    // to bind the same columns with no rows.
                    DataTable dt = rows.Any() ? rows.CopyToDataTable() : result.Clone();
                    this.dgImage.DataSource = dt;
                }
                if (this.gvImageList.RowCount > 0)
                {
                    this.dgImage.Focus();
                }

                result.Dispose();
            }
            catch (Exception ex)
            {
                // Any error is only shown in a message box; the grid keeps the empty table bound
                // at the start.
                MessageBox.Show(ex.Message.ToString());
                return;
            }
        }

        /// <summary>
        /// 체크된 이미지 타입을 문자열로 반환한다.
        /// </summary>
        /// <returns></returns>
        private string ImageTypes()
        {
            // Each checked box adds its quoted code and a comma, and chkCT adds both CT and IM.
            // With PA and CA checked the text is "'PA','CA'," and the TrimEnd below makes it
            // "'PA','CA'"; with none checked the result is empty.
            string imgTypes = (this.chkPA.Checked ? "'PA'," : "") +
                                          (this.chkCE.Checked ? "'CE'," : "") +
                                          (this.chkIO.Checked ? "'IO'," : "") +
                                          (this.chkVI.Checked ? "'VI'," : "") +
                                          (this.chkCT.Checked ? "'CT','IM'," : "") +
                                          (this.chkCA.Checked ? "'CA'," : "");

            return imgTypes.TrimEnd(',');
        }

        /// <summary>
        /// 원격이미지서버에서 이미지를 받아온다.
        /// </summary>
        /// <param name="imgId"></param>
        private void GetBackGroundImage(string imgId)
        {
            string img_id = "";
            string img_date = "";

            List<MySqlParameter> paramList = new List<MySqlParameter>()
                {
                     new MySqlParameter("@iImageID", imgId)
                };
            // Only a valid row is read; if none matches, img_id and img_date stay at their initial
            // empty values.
            string query = "SELECT * FROM Images WHERE image_ID = @iImageID AND VALID = 'Y';";
            DataTable dt = Sql.ExecuteData(query, paramList);

            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];

                img_id = dr["Image_ID"].ToString().Trim();
                img_date = dr["Image_Date"].ToString().Trim();
            }

            string fileName = XrayUtil.GetMedicalImageName(img_id);
            string localFilePath = XrayUtil.LocalMedicalTempDir + fileName;
            try
            {
                // The download runs only when the file is not already in the local temp folder, so
                // repeated calls for one image fetch it once.
                if (!File.Exists(localFilePath))
                {
                    DateTime st = DateTime.Now;
                    XrayUtil.DownloadMedical(fileName, img_date);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and not rethrown, so a caller looping over many images goes on
                // to the next one.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 앨범의 이미지를 일괄 다운로드한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Each row of the album grid is visited, and its ID value is passed to
            // GetBackGroundImage as the image ID.
            if (this.gvCollList.RowCount <= 0)
            {
                return;
            }
            
            for (int i = 0; i < this.gvCollList.RowCount; i++)
            {
                GetBackGroundImage(gvCollList.GetRowCellValue(i, "ID").ToString());
            }
        }


        /// <summary>
        /// DataGridView내부 Double Click 이면 {
        ///    촬영날짜리스트 더블클릭한 경우 썸네일 리스트 한장출력
        ///    트리뷰 더블클릭한 경우 앨범에 포함된 모든 이미지 출력
        ///    }
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_DoubleClick(object sender, EventArgs e)
        {
            string select_Row_Index = string.Empty;

            // Besides the DoubleClick event, refresh and select methods call this directly with a
            // grid and null arguments to show the current selection.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (gridView == null)
            {
                return;
            }
                        
            if (gridView.GetSelectedRows().Length < 1)
            {
                return;
            }

            // Only the first entry of the selected rows is used, even though the image grid allows
            // multi-select.
            int selectIndex = gridView.GetSelectedRows()[0];
            DataRow dataRow = gridView.GetDataRow(selectIndex);
            // The case labels match the Name values the designer gives the two grid views.
            switch (gridView.Name.ToString())
            {
                case "gvImageList":
                    // Marks single-row mode so that ReloadThumbnail repeats this branch.
                    this.allImg = false;
                    // The browser is found by control key inside the parent's thumbnail dock
                    // panel.
                    ThumbnailBrower tb = XrayUtil.Parent.dpThumbnail.Controls["dockPanel2_Container"].Controls["ThumbnailBrower"] as ThumbnailBrower;

                    ThumbnailData thumbInfo;
                    thumbInfo = new ThumbnailData();
                    if (dataRow != null)
                    {
                        thumbInfo.patient_id = PatientData.gID;
                        // The date is wrapped in quotes with a trailing comma, then each single
                        // quote is doubled and the comma trimmed, so a date value D ends as ''D''.
                        // The type is only wrapped in single quotes, e.g. 'PA'.
                        thumbInfo.image_date += "'" + dataRow["image_date"].ToString() + "',";
                        thumbInfo.image_type = "'" + dataRow["image_no"].ToString() + "'";
                        if (thumbInfo.image_date.Length > 0)
                            thumbInfo.image_date = thumbInfo.image_date.Replace("'", "''").TrimEnd(',');
                        thumbInfo.teeth_no = "";
                    }

                    // When no data row is found, an empty ThumbnailData is passed on.
                    tb.LoadThumbnail(thumbInfo);
                    break;
                case "gvCollList":
                    // Enables the album save button before the parent switches to the album's
                    // stored view type.
                    this.ChangeViewType(9);
                    if (dataRow != null)
                    {
                        XrayUtil.Parent.ChangeViewType(Convert.ToInt32(dataRow["ViewType"]));
                        // Convert.ToInt32 drops leading zeros, so an album ID stored as "00000042"
                        // opens album 42.
                        XrayUtil.Parent.GoAlbum(Convert.ToInt32(dataRow["ID"]));
                    }
                    break;
                default:
                    break;
            }
        }

        public void ImageListRefresh(object sender, System.EventArgs e)
        {
            // The selected position, not the row's content, is kept across the reload.
            int seleindex = 0;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gvImageList;

            if (gridView == null)
            {
                return;
            }

            if (gridView.GetSelectedRows().Length != 0)
                seleindex = gridView.GetSelectedRows()[0];

            this.SearchImages(PatientData.gID);

            // Row 0 is deselected before the chosen row is selected, so in this multi-select grid
            // it does not stay selected next to the restored row.
            gridView.UnselectRow(0);
            // If the reloaded list is shorter, the last row is chosen instead: row 5 selected
            // before and three rows after gives row 2.
            if (gridView.RowCount > seleindex)
            {
                gridView.SelectRow(seleindex);
                gridView.FocusedRowHandle = seleindex;
            }
            else
            {
                gridView.SelectRow(gridView.RowCount - 1);
                gridView.FocusedRowHandle = gridView.RowCount - 1;
            }

            // Reloads the thumbnails for the newly selected row.
            this.gv_DoubleClick(gridView, null);
        }

        /// <summary>
        /// thumbnail 조회후 이미지 목록에서 이미지 Date를 찾아 selectrow 
        /// </summary>
        /// <param name="date"></param>
        public void SelectImageList(string date)
        {
            // The list is reloaded before searching, so the match is made against the current
            // filters.
            this.SearchImages(PatientData.gID);

            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gvImageList;
            if (gridView == null)
            {
                return;
            }

            gridView.UnselectRow(0);
            for (int i = 0; i < gridView.RowCount; i++)
            {
                DataRow drow = gridView.GetDataRow(i);
                // Hyphens are removed on both sides, so a value in yyyy-MM-dd form matches one in
                // yyyyMMdd form. The first matching row wins and is shown at once.
                if (date.Replace("-", "") == drow["Image_Date"].ToString().Replace("-", ""))
                {
                    gridView.SelectRow(i);
                    gridView.FocusedRowHandle = i;
                    gv_DoubleClick(gridView, null);
                    return;
                }
            }
            // With no match, the first row is selected and shown.
            gridView.SelectRow(0);
            gridView.FocusedRowHandle = 0;
            this.gv_DoubleClick(gridView, null);
        }

        public void SelectImageList(string date, string typeid)
        {
            this.SearchImages(PatientData.gID);

            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gvImageList;
            if (gridView == null)
            {
                return;
            }
            gridView.UnselectRow(0);
            for (int i = 0; i < gridView.RowCount; i++)
            {
                DataRow drow = gridView.GetDataRow(i);
                // Both the date and the trimmed type code must match, so one date with several
                // types picks the requested type.
                if (date.Replace("-", "") == drow["Image_Date"].ToString().Replace("-", "") && typeid == drow["Image_No"].ToString().Trim())
                {
                    gridView.SelectRow(i);
                    gridView.FocusedRowHandle = i;
                    gv_DoubleClick(gridView, null);
                    return;
                }
            }
            gridView.SelectRow(0);
            gridView.FocusedRowHandle = 0;
            this.gv_DoubleClick(gridView, null);
        }
        #endregion

        #region 일괄처리

        private void miExportPatientAlbumImages_Click(object sender, EventArgs e)
        {
            string albumID;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gvCollList;
            string select_Row_Index = string.Empty;

            if (gridView == null)
            {
                return;
            }

            if (gridView.GetSelectedRows().Length < 1)
            {
                return;
            }

            // Only the first selected album is exported.
            int selectIndex = gridView.GetSelectedRows()[0];
            DataRow dataRow = gridView.GetDataRow(selectIndex);
            if (dataRow != null)
            {
                albumID = dataRow["ID"].ToString();
            }
            else
            {
                return;
            }

            // The dialog caption follows the UI culture's two-letter language, and any language
            // other than en or ja gets the Korean text.
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    this.fbDlgExportImages.Description = "Choose Patient Album Image Export Folder";
                    break;
                case "ja":
                    this.fbDlgExportImages.Description = "患者アルバムイメ―ジ貯藏フォルダー選擇";
                    break;
                default:// "ko"
                    this.fbDlgExportImages.Description = "환자 앨범 이미지 내보내기 폴더 선택";
                    break;
            }
            if (this.fbDlgExportImages.ShowDialog() == DialogResult.OK)
            {
                // ExportImages gets the mode "A", the album ID and the chosen folder, and is shown
                // modally.
                ExportImages exportImgResult = new ExportImages("A", albumID, this.fbDlgExportImages.SelectedPath);
                exportImgResult.ShowDialog();
            }
        }

        public void ReloadThumbnail()
        {
            // Skipped after btnSelectAll_Click so the all-images view stays in place.
            if (!this.allImg)
                this.gv_DoubleClick(this.gvImageList, null);
        }

        public void ClearThumbnail()
        {
            // Empties the thumbnail browser and unbinds the image grid; the album grid is left as
            // it is.
            ThumbnailBrower tb = XrayUtil.Parent.dpThumbnail.Controls["dockPanel2_Container"].Controls["ThumbnailBrower"] as ThumbnailBrower;
            tb.ClearBrowser();
            this.dgImage.DataSource = null;
        }
        #endregion

        public void SetImageViewType(int viewType)
        {
            // View type 9 is the only value that enables the album save button, as in
            // ChangeViewType.
            if (viewType == 9)
                this.btnPatAlbumSave.Enabled = true;
            else
                this.btnPatAlbumSave.Enabled = false;

            _viewType = viewType;
            // Mode 999 forces IO to be the only checked type and disables every checkbox. Handlers
            // are detached while the values change, so the single refresh at the end is the only
            // reload.
            if (viewType == 999)
            {
                this.chkPA.CheckStateChanged -= new EventHandler(ImageListRefresh);
                this.chkCE.CheckStateChanged -= new EventHandler(ImageListRefresh);
                this.chkIO.CheckStateChanged -= new EventHandler(ImageListRefresh);
                this.chkVI.CheckStateChanged -= new EventHandler(ImageListRefresh);
                this.chkCA.CheckStateChanged -= new EventHandler(ImageListRefresh);

                this.chkPA.Checked = false;
                this.chkCE.Checked = false;
                this.chkIO.Checked = true;
                this.chkVI.Checked = false;
                this.chkCA.Checked = false;
                this.chkCT.Checked = false;

                this.chkPA.Enabled = false;
                this.chkCE.Enabled = false;
                this.chkIO.Enabled = false;
                this.chkCT.Enabled = false;
                this.chkVI.Enabled = false;
                this.chkCA.Enabled = false;

                this.chkPA.CheckStateChanged += new EventHandler(ImageListRefresh);
                this.chkCE.CheckStateChanged += new EventHandler(ImageListRefresh);
                this.chkIO.CheckStateChanged += new EventHandler(ImageListRefresh);
                this.chkVI.CheckStateChanged += new EventHandler(ImageListRefresh);
                this.chkCA.CheckStateChanged += new EventHandler(ImageListRefresh);

                this.ImageListRefresh(null, null);
            }
            else
            {
                // Leaving 999 only unchecks IO and re-enables five checkboxes; no refresh is
                // issued here, so the grid updates on the next search.
                this.chkIO.CheckStateChanged -= new EventHandler(ImageListRefresh);

                this.chkIO.Checked = false;

                this.chkPA.Enabled = true;
                this.chkCE.Enabled = true;
                this.chkIO.Enabled = true;
                this.chkVI.Enabled = true;
                this.chkCA.Enabled = true;

                this.chkIO.CheckStateChanged += new EventHandler(ImageListRefresh);
            }
        }

        #region private Method

        /// <summary>
        /// 화면모드에 따라 개인앨범저장 버튼을 활성화한다
        /// </summary>
        public void ChangeViewType(int viewType)
        {
            if (viewType == 9)
                this.btnPatAlbumSave.Enabled = true;
            else
                this.btnPatAlbumSave.Enabled = false;
        }

        #endregion

        private void miNameChange_Click(object sender, EventArgs e)
        {
            string query;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gvCollList;
            string select_Value = string.Empty;
            string title = string.Empty;

            if (gridView == null)
            {
                return;
            }

            if (gridView.GetSelectedRows().Length < 1)
            {
                return;
            }

            // Uses the first selected album; its current name seeds the dialog.
            int selectIndex = gridView.GetSelectedRows()[0];
            DataRow dataRow = gridView.GetDataRow(selectIndex);
            if (dataRow != null)
            {
                select_Value = dataRow["ID"].ToString();
                title = dataRow["Name"].ToString();
            }

            using (AlbumTitle albumTitle = new AlbumTitle("C"))
            {
                albumTitle.StartPosition = FormStartPosition.CenterParent;
                albumTitle.Title = title;
                // Cancelling the dialog leaves the album unchanged; on OK the new name is read
                // from the dialog's Tag.
                if (albumTitle.ShowDialog() != DialogResult.OK)
                    return;
                title = albumTitle.Tag.ToString();
            }

            List<MySqlParameter> paramList = new List<MySqlParameter>()
                {
                     new MySqlParameter("@iAlbum_ID", select_Value)
                    ,new MySqlParameter("@iAlbum_Name", title)
                    ,new MySqlParameter("@iUserID", LoginInfo.UserID)
                };
            // An empty new name keeps the stored name, while the update user and time are written
            // either way.
            query = @"
		UPDATE Album
			SET	Name			= CASE WHEN @iAlbum_Name	= '' THEN Name			ELSE @iAlbum_Name	END
			,	UpdId			= @iUserID           
			,	UpdDate			= Now() 
			WHERE ID = @iAlbum_ID  ; ";
            Sql.ExecuteNonQuery(query, paramList);

            // Reloads the album list; PatientAlbum keeps focus on the same album ID.
            this.PatientAlbum();
        }

        private void miAlbumDelete_Click(object sender, EventArgs e)
        {   
            string query;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gvCollList;
            string select_Value = string.Empty;

            if (gridView == null)
            {
                return;
            }

            if (gridView.GetSelectedRows().Length < 1)
            {
                return;
            }

            int selectIndex = gridView.GetSelectedRows()[0];
            DataRow dataRow = gridView.GetDataRow(selectIndex);
            if (dataRow != null)
            {
                select_Value = dataRow["ID"].ToString();
            }

            List<MySqlParameter> paramList = new List<MySqlParameter>()
            {
                 new MySqlParameter("@iAlbum_ID", select_Value)
                ,new MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            // Deletion only sets Valid to 'N', and PatientAlbum then drops the row because it
            // lists valid albums only.
            query = @"
		   UPDATE Album
			SET Valid = 'N'
			,	UpdID = @iUserID
			,	UpdDate = Now() 
			WHERE ID = @iAlbum_ID   ; ";
            Sql.ExecuteNonQuery(query, paramList);

            this.PatientAlbum();
            // Opens whichever album is selected after the reload.
            this.gv_DoubleClick(gridView, null);
        }

        private void miAlbumtoTX_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 개인앨범을 저장한다
        /// </summary>
        public void PatAlbumSave(int albumType)
        {
            string id = string.Empty;
            string pId = string.Empty;
            string title = string.Empty;
            string refId = string.Empty;
            string query;

            DataTable dt = new DataTable();

            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gvCollList;
            string select_Value = string.Empty;

            pId = PatientData.gID;
            // Without a current patient, only a localized prompt is shown and nothing is written.
            if (pId == "" || pId == null)
            {
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en":
                        iProMessageBox.Show("Please select an album to save the patient", "",
                            MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        break;
                    case "ja":
                        iProMessageBox.Show("アルバムを保存する患者を選択してください", "",
                            MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        break;
                    default:// "ko"
                        iProMessageBox.Show("앨범을 저장할 환자를 선택해 주세요", "",
                            MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        break;
                }
            }
            else
            {
                if (gridView == null) return;

                // A selected album supplies refId and title, which decide below whether to update
                // it or insert a new one.
                if (gridView.GetSelectedRows().Length != 0)
                {
                    int selectIndex = gridView.GetSelectedRows()[0];
                    DataRow dataRow = gridView.GetDataRow(selectIndex);


                    if (dataRow != null)
                    {
                        refId = dataRow["ID"].ToString();
                        title = dataRow["Name"].ToString();
                    }
                }

                DialogResult dResult;

                AlbumTitle albumTitle;
                // Type 0 opens the dialog in mode "C" and stores PatID as "album" rather than the
                // patient ID, so PatientAlbum, which filters by the current patient, does not list
                // these rows.
                if (albumType == 0)
                {
                    albumTitle = new AlbumTitle("C");
                }
                else
                {
                    albumTitle = new AlbumTitle();
                }

                albumTitle.Title = title;
                dResult = albumTitle.ShowDialog();
                title = albumTitle.Title;

                // A cancelled dialog or an empty title stops here without touching the database.
                if (dResult == DialogResult.Cancel || title == "") return;

                try
                {
                    List<MySqlParameter> paramList = new List<MySqlParameter>()
                    {
                         new MySqlParameter("@iAlbum_Name", title)
                        ,new MySqlParameter("@iPatient_ID", (albumType == 0 ? "album" : PatientData.gID))
                        ,new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    query = "";

                    // A new album is inserted when none was selected, when the dialog returned
                    // Yes, or when albumType is 0; otherwise the selected album is renamed.
                    if (refId == "" || dResult == DialogResult.Yes || albumType == 0)
                    {
                        // The next ID is MAX(ID)+1 left-padded with zeros to eight characters, so
                        // a highest ID of 41 gives "00000042". @wAlbum_ID is a MySQL session
                        // variable not in paramList, and MySql.Data passes such variables through
                        // only when the connection allows user variables.
                        query = @"
        set @wAlbum_ID = 0;
		SELECT LPAD(IFNULL(MAX(ID), 0) + 1, '8', '0')   INTO @wAlbum_ID 
		  FROM Album

		INSERT INTO Album
			(ID,Name,PatID,Valid,AddID,AddDate,UpdID,UpdDate)
		VALUES
			(@wAlbum_ID,@iAlbum_Name,@iPatient_ID,'Y'
			,@iUserID,Now(),'',Now())  ; ";
                    }
                    else
                    {
                        paramList.Add(new MySqlParameter("@iAlbum_ID", refId));

                        query = @"
		UPDATE Album
			SET	Name			= CASE WHEN @iAlbum_Name	= '' THEN Name			ELSE @iAlbum_Name	END
			,	UpdId			= @iUserID           
			,	UpdDate			= Now() WHERE ID = @iAlbum_ID ;  ";
                    }

                    // Zero affected rows counts as failure and ends the method after a localized
                    // message.
                    if (Sql.ExecuteNonQuery(query, paramList) == 0)
                    {
                        switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                        {
                            case "en":
                                iProMessageBox.Show("Album information insertion / modification failed.", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                                break;
                            case "ja":
                                iProMessageBox.Show("アルバムの内容を挿入/編集に失敗しました。", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                                break;
                            default:// "ko"
                                iProMessageBox.Show("앨범 내용 삽입/수정에 실패하였습니다.", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                                break;
                        }

                        return;
                    }

                    if (refId == "" || dResult == DialogResult.Yes || albumType == 0)
                    {
                        // After an insert the ID is read back as the current MAX(ID) in the table.
                        query = @"
			SELECT  MAX(ID) as ID FROM Album; ";
                        dt = Sql.ExecuteData(query, null);

                        if (dt.Rows.Count > 0)
                        {
                            id = dt.Rows[0]["ID"].ToString();
                        }
                    }
                    else
                    {
                        id = refId;
                    }
                }
                catch(Exception ex)
                {
                    // Database errors are shown with the exception text in the UI language;
                    // nothing is rethrown.
                    switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                    {
                        case "en":
                            iProMessageBox.Show("DB error occurred while working on albums.\r\n" + ex.Message, "",
                                MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            break;
                        case "ja":
                            iProMessageBox.Show("アルバムのDB処理中にエラーが発生しました。\r\n" + ex.Message, "",
                                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            break;
                        default:// "ko"
                            iProMessageBox.Show("앨범 DB작업중 에러가 발생했습니다.\r\n" + ex.Message, "",
                                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            break;
                    }
                }                               
            }            
        }

        /// <summary>
        /// 개인앨범 목록 새로고침 그라드뷰 PatientAlbum
        /// </summary>
        public void PatientAlbum()
        {
            string query;
            DataTable dt = new DataTable();
            int databaseCnt = 0;
            string selId = string.Empty;

			// The focused album ID is kept so focus can return to the same album after rebinding.
			if (this.gvCollList.RowCount > 0)
                selId = this.gvCollList.GetFocusedRowCellValue("ID").ToString();

            List<MySqlParameter> paramList = new List<MySqlParameter>()
            {
                 new MySqlParameter("@iPatID", PatientData.gID)
            };
            // Only valid albums whose PatID equals the current patient are listed.
            query = @"SELECT *
			  FROM Album
			 WHERE PatID = @iPatID
				AND Valid = 'Y'; ";
            dt = Sql.ExecuteData(query, paramList);
            databaseCnt = dt.Rows.Count;

            if (databaseCnt >= 1)
            {
                this.dgCollection.DataSource = dt;
                if (selId != "")
                {
                    // Each row is compared with the saved ID, and focus moves to the one that
                    // matches.
                    for (int i = 0; i < this.gvCollList.DataRowCount; i++)
                    {
                        DataRow dr = this.gvCollList.GetDataRow(i);
                        if (dr["ID"].ToString() == selId)
                            this.gvCollList.FocusedRowHandle = i;
                    }
                }
            }
            else
            {

                // With no albums the grid is unbound rather than bound to an empty table.
                dgCollection.DataSource = null;
            }
        }


        private void panelControl3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ImageSearch_Load(object sender, EventArgs e)
        {
            // The To date starts at today; the search range is fully reset later by ImgDateSet
            // through Open.
            this.dteImgTo.DateTime = DateTime.Now;

            this.dgCollection.ContextMenu = this.cmnPatientAlbum;
        }

        public void Open()
        {
            // ImgDateSet also attaches the date-change handlers, so it runs before anything can
            // change the dates.
            ImgDateSet();
            this.PatientAlbum();
            this.SetDesign();
        }

        /// <summary>
        /// 검색 조건을 초기화한다
        /// </summary>    
        private void btnImgDateReset_Click(object sender, EventArgs e)
        {
            // The date editors are reset and disabled, and all four date options are cleared.
            ImgDateSet();
            this.dteImgFrom.Enabled = false;
            this.dteImgTo.Enabled = false;

            this.rbShootList.Checked = false;
            this.rbToday.Checked = false;
            this.rbLast30.Checked = false;
            this.rbSetDate.Checked = false;

            // In mode 999 the forced IO filter is kept. Otherwise all six checkboxes are cleared
            // with handlers detached, and chkCT gets the refresh handler from here on.
            if (_viewType != 999)
            {
                this.chkPA.CheckStateChanged -= new EventHandler(ImageListRefresh);
                this.chkCE.CheckStateChanged -= new EventHandler(ImageListRefresh);
                this.chkIO.CheckStateChanged -= new EventHandler(ImageListRefresh);
                this.chkVI.CheckStateChanged -= new EventHandler(ImageListRefresh);
                this.chkCA.CheckStateChanged -= new EventHandler(ImageListRefresh);
                this.chkCT.CheckStateChanged -= new EventHandler(ImageListRefresh);

                this.chkPA.Checked = false;
                this.chkCE.Checked = false;
                this.chkIO.Checked = false;
                this.chkVI.Checked = false;
                this.chkCA.Checked = false;
                this.chkCT.Checked = false;
                this.chkPA.CheckStateChanged += new EventHandler(ImageListRefresh);
                this.chkCE.CheckStateChanged += new EventHandler(ImageListRefresh);
                this.chkIO.CheckStateChanged += new EventHandler(ImageListRefresh);
                this.chkVI.CheckStateChanged += new EventHandler(ImageListRefresh);
                this.chkCA.CheckStateChanged += new EventHandler(ImageListRefresh);
                this.chkCT.CheckStateChanged += new EventHandler(ImageListRefresh);
            }
            // A single refresh applies the reset conditions.
            this.ImageListRefresh(sender, null);
        }

        /// <summary>
        /// 썸네일 화면 날짜설정중 달력 수동설정 화면과 불러오기 이벤트 처리
        /// </summary>     
        private void rbShootDate_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit rb = sender as DevExpress.XtraEditors.CheckEdit;

            // These checkboxes share one radio group, so the option being unchecked also raises
            // this event and is ignored.
            if (!rb.Checked)
            {
                return;
            }

            this.dteImgFrom.Enabled = false;
            this.dteImgTo.Enabled = false;
            // Tags are "1" for today, "30" for the last 30 days, "0" for a manual range and "all"
            // for every date.
            switch (rb.Tag.ToString())
            {
                case "1":
                    ImgDateSet();
                    DateTime todate = DateTime.Now;
                    // Setting From after ImgDateSet has reattached the handlers raises
                    // EditValueChanged, which runs ImageListRefresh, so no explicit refresh is
                    // needed.
                    this.dteImgFrom.DateTime = todate;
                    break;
                case "30":
                    ImgDateSet();
                    DateTime last30 = DateTime.Now;
                    // Gives a range from 30 days before now up to now.
                    this.dteImgFrom.DateTime = last30.AddDays(-30);
                    break;
                case "0":
                    // The editors are enabled for manual input. ImgDateSet changes the dates with
                    // handlers detached, so the refresh is called explicitly.
                    this.dteImgFrom.Enabled = true;
                    this.dteImgTo.Enabled = true;
                    ImgDateSet();
                    this.ImageListRefresh(this, null);
                    break;
                default:
                    // Shows every date from 1900 to now, refreshing explicitly for the same
                    // reason.
                    ImgDateSet();
                    this.ImageListRefresh(this, null);
                    break;
            }
        }

        /// <summary>
        /// 전체보기 버튼 클릭시 
        /// </summary>        
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Switches to all-images mode so ReloadThumbnail stops replacing this view.
            this.allImg = true;
            ThumbnailBrower tb = XrayUtil.Parent.dpThumbnail.Controls["dockPanel2_Container"].Controls["ThumbnailBrower"] as ThumbnailBrower;

            ThumbnailData thumbInfo;
            thumbInfo = new ThumbnailData();

            thumbInfo.patient_id = PatientData.gID;
            // An empty date asks for every date; the type text comes from the current checkboxes
            // and is empty when none are checked.
            thumbInfo.image_date = "";
            thumbInfo.image_type = this.ImageTypes();
            thumbInfo.teeth_no = "";

            tb.LoadAllThumbnail(thumbInfo);
        }
    }
}
