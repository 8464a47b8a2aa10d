/*
 * A DevExpress user control that shows image thumbnails as tiles in grdList through tileView1, and
 * lets the user open, drag, delete, copy, re-assign, send or edit the image behind a tile.
 * LoadThumbnail and LoadAllThumbnail clear the grid and pass the progress bar and grid to
 * XrayUtil.DownloadThumbnail, which binds the tiles and returns the matching imageObjectDatas
 * list. Actions on a tile find its record by matching the focused row's "Image_ID" cell against
 * the ids in imageObjectDatas, so the grid rows and that list must come from the same load.
 * Actions that change the stored images go through XrayUtil or GateUtil and then call
 * ImageListRefresh on the ImageSearch control inside the parent's dock panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using iProCloud.XRay.Common;
using welroRen.Control;

namespace iProCloud.XRay
{
    public partial class ThumbnailBrower : DevExpress.XtraEditors.XtraUserControl
    {
        readonly Size _ownerDrawItemImageSize = new Size(100, 100);
        readonly Size _ownerDrawItemSize = new Size(140, 125);
        readonly Size _ownerDrawItemSpacingSize = new Size(0, 0);

        Size _originalItemSize = new Size(140, 125);
        Size _originalItemImageSize = new Size(100, 100);
        Size _originalItemSpacingSize = new Size(0, 0);
        /// <summary>
        /// Records behind the tiles, replaced through the out argument of
        /// XrayUtil.DownloadThumbnail on each load.
        /// </summary>
        public List<ImageObjectData> imageObjectDatas;

        /// <summary>
        /// While true, LoadThumbnail and LoadAllThumbnail wait, and a non-left, non-right mouse
        /// press starts no drag; both loaders reset it to false after downloading.
        /// </summary>
        bool loading = false;
        int currentIndex = 0;
        /// <summary>
        /// The designer controls must exist before InitMyControls attaches handlers to grdList.
        /// </summary>
        public ThumbnailBrower(string type = "thum")
        {
            InitializeComponent();
            InitMyControls();
        }

        /// <summary>
        /// The handlers go on the GridControl, not on the tile view; AllowDrop is what lets grdList
        /// raise DragEnter and DragOver.
        /// </summary>
        private void InitMyControls()
        {
            grdList.DragEnter += _browser_DragEnter;
            grdList.DragOver += _browser_DragOver;
            grdList.MouseDown += _browser_MouseDown;
            grdList.MouseDoubleClick += _browser_MouseDoubleClick;
            grdList.AllowDrop = true;
        }

        /// <summary>
        /// A negative FocusedRowHandle means no tile is focused, so nothing opens; otherwise the
        /// focused record is handed to the parent's InitXrayLayOut1.
        /// </summary>
        private void _browser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;
            ImageObjectData data = imageObjectDatas.Where(i => i.id == tileView1.GetFocusedRowCellValue("Image_ID").ToString()).FirstOrDefault();
            if (!string.IsNullOrWhiteSpace(data.id))
            {
                XrayUtil.Parent.InitXrayLayOut1(data);
            }
        }

        /// <summary>
        /// Double presses are absorbed by the empty first branch, so they start no drag and
        /// MouseDoubleClick handles them instead.
        /// </summary>
        private void _browser_MouseDown(object sender, MouseEventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;
            if (e.Clicks == 2)
            {

            }
            else if (e.Button == MouseButtons.Right)
            {
                // CalcHitInfo maps the mouse point to a tile; a negative RowHandle means the press
                // landed on empty space, and no menu opens.
                DevExpress.XtraGrid.Views.Tile.ViewInfo.TileViewHitInfo hitInfo = tileView1.CalcHitInfo(e.Location);
                if (hitInfo.RowHandle < 0) return;
                contextMenuStrip1.Show(this, e.Location);
            }
            else if (e.Button == MouseButtons.Left && tileView1.RowCount > 0)
            {
                DevExpress.XtraGrid.Views.Tile.ViewInfo.TileViewHitInfo hitInfo = tileView1.CalcHitInfo(e.Location);
                if (hitInfo.RowHandle < 0) return;
                // The tile under the cursor is focused before the lookup because the lookup reads
                // the focused row's Image_ID cell.
                tileView1.FocusedRowHandle = hitInfo.RowHandle;
                ImageObjectData data = imageObjectDatas.Where(i => i.id == tileView1.GetFocusedRowCellValue("Image_ID").ToString()).FirstOrDefault();
                // Starts a Move drag carrying the ImageObjectData itself, so a drop target
                // receives the record rather than a path.
                this.DoDragDrop(data, DragDropEffects.Move);
            }
            else
            {
                string imagePath = string.Empty;
                if (!loading)
                {
                    ImageObjectData data = imageObjectDatas.Where(i => i.id == tileView1.GetFocusedRowCellValue("Image_ID").ToString()).FirstOrDefault();
                    this.DoDragDrop(data, DragDropEffects.Move);

                }
            }
        }

        /// <summary>
        /// Every drag over the grid is shown as a move, matching the effect offered by DoDragDrop.
        /// </summary>
        private void _browser_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void _browser_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Scans rows from 0 and focuses the first whose Image_ID string equals iID, returning that
        /// record. Example: rows with ids "A" and "B" and iID "B" focus row 1. iID must not be null
        /// because Equals is called on it. With no match, focus is left unchanged and a new empty
        /// ImageObjectData is returned instead of null.
        /// </summary>
        public ImageObjectData SetSelectedItem(string iID)
        {
            for (int i = 0; i < tileView1.RowCount; i++)
            {
                if (iID.Equals(tileView1.GetRowCellValue(i, "Image_ID").ToString()))
                {
                    tileView1.FocusedRowHandle = i;
                    ImageObjectData data = imageObjectDatas.Where(x => x.id == tileView1.GetFocusedRowCellValue("Image_ID").ToString()).FirstOrDefault();
                    return data;
                }
            }
            return new ImageObjectData();
        }
        
        /// <summary>
        /// Only the grid binding is dropped; imageObjectDatas keeps its records until the next load
        /// replaces it.
        /// </summary>
        public void ClearBrowser()
        {
            grdList.DataSource = null;
        }

        /// <summary>
        /// Clears the grid, waits for any load in progress, downloads thumbnails for data into the
        /// grid and list, then may switch the parent's view.
        /// </summary>
        public void LoadThumbnail(ThumbnailData data)
        {
            using (new WaitCursor())
            {
                ClearBrowser();

                try
                {
                    if (loading)
                    {
                        // Pumps Windows messages every 100 ms so the UI stays responsive while
                        // waiting for loading to become false.
                        while (loading)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(100);
                        }
                    }

                    if (imageObjectDatas != null && imageObjectDatas.Count > 0) imageObjectDatas.Clear();
                    // The progress bar and grid go by ref so DownloadThumbnail can report progress
                    // and bind the results directly.
                    XrayUtil.DownloadThumbnail(ref this._pbLoading, data, ref grdList, out imageObjectDatas);

                    loading = false;
                    // When the parent's _viewType is 999 after a load, the parent's GoPeriapical
                    // is called.
                    if (XrayUtil.Parent._viewType == 999) XrayUtil.Parent.GoPeriapical();
                }
                catch (Exception ex)
                {
                    // Any failure is shown as the full exception text, and the grid stays cleared.
                    iProMessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Same sequence as LoadThumbnail, except that true is passed as the extra
        /// DownloadThumbnail argument.
        /// </summary>
        public void LoadAllThumbnail(ThumbnailData data)
        {
            using (new WaitCursor())
            {
                ClearBrowser();

                try
                {
                    if (loading)
                    {
                        while (loading)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(100);
                        }
                    }

                    if (imageObjectDatas != null && imageObjectDatas.Count > 0) imageObjectDatas.Clear();
                    XrayUtil.DownloadThumbnail(ref this._pbLoading, data, ref grdList, out imageObjectDatas, true);

                    loading = false;
                    if (XrayUtil.Parent._viewType == 999) XrayUtil.Parent.GoPeriapical();
                }
                catch (Exception ex)
                {
                    iProMessageBox.Show(ex.ToString());
                }
            }
        }

        public void LoadAlbumImages(string path)
        {

        }
        public void SetAlbumThumbnailInfo()
        {
        }

        private void btnLoadThumbnail_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemDel_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;
            // The search control is looked up by control name inside the parent's dock panel; the
            // as-cast yields null if it is a different type.
            ImageSearch ic = XrayUtil.Parent.dpImageSerach.Controls["dockPanel1_Container"].Controls["imageSearch1"] as ImageSearch;
            DialogResult dr;
            // The prompt language follows the two-letter UI culture: "en" and "ja" get their own
            // text, and any other culture gets the default text.
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    dr = iProMessageBox.Show("Do you want to delete the selected image?", "Confirm Delete", MessageBoxButtons.YesNo);
                    break;
                case "ja":
                    dr = iProMessageBox.Show("選択した画像を削除しますか？", "削除確認", MessageBoxButtons.YesNo);
                    break;
                default:
                    dr = iProMessageBox.Show("선택한 이미지를 삭제하시겠습니까?", "삭제확인", MessageBoxButtons.YesNo);
                    break;
            }
            if (dr == DialogResult.Yes)
            {
                // Deletes by the focused tile's Image_ID; the grid is then cleared rather than
                // having one row removed, and the search list is refreshed by calling its handler
                // with null arguments.
                iProCloud.XRay.Common.XrayUtil.deleteImage(tileView1.GetFocusedRowCellValue("Image_ID").ToString());

                ClearBrowser();
                ic.ImageListRefresh(null, null);
            }
        }

        private void mnuItemExport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to the context menu's delete item; same flow as mnuItemDel_Click.
        /// </summary>
        private void ToolStripMenuItemDel_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;
            ImageSearch ic = XrayUtil.Parent.dpImageSerach.Controls["dockPanel1_Container"].Controls["imageSearch1"] as ImageSearch;
            DialogResult dr;
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    dr = iProMessageBox.Show("Do you want to delete the selected image?", "Confirm Delete", MessageBoxButtons.YesNo);
                    break;
                case "ja":
                    dr = iProMessageBox.Show("選択した画像を削除しますか？", "削除確認", MessageBoxButtons.YesNo);
                    break;
                default:
                    dr = iProMessageBox.Show("선택한 이미지를 삭제하시겠습니까?", "삭제확인", MessageBoxButtons.YesNo);
                    break;
            }
            if (dr == DialogResult.Yes)
            {
                iProCloud.XRay.Common.XrayUtil.deleteImage(tileView1.GetFocusedRowCellValue("Image_ID").ToString());
                ClearBrowser();
                ic.ImageListRefresh(null, null);
            }
        }

        /// <summary>
        /// Copies the focused image: gets a new name for its type, copies the file under that name,
        /// uploads it, then inserts a database record. The new record takes the source's metadata
        /// and the current patient, with dicom_flag "N" and zero tube and exposure values.
        /// </summary>
        private void ToolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;
            ImageSearch ic = XrayUtil.Parent.dpImageSerach.Controls["dockPanel1_Container"].Controls["imageSearch1"] as ImageSearch;
            ImageObjectData objectData = imageObjectDatas.Where(i => i.id == tileView1.GetFocusedRowCellValue("Image_ID").ToString()).FirstOrDefault();
            ImageSaveData image = new ImageSaveData();
            string newName = XrayUtil.GetCopyImageName(objectData.type); ;

            iProCloud.XRay.Common.XrayUtil.DownloadCopyImage(objectData.name, newName, objectData.date);
            iProCloud.XRay.Common.XrayUtil.UploadImage(newName, objectData.date);
            image.equip_id = objectData.equip;
            image.image_type = objectData.type;
            image.tooth_no = objectData.toothNo;
            image.image_option = objectData.option;
            image.image_date = objectData.date;
            image.image_time = objectData.time;
            image.patient_id = iProCloud.XRay.Common.PatientData.gID;
            image.dicom_flag = "N";
            image.tubeCur = 0;
            image.tubeVol = 0;
            image.xrayTime = 0;
            // The new name gives the id and extension, e.g. "abc.jpg" yields image_id "abc" and
            // image_ext "jpg" once the leading dot is removed.
            image.image_id = System.IO.Path.GetFileNameWithoutExtension(newName);
            image.image_ext = System.IO.Path.GetExtension(newName).Remove(0,1);

            // A GateUtil is created for this single insert and disposed right after it.
            GateUtil gate = new GateUtil();
            gate.InsertImageData(image);
            gate.Dispose();

            ic.ImageListRefresh(null, null);
        }

        /// <summary>
        /// Sets the menu up each time it opens: no focused tile cancels the opening, copy is hidden
        /// for "CT" images, and delete is enabled only when XrayUtil.DelYN is true.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0)
            {
                e.Cancel = true;
            }
            else
            {
                ImageObjectData objectData = imageObjectDatas.Where(i => i.id == tileView1.GetFocusedRowCellValue("Image_ID").ToString()).FirstOrDefault();
                if (objectData.type == "CT")
                {
                    ToolStripMenuItemCopy.Visible = false;
                }
                else
                {
                    ToolStripMenuItemCopy.Visible = true;
                }

                if (XrayUtil.DelYN)
                {
                    ToolStripMenuItemDel.Enabled = true;
                }
                else
                {
                    ToolStripMenuItemDel.Enabled = false;
                }
            }          
        }

        /// <summary>
        /// Opens the OptionPatient dialog with the parent's patient info and the focused tile's
        /// record; nothing here acts on its result.
        /// </summary>
        private void ToolStripMenuItemUnity_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;
            string name2 = string.Empty;
            string birth2 = string.Empty;
            string sex2 = string.Empty;
            string mPhone2 = string.Empty;
            string exist  = string.Empty;
            string name1  = string.Empty;
            string birth1 = string.Empty;
            string sex1   = string.Empty;
            string mobile = string.Empty;
            string id =     string.Empty;
            string password = string.Empty;
            string ip =     string.Empty;
            string p =      string.Empty;
            string pr_id =  string.Empty;
            string pid =    string.Empty;
            string pname =  string.Empty;

            ImageObjectData Info = imageObjectDatas.Where(i => i.id == tileView1.GetFocusedRowCellValue("Image_ID").ToString()).FirstOrDefault();

            using (OptionPatient Form = new OptionPatient())
            {
                Form.PatientInfo = iProCloud.XRay.Common.XrayUtil.Parent.PatientInfo;
                Form.ImageObjectData = Info;
                Form.StartPosition = FormStartPosition.CenterParent;
                if (Form.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Passes the focused tile's Image_ID to the parent's InsertTXThumbnail.
        /// </summary>
        private void 전자차트로보내기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;
            iProCloud.XRay.Common.XrayUtil.Parent.InsertTXThumbnail(tileView1.GetFocusedRowCellValue("Image_ID").ToString());
        }

        private void ThumbnailBrower_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hands the focused tile's record to the parent's EditXray.
        /// </summary>
        private void 이미지편집ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageObjectData objectData = imageObjectDatas.Where(i => i.id == tileView1.GetFocusedRowCellValue("Image_ID").ToString()).FirstOrDefault();
            XrayUtil.Parent.EditXray(objectData);
        }
    }
}
