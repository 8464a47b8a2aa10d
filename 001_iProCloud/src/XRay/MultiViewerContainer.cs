/*
 * Shows a patient's X-ray images in a DevExpress form, either as a grid of image cells or as one
 * image per tab, with an image search panel docked on the left and a thumbnail strip docked on
 * top. Every cell is a ucXRayImage kept in _xrayImageList. The layout builders dispose empty
 * cells, keep loaded ones, create fresh cells and place them, and they set each cell's Position to
 * its index so that _selectCellID, set on mouse-down and on drop, can index the list. Images reach
 * a cell by drag and drop, by album load, by tooth-number match or by image ID, always through
 * Init, then imageObjectData, then 이미지셋팅. Double-click switches between grid and tab view, and
 * befXrayOrder remembers the grid slots for the return trip. Capture uploads a rendered view and
 * its thumbnail by FTP and records it, while SaveAlbum and GoAlbum store and restore cell
 * positions through MySQL.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.XRay.Common;
using iProCloud.XRay.Controls;
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace iProCloud.XRay
{
    /// <summary>
    /// Implements IEquipment mostly by forwarding thumbnail and album work to imageSearch1, and
    /// implements IAnnotation with members that are empty apart from one view-type mapping.
    /// </summary>
    public class MultiViewerContainer : XtraForm, Interface.IEquipment, Interface.IAnnotation
    {
        /// <summary>
        /// Builds the designer controls, registers this form as XrayUtil.Parent, and starts in grid
        /// view. The tab control stays hidden until a single-image view is requested.
        /// </summary>
        public MultiViewerContainer()
        {
            this.InitializeComponent();
            this.rm = new System.Resources.ResourceManager(typeof(MultiViewerContainer));
            // XrayUtil.Parent is static, so the most recently constructed container is the one it
            // points to.
            XrayUtil.Parent = this;
            this.dpImageViewer.Dock = DockStyle.Fill;
            // Both the tab control and the grid panel fill the client area. Only one of the two is
            // visible at a time, and Visible on tabXray is what the other methods test to tell
            // which view is active.
            this.tabXray.Visible = false;
            this.tabXray.Dock = DockStyle.Fill;
            // The implant bitmap is optional. If the file is missing, ButImpImage and UpImpImage
            // stay null.
            if (File.Exists(Application.StartupPath + "\\Resource\\implant\\Implants.bmp"))
            {
                // The file is read completely into a byte array and closed before it is decoded,
                // so the Bitmap is built from memory rather than from an open file handle.
                FileStream fileStream = new FileStream(Application.StartupPath + "\\Resource\\implant\\Implants.bmp", FileMode.Open);
                byte[] array = new byte[(int)fileStream.Length];
                fileStream.Position = 0L;
                fileStream.Read(array, 0, array.Length);
                fileStream.Dispose();
                using (MemoryStream memoryStream = new MemoryStream(array))
                {
                    this.ButImpImage = new Bitmap(memoryStream);
                    // UpImpImage is a separate copy. Rotate180FlipX on it mirrors the image top to
                    // bottom and leaves ButImpImage as it was loaded.
                    this.UpImpImage = new Bitmap(this.ButImpImage);
                    this.UpImpImage.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
            }
        }

        public Color SelectColor { get; set; }

        public int ImpScale { get; set; }

        public PatientInfo PatientInfo { get; set; }

        private void MultiViewerContainer_DragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Stores the dragged ImageObjectData and raises the drag flag that 사진창_MouseMove checks
        /// before it starts a new DoDragDrop.
        /// </summary>
        private void MultiViewerContainer_DragEnter(object sender, DragEventArgs e)
        {
            this.dragObjectData = (ImageObjectData)e.Data.GetData(typeof(ImageObjectData));
            e.Effect = DragDropEffects.Move;
            this.b사진그리드마우스드래그중 = true;
        }

        /// <summary>
        /// Loads the X-ray settings and FTP details through XrayUtil before any capture or upload
        /// can run. It then puts the thumbnail browser into its dock panel.
        /// </summary>
        private void MultiViewerContainer_Load(object sender, EventArgs e)
        {
            XrayUtil.GetSettings();
            XrayUtil.SetFTPinfo();
            this.myThumbnail.Dock = DockStyle.Fill;
            this.dpThumbnail.Controls.Add(this.myThumbnail);
            // If a saved dock layout had hidden the search panel or the thumbnail panel, both are
            // forced back into view.
            DockVisibility visibility = this.dpThumbnail.Visibility;
            if (visibility == DockVisibility.Hidden)
            {
                this.dpThumbnail.Visibility = DockVisibility.Visible;
            }
            visibility = this.dpImageSerach.Visibility;
            if (visibility == DockVisibility.Hidden)
            {
                this.dpImageSerach.Visibility = DockVisibility.Visible;
            }
        }

        /// <summary>
        /// On first display this builds the default 2x2 grid and only then subscribes to Resize, so
        /// resizes before Shown do not relayout cells that do not exist yet.
        /// </summary>
        private void MultiViewerContainer_Shown(object sender, EventArgs e)
        {
            // call is set when the form was opened through ReloadThumbnail with an image ID. That
            // path has already built the single-image tab view, so the default grid and the Resize
            // hook are skipped.
            if (this.call)
            {
                return;
            }
            this.InitXrayLayOut(2, 2);
            this.Resize += this.MultiViewerContainer_Resize;
        }

        /// <summary>
        /// Repositions the existing grid cells for the current _viewType without creating or
        /// removing any. It relies on _xrayImageList already holding at least as many cells as the
        /// layout has slots, in Position order.
        /// </summary>
        private void MultiViewerContainer_Resize(object sender, EventArgs e)
        {
            // In single-image mode the tab pages fill themselves, so there is nothing to
            // reposition.
            if (this._viewType == 1)
            {
                return;
            }
            if (this.tabXray.Visible)
            {
                return;
            }
            // num is the column count and num2 the row count. An unrecognised view type falls
            // through as 1x1.
            int num = 1;
            int num2 = 1;
            int num3 = 0;
            int num4 = 0;
            // View type 5 is a 3x3 grid in which only the middle row and the middle column are
            // shown: the five cells at indexes 1, 3, 4, 5 and 7.
            if (this._viewType == 5)
            {
                num3 = this.dpImageViewer.ClientRectangle.Width / 3;
                num4 = this.dpImageViewer.ClientRectangle.Height / 3;
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        // The test reads as j == 1 || i == 1. For i = 0 it keeps only j = 1, for i
                        // = 1 it keeps all three columns, and for i = 2 it keeps only j = 1.
                        if ((j != 0 && j != 2) || i == 1)
                        {
                            this._xrayImageList[i * 3 + j].Location = new Point(j * num3, i * num4);
                            this._xrayImageList[i * 3 + j].Size = new Size(num3, num4);
                            this._xrayImageList[i * 3 + j].Position = i * 3 + j;
                        }
                    }
                }
                return;
            }
            // num5 is a 2-pixel gap kept between neighbouring cells in the 14-cell layout.
            int num5 = 2;
            // View type 999 uses fixed fractions of the panel width for six column boundaries and
            // fixed fractions of the height for five row boundaries. It places two rows of seven
            // cells, and the middle three columns start higher and end lower than the rest.
            if (this._viewType == 999)
            {
                double num6 = 0.16;
                double num7 = 0.32;
                double num8 = 0.44;
                double num9 = 0.56;
                double num10 = 0.68;
                double num11 = 0.84;
                double num12 = 0.28;
                double num13 = 0.32;
                double num14 = 0.5;
                double num15 = 0.68;
                double num16 = 0.72;
                // With a width of 1000, the column boundaries come out as 160, 320, 440, 560, 680
                // and 840.
                int num17 = (int)((double)this.dpImageViewer.ClientSize.Width * num6);
                int num18 = (int)((double)this.dpImageViewer.ClientSize.Width * num7);
                int num19 = (int)((double)this.dpImageViewer.ClientSize.Width * num8);
                int num20 = (int)((double)this.dpImageViewer.ClientSize.Width * num9);
                int num21 = (int)((double)this.dpImageViewer.ClientSize.Width * num10);
                int num22 = (int)((double)this.dpImageViewer.ClientSize.Width * num11);
                // With a height of 600, the row boundaries come out as 168, 192, 300, 408 and 432.
                // Cells 2 to 4 span 168–300 and cells 9 to 11 span 300–432, while the others span
                // 192–300 and 300–408.
                int num23 = (int)((double)this.dpImageViewer.ClientSize.Height * num12);
                int num24 = (int)((double)this.dpImageViewer.ClientSize.Height * num13);
                int num25 = (int)((double)this.dpImageViewer.ClientSize.Height * num14);
                int num26 = (int)((double)this.dpImageViewer.ClientSize.Height * num15);
                int num27 = (int)((double)this.dpImageViewer.ClientSize.Height * num16);
                // For cell 0 with the sizes above, the location is (2, 194) and the size is
                // 158x106, from 160 minus 2 and 300 minus 192 minus 2.
                this._xrayImageList[0].Location = new Point(num5, num24 + num5);
                this._xrayImageList[0].Size = new Size(num17 - num5, num25 - num24 - num5);
                this._xrayImageList[1].Location = new Point(num17 + num5, num24 + num5);
                this._xrayImageList[1].Size = new Size(num18 - num17 - num5 * 2, num25 - num24 - num5);
                this._xrayImageList[2].Location = new Point(num18 + num5, num23 + num5);
                this._xrayImageList[2].Size = new Size(num19 - num18 - num5 * 2, num25 - num23 - num5);
                this._xrayImageList[3].Location = new Point(num19 + num5, num23 + num5);
                this._xrayImageList[3].Size = new Size(num20 - num19 - num5 * 2, num25 - num23 - num5);
                this._xrayImageList[4].Location = new Point(num20 + num5, num23 + num5);
                this._xrayImageList[4].Size = new Size(num21 - num20 - num5 * 2, num25 - num23 - num5);
                this._xrayImageList[5].Location = new Point(num21 + num5, num24 + num5);
                this._xrayImageList[5].Size = new Size(num22 - num21 - num5 * 2, num25 - num24 - num5);
                this._xrayImageList[6].Location = new Point(num22 + num5, num24 + num5);
                // The rightmost column's width is measured from the form's own client width, not
                // the panel's, so it runs to the form edge.
                this._xrayImageList[6].Size = new Size(base.ClientSize.Width - num22 - num5 * 2, num25 - num24 - num5);
                this._xrayImageList[7].Location = new Point(num5, num25 + num5);
                this._xrayImageList[7].Size = new Size(num17 - num5, num26 - num25 - num5);
                this._xrayImageList[8].Location = new Point(num17 + num5, num25 + num5);
                this._xrayImageList[8].Size = new Size(num18 - num17 - num5 * 2, num26 - num25 - num5);
                this._xrayImageList[9].Location = new Point(num18 + num5, num25 + num5);
                this._xrayImageList[9].Size = new Size(num19 - num18 - num5 * 2, num27 - num25 - num5);
                this._xrayImageList[10].Location = new Point(num19 + num5, num25 + num5);
                this._xrayImageList[10].Size = new Size(num20 - num19 - num5 * 2, num27 - num25 - num5);
                this._xrayImageList[11].Location = new Point(num20 + num5, num25 + num5);
                this._xrayImageList[11].Size = new Size(num21 - num20 - num5 * 2, num27 - num25 - num5);
                this._xrayImageList[12].Location = new Point(num21 + num5, num25 + num5);
                this._xrayImageList[12].Size = new Size(num22 - num21 - num5 * 2, num26 - num25 - num5);
                this._xrayImageList[13].Location = new Point(num22 + num5, num25 + num5);
                this._xrayImageList[13].Size = new Size(base.ClientSize.Width - num22 - num5 * 2, num26 - num25 - num5);
                return;
            }
            else if (this._viewType == 21)
            {
                num = 2;
                num2 = 1;
            }
            else if (this._viewType == 12)
            {
                num = 1;
                num2 = 2;
            }
            else if (this._viewType == 22)
            {
                num = 2;
                num2 = 2;
            }
            else if (this._viewType == 33)
            {
                num = 3;
                num2 = 3;
            }
            // Integer division drops the remainder. A 1001-pixel-wide panel at three columns gives
            // cells 333 wide, leaving 2 pixels uncovered on the right.
            num3 = this.dpImageViewer.ClientRectangle.Width / num;
            num4 = this.dpImageViewer.ClientRectangle.Height / num2;
            for (int k = 0; k < num2; k++)
            {
                for (int l = 0; l < num; l++)
                {
                    // Cells are indexed row by row. In a 3x3 grid, the cell at row 1, column 2 is
                    // list index 5.
                    this._xrayImageList[k * num + l].Location = new Point(l * num3, k * num4);
                    this._xrayImageList[k * num + l].Size = new Size(num3, num4);
                }
            }
        }

        /// <summary>
        /// Stops the search and thumbnail dock panels from being resized below 200 pixels wide or
        /// 150 pixels high. A new size failing either limit is refused.
        /// </summary>
        private void dockManager1_Sizing(object sender, SizingEventArgs e)
        {
            if ((e.Panel.Name == "dpImageSerach" || e.Panel.Name == "dpThumbnail") && (e.NewSize.Width < 200 || e.NewSize.Height < 150))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Refreshes the thumbnails with imageSearch1's current search.
        /// </summary>
        void Interface.IEquipment.ReloadThumbnail()
        {
            this.imageSearch1.ReloadThumbnail();
        }

        /// <summary>
        /// Switches the shared work mode to 진료 if needed. It then clears and rebuilds the thumbnail
        /// list for this.PatientInfo.ID and refreshes the album list, using the current
        /// XrayUtil.ViewType.
        /// </summary>
        void Interface.IEquipment.ReloadThumbnail(string pId)
        {
            if (XrayUtil.WorkStatus != Interface.WorkMode.진료)
            {
                XrayUtil.ChangeWorkMode(Interface.WorkMode.진료);
            }
            this.imageSearch1.ClearThumbnail();
            this.imageSearch1.ChangeViewType((int)XrayUtil.ViewType);
            this.imageSearch1.PatientAlbum();
            this.imageSearch1.SearchImages(this.PatientInfo.ID);
            this.imageSearch1.ImageListRefresh(null, null);
        }

        /// <summary>
        /// Opens a given image in single-image view. With an empty iId, it only selects that date's
        /// images in the search panel. Otherwise it looks the image up and loads it into cell 0.
        /// </summary>
        void Interface.IEquipment.ReloadThumbnail(string pId, string iDate, string iId)
        {
            // Makes the later Shown event skip the default 2x2 grid, which would otherwise replace
            // the single-image view set up here.
            this.call = true;
            this.imageSearch1.ClearThumbnail();
            this.imageSearch1.ChangeViewType(1);
            // ChangeViewType(1) shows the tab control and rebuilds the tab pages from whatever
            // cells are already loaded.
            this.ChangeViewType(1);
            this.imageSearch1.PatientAlbum();
            if (iId.Equals(""))
            {
                this.imageSearch1.SelectImageList(iDate);
                return;
            }
            // Only rows with VALID = 'Y' count. A deleted image behaves as if it were not found.
            string query = "SELECT * FROM Images WHERE image_ID = @iImageID AND VALID = 'Y';";
            DataTable dataTable = Sql.ExecuteData(query, new List<MySqlParameter>
            {
                new MySqlParameter("@iImageID", iId)
            });
            // The stored date and type of the first matching row pick the thumbnail group, and
            // SetSelectedItem returns the ImageObjectData that is shown in cell 0.
            if (dataTable.Rows.Count > 0)
            {
                string d = dataTable.Rows[0]["Image_Date"].ToString().Trim();
                string imageTypeName = dataTable.Rows[0]["Image_Type_ID"].ToString().Trim();
                this.imageSearch1.SelectImageList(d, imageTypeName);
                ImageObjectData imageObjectData = this.myThumbnail.SetSelectedItem(iId);
                // Cell 0 is created here only when the list is empty. It gets the same event
                // handlers as cells made by the layout builders, so selection, drag and
                // double-click work on it.
                if (this._xrayImageList.Count == 0)
                {
                    ucXRayImage ucXRayImage = new ucXRayImage(0, this, this._curEditMode);
                    ucXRayImage.BackColor = Color.Black;
                    ucXRayImage.AllowDrop = true;
                    ucXRayImage.PatientInfo = this.PatientInfo;
                    ucXRayImage.DragDrop += this.사진창_DragDrop;
                    ucXRayImage.DragEnter += this.사진창_DragEnter;
                    ucXRayImage.MouseDown += this.사진창_MouseDown;
                    ucXRayImage.MouseMove += this.사진창_MouseMove;
                    ucXRayImage.MouseDoubleClick += this.사진창_MouseDoubleClick;
                    // Init clears the cell before the new data is set, and 이미지셋팅 then loads the
                    // image. Every place in this class that fills a cell uses this same order.
                    ucXRayImage.Init();
                    ucXRayImage.imageObjectData = imageObjectData;
                    ucXRayImage.이미지셋팅();
                    this._xrayImageList.Add(ucXRayImage);
                    return;
                }
                this._xrayImageList[0].Init();
                this._xrayImageList[0].imageObjectData = imageObjectData;
                this._xrayImageList[0].이미지셋팅();
                return;
            }
            else
            {
                // No matching image ID gives a message chosen by UI language: English for "en",
                // Japanese for "ja", and Korean for any other language.
                string twoLetterISOLanguageName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
                if (twoLetterISOLanguageName == "en")
                {
                    global::welroRen.Control.iProMessageBox.Show("Image ID was not found.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return;
                }
                if (twoLetterISOLanguageName == "ja")
                {
                    global::welroRen.Control.iProMessageBox.Show("イメージIDが見つかりませんでした。", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return;
                }
                global::welroRen.Control.iProMessageBox.Show("이미지 ID 를 찾지 못했습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return;
            }
        }

        void Interface.IEquipment.ClearThumbnail()
        {
            this.imageSearch1.ClearThumbnail();
        }

        void Interface.IEquipment.SetImageViewType(int viewType)
        {
            this.imageSearch1.SetImageViewType(viewType);
        }

        /// <summary>
        /// Saves the album through the search panel, then reloads the album list so the new entry
        /// appears.
        /// </summary>
        void Interface.IEquipment.SaveAlbumImageAndAnnotations(int aType)
        {
            this.imageSearch1.PatAlbumSave(aType);
            this.imageSearch1.PatientAlbum();
        }

        /// <summary>
        /// Sets the shared XrayUtil.IsClose flag read by code elsewhere in XrayUtil.
        /// </summary>
        void Interface.IEquipment.SetIsClose(bool flag)
        {
            XrayUtil.IsClose = flag;
        }

        /// <summary>
        /// Builds a column x row grid. Empty cells are unsubscribed and disposed, loaded cells stay
        /// at the front of the list, and column*row fresh cells are appended. The first column*row
        /// entries of the list are then placed row by row, and their Position is set to their
        /// index.
        /// </summary>
        public void InitXrayLayOut(int column, int row)
        {
            this.tabXray.Visible = false;
            this.dpImageViewer.Visible = true;
            // The loop runs backwards so that RemoveAt does not shift cells that have not been
            // checked yet. A cell that throws while being removed is left in the list.
            for (int i = this._xrayImageList.Count - 1; i >= 0; i--)
            {
                try
                {
                    if (!this._xrayImageList[i].LoadXRay)
                    {
                        this._xrayImageList[i].DragDrop -= this.사진창_DragDrop;
                        this._xrayImageList[i].DragEnter -= this.사진창_DragEnter;
                        this._xrayImageList[i].MouseDown -= this.사진창_MouseDown;
                        this._xrayImageList[i].MouseMove -= this.사진창_MouseMove;
                        this._xrayImageList[i].MouseDoubleClick -= this.사진창_MouseDoubleClick;
                        this._xrayImageList[i].Dispose();
                        this._xrayImageList.RemoveAt(i);
                    }
                }
                catch
                {
                }
            }
            // Selection goes back to the first cell, because the old index may no longer exist in
            // the new layout.
            this._selectCellID = 0;
            List<ucXRayImage> list = this._xrayImageList.FindAll((ucXRayImage a) => a.LoadXRay);
            if (list.Count > column * row)
            {
                list.RemoveRange(column * row, list.Count - column * row);
            }
            // Fresh cells are added even when loaded cells already fill some slots. Extra cells
            // beyond the grid stay in the list but are never added to the panel.
            for (int j = 0; j < column * row; j++)
            {
                ucXRayImage ucXRayImage = new ucXRayImage(j, this, this._curEditMode);
                ucXRayImage.BackColor = Color.Black;
                ucXRayImage.AllowDrop = true;
                ucXRayImage.PatientInfo = this.PatientInfo;
                ucXRayImage.DragDrop += this.사진창_DragDrop;
                ucXRayImage.DragEnter += this.사진창_DragEnter;
                ucXRayImage.MouseDown += this.사진창_MouseDown;
                ucXRayImage.MouseMove += this.사진창_MouseMove;
                ucXRayImage.MouseDoubleClick += this.사진창_MouseDoubleClick;
                this._xrayImageList.Add(ucXRayImage);
            }
            // All controls are removed before re-adding, so only cells placed by the loop below
            // are shown.
            this.dpImageViewer.Controls.Clear();
            // A 1200x800 panel at 2x2 gives cells of 600x400, at (0,0), (600,0), (0,400) and
            // (600,400).
            int num = this.dpImageViewer.ClientRectangle.Width / column;
            int num2 = this.dpImageViewer.ClientRectangle.Height / row;
            for (int k = 0; k < row; k++)
            {
                for (int l = 0; l < column; l++)
                {
                    // Docking is turned off because tab view sets cells to DockStyle.Fill, and
                    // Location and Size would be ignored otherwise.
                    this._xrayImageList[k * column + l].Dock = DockStyle.None;
                    this._xrayImageList[k * column + l].Location = new Point(l * num, k * num2);
                    this._xrayImageList[k * column + l].Size = new Size(num, num2);
                    this._xrayImageList[k * column + l].Position = k * column + l;
                    this.dpImageViewer.Controls.Add(this._xrayImageList[k * column + l]);
                }
            }
        }

        /// <summary>
        /// Builds the five-cell cross layout (view type 5). It keeps loaded cells first, appends
        /// nine fresh ones, and adds only the cells at indexes 1, 3, 4, 5 and 7 to the panel.
        /// </summary>
        public void InitXrayLayOut5()
        {
            this.tabXray.Visible = false;
            this.dpImageViewer.Visible = true;
            for (int i = this._xrayImageList.Count - 1; i >= 0; i--)
            {
                try
                {
                    if (!this._xrayImageList[i].LoadXRay)
                    {
                        this._xrayImageList[i].DragDrop -= this.사진창_DragDrop;
                        this._xrayImageList[i].DragEnter -= this.사진창_DragEnter;
                        this._xrayImageList[i].MouseDown -= this.사진창_MouseDown;
                        this._xrayImageList[i].MouseMove -= this.사진창_MouseMove;
                        this._xrayImageList[i].MouseDoubleClick -= this.사진창_MouseDoubleClick;
                        this._xrayImageList[i].Dispose();
                        this._xrayImageList.RemoveAt(i);
                    }
                }
                catch
                {
                }
            }
            this._selectCellID = 0;
            List<ucXRayImage> list = this._xrayImageList.FindAll((ucXRayImage a) => a.LoadXRay);
            if (list.Count > 9)
            {
                list.RemoveRange(9, list.Count - 9);
            }
            // Nine cells are created so that row-major indexing into a full 3x3 grid works, even
            // though four of the slots are never shown.
            for (int j = 0; j < 9; j++)
            {
                ucXRayImage ucXRayImage = new ucXRayImage(j, this, this._curEditMode);
                ucXRayImage.BackColor = Color.Black;
                ucXRayImage.AllowDrop = true;
                ucXRayImage.PatientInfo = this.PatientInfo;
                ucXRayImage.DragDrop += this.사진창_DragDrop;
                ucXRayImage.DragEnter += this.사진창_DragEnter;
                ucXRayImage.MouseDown += this.사진창_MouseDown;
                ucXRayImage.MouseMove += this.사진창_MouseMove;
                ucXRayImage.MouseDoubleClick += this.사진창_MouseDoubleClick;
                this._xrayImageList.Add(ucXRayImage);
            }
            this.dpImageViewer.Controls.Clear();
            int num = this.dpImageViewer.ClientRectangle.Width / 3;
            int num2 = this.dpImageViewer.ClientRectangle.Height / 3;
            for (int k = 0; k < 3; k++)
            {
                for (int l = 0; l < 3; l++)
                {
                    // Same filter as in MultiViewerContainer_Resize: a cell is placed only when it
                    // is in the middle column or the middle row.
                    if ((l != 0 && l != 2) || k == 1)
                    {
                        this._xrayImageList[k * 3 + l].Dock = DockStyle.None;
                        this._xrayImageList[k * 3 + l].Location = new Point(l * num, k * num2);
                        this._xrayImageList[k * 3 + l].Size = new Size(num, num2);
                        this._xrayImageList[k * 3 + l].Position = k * 3 + l;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[k * 3 + l]);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the 14-cell layout (view type 999): two rows of seven cells at fixed fractions of
        /// the panel size. Each cell's Tag holds a quoted list of tooth numbers that GoPeriapical
        /// matches against an image's toothNo.
        /// </summary>
        public void InitXrayLayOut999()
        {
            this.tabXray.Visible = false;
            this.dpImageViewer.Visible = true;
            for (int i = this._xrayImageList.Count - 1; i >= 0; i--)
            {
                try
                {
                    if (!this._xrayImageList[i].LoadXRay)
                    {
                        this._xrayImageList[i].DragDrop -= this.사진창_DragDrop;
                        this._xrayImageList[i].DragEnter -= this.사진창_DragEnter;
                        this._xrayImageList[i].MouseDown -= this.사진창_MouseDown;
                        this._xrayImageList[i].MouseMove -= this.사진창_MouseMove;
                        this._xrayImageList[i].MouseDoubleClick -= this.사진창_MouseDoubleClick;
                        this._xrayImageList[i].Dispose();
                        this._xrayImageList.RemoveAt(i);
                    }
                }
                catch
                {
                }
            }
            this._selectCellID = 0;
            List<ucXRayImage> list = this._xrayImageList.FindAll((ucXRayImage a) => a.LoadXRay);
            if (list.Count > 14)
            {
                list.RemoveRange(14, list.Count - 14);
            }
            // Exactly 14 fresh cells are appended. The code below indexes cells 0 to 13, so the
            // loaded cells kept at the front take the first slots.
            for (int j = 0; j < 14; j++)
            {
                ucXRayImage ucXRayImage = new ucXRayImage(j, this, this._curEditMode);
                ucXRayImage.BackColor = Color.Black;
                ucXRayImage.AllowDrop = true;
                ucXRayImage.PatientInfo = this.PatientInfo;
                ucXRayImage.DragDrop += this.사진창_DragDrop;
                ucXRayImage.DragEnter += this.사진창_DragEnter;
                ucXRayImage.MouseDown += this.사진창_MouseDown;
                ucXRayImage.MouseMove += this.사진창_MouseMove;
                ucXRayImage.MouseDoubleClick += this.사진창_MouseDoubleClick;
                this._xrayImageList.Add(ucXRayImage);
            }
            this.dpImageViewer.Controls.Clear();
            // num is the 2-pixel gap left between cells and at the left edge.
            int num = 2;
            // num2 to num7 are the six column boundaries as fractions of width. num8 to num12 are
            // the row boundaries as fractions of height: 0.28 and 0.32 are the tops, 0.5 is the
            // split between rows, and 0.68 and 0.72 are the bottoms.
            double num2 = 0.16;
            double num3 = 0.32;
            double num4 = 0.44;
            double num5 = 0.56;
            double num6 = 0.68;
            double num7 = 0.84;
            double num8 = 0.28;
            double num9 = 0.32;
            double num10 = 0.5;
            double num11 = 0.68;
            double num12 = 0.72;
            // With a width of 1000, x is 160 and num13 to num17 are 320, 440, 560, 680 and 840.
            int x = (int)((double)this.dpImageViewer.ClientSize.Width * num2);
            int num13 = (int)((double)this.dpImageViewer.ClientSize.Width * num3);
            int num14 = (int)((double)this.dpImageViewer.ClientSize.Width * num4);
            int num15 = (int)((double)this.dpImageViewer.ClientSize.Width * num5);
            int num16 = (int)((double)this.dpImageViewer.ClientSize.Width * num6);
            int num17 = (int)((double)this.dpImageViewer.ClientSize.Width * num7);
            int num18 = (int)((double)this.dpImageViewer.ClientSize.Height * num8);
            int num19 = (int)((double)this.dpImageViewer.ClientSize.Height * num9);
            int num20 = (int)((double)this.dpImageViewer.ClientSize.Height * num10);
            int num21 = (int)((double)this.dpImageViewer.ClientSize.Height * num11);
            int num22 = (int)((double)this.dpImageViewer.ClientSize.Height * num12);
            // Cells 0 to 6 form the upper row, left to right. Cells 0, 1, 5 and 6 start at num19,
            // while cells 2, 3 and 4 start higher, at num18.
            this._xrayImageList[0].Dock = DockStyle.None;
            this._xrayImageList[0].Location = new Point(num, num19 + num);
            this._xrayImageList[0].Size = new Size(x - num, num20 - num19 - num);
            // The Tag string is matched with a plain substring test in GoPeriapical, so each tooth
            // number is quoted to keep it separate inside the list.
            this._xrayImageList[0].Tag = "'18', '17', '58', '57'";
            this._xrayImageList[0].Position = 0;
            this.dpImageViewer.Controls.Add(this._xrayImageList[0]);
            this._xrayImageList[1].Dock = DockStyle.None;
            this._xrayImageList[1].Location = new Point(x + num, num19 + num);
            this._xrayImageList[1].Size = new Size(num13 - x - num * 2, num20 - num19 - num);
            this._xrayImageList[1].Tag = "'16', '15', '14', '56', '55', '54'";
            this._xrayImageList[1].Position = 1;
            this.dpImageViewer.Controls.Add(this._xrayImageList[1]);
            this._xrayImageList[2].Dock = DockStyle.None;
            this._xrayImageList[2].Location = new Point(num13 + num, num18 + num);
            this._xrayImageList[2].Size = new Size(num14 - num13 - num * 2, num20 - num18 - num);
            this._xrayImageList[2].Tag = "'13', '12', '53', '52'";
            this._xrayImageList[2].Position = 2;
            this.dpImageViewer.Controls.Add(this._xrayImageList[2]);
            this._xrayImageList[3].Dock = DockStyle.None;
            this._xrayImageList[3].Location = new Point(num14 + num, num18 + num);
            this._xrayImageList[3].Size = new Size(num15 - num14 - num * 2, num20 - num18 - num);
            this._xrayImageList[3].Tag = "'11', '21', '51', '61'";
            this._xrayImageList[3].Position = 3;
            this.dpImageViewer.Controls.Add(this._xrayImageList[3]);
            this._xrayImageList[4].Dock = DockStyle.None;
            this._xrayImageList[4].Location = new Point(num15 + num, num18 + num);
            this._xrayImageList[4].Size = new Size(num16 - num15 - num * 2, num20 - num18 - num);
            this._xrayImageList[4].Tag = "'22', '23', '62', '63'";
            this._xrayImageList[4].Position = 4;
            this.dpImageViewer.Controls.Add(this._xrayImageList[4]);
            this._xrayImageList[5].Dock = DockStyle.None;
            this._xrayImageList[5].Location = new Point(num16 + num, num19 + num);
            this._xrayImageList[5].Size = new Size(num17 - num16 - num * 2, num20 - num19 - num);
            this._xrayImageList[5].Tag = "'24', '25', '26', '64', '65', '66'";
            this._xrayImageList[5].Position = 5;
            this.dpImageViewer.Controls.Add(this._xrayImageList[5]);
            this._xrayImageList[6].Dock = DockStyle.None;
            this._xrayImageList[6].Location = new Point(num17 + num, num19 + num);
            // As in Resize, the last column takes the rest of the form's client width minus two
            // gaps.
            this._xrayImageList[6].Size = new Size(base.ClientSize.Width - num17 - num * 2, num20 - num19 - num);
            this._xrayImageList[6].Tag = "'27', '28', '67', '68'";
            this._xrayImageList[6].Position = 6;
            this.dpImageViewer.Controls.Add(this._xrayImageList[6]);
            this._xrayImageList[7].Dock = DockStyle.None;
            // Cells 7 to 13 form the lower row, starting at the shared split line num20. Cells 7,
            // 8, 12 and 13 end at num21.
            this._xrayImageList[7].Location = new Point(num, num20 + num);
            this._xrayImageList[7].Size = new Size(x - num, num21 - num20 - num);
            this._xrayImageList[7].Tag = "'48', '47', '88', '87'";
            this._xrayImageList[7].Position = 7;
            this.dpImageViewer.Controls.Add(this._xrayImageList[7]);
            this._xrayImageList[8].Dock = DockStyle.None;
            this._xrayImageList[8].Location = new Point(x + num, num20 + num);
            this._xrayImageList[8].Size = new Size(num13 - x - num * 2, num21 - num20 - num);
            this._xrayImageList[8].Tag = "'46', '45', '44', '86', '85', '84'";
            this._xrayImageList[8].Position = 8;
            this.dpImageViewer.Controls.Add(this._xrayImageList[8]);
            this._xrayImageList[9].Dock = DockStyle.None;
            this._xrayImageList[9].Location = new Point(num13 + num, num20 + num);
            // Cells 9, 10 and 11 end lower, at num22, mirroring the taller middle cells of the
            // upper row.
            this._xrayImageList[9].Size = new Size(num14 - num13 - num * 2, num22 - num20 - num);
            this._xrayImageList[9].Tag = "'43', '42', '83', '82'";
            this._xrayImageList[9].Position = 9;
            this.dpImageViewer.Controls.Add(this._xrayImageList[9]);
            this._xrayImageList[10].Dock = DockStyle.None;
            this._xrayImageList[10].Location = new Point(num14 + num, num20 + num);
            this._xrayImageList[10].Size = new Size(num15 - num14 - num * 2, num22 - num20 - num);
            this._xrayImageList[10].Tag = "'41', '31', '81', '71'";
            this._xrayImageList[10].Position = 10;
            this.dpImageViewer.Controls.Add(this._xrayImageList[10]);
            this._xrayImageList[11].Dock = DockStyle.None;
            this._xrayImageList[11].Location = new Point(num15 + num, num20 + num);
            this._xrayImageList[11].Size = new Size(num16 - num15 - num * 2, num22 - num20 - num);
            this._xrayImageList[11].Tag = "'32', '33', '72', '73'";
            this._xrayImageList[11].Position = 11;
            this.dpImageViewer.Controls.Add(this._xrayImageList[11]);
            this._xrayImageList[12].Dock = DockStyle.None;
            this._xrayImageList[12].Location = new Point(num16 + num, num20 + num);
            this._xrayImageList[12].Size = new Size(num17 - num16 - num * 2, num21 - num20 - num);
            this._xrayImageList[12].Tag = "'34', '35', '36', '74', '75', '76'";
            this._xrayImageList[12].Position = 12;
            this.dpImageViewer.Controls.Add(this._xrayImageList[12]);
            this._xrayImageList[13].Dock = DockStyle.None;
            this._xrayImageList[13].Location = new Point(num17 + num, num20 + num);
            this._xrayImageList[13].Size = new Size(base.ClientSize.Width - num17 - num * 2, num21 - num20 - num);
            this._xrayImageList[13].Tag = "'37', '38', '77', '78'";
            this._xrayImageList[13].Position = 13;
            this.dpImageViewer.Controls.Add(this._xrayImageList[13]);
        }

        /// <summary>
        /// Switches to single-image tab view and builds one tab per loaded cell. With no loaded
        /// cell, it shows one blank tab.
        /// </summary>
        public void InitXrayLayOut1()
        {
            this._selectCellID = 0;
            this.tabXray.Visible = true;
            List<ucXRayImage> list = this._xrayImageList.FindAll((ucXRayImage a) => a.LoadXRay);
            if (list.Count > 0)
            {
                // Each call to InitTabControl rebuilds every tab, so with three loaded cells the
                // tabs are built three times and the third image's tab ends up selected.
                foreach (ucXRayImage ucXRayImage in list)
                {
                    this.InitTabControl(ucXRayImage.imageObjectData.id);
                }
                return;
            }
            this.InitTabControl("");
        }

        /// <summary>
        /// Switches to tab view showing only item. Every existing cell is discarded, loaded or not.
        /// </summary>
        public void InitXrayLayOut1(ImageObjectData item)
        {
            this._selectCellID = 0;
            this.tabXray.Visible = true;
            this.InitTabControl(item);
        }

        /// <summary>
        /// Only stored here. No code in this class reads lineWidth.
        /// </summary>
        public int LineWidth
        {
            get
            {
                return this.lineWidth;
            }
            set
            {
                this.lineWidth = value;
            }
        }

        /// <summary>
        /// Renders the current view to a JPEG, uploads it and a 200x200 thumbnail by FTP into
        /// year/month/day folders, inserts an image record of type "CA" for the patient, deletes
        /// the local files, and reloads the thumbnails.
        /// </summary>
        public void Capture()
        {
            Bitmap bitmap = null;
            // In tab view only the selected tab page is captured. In grid view the whole grid
            // panel is captured, empty cells included.
            if (this.tabXray.Visible)
            {
                // Tab index and list index match because InitTabControl rebuilds _xrayImageList in
                // tab order.
                this._xrayImageList[this.tabXray.SelectedIndex].Invalidate();
                bitmap = new Bitmap(this.tabXray.SelectedTab.Width, this.tabXray.SelectedTab.Height);
                this.tabXray.SelectedTab.DrawToBitmap(bitmap, this.tabXray.SelectedTab.ClientRectangle);
            }
            else
            {
                foreach (ucXRayImage ucXRayImage in this._xrayImageList)
                {
                    if (ucXRayImage.LoadXRay)
                    {
                        ucXRayImage.Invalidate();
                    }
                }
                bitmap = new Bitmap(this.dpImageViewer.Width, this.dpImageViewer.Height);
                this.dpImageViewer.DrawToBitmap(bitmap, this.dpImageViewer.ClientRectangle);
            }
            if (bitmap == null)
            {
                return;
            }
            ImageSaveData imageSaveData = default(ImageSaveData);
            // The file name is a date-time string from XrayUtil, then the chart ID, then
            // "_CA.jpg". Its name without the extension becomes image_id, so each capture's ID
            // depends on the time it was taken.
            string str = XrayUtil.ConvertDateToString(DateTime.Now) + "_" + this.PatientInfo.ChartID + "_CA.jpg";
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(VariableMgr.Ftp.localMedicalTempDir);
            stringBuilder.Append(str);
            string text = stringBuilder.ToString();
            // A capture has no equipment, tooth or exposure values, so fixed placeholders and
            // zeros are stored. image_type "CA" is what 도구상자상태체크 later uses to treat the image as
            // a non-X-ray.
            imageSaveData.equip_id = "00000";
            imageSaveData.image_type = "CA";
            imageSaveData.tooth_no = "";
            imageSaveData.image_option = "";
            imageSaveData.image_date = DateTime.Now.ToShortDateString();
            imageSaveData.image_time = DateTime.Now.ToLongTimeString();
            imageSaveData.patient_id = this.PatientInfo.ID;
            imageSaveData.dicom_flag = "N";
            imageSaveData.tubeCur = 0.0;
            imageSaveData.dpi = 0;
            imageSaveData.tubeVol = 0.0;
            imageSaveData.xrayTime = 0.0;
            imageSaveData.image_id = Path.GetFileNameWithoutExtension(str);
            // GetExtension returns ".jpg", and removing the first character leaves "jpg".
            imageSaveData.image_ext = Path.GetExtension(str).Remove(0, 1);
            FTPClient ftpclient = new FTPClient(VariableMgr.Ftp.ftpServer + ":" + VariableMgr.Ftp.ftpPort.ToString(), VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);
            ftpclient.Login();
            // The first 10 characters of DateTime.Now.ToString() are split on '-', which expects
            // the current culture to format dates as year-month-day with dashes. A string starting
            // with "YYYY-MM-DD" gives the three folder names.
            string[] array = DateTime.Now.ToString().Substring(0, 10).Split(new char[]
            {
                '-'
            });
            string text3 = array[0];
            string text4 = array[1];
            string text5 = array[2];
            // Each folder level is created separately, first for the medical images and then for
            // the thumbnails, so the full year/month/day path exists before the uploads.
            ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + text3 + "/");
            ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + text3 + "/" + text4 + "/");
            ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + text3 + "/" + text4 + "/" + text5 + "/");
            ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + text3 + "/");
            ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + text3 + "/" + text4 + "/");
            ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + text3 + "/" + text4 + "/" + text5 + "/");
            GateUtil gateUtil = new GateUtil();
            // The bitmap is written to the local temp folder first, because the FTP client uploads
            // from a file path.
            bitmap.Save(text);
            ftpclient.Upload(text, gateUtil.GetFtpUploadPath(str, ImageDirType.Medical));
            string text6 = XrayUtil.LocalMedicalTempDir + "thumb_" + str;
            // The thumbnail is made from the same bitmap and saved with a "thumb_" prefix in the
            // local temp folder before it is uploaded to the thumbnail directory.
            Image image = XrayUtil.ChangeResizeImage(bitmap, new Size(200, 200));
            image.Save(text6);
            ftpclient.Upload(text6, gateUtil.GetFtpUploadPath(str, ImageDirType.Thumbnail));
            ftpclient.Close();
            // The database row is inserted only after both uploads, so a failed upload throws
            // before any record exists.
            gateUtil.InsertImageData(imageSaveData);
            gateUtil.Dispose();
            // The local copies are deleted only after the upload and the insert, since both read
            // them.
            File.Delete(text6);
            File.Delete(text);
            bitmap.Dispose();
            ((Interface.IEquipment)this).ReloadThumbnail(this.PatientInfo.ID);
            // After the reload, the cells that were drawn into the capture are invalidated again
            // so they repaint on screen.
            if (this.tabXray.Visible)
            {
                this._xrayImageList[this.tabXray.SelectedIndex].Invalidate();
                return;
            }
            foreach (ucXRayImage ucXRayImage2 in this._xrayImageList)
            {
                if (ucXRayImage2.LoadXRay)
                {
                    ucXRayImage2.Invalidate();
                }
            }
        }

        /// <summary>
        /// Opens a landscape print preview of the whole grid panel, drawn by pd_PrintPage.
        /// </summary>
        public void PrintSplit()
        {
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            PrintDocument printDocument = new PrintDocument();
            printDocument.PrintPage += this.pd_PrintPage;
            printDocument.DefaultPageSettings.Landscape = true;
            printPreviewDialog.Document = printDocument;
            printPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// Opens a landscape print preview of the selected cell alone, drawn by pd_PrintPage2. It
        /// does nothing if that cell has no image.
        /// </summary>
        public void PrintPage()
        {
            if (!this._xrayImageList[this._selectCellID].LoadXRay)
            {
                return;
            }
            using (PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog())
            {
                PrintDocument printDocument = new PrintDocument();
                printDocument.PrintPage += this.pd_PrintPage2;
                printDocument.DefaultPageSettings.Landscape = true;
                printPreviewDialog.Document = printDocument;
                printPreviewDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the selected cell. While the cell is drawn it shows or hides patient info
        /// according to ImageSetting.PrintPatientInfo, then restores the on-screen setting.
        /// </summary>
        private void pd_PrintPage2(object sender, PrintPageEventArgs ev)
        {
            bool flag = false;
            bool showPatientInfo = ImageSetting.ShowPatientInfo;
            // The global ShowPatientInfo flag is changed only when the cell's current display
            // disagrees with the print setting. flag records that it was changed so it can be put
            // back afterwards.
            if (ImageSetting.PrintPatientInfo && !this._xrayImageList[this._selectCellID].ShowPatintInfo)
            {
                ImageSetting.ShowPatientInfo = true;
                this._xrayImageList[this._selectCellID].Invalidate();
                flag = true;
            }
            else if (!ImageSetting.PrintPatientInfo && this._xrayImageList[this._selectCellID].ShowPatintInfo)
            {
                ImageSetting.ShowPatientInfo = false;
                this._xrayImageList[this._selectCellID].Invalidate();
                flag = true;
            }
            // The cell is drawn into an off-screen bitmap of its own size, so what prints matches
            // what the cell paints.
            Bitmap bitmap = new Bitmap(this._xrayImageList[this._selectCellID].Width, this._xrayImageList[this._selectCellID].Height);
            this._xrayImageList[this._selectCellID].DrawToBitmap(bitmap, new Rectangle(0, 0, this._xrayImageList[this._selectCellID].Width, this._xrayImageList[this._selectCellID].Height));
            // The image is stretched to the page minus margins, without keeping its aspect ratio.
            // On a 1100x850 page it fills 1050x800 starting at (20,20).
            ev.Graphics.DrawImage(bitmap, 20, 20, ev.PageBounds.Width - 50, ev.PageBounds.Height - 50);
            ev.HasMorePages = false;
            bitmap.Dispose();
            // The original ShowPatientInfo value is restored and the cell repainted, so printing
            // leaves the screen unchanged.
            if (flag)
            {
                ImageSetting.ShowPatientInfo = showPatientInfo;
                this._xrayImageList[this._selectCellID].Invalidate();
            }
        }

        /// <summary>
        /// Prints the whole grid panel as one image, stretched like pd_PrintPage2, on a single
        /// page.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            Bitmap bitmap = new Bitmap(this.dpImageViewer.Width, this.dpImageViewer.Height);
            this.dpImageViewer.DrawToBitmap(bitmap, new Rectangle(0, 0, this.dpImageViewer.Width, this.dpImageViewer.Height));
            ev.Graphics.DrawImage(bitmap, 20, 20, ev.PageBounds.Width - 50, ev.PageBounds.Height - 50);
            ev.HasMorePages = false;
            bitmap.Dispose();
        }

        /// <summary>
        /// Rebuilds tab view from the loaded cells. Old tab pages are disposed, empty cells are
        /// dropped, and one tab is made per loaded cell (or one blank tab), selecting the tab whose
        /// image ID equals imageID, or tab 0.
        /// </summary>
        public void InitTabControl(string imageID = "")
        {
            // Runs only while tab view is showing, so callers must set tabXray.Visible first, as
            // InitXrayLayOut1 and the double-click handler do.
            if (this.tabXray == null || !this.tabXray.Visible)
            {
                return;
            }
            // Hides the grid panel so only the tab control is seen.
            this.dpImageViewer.Visible = false;
            int selectedIndex = 0;
            try
            {
                // Clearing a page's controls first takes the cells off the page before the page is
                // disposed, so loaded cells survive and can be placed on the new pages.
                if (!this.tabXray.IsDisposed && this.tabXray.TabPages.Count > 0)
                {
                    for (int i = 0; i < this.tabXray.TabPages.Count; i++)
                    {
                        this.tabXray.TabPages[i].Controls.Clear();
                        this.tabXray.TabPages[i].Dispose();
                    }
                    this.tabXray.TabPages.Clear();
                }
            }
            catch
            {
            }
            try
            {
                for (int j = 0; j < this._xrayImageList.Count; j++)
                {
                    if (!this._xrayImageList[j].LoadXRay)
                    {
                        this._xrayImageList[j].DragDrop -= this.사진창_DragDrop;
                        this._xrayImageList[j].DragEnter -= this.사진창_DragEnter;
                        this._xrayImageList[j].MouseDown -= this.사진창_MouseDown;
                        this._xrayImageList[j].MouseMove -= this.사진창_MouseMove;
                        this._xrayImageList[j].MouseDoubleClick -= this.사진창_MouseDoubleClick;
                        this._xrayImageList[j].Dispose();
                        this._xrayImageList.RemoveAt(j);
                    }
                }
            }
            catch
            {
            }
            selectedIndex = 0;
            try
            {
                // Every step from here is wrapped in one try. An exception leaves the tabs built
                // so far and skips the list replacement.
                List<ucXRayImage> list = this._xrayImageList.FindAll((ucXRayImage a) => a.LoadXRay);
                // A blank cell is created so the tab view always has a drop target. It is added to
                // the list but has no PatientInfo set here.
                if (list.Count == 0)
                {
                    ucXRayImage ucXRayImage = new ucXRayImage(0, this, this._curEditMode);
                    ucXRayImage.Dock = DockStyle.Fill;
                    ucXRayImage.BackColor = this.unSelectCell;
                    ucXRayImage.AllowDrop = true;
                    ucXRayImage.DragDrop += this.사진창_DragDrop;
                    ucXRayImage.DragEnter += this.사진창_DragEnter;
                    ucXRayImage.MouseDown += this.사진창_MouseDown;
                    ucXRayImage.MouseMove += this.사진창_MouseMove;
                    ucXRayImage.MouseDoubleClick += this.사진창_MouseDoubleClick;
                    list.Add(ucXRayImage);
                    TabPage tabPage = new TabPage("사진 #1");
                    tabPage.Tag = 0;
                    tabPage.Padding = new Padding(0);
                    tabPage.Margin = new Padding(0);
                    tabPage.Controls.Add(ucXRayImage);
                    this.tabXray.TabPages.Add(tabPage);
                    this.tabXray.SelectedIndex = 0;
                }
                else
                {
                    for (int k = 0; k < list.Count; k++)
                    {
                        // If more than one cell holds the same image ID, the last match decides
                        // the selected tab.
                        if (imageID == list[k].imageObjectData.id)
                        {
                            selectedIndex = k;
                        }
                        // Position is renumbered to the tab index so that mouse-down selection and
                        // tab index name the same list entry.
                        list[k].Position = k;
                        list[k].Dock = DockStyle.Fill;
                        TabPage tabPage2 = new TabPage("사진 #" + (k + 1).ToString());
                        tabPage2.Tag = k;
                        tabPage2.Padding = new Padding(0);
                        tabPage2.Margin = new Padding(0);
                        tabPage2.Controls.Add(list[k]);
                        this.tabXray.TabPages.Add(tabPage2);
                    }
                }
                // After this the list holds only the cells on tabs, in tab order, which Capture
                // and the double-click handler rely on.
                this._xrayImageList.Clear();
                this._xrayImageList.AddRange(list);
                this.tabXray.SelectedIndex = selectedIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows data alone in tab view. All existing cells are disposed, and one new cell is
        /// created, loaded and placed on a single tab.
        /// </summary>
        public void InitTabControl(ImageObjectData data)
        {
            if (this.tabXray == null || !this.tabXray.Visible)
            {
                return;
            }
            this.dpImageViewer.Visible = false;
            try
            {
                if (!this.tabXray.IsDisposed && this.tabXray.TabPages.Count > 0)
                {
                    for (int i = 0; i < this.tabXray.TabPages.Count; i++)
                    {
                        this.tabXray.TabPages[i].Controls.Clear();
                        this.tabXray.TabPages[i].Dispose();
                    }
                    this.tabXray.TabPages.Clear();
                }
            }
            catch
            {
            }
            try
            {
                // Unlike the string overload, this disposes loaded cells as well, so images shown
                // before are not kept.
                for (int j = 0; j < this._xrayImageList.Count; j++)
                {
                    this._xrayImageList[j].DragDrop -= this.사진창_DragDrop;
                    this._xrayImageList[j].DragEnter -= this.사진창_DragEnter;
                    this._xrayImageList[j].MouseDown -= this.사진창_MouseDown;
                    this._xrayImageList[j].MouseMove -= this.사진창_MouseMove;
                    this._xrayImageList[j].MouseDoubleClick -= this.사진창_MouseDoubleClick;
                    this._xrayImageList[j].Dispose();
                }
                this._xrayImageList.Clear();
            }
            catch
            {
            }
            // The new cell gets PatientInfo and is in the list before Init and 이미지셋팅 run.
            ucXRayImage ucXRayImage = new ucXRayImage(0, this, this._curEditMode);
            ucXRayImage.Dock = DockStyle.Fill;
            ucXRayImage.BackColor = this.unSelectCell;
            ucXRayImage.AllowDrop = true;
            ucXRayImage.DragDrop += this.사진창_DragDrop;
            ucXRayImage.DragEnter += this.사진창_DragEnter;
            ucXRayImage.MouseDown += this.사진창_MouseDown;
            ucXRayImage.MouseMove += this.사진창_MouseMove;
            ucXRayImage.MouseDoubleClick += this.사진창_MouseDoubleClick;
            ucXRayImage.PatientInfo = this.PatientInfo;
            this._xrayImageList.Add(ucXRayImage);
            ucXRayImage.Init();
            ucXRayImage.imageObjectData = data;
            ucXRayImage.이미지셋팅();
            TabPage tabPage = new TabPage("사진 #1");
            tabPage.Tag = 0;
            tabPage.Padding = new Padding(0);
            tabPage.Margin = new Padding(0);
            tabPage.Controls.Add(ucXRayImage);
            this.tabXray.TabPages.Add(tabPage);
            this.tabXray.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies an edit mode to the cells. Calibrate acts only on the selected cell, and every
        /// other mode is passed to each loaded cell.
        /// </summary>
        public void 도구상자상태체크(XRayEditMode mode)
        {
            if (this._xrayImageList == null)
            {
                return;
            }
            if (mode == XRayEditMode.Calibrate)
            {
                if (this._selectCellID < 0)
                {
                    return;
                }
                // XRay is false for images of type "CA", such as those made by Capture, and true
                // for every other type. Calibration then runs on the cell with that setting.
                this._xrayImageList[this._selectCellID].XRay = (this._xrayImageList[this._selectCellID].imageObjectData.type != "CA");
                this._xrayImageList[this._selectCellID].ShowCalibration();
                return;
            }
            else
            {
                // Cells without an image are skipped, so a mode change does not reach empty cells.
                for (int i = 0; i < this._xrayImageList.Count; i++)
                {
                    if (this._xrayImageList[i].LoadXRay)
                    {
                        this._xrayImageList[i].SelectXRayEditMode(mode);
                    }
                }
            }
        }

        /// <summary>
        /// Zooms the selected cell in when zoom is true, or out otherwise. It does nothing for a
        /// negative selection or an empty cell. FlipV, FlipH, RotateR and RotateL below use the
        /// same two guards.
        /// </summary>
        public void Zoom(bool zoom = false)
        {
            if (this._selectCellID < 0)
            {
                return;
            }
            if (!this._xrayImageList[this._selectCellID].LoadXRay)
            {
                return;
            }
            if (zoom)
            {
                this._xrayImageList[this._selectCellID].ZoomIn();
                return;
            }
            this._xrayImageList[this._selectCellID].ZoomOut();
        }

        public void FlipV()
        {
            if (this._selectCellID < 0)
            {
                return;
            }
            if (!this._xrayImageList[this._selectCellID].LoadXRay)
            {
                return;
            }
            this._xrayImageList[this._selectCellID].FlipV();
        }

        public void FlipH()
        {
            if (this._selectCellID < 0)
            {
                return;
            }
            if (!this._xrayImageList[this._selectCellID].LoadXRay)
            {
                return;
            }
            this._xrayImageList[this._selectCellID].FlipH();
        }

        public void RotateR()
        {
            if (this._selectCellID < 0)
            {
                return;
            }
            if (!this._xrayImageList[this._selectCellID].LoadXRay)
            {
                return;
            }
            this._xrayImageList[this._selectCellID].RotateR();
        }

        public void RotateL()
        {
            if (this._selectCellID < 0)
            {
                return;
            }
            if (!this._xrayImageList[this._selectCellID].LoadXRay)
            {
                return;
            }
            this._xrayImageList[this._selectCellID].RotateL();
        }

        /// <summary>
        /// Removes every cell from the list and the panel, then rebuilds the current layout with
        /// fresh empty cells. In view type 1, the rebuild is a blank tab.
        /// </summary>
        public void ClearAll()
        {
            this._xrayImageList.Clear();
            this.dpImageViewer.Controls.Clear();
            this.ChangeViewType(this._viewType);
        }

        /// <summary>
        /// Has no body. Calling it does nothing.
        /// </summary>
        public void 큰화면보이기(string imageID)
        {
        }

        /// <summary>
        /// Opens the edit dialog for one image. On OK it deletes this patient's local thumbnail
        /// cache folder and refreshes the image list, so edited thumbnails are rebuilt.
        /// </summary>
        public void EditXray(ImageObjectData imageObjectData)
        {
            using (EditXray editXray = new EditXray())
            {
                editXray.xRayImage = imageObjectData;
                editXray.PatientInfo = this.PatientInfo;
                editXray.StartPosition = FormStartPosition.CenterParent;
                if (editXray.ShowDialog() == DialogResult.OK)
                {
                    // The trailing backslash is trimmed before "Cache\\" is appended, so a
                    // thumbnail folder "...\\Thumb\\" maps to "...\\ThumbCache\\<Name>_<ChartID>".
                    string path = Path.Combine(VariableMgr.Ftp.localThumbnailTempDir.TrimEnd(new char[]
                    {
                        '\\'
                    }) + "Cache\\", this.PatientInfo.Name + "_" + this.PatientInfo.ChartID);
                    if (Directory.Exists(path))
                    {
                        Directory.Delete(path, true);
                    }
                    this.imageSearch1.ImageListRefresh(null, null);
                }
            }
        }

        /// <summary>
        /// Selects the clicked cell by its Position. A plain single click also repaints the
        /// selection colours. A press ends any pending drag.
        /// </summary>
        private void 사진창_MouseDown(object sender, MouseEventArgs e)
        {
            this.b사진그리드마우스드래그중 = false;
            ucXRayImage ucXRayImage = sender as ucXRayImage;
            ucXRayImage.Focus();
            // Position is used as a list index, which is valid only while each cell's Position
            // equals its index in _xrayImageList.
            this._selectCellID = ucXRayImage.Position;
            // A double-click press still changes the selection but leaves the colours, and
            // 사진창_MouseDoubleClick handles the rest.
            if (e.Clicks != 1)
            {
                return;
            }
            for (int i = 0; i < this._xrayImageList.Count; i++)
            {
                if (i == this._selectCellID)
                {
                    this._xrayImageList[i].BackColor = this.selectCell;
                }
                else
                {
                    this._xrayImageList[i].BackColor = this.unSelectCell;
                }
            }
        }

        /// <summary>
        /// While the drag flag is set, moving over a cell starts a new drag that carries the last
        /// dragged ImageObjectData. Errors from DoDragDrop are ignored.
        /// </summary>
        private void 사진창_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.b사진그리드마우스드래그중)
                {
                    base.DoDragDrop(this.dragObjectData, DragDropEffects.Move);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Accepts any drag that carries data as a move, and remembers the ImageObjectData for
        /// 사진창_MouseMove.
        /// </summary>
        private void 사진창_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data == null)
            {
                return;
            }
            this.dragObjectData = (ImageObjectData)e.Data.GetData(typeof(ImageObjectData));
            e.Effect = DragDropEffects.Move;
            this.b사진그리드마우스드래그중 = true;
        }

        /// <summary>
        /// Loads the dropped image into the target cell, selects it and recolours the cells. A
        /// sender that is not a ucXRayImage is ignored.
        /// </summary>
        private void 사진창_DragDrop(object sender, DragEventArgs e)
        {
            this.b사진그리드마우스드래그중 = false;
            ucXRayImage ucXRayImage = sender as ucXRayImage;
            // The cast runs before the sender check, so the payload must be an ImageObjectData
            // even when the drop target is not a cell.
            ImageObjectData imageObjectData = (ImageObjectData)e.Data.GetData(typeof(ImageObjectData));
            if (ucXRayImage != null)
            {
                ucXRayImage.Focus();
                // As in MouseDown, Position doubles as the list index of the target cell.
                this._selectCellID = ucXRayImage.Position;
                this._xrayImageList[this._selectCellID].PatientInfo = this.PatientInfo;
                this._xrayImageList[this._selectCellID].Init();
                this._xrayImageList[this._selectCellID].imageObjectData = imageObjectData;
                this._xrayImageList[this._selectCellID].이미지셋팅();
                this._xrayImageList[this._selectCellID].Focus();
                for (int i = 0; i < this._xrayImageList.Count; i++)
                {
                    if (i == this._selectCellID)
                    {
                        this._xrayImageList[i].BackColor = this.selectCell;
                    }
                    else
                    {
                        this._xrayImageList[i].BackColor = this.unSelectCell;
                    }
                }
            }
        }

        /// <summary>
        /// A left double-click toggles views. In tab view it returns to the grid with each image
        /// back in its old slot. In grid view it records the slots and opens the clicked image in
        /// tabs.
        /// </summary>
        private void 사진창_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Tab view opened by ChangeViewType(1) stays put. Only tab view reached from a grid
            // can go back.
            if (this.tabXray != null && this.tabXray.Visible)
            {
                if (this._viewType == 1)
                {
                    return;
                }
                this.tabXray.Visible = false;
                this.dpImageViewer.Visible = true;
                // Empty cells are dropped so that only loaded images are carried back to the grid.
                for (int i = 0; i < this._xrayImageList.Count; i++)
                {
                    if (!this._xrayImageList[i].LoadXRay)
                    {
                        this._xrayImageList[i].DragDrop -= this.사진창_DragDrop;
                        this._xrayImageList[i].DragEnter -= this.사진창_DragEnter;
                        this._xrayImageList[i].MouseDown -= this.사진창_MouseDown;
                        this._xrayImageList[i].MouseMove -= this.사진창_MouseMove;
                        this._xrayImageList[i].MouseDoubleClick -= this.사진창_MouseDoubleClick;
                        this._xrayImageList[i].Dispose();
                        this._xrayImageList.RemoveAt(i);
                    }
                }
                this._selectCellID = 0;
                // list collects the grid slots already taken by loaded images, so blank cells are
                // given the free ones.
                List<int> list = new List<int>();
                List<ucXRayImage> list2 = this._xrayImageList.FindAll((ucXRayImage a) => a.LoadXRay) ?? new List<ucXRayImage>();
                foreach (ucXRayImage xRayImage in list2)
                {
                    if (xRayImage.LoadXRay)
                    {
                        // Each image returns to the slot where its ID was recorded. An image not
                        // found in befXrayOrder gets -1 and sorts to the front.
                        int num = this.befXrayOrder.FindIndex((string a) => a.Contains(xRayImage.imageObjectData.id));
                        xRayImage.Position = num;
                        list.Add(num);
                    }
                }
                int num2 = 0;
                int num3 = 0;
                int num4 = 0;
                // Grid size comes from the view code. View 5 uses a 3x3 grid, and view 999 has no
                // row or column grid but a fixed 14 cells.
                if (this._viewType == 5)
                {
                    num3 = (num4 = 3);
                }
                else if (this._viewType == 999)
                {
                    num3 = (num4 = 0);
                }
                else
                {
                    // The code's digits give columns then rows, so 21 gives num3 = 2 and num4 = 1.
                    num3 = this._viewType.ToString().Substring(0, 1).ToInt(0);
                    num4 = this._viewType.ToString().Substring(1, 1).ToInt(0);
                }
                int count = list2.Count;
                // With befXrayOrder ["-", "A", "-", "-"] in a 2x2 grid, image A takes slot 1, and
                // three blank cells take slots 0, 2 and 3, skipping 1.
                for (int j = count; j < ((this._viewType == 999) ? 14 : (num3 * num4)); j++)
                {
                    while (list.Contains(num2))
                    {
                        num2++;
                    }
                    ucXRayImage ucXRayImage = new ucXRayImage(num2, this, this._curEditMode);
                    ucXRayImage.BackColor = this.unSelectCell;
                    ucXRayImage.AllowDrop = true;
                    ucXRayImage.DragDrop += this.사진창_DragDrop;
                    ucXRayImage.DragEnter += this.사진창_DragEnter;
                    ucXRayImage.MouseDown += this.사진창_MouseDown;
                    ucXRayImage.MouseMove += this.사진창_MouseMove;
                    ucXRayImage.MouseDoubleClick += this.사진창_MouseDoubleClick;
                    list2.Add(ucXRayImage);
                    num2++;
                }
                // Sorting by Position makes the list index equal the slot again, which selection
                // and the layout code below need.
                list2.Sort((ucXRayImage E1, ucXRayImage E2) => E1.Position.CompareTo(E2.Position));
                this._xrayImageList.Clear();
                this._xrayImageList.AddRange(list2);
                this.dpImageViewer.Controls.Clear();
                // Same placement as InitXrayLayOut999, including each cell's Tag and Position.
                if (this._viewType == 999)
                {
                    if (this._viewType == 999)
                    {
                        int num5 = 2;
                        double num6 = 0.16;
                        double num7 = 0.32;
                        double num8 = 0.44;
                        double num9 = 0.56;
                        double num10 = 0.68;
                        double num11 = 0.84;
                        double num12 = 0.28;
                        double num13 = 0.32;
                        double num14 = 0.5;
                        double num15 = 0.68;
                        double num16 = 0.72;
                        int x = (int)((double)this.dpImageViewer.ClientSize.Width * num6);
                        int num17 = (int)((double)this.dpImageViewer.ClientSize.Width * num7);
                        int num18 = (int)((double)this.dpImageViewer.ClientSize.Width * num8);
                        int num19 = (int)((double)this.dpImageViewer.ClientSize.Width * num9);
                        int num20 = (int)((double)this.dpImageViewer.ClientSize.Width * num10);
                        int num21 = (int)((double)this.dpImageViewer.ClientSize.Width * num11);
                        int num22 = (int)((double)this.dpImageViewer.ClientSize.Height * num12);
                        int num23 = (int)((double)this.dpImageViewer.ClientSize.Height * num13);
                        int num24 = (int)((double)this.dpImageViewer.ClientSize.Height * num14);
                        int num25 = (int)((double)this.dpImageViewer.ClientSize.Height * num15);
                        int num26 = (int)((double)this.dpImageViewer.ClientSize.Height * num16);
                        this._xrayImageList[0].Dock = DockStyle.None;
                        this._xrayImageList[0].Location = new Point(num5, num23 + num5);
                        this._xrayImageList[0].Size = new Size(x - num5, num24 - num23 - num5);
                        this._xrayImageList[0].Tag = "'18', '17', '58', '57'";
                        this._xrayImageList[0].Position = 0;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[0]);
                        this._xrayImageList[1].Dock = DockStyle.None;
                        this._xrayImageList[1].Location = new Point(x + num5, num23 + num5);
                        this._xrayImageList[1].Size = new Size(num17 - x - num5 * 2, num24 - num23 - num5);
                        this._xrayImageList[1].Tag = "'16', '15', '14', '56', '55', '54'";
                        this._xrayImageList[1].Position = 1;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[1]);
                        this._xrayImageList[2].Dock = DockStyle.None;
                        this._xrayImageList[2].Location = new Point(num17 + num5, num22 + num5);
                        this._xrayImageList[2].Size = new Size(num18 - num17 - num5 * 2, num24 - num22 - num5);
                        this._xrayImageList[2].Tag = "'13', '12', '53', '52'";
                        this._xrayImageList[2].Position = 2;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[2]);
                        this._xrayImageList[3].Dock = DockStyle.None;
                        this._xrayImageList[3].Location = new Point(num18 + num5, num22 + num5);
                        this._xrayImageList[3].Size = new Size(num19 - num18 - num5 * 2, num24 - num22 - num5);
                        this._xrayImageList[3].Tag = "'11', '21', '51', '61'";
                        this._xrayImageList[3].Position = 3;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[3]);
                        this._xrayImageList[4].Dock = DockStyle.None;
                        this._xrayImageList[4].Location = new Point(num19 + num5, num22 + num5);
                        this._xrayImageList[4].Size = new Size(num20 - num19 - num5 * 2, num24 - num22 - num5);
                        this._xrayImageList[4].Tag = "'22', '23', '62', '63'";
                        this._xrayImageList[4].Position = 4;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[4]);
                        this._xrayImageList[5].Dock = DockStyle.None;
                        this._xrayImageList[5].Location = new Point(num20 + num5, num23 + num5);
                        this._xrayImageList[5].Size = new Size(num21 - num20 - num5 * 2, num24 - num23 - num5);
                        this._xrayImageList[5].Tag = "'24', '25', '26', '64', '65', '66'";
                        this._xrayImageList[5].Position = 5;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[5]);
                        this._xrayImageList[6].Dock = DockStyle.None;
                        this._xrayImageList[6].Location = new Point(num21 + num5, num23 + num5);
                        this._xrayImageList[6].Size = new Size(base.ClientSize.Width - num21 - num5 * 2, num24 - num23 - num5);
                        this._xrayImageList[6].Tag = "'27', '28', '67', '68'";
                        this._xrayImageList[6].Position = 6;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[6]);
                        this._xrayImageList[7].Dock = DockStyle.None;
                        this._xrayImageList[7].Location = new Point(num5, num24 + num5);
                        this._xrayImageList[7].Size = new Size(x - num5, num25 - num24 - num5);
                        this._xrayImageList[7].Tag = "'48', '47', '88', '87'";
                        this._xrayImageList[7].Position = 7;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[7]);
                        this._xrayImageList[8].Dock = DockStyle.None;
                        this._xrayImageList[8].Location = new Point(x + num5, num24 + num5);
                        this._xrayImageList[8].Size = new Size(num17 - x - num5 * 2, num25 - num24 - num5);
                        this._xrayImageList[8].Tag = "'46', '45', '44', '86', '85', '84'";
                        this._xrayImageList[8].Position = 8;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[8]);
                        this._xrayImageList[9].Dock = DockStyle.None;
                        this._xrayImageList[9].Location = new Point(num17 + num5, num24 + num5);
                        this._xrayImageList[9].Size = new Size(num18 - num17 - num5 * 2, num26 - num24 - num5);
                        this._xrayImageList[9].Tag = "'43', '42', '83', '82'";
                        this._xrayImageList[9].Position = 9;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[9]);
                        this._xrayImageList[10].Dock = DockStyle.None;
                        this._xrayImageList[10].Location = new Point(num18 + num5, num24 + num5);
                        this._xrayImageList[10].Size = new Size(num19 - num18 - num5 * 2, num26 - num24 - num5);
                        this._xrayImageList[10].Tag = "'41', '31', '81', '71'";
                        this._xrayImageList[10].Position = 10;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[10]);
                        this._xrayImageList[11].Dock = DockStyle.None;
                        this._xrayImageList[11].Location = new Point(num19 + num5, num24 + num5);
                        this._xrayImageList[11].Size = new Size(num20 - num19 - num5 * 2, num26 - num24 - num5);
                        this._xrayImageList[11].Tag = "'32', '33', '72', '73'";
                        this._xrayImageList[11].Position = 11;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[11]);
                        this._xrayImageList[12].Dock = DockStyle.None;
                        this._xrayImageList[12].Location = new Point(num20 + num5, num24 + num5);
                        this._xrayImageList[12].Size = new Size(num21 - num20 - num5 * 2, num25 - num24 - num5);
                        this._xrayImageList[12].Tag = "'34', '35', '36', '74', '75', '76'";
                        this._xrayImageList[12].Position = 12;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[12]);
                        this._xrayImageList[13].Dock = DockStyle.None;
                        this._xrayImageList[13].Location = new Point(num21 + num5, num24 + num5);
                        this._xrayImageList[13].Size = new Size(base.ClientSize.Width - num21 - num5 * 2, num25 - num24 - num5);
                        this._xrayImageList[13].Tag = "'37', '38', '77', '78'";
                        this._xrayImageList[13].Position = 13;
                        this.dpImageViewer.Controls.Add(this._xrayImageList[13]);
                    }
                }
                else
                {
                    // Row-by-row placement as in InitXrayLayOut. For view 5 only the middle row
                    // and column are added.
                    int num27 = this.dpImageViewer.ClientRectangle.Width / num3;
                    int num28 = this.dpImageViewer.ClientRectangle.Height / num4;
                    for (int k = 0; k < num4; k++)
                    {
                        for (int l = 0; l < num3; l++)
                        {
                            if (this._viewType != 5 || ((l != 0 && l != 2) || k == 1))
                            {
                                this._xrayImageList[k * num3 + l].Dock = DockStyle.None;
                                this._xrayImageList[k * num3 + l].Location = new Point(l * num27, k * num28);
                                this._xrayImageList[k * num3 + l].Size = new Size(num27, num28);
                                this._xrayImageList[k * num3 + l].Position = k * num3 + l;
                                this.dpImageViewer.Controls.Add(this._xrayImageList[k * num3 + l]);
                            }
                        }
                    }
                }
            }
            else
            {
                // Records each grid slot in order, as an image ID or "-" for an empty cell, so the
                // return from tab view can restore the same positions.
                this.befXrayOrder.Clear();
                try
                {
                    foreach (ucXRayImage ucXRayImage in this._xrayImageList)
                    {
                        if (ucXRayImage.LoadXRay)
                        {
                            this.befXrayOrder.Add(ucXRayImage.imageObjectData.id);
                        }
                        else
                        {
                            this.befXrayOrder.Add("-");
                        }
                    }
                }
                catch
                {
                }
                // The double-clicked cell's image ID picks which tab is selected after the tab
                // view is rebuilt.
                ucXRayImage ucXRayImage2 = sender as ucXRayImage;
                if (this.tabXray != null)
                {
                    this.tabXray.Visible = true;
                }
                this.InitTabControl(ucXRayImage2.imageObjectData.id);
            }
            // Reapplies the current edit mode to the loaded cells, which may be newly created or
            // moved.
            this.도구상자상태체크(this._curEditMode);
        }

        /// <summary>
        /// Maps a view code to its layout: 21, 12, 22 and 33 are column/row grids, 5 is the cross,
        /// 999 the 14-cell layout, and 1 the tab view.
        /// </summary>
        public void ChangeViewType(int viewType)
        {
            if (viewType == 21)
            {
                this.InitXrayLayOut(2, 1);
            }
            else if (viewType == 12)
            {
                this.InitXrayLayOut(1, 2);
            }
            else if (viewType == 22)
            {
                this.InitXrayLayOut(2, 2);
            }
            else if (viewType == 33)
            {
                this.InitXrayLayOut(3, 3);
            }
            else if (viewType == 5)
            {
                this.InitXrayLayOut5();
            }
            else if (viewType == 999)
            {
                this.InitXrayLayOut999();
            }
            else if (viewType == 1)
            {
                this.InitXrayLayOut1();
            }
            // The code is stored even when it matches none of the cases, and Resize and the
            // double-click handler then read it.
            this._viewType = viewType;
        }

        /// <summary>
        /// Loads each thumbnail image into every cell whose Tag contains its toothNo. A later image
        /// replaces an earlier one in the same cell, and an empty toothNo matches every Tag.
        /// </summary>
        public void GoPeriapical()
        {
            if (this.myThumbnail.imageObjectDatas == null)
            {
                return;
            }
            List<ImageObjectData> list = new List<ImageObjectData>();
            list.AddRange(this.myThumbnail.imageObjectDatas);
            foreach (ImageObjectData iod in list)
            {
                for (int i = 0; i < this._xrayImageList.Count; i++)
                {
                    // Tag is set only by the 14-cell layout, so the other layouts leave it unset.
                    if (this._xrayImageList[i].Tag.ToString().Contains(iod.toothNo))
                    {
                        this._xrayImageList[i].Init();
                        this._xrayImageList[i].imageObjectData = iod;
                        this._xrayImageList[i].이미지셋팅();
                    }
                }
            }
        }

        /// <summary>
        /// Loads an album's images into the cells given by their stored Pos, which is the Position
        /// saved by SaveAlbum.
        /// </summary>
        public void GoAlbum(int id)
        {
            // The join matches album detail rows of album id to their image rows. Images are not
            // filtered on validity here.
            string query = "SELECT a.Pos, b.* FROM albumdetail  a, images b where a.ImgId = b.Image_ID AND a.Id = @iID;";
            foreach (DataRow dataRow in Sql.ExecuteData(query, new List<MySqlParameter>
            {
                new MySqlParameter("@iID", id)
            }).Rows)
            {
                ImageObjectData imageObjectData = default(ImageObjectData);
                string text = string.Empty;
                text = dataRow["Image_ID"].ToString() + "." + dataRow["Image_Ext"].ToString();
                imageObjectData.date = dataRow["Image_Date"].ToString().Trim();
                imageObjectData.time = dataRow["Image_Time"].ToString().Trim();
                imageObjectData.id = dataRow["Image_ID"].ToString().Trim();
                imageObjectData.name = text;
                imageObjectData.imageName = dataRow["Image_ID"].ToString().Trim();
                imageObjectData.toothNo = dataRow["Tooth_No"].ToString().Trim();
                imageObjectData.equip = dataRow["Equip_ID"].ToString().Trim();
                imageObjectData.type = dataRow["Image_Type_ID"].ToString().Trim();
                imageObjectData.option = dataRow["Image_Option"].ToString().Trim();
                // The DPI columns are parsed with the current culture, so they must hold numbers
                // in that culture's format.
                imageObjectData.x = float.Parse(dataRow["Dpi_X"].ToString().Trim());
                imageObjectData.y = float.Parse(dataRow["Dpi_Y"].ToString().Trim());
                imageObjectData.ctPath = dataRow["CTpath"].ToString().Trim();
                imageObjectData.Anno = dataRow["Anno"].ToString().Trim();
                // Pos is used directly as a list index, so the current layout must have at least
                // Pos + 1 cells.
                this._xrayImageList[Convert.ToInt32(dataRow["Pos"])].Init();
                this._xrayImageList[Convert.ToInt32(dataRow["Pos"])].imageObjectData = imageObjectData;
                this._xrayImageList[Convert.ToInt32(dataRow["Pos"])].이미지셋팅();
            }
        }

        /// <summary>
        /// Saves the loaded cells as a named album. It does nothing without a loaded cell or when
        /// the title dialog is cancelled.
        /// </summary>
        public void SaveAlbum()
        {
            if (this._xrayImageList == null || this._xrayImageList.Count == 0)
            {
                return;
            }
            List<ucXRayImage> imageData = this._xrayImageList.FindAll((ucXRayImage a) => a.LoadXRay);
            if (imageData.Count == 0)
            {
                return;
            }
            using (AlbumTitle albumTitle = new AlbumTitle())
            {
                albumTitle.StartPosition = FormStartPosition.CenterParent;
                // On OK the dialog's Tag holds the album name.
                if (albumTitle.ShowDialog() == DialogResult.OK)
                {
                    // The album stores the current _viewType so the layout can be chosen again
                    // when the album is opened. The patient comes from PatientData.gID, not from
                    // this.PatientInfo.
                    List<MySqlParameter> sqlParams = new List<MySqlParameter>
                    {
                        new MySqlParameter("@iAlbum_Name", albumTitle.Tag.ToString()),
                        new MySqlParameter("@iPatient_ID", PatientData.gID),
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                        new MySqlParameter("@iViewType", this._viewType)
                    };
                    string str = "\r\n\t\t                INSERT INTO Album\r\n\t\t\t                (Name,PatID,Valid,ViewType,AddID,AddDate)\r\n\t\t                VALUES\r\n\t\t\t                (@iAlbum_Name,@iPatient_ID,'Y',@iViewType,@iUserID,Now())  ; ";
                    // The new album ID is needed for its detail rows. A result of 0 or less skips
                    // the details and the list refresh.
                    int num = Sql.ExecuteInsertReturnID(str, sqlParams);
                    if (num > 0)
                    {
                        str = "\r\n\t\t                INSERT INTO AlbumDetail (ID, ImgID, Pos, Anno,Valid,AddID,AddDate)\r\n\t\t                VALUES (@iID, @iImgID, @iPos,@iAnno,'Y', @iUserID,Now())  ; ";
                        ArrayList arrayList = new ArrayList();
                        foreach (ucXRayImage ucXRayImage in imageData)
                        {
                            // Each loaded cell becomes one parameter set, with its image ID, its
                            // grid Position and no annotation. The sets are run together against
                            // the detail insert.
                            MySqlParameter[] value = new MySqlParameter[]
                            {
                                new MySqlParameter("@iID", num),
                                new MySqlParameter("@iImgID", ucXRayImage.imageObjectData.id),
                                new MySqlParameter("@iPos", ucXRayImage.Position),
                                new MySqlParameter("@iAnno", null),
                                new MySqlParameter("@iUserID", LoginInfo.UserID)
                            };
                            arrayList.Add(value);
                        }
                        Sql.ExecuteNonQuery(str, arrayList);
                        // Reloads the album list so the saved album shows up.
                        this.imageSearch1.PatientAlbum();
                    }
                }
            }
        }

        /// <summary>
        /// Finds the thumbnail entry with the given image ID and hands it to
        /// ImgxUtil.InsertTXThumbnail with this patient. It does nothing when no thumbnails are
        /// loaded.
        /// </summary>
        public void InsertTXThumbnail(string imageID)
        {
            if (this.myThumbnail.imageObjectDatas == null)
            {
                return;
            }
            // If no entry matches, FirstOrDefault returns the type's default value, which is
            // passed on unchanged.
            ImageObjectData iod = (from i in this.myThumbnail.imageObjectDatas
                                   where i.id == imageID
                                   select i).FirstOrDefault<ImageObjectData>();
            ImgxUtil.InsertTXThumbnail(iod, this.PatientInfo);
        }

        /// <summary>
        /// This and most IAnnotation members below have no body, so calls through the interface do
        /// nothing here.
        /// </summary>
        void Interface.IAnnotation.DrawAnnotations(Interface.AnnotationData annData)
        {
        }

        void Interface.IAnnotation.DrawReflection(Interface.ReflectionData annData)
        {
        }

        void Interface.IAnnotation.DrawFunction(Interface.FunctionData annData)
        {
        }

        void Interface.IAnnotation.UndoRedoAnnotations(Interface.DoType type)
        {
        }

        void Interface.IAnnotation.SaveImageAndAnnotations()
        {
        }

        void Interface.IAnnotation.ExportImage()
        {
        }

        void Interface.IAnnotation.MakeCollection(int type)
        {
        }

        void Interface.IAnnotation.ChangeUserMode(Interface.WorkMode mode)
        {
        }

        /// <summary>
        /// Only view code 4 is handled, and it builds a 2x2 grid. Other codes are ignored, and
        /// _viewType is not updated.
        /// </summary>
        void Interface.IAnnotation.ChangeViewType(int viewType)
        {
            if (viewType == 4)
            {
                this.InitXrayLayOut(2, 2);
            }
        }

        void Interface.IAnnotation.ChageScreenMode(Interface.ScreenMode mode)
        {
        }

        void Interface.IAnnotation.ChangeAlbumScreenMode(Interface.ScreenMode mode)
        {
        }

        /// <summary>
        /// Cancels every docking attempt, so the dock panels cannot be dragged away from their set
        /// positions.
        /// </summary>
        private void dockManager1_StartDocking(object sender, DockPanelCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the dock manager, the left search panel holding imageSearch1, the top thumbnail
        /// panel, the grid panel and the tab control. It applies the resource layout and wires Load
        /// and Shown. Resize is wired later, in Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::iProCloud.XRay.MultiViewerContainer));
            this.dockManager1 = new global::DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dpImageSerach = new global::DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            this.imageSearch1 = new global::iProCloud.XRay.ImageSearch();
            this.dpThumbnail = new global::DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            this.dpImageViewer = new global::DevExpress.XtraEditors.PanelControl();
            this.tabXray = new global::System.Windows.Forms.TabControl();
            ((global::System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dpImageSerach.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dpThumbnail.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dpImageViewer)).BeginInit();
            this.SuspendLayout();
            this.dockManager1.DockingOptions.ShowCaptionOnMouseHover = true;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new global::DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpImageSerach,
            this.dpThumbnail});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockManager1.StartDocking += new global::DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockManager1_StartDocking);
            this.dockManager1.Sizing += new global::DevExpress.XtraBars.Docking.SizingEventHandler(this.dockManager1_Sizing);
            this.dpImageSerach.Controls.Add(this.dockPanel1_Container);
            this.dpImageSerach.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dpImageSerach.ID = new global::System.Guid("27481a02-eb18-460c-aaaa-90b087d7601f");
            resources.ApplyResources(this.dpImageSerach, "dpImageSerach");
            this.dpImageSerach.Name = "dpImageSerach";
            this.dpImageSerach.Options.AllowFloating = false;
            this.dpImageSerach.Options.FloatOnDblClick = false;
            this.dpImageSerach.Options.ShowAutoHideButton = false;
            this.dpImageSerach.Options.ShowCloseButton = false;
            this.dpImageSerach.Options.ShowMaximizeButton = false;
            this.dpImageSerach.Options.ShowMinimizeButton = false;
            this.dpImageSerach.OriginalSize = new global::System.Drawing.Size(290, 564);
            this.dockPanel1_Container.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dockPanel1_Container.Controls.Add(this.imageSearch1);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.imageSearch1.Appearance.Font = ((global::System.Drawing.Font)(resources.GetObject("imageSearch1.Appearance.Font")));
            this.imageSearch1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.imageSearch1, "imageSearch1");
            this.imageSearch1.Name = "imageSearch1";
            this.dpThumbnail.Controls.Add(this.dockPanel2_Container);
            this.dpThumbnail.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dpThumbnail.FloatVertical = true;
            this.dpThumbnail.ID = new global::System.Guid("d207d550-5605-4305-bddc-f79f58fbf34f");
            resources.ApplyResources(this.dpThumbnail, "dpThumbnail");
            this.dpThumbnail.Name = "dpThumbnail";
            this.dpThumbnail.Options.ShowAutoHideButton = false;
            this.dpThumbnail.Options.ShowCloseButton = false;
            this.dpThumbnail.OriginalSize = new global::System.Drawing.Size(671, 150);
            this.dockPanel2_Container.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            resources.ApplyResources(this.dpImageViewer, "dpImageViewer");
            this.dpImageViewer.Name = "dpImageViewer";
            resources.ApplyResources(this.tabXray, "tabXray");
            this.tabXray.Name = "tabXray";
            this.tabXray.SelectedIndex = 0;
            this.AllowDrop = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabXray);
            this.Controls.Add(this.dpImageViewer);
            this.Controls.Add(this.dpThumbnail);
            this.Controls.Add(this.dpImageSerach);
            this.DoubleBuffered = true;
            this.Name = "MultiViewerContainer";
            this.Load += new System.EventHandler(this.MultiViewerContainer_Load);
            this.Shown += new global::System.EventHandler(this.MultiViewerContainer_Shown);
            ((global::System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dpImageSerach.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dpThumbnail.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.dpImageViewer)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Thumbnail browser placed in dpThumbnail on Load. Its imageObjectDatas feed GoPeriapical
        /// and InsertTXThumbnail.
        /// </summary>
        private ThumbnailBrower myThumbnail = new ThumbnailBrower("thum");

        /// <summary>
        /// Last ImageObjectData seen in a drag-enter, reused as the payload when a drag starts from
        /// a cell.
        /// </summary>
        private ImageObjectData dragObjectData;

        /// <summary>
        /// Grid slot order saved on entering tab view, holding an image ID or "-" per slot, and
        /// used to put images back on return.
        /// </summary>
        private List<string> befXrayOrder = new List<string>();

        private System.Resources.ResourceManager rm;

        /// <summary>
        /// Copy of ButImpImage mirrored top to bottom. Both stay null when the implant file is
        /// missing.
        /// </summary>
        public Image UpImpImage;

        public Image ButImpImage;

        /// <summary>
        /// All cells of the current view. In grid view, index equals each cell's Position. In tab
        /// view, index equals the tab index.
        /// </summary>
        private List<ucXRayImage> _xrayImageList = new List<ucXRayImage>();

        /// <summary>
        /// Set when a drag enters the form or a cell, cleared on mouse-down and drop. While set,
        /// moving over a cell starts a new drag.
        /// </summary>
        private bool b사진그리드마우스드래그중 = false;

        private PatientInfo patientInfo = null;

        /// <summary>
        /// Background colour of the selected cell, slightly darker than the colour of unselected
        /// cells.
        /// </summary>
        private Color selectCell = Color.FromArgb(30, 30, 30);

        private Color unSelectCell = Color.FromArgb(40, 40, 40);

        /// <summary>
        /// List index of the selected cell, reset to 0 whenever a layout is rebuilt.
        /// </summary>
        private int _selectCellID;

        /// <summary>
        /// Current view code as used by ChangeViewType, starting as the 2x2 grid.
        /// </summary>
        public int _viewType { get; set; } = 22;

        private int lineWidth = 1;

        /// <summary>
        /// Edit mode passed to each new cell and reapplied after a double-click. No method shown
        /// changes it.
        /// </summary>
        private XRayEditMode _curEditMode = XRayEditMode.Pointer;

        /// <summary>
        /// Set by ReloadThumbnail with an image ID so that Shown keeps the tab view.
        /// </summary>
        private bool call = false;

        private DockManager dockManager1;

        private ControlContainer dockPanel2_Container;

        private ControlContainer dockPanel1_Container;

        /// <summary>
        /// Grid view panel holding the placed cells. Hidden while tabXray is visible.
        /// </summary>
        public PanelControl dpImageViewer;

        public DockPanel dpThumbnail;

        public DockPanel dpImageSerach;

        private ImageSearch imageSearch1;

        /// <summary>
        /// Single-image tab view. Its Visible flag marks which view is active.
        /// </summary>
        private TabControl tabXray;

        private IContainer components = null;
    }
}
