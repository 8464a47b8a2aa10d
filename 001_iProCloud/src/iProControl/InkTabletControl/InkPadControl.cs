/*
 * A Windows Forms control that collects pen ink on the drawArea panel through an ink overlay
 * attached to the panel's window handle, with a toolbar that picks pen colour, highlighter colour,
 * stroke width and erase modes. Toolbar handlers write the shared draw-state, colour and width
 * fields and push them into the overlay's default drawing attributes. Rectangle-delete mode
 * disables the overlay so the panel's own mouse handlers can track, paint and apply a drag
 * rectangle. Public methods load, save and clear the ink, measure how far down it reaches, and
 * capture the inked strip as an image by copying pixels from the control's device context. The
 * overlay must exist before any toolbar handler runs, because each one writes to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Ink;
using System.IO;
using System.Runtime.InteropServices;
using IProCloud.Library.CommonControl;

namespace iProCloud.iProControl.InkTabletControl {
    public partial class InkPadControl : UserControl {
        #region Enums
        /// <summary>
        /// Mode the pad is in. SetInkDrawState maps each value to overlay editing settings, while
        /// DeleteRect is carried out by the panel's mouse handlers instead of the overlay.
        /// </summary>
        private enum InkDrawState {
            Ink, MarkerInk, Select, Delete, DeleteRect, PointErase
        }
        /// <summary>
        /// Palette choices that SetPenColor turns into System.Drawing colours. Green is drawn as
        /// YellowGreen.
        /// </summary>
        private enum InkPenColor {
            Black, Blue, Red, Yellow, Green, SkyBlue
        }
        #endregion
        #region const values
        /// <summary>
        /// Stroke widths in ink-space units, written to DefaultDrawingAttributes.Width by the three
        /// width buttons.
        /// </summary>
        private const float ThinInkWidth = 15.0f;
        private const float MediumInkWidth = 53.0f;
        private const float ThickInkWidth = 100.0f;
        #endregion
        #region private variable
        /// <summary>
        /// Ink overlay bound to drawArea's window handle. Every stroke, attribute and mode change
        /// goes through it.
        /// </summary>
        private InkPad _inkOverlay;

        /// <summary>
        /// Read by the mouse and paint handlers to decide whether a delete rectangle is tracked and
        /// drawn.
        /// </summary>
        private InkDrawState _inkDrawState;
        private InkPenColor _inkColor;
        /// <summary>
        /// Last chosen width. It is reapplied after every mode or colour change, because
        /// SetInkDrawInk replaces the attributes object and would otherwise drop it.
        /// </summary>
        private float _inkWidth;

        /// <summary>
        /// Panel-pixel positions of the mouse press and of the latest move or release.
        /// GetDragRectangle normalises them into a rectangle.
        /// </summary>
        private Point _startPoint;
        private Point _endPoint;

        /// <summary>
        /// _rectDrag is the rectangle painted during a drag. _rectDragRePaint is one pixel wider
        /// and taller, so the invalidated area also covers the right and bottom border lines that
        /// DrawRectangle draws.
        /// </summary>
        private Rectangle _rectDrag;
        private Rectangle _rectDragRePaint;

        private byte[] _inkBytes = null;

        /// <summary>
        /// Ink object built by SetData and handed to the overlay.
        /// </summary>
        private Ink myInk;
        #endregion
        #region Public Property
        /// <summary>
        /// Serialises the whole ink on every read. A null result (GetData failed) or a stream of
        /// exactly two bytes counts as empty.
        /// </summary>
        public bool IsEmpty {
            get {
                bool retVal = false;
                byte[] inkData = this.GetData();
                if (inkData == null || inkData.Length == 2)
                    retVal = true;
                return retVal;
            }
        }
        #region DesignmodeProperty

        /// <summary>
        /// Background image of the drawing panel; strokes are rendered over it.
        /// </summary>
        [Category("Ink Control"), Description("바탕 이미지")]
        public Image NoteImage {
            get { return this.drawArea.BackgroundImage; }
            set { this.drawArea.BackgroundImage = value; }
        }

        [Category("Ink Control"), Description("바탕 이미지 레이아웃")]
        public ImageLayout NoteImageLayout {
            get { return this.drawArea.BackgroundImageLayout; }
            set { this.drawArea.BackgroundImageLayout = value; }
        }

        /// <summary>
        /// Passes straight through to the overlay; while it is false, pen input is not collected.
        /// The pen, marker and width handlers set it back to true.
        /// </summary>
        [Category("Ink Control"), Description("활성화여부")]
        public bool InkEnabled {
            get { return _inkOverlay.Enabled; }
            set { _inkOverlay.Enabled = value; }
        }

        /// <summary>
        /// The designer starts the toolbar hidden, so tools can only be changed from the UI once
        /// this is set to true.
        /// </summary>
        [Category("Ink Control"), Description("ToolBar활성여부")]
        public bool ToolBarVisible {
            get { return tsToolbar.Visible; }
            set { tsToolbar.Visible = value; }
        }
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// InitializeComponent must run first so that drawArea exists. The two PerformClick calls
        /// route through the colour and width handlers, so the starting state (Ink mode, black,
        /// width 15, matching buttons checked) comes from the same code as a user click.
        /// </summary>
        public InkPadControl() {
            InitializeComponent();

            // Reading drawArea.Handle forces the panel's window to be created so the overlay has a
            // window to attach to.
            _inkOverlay = new InkPad(this.drawArea.Handle);
            _inkOverlay.DynamicRendering = true;
            _inkOverlay.Enabled = false;

            this.tsbPenBlack.PerformClick();
            this.tsbLineWidth1.PerformClick();
        }
        #endregion
        #region Event Handler
        /// <summary>
        /// Repaints the whole panel after a stroke is added.
        /// </summary>
        private void InkStrokeAdded(object sender, InkCollectorStrokeEventArgs e) {
            this.drawArea.Invalidate();
        }
        private void InkPainted(object sender, PaintEventArgs e) {

        }
        #endregion
        #region Public Method
        /// <summary>
        /// Replaces the current ink with strokes loaded from serialized bytes. The overlay is
        /// disabled during the swap and then returned to its previous Enabled value. If loading
        /// throws, the error text is shown in a message box and the overlay stays disabled.
        /// </summary>
        public void SetData(byte[] data) {
            try {
                // Clear runs before the load, so the old strokes are already gone even if the new
                // bytes fail to load.
                this.Clear();
                bool tEnabled = _inkOverlay.Enabled;
                _inkOverlay.Enabled = false;
                myInk = new Ink();
                myInk.Load(data);
                _inkOverlay.Ink = myInk;
                this.drawArea.Invalidate();
                _inkOverlay.Enabled = tEnabled;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Serialises the overlay's ink in the library's default format. On an exception it shows
        /// the message and returns null, which IsEmpty treats as empty.
        /// </summary>
        public byte[] GetData() {
            byte[] retVal = null;
            try {
                retVal = _inkOverlay.Ink.Save();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message.ToString());
            }
            return retVal;
        }

        /// <summary>
        /// Scans every stroke's ink-space bounding box for the lowest bottom edge, then converts it
        /// to panel pixels. With no view transform, strokes spanning ink y 500 to 2500 give Bottom
        /// 2500 HIMETRIC, about 94 px at 96 DPI. With no strokes, Bottom stays 0.
        /// </summary>
        public int GetInkHeight() {
            // Top starts at a large sentinel so the first stroke's Y always replaces it; Bottom
            // starts at 0 so the first bottom edge always replaces it.
            int Top = 1000000;
            int Bottom = 0;

            Strokes strokes = _inkOverlay.Ink.Strokes;

            Rectangle inkRectangle;

            for (int i = 0; i < strokes.Count; i++) {
                inkRectangle = strokes[i].GetBoundingBox();

                if (Bottom < inkRectangle.Y + inkRectangle.Height) {
                    Bottom = inkRectangle.Y + inkRectangle.Height;
                }

                if (Top > inkRectangle.Y) {
                    Top = inkRectangle.Y;
                }
            }

            Point ResizePoint = new Point();
            // Both vertical extents ride in one Point, so a single InkSpaceToPixel call converts
            // them together.
            ResizePoint.X = Top;
            ResizePoint.Y = Bottom;
            using (Graphics g = drawArea.CreateGraphics()) {
                _inkOverlay.Renderer.InkSpaceToPixel(g, ref ResizePoint);
            }
            Top = ResizePoint.X;
            Bottom = ResizePoint.Y;

            return Bottom;
        }


        /// <summary>
        /// Uses the same extent scan as GetInkHeight, converted to pixels. It then adds a 10-pixel
        /// margin above and below the ink and captures a full-width horizontal strip of the
        /// control. Example: Top 40 and Bottom 140 give newTop 30 and newHeight 120.
        /// </summary>
        public Image GetImage() {
            int Top = 1000000;
            int Bottom = 0;

            Strokes strokes = _inkOverlay.Ink.Strokes;

            Image resultImage = null;
            Rectangle inkRectangle;

            for (int i = 0; i < strokes.Count; i++) {
                inkRectangle = strokes[i].GetBoundingBox();

                if (Bottom < inkRectangle.Y + inkRectangle.Height) {
                    Bottom = inkRectangle.Y + inkRectangle.Height;
                }

                if (Top > inkRectangle.Y) {
                    Top = inkRectangle.Y;
                }
            }

            Point ResizePoint = new Point();
            ResizePoint.X = Top;
            ResizePoint.Y = Bottom;
            using (Graphics g = drawArea.CreateGraphics()) {
                _inkOverlay.Renderer.InkSpaceToPixel(g, ref ResizePoint);
            }
            Top = ResizePoint.X;
            Bottom = ResizePoint.Y;

            int newTop = Top - 10;
            int newHeight = Bottom - Top + 20;

            // Near the top edge the strip starts at 0, and the height shrinks by Top so the lower
            // margin still ends at Bottom + 10. Example: Top 5 and Bottom 100 give newTop 0 and
            // newHeight 110.
            if (Top < 10) {
                newTop = 0;
                newHeight = newHeight - Top;
            }

            // Trims the strip so it ends at the panel's bottom edge. Example: panel height 349,
            // newTop 300 and newHeight 80 give newHeight 49.
            if ((newTop + newHeight) > drawArea.Height) {

                newHeight = newHeight - (newTop + newHeight - drawArea.Height);
            }

            // Offsets by drawArea's location because GetCaptureImage copies from the control's own
            // client area, not from the panel's.
            Rectangle rect = new Rectangle(this.drawArea.Location.X,
                                            this.drawArea.Location.Y +  newTop,
                                            this.Width,
                                            newHeight);

            resultImage = this.GetCaptureImage(rect);
            return resultImage;
        }



        /// <summary>
        /// Saves the strokes as a GIF, decodes that into a bitmap and draws it at native size onto
        /// a copy of the control's own BackgroundImage. It returns null when there are no strokes
        /// or when any step throws, including when there is no background image.
        /// </summary>
        public Image GetInkImage() {
            if (_inkOverlay.Ink.Strokes.Count > 0) {
                try {
                    //make an Ink picture
                    byte[] strokeBits = _inkOverlay.Ink.Save(PersistenceFormat.Gif, CompressionMode.Maximum);
                    MemoryStream ms = new MemoryStream(strokeBits);
                    Bitmap inkBm = new Bitmap(ms);

                    //overlay the backimg and the ink 
                    Bitmap target = new Bitmap(this.BackgroundImage);
                    using (Graphics g = Graphics.FromImage(target)) {
                        g.DrawImage(inkBm, new Rectangle(0, 0, inkBm.Width, inkBm.Height));
                    }
                    return target;
                } catch { return null; }
            } else
                return null;
        }

        /// <summary>
        /// Changes only the attribute width; height, tip and colour stay as they are.
        /// </summary>
        private void SetInkPenWidth(float width) {
            _inkOverlay.DefaultDrawingAttributes.Width = width;
        }

        /// <summary>
        /// Stroke-erase mode: the overlay deletes each whole stroke the eraser touches.
        /// </summary>
        private void SetInkDrawDelete() {
            _inkDrawState = InkDrawState.Delete;
            _inkOverlay.EditingMode = InkOverlayEditingMode.Delete;
            _inkOverlay.EraserMode = InkOverlayEraserMode.StrokeErase;
        }

        /// <summary>
        /// The overlay is disabled so pen and mouse input reach drawArea's mouse handlers instead
        /// of being collected as ink.
        /// </summary>
        private void SetInkDrawDeleteRect() {
            _inkDrawState = InkDrawState.DeleteRect;
            this.Cursor = Cursors.Cross;
            _inkOverlay.Enabled = false;
        }

        private void SetInkDrawPointErase() {
            _inkDrawState = InkDrawState.PointErase;
            _inkOverlay.EditingMode = InkOverlayEditingMode.Delete;
            _inkOverlay.EraserMode = InkOverlayEraserMode.PointErase;
        }

        private void SetInkDrawSelect() {
            _inkDrawState = InkDrawState.Select;
            _inkOverlay.EditingMode = InkOverlayEditingMode.Select;
        }

        /// <summary>
        /// Installs a fresh DrawingAttributes, which discards colour, width, marker tip and raster
        /// operation. Callers therefore reapply colour and width after this.
        /// </summary>
        private void SetInkDrawInk() {
            _inkDrawState = InkDrawState.Ink;
            _inkOverlay.EditingMode = InkOverlayEditingMode.Ink;
            DrawingAttributes standardAttributes = new DrawingAttributes();
            _inkOverlay.DefaultDrawingAttributes = standardAttributes;
        }

        /// <summary>
        /// Changes the existing attributes rather than replacing them. It sets a 80×250 rectangular
        /// tip with MaskPen, so the colour combines with what lies underneath instead of covering
        /// it. Callers then overwrite the width with _inkWidth, while the 250 height remains.
        /// </summary>
        private void SetInkDrawMarkerInk() {
            _inkDrawState = InkDrawState.MarkerInk;
            _inkOverlay.EditingMode = InkOverlayEditingMode.Ink;
            _inkOverlay.DefaultDrawingAttributes.Width = 80f;
            _inkOverlay.DefaultDrawingAttributes.Height = 250f;
            _inkOverlay.DefaultDrawingAttributes.PenTip = PenTip.Rectangle;
            _inkOverlay.DefaultDrawingAttributes.RasterOperation = RasterOperation.MaskPen;
        }

        private void SetHColor(Color newColor) {
            _inkOverlay.DefaultDrawingAttributes.PenTip = PenTip.Rectangle;
            _inkOverlay.DefaultDrawingAttributes.RasterOperation = RasterOperation.MaskPen;
        }

        /// <summary>
        /// Dispatches to the per-mode setter. Values without a case leave the overlay unchanged.
        /// </summary>
        private void SetInkDrawState(InkDrawState state) {
            switch (state) {
                case InkDrawState.Delete:
                    SetInkDrawDelete();
                    break;
                case InkDrawState.DeleteRect:
                    SetInkDrawDeleteRect();
                    break;
                case InkDrawState.Ink:
                    SetInkDrawInk();
                    break;
                case InkDrawState.MarkerInk:
                    SetInkDrawMarkerInk();
                    break;
                case InkDrawState.PointErase:
                    SetInkDrawPointErase();
                    break;
                case InkDrawState.Select:
                    SetInkDrawSelect();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Records the palette choice and sets the overlay's drawing colour. Any value without a
        /// case keeps the Black default.
        /// </summary>
        private void SetPenColor(InkPenColor color) {
            Color newColor = Color.Black;
            switch (color) {
                case InkPenColor.Black:
                    newColor = Color.Black;
                    break;
                case InkPenColor.Blue:
                    newColor = Color.Blue;
                    break;
                case InkPenColor.Red:
                    newColor = Color.Red;
                    break;
                case InkPenColor.Yellow:
                    newColor = Color.Yellow;
                    break;
                case InkPenColor.Green:
                    newColor = Color.YellowGreen;
                    break;
                case InkPenColor.SkyBlue:
                    newColor = Color.SkyBlue;
                    break;
            }

            _inkColor = color;
            _inkOverlay.DefaultDrawingAttributes.Color = newColor;
        }

        /// <summary>
        /// Makes buttons that share a Tag behave as a radio group: it unchecks every toolbar button
        /// whose Tag equals tagString, then checks the clicked one. Pen, marker, select and delete
        /// buttons share "state"; the width buttons share "width".
        /// </summary>
        private void SetButtonStatue(ref ToolStrip toolbar, ToolStripButton myBtn, string tagString) {
            string tag = string.Empty;

            for (int i = 0; i < toolbar.Items.Count; i++) {
                ToolStripButton btnItem = toolbar.Items[i] as ToolStripButton;
                if (btnItem != null) {
                    tag = btnItem.Tag as string;
                    if (tag == tagString) btnItem.Checked = false;
                }
            }

            myBtn.Checked = true;
        }

        /// <summary>
        /// Deletes every stroke of the current ink and repaints the panel. SetData and the clear
        /// button both go through here.
        /// </summary>
        public void Clear() {
            _inkOverlay.Ink.DeleteStrokes();
            this.drawArea.Invalidate();
        }
        #endregion
        #region tsToolbar EventHandler
        /// <summary>
        /// Also wired to the control's own Click event. There the sender is not a ToolStripButton,
        /// so the handler returns at once. Otherwise it re-enables the overlay and leaves any
        /// delete mode before applying the chosen width.
        /// </summary>
        private void tsToolbarWidth_Click(object sender, System.EventArgs e) {
            ToolStripButton clickItem = sender as ToolStripButton;
            if (clickItem == null) return;

            _inkOverlay.Enabled = true;
            this.Cursor = Cursors.Default;
            mfnDeleteModeChk();

            switch (clickItem.Name) {
                case "tsbLineWidth1":
                    _inkWidth = ThinInkWidth;
                    break;
                case "tsbLineWidth2":
                    _inkWidth = MediumInkWidth;
                    break;
                case "tsbLineWidth3":
                    _inkWidth = ThickInkWidth;
                    break;
            }
            SetInkPenWidth(_inkWidth);
            SetButtonStatue(ref tsToolbar, clickItem, "width");
        }

        /// <summary>
        /// Delete and DeleteRect act as toggles. Clicking an unchecked one enters that mode and
        /// unchecks the other; clicking a checked one leaves delete mode through mfnDeleteModeChk.
        /// The mode and width are then reapplied for whatever _inkDrawState holds at that point.
        /// </summary>
        private void tsToolbarState_Click(object sender, System.EventArgs e) {
            ToolStripButton clickItem = sender as ToolStripButton;
            if (clickItem == null) return;

            switch (clickItem.Name) {
                case "tsbSelect":
                    _inkDrawState = InkDrawState.Select;
                    break;
                case "tsbDelete":
                    // mfnDeleteModeChk runs first, so moving straight from DeleteRect to Delete
                    // restores drawing state before the new mode is set.
                    if (clickItem.Checked.Equals(false)) {
                        mfnDeleteModeChk();
                        tsbDeleteRect.Checked = false;
                        clickItem.Checked = true;

                        _inkDrawState = InkDrawState.Delete;
                        _inkOverlay.EraserMode = InkOverlayEraserMode.StrokeErase; //override
                    } else {
                        mfnDeleteModeChk();
                        this.Cursor = Cursors.Default;
                    }
                    break;
                case "tsbDeleteRect":
                    if (clickItem.Checked.Equals(false)) {
                        mfnDeleteModeChk();
                        tsbDelete.Checked = false;
                        clickItem.Checked = true;

                        _inkDrawState = InkDrawState.DeleteRect;
                        _inkOverlay.Enabled = false;
                        this.Cursor = Cursors.Cross;
                    } else {
                        mfnDeleteModeChk();
                        clickItem.Checked = false;
                        _inkOverlay.Enabled = true;
                        this.Cursor = Cursors.Default;
                    }
                    break;
            }

            // After a delete mode is left, this reapplies the pen or marker mode that
            // mfnDeleteModeChk restored.
            this.SetInkDrawState(_inkDrawState);
            this.SetInkPenWidth(_inkWidth);
        }

        /// <summary>
        /// The order matters: Ink mode resets the drawing attributes, so colour and then width must
        /// be applied after it. The overlay is re-enabled because DeleteRect leaves it disabled.
        /// </summary>
        private void tsToolbarColor_Click(object sender, System.EventArgs e) {
            ToolStripButton clickItem = sender as ToolStripButton;
            if (clickItem == null) return;

            switch (clickItem.Name) {
                case "tsbPenBlack":
                    _inkColor = InkPenColor.Black;
                    break;
                case "tsbPenBlue":
                    _inkColor = InkPenColor.Blue;
                    break;
                case "tsbPenRed":
                    _inkColor = InkPenColor.Red;
                    break;
            }

            SetInkDrawState(InkDrawState.Ink);
            SetPenColor(_inkColor);
            SetInkPenWidth(_inkWidth);
            SetButtonStatue(ref tsToolbar, clickItem, "state");

            this.Cursor = Cursors.Default;
            _inkOverlay.Enabled = true;
        }

        /// <summary>
        /// Same order as the pen handler. MarkerInk sets width 80, which SetInkPenWidth then
        /// replaces with _inkWidth.
        /// </summary>
        private void tsToolbarMarker_Click(object sender, System.EventArgs e) {
            ToolStripButton clickItem = sender as ToolStripButton;
            if (clickItem == null) return;

            switch (clickItem.Name) {
                case "tsbMarkerYellow":
                    _inkColor = InkPenColor.Yellow;
                    break;
                case "tsbMarkerGreen":
                    _inkColor = InkPenColor.Green;
                    break;
                case "tsbMarkerSky":
                    _inkColor = InkPenColor.SkyBlue;
                    break;
            }

            SetInkDrawState(InkDrawState.MarkerInk);
            SetPenColor(_inkColor);
            SetInkPenWidth(_inkWidth);
            SetButtonStatue(ref tsToolbar, clickItem, "state");

            this.Cursor = Cursors.Default;
            _inkOverlay.Enabled = true;
        }

        /// <summary>
        /// Only the OK button of the confirmation dialog clears; Cancel leaves the ink untouched.
        /// </summary>
        private void tsbClear_Click(object sender, System.EventArgs e) {
            if (MessageBox.Show("정말 전체 삭제 하시겠습니까?", "삭제경고", MessageBoxButtons.OKCancel) == DialogResult.OK)
                this.Clear();
        }

        /// <summary>
        /// Leaves a delete mode by finding the checked "state" button and replaying its click
        /// handler. That restores draw mode, colour and check marks.
        /// </summary>
        private void mfnDeleteModeChk() {
            // Returns without doing anything unless the pad is in Delete or DeleteRect mode, so
            // other handlers can call it unconditionally.
            if (_inkDrawState.Equals(InkDrawState.Delete) || _inkDrawState.Equals(InkDrawState.DeleteRect)) {

                this.tsbDelete.Checked = false;
                string tag = string.Empty;
                string text = string.Empty;

                for (int i = 0; i < tsToolbar.Items.Count; i++) {
                    ToolStripButton btnItem = tsToolbar.Items[i] as ToolStripButton;
                    // btnTest is the first toolbar item, which the designer order makes
                    // tsbPenBlack.
                    ToolStripButton btnTest = tsToolbar.Items[0] as ToolStripButton;
                    if (btnItem != null) {
                        text = btnItem.Text;
                        tag = btnItem.Tag as string;
                        if (btnItem.Checked && tag == "state") {

                            // All three marker buttons carry the Text "Maker", which is what
                            // separates them from the pen buttons here.
                            if (text == "Maker") {
                                _inkDrawState = InkDrawState.MarkerInk;
                                this.tsToolbarMarker_Click(btnItem, null);
                            } else {
                                _inkDrawState = InkDrawState.Ink;
                                // The checked pen's handler runs last, so its colour and its check
                                // mark are the ones that remain.
                                this.tsToolbarColor_Click(btnTest, null);
                                this.tsToolbarColor_Click(btnItem, null);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region 화면캡쳐
        /// <summary>
        /// GDI BitBlt, used to copy pixels between two device contexts.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int
                                          nWidth, int nHeight, IntPtr hdcSrc, int nXSrc,
                                          int nYSrc, int dwRop);


        /// <summary>
        /// Reads the pixels currently painted in the control's client area at the rectangle's
        /// position. It copies them into a new bitmap of the rectangle's size at its origin, then
        /// releases both device contexts. The ink must already be painted for it to appear in the
        /// image.
        /// </summary>
        private Image GetCaptureImage(Rectangle rectangle) {
            int x = rectangle.Left;
            int y = rectangle.Top;

            Graphics graphicsActiveScreen = this.CreateGraphics();
            //뒷배경을 감추기 위해 카메라 크기만큼을 생성한다.
            Image imageCapture = new Bitmap(rectangle.Width, rectangle.Height, graphicsActiveScreen);
            Graphics graphicsTestCamera = Graphics.FromImage(imageCapture);

            //Bitblt는 Bitmap으로 래스터 연산을 수행한다.
            // Get the two  hdc’s.
            IntPtr hdcActiveScreen = graphicsActiveScreen.GetHdc();
            IntPtr hdcTestCamera = graphicsTestCamera.GetHdc();

            //SRCCOPY => dest = source
            BitBlt(hdcTestCamera, 0, 0, rectangle.Width, rectangle.Height, hdcActiveScreen, x, y, 0x00CC0020);
            // Free up the DC’s

            graphicsActiveScreen.ReleaseHdc(hdcActiveScreen);
            graphicsTestCamera.ReleaseHdc(hdcTestCamera);
            return imageCapture;
        }

        /// <summary>
        /// Copies a panel-sized area starting at the control's own origin (0,0), not at the panel's
        /// location, and also places the bitmap on the clipboard.
        /// </summary>
        private Image GetCaptureImage(Panel myPnl) {
            //Create links to the CLIPBOARD and the screen
            int x = 0;
            int y = 0;

            Graphics graphicsActiveScreen = this.CreateGraphics();
            //뒷배경을 감추기 위해 카메라 크기만큼을 생성한다.
            Image imageCapture = new Bitmap(myPnl.Width, myPnl.Height, graphicsActiveScreen);
            Graphics graphicsTestCamera = Graphics.FromImage(imageCapture);

            //Bitblt는 Bitmap으로 래스터 연산을 수행한다.
            // Get the two  hdc’s.
            IntPtr hdcActiveScreen = graphicsActiveScreen.GetHdc();
            IntPtr hdcTestCamera = graphicsTestCamera.GetHdc();

            //SRCCOPY => dest = source
            BitBlt(hdcTestCamera, 0, 0, myPnl.Width, myPnl.Height, hdcActiveScreen, x, y, 0x00CC0020);
            // Free up the DC’s

            graphicsActiveScreen.ReleaseHdc(hdcActiveScreen);
            graphicsTestCamera.ReleaseHdc(hdcTestCamera);
            Clipboard.SetDataObject(imageCapture);
            return imageCapture;
        }
        #endregion
        #region Drag Functions
        /// <summary>
        /// True between MouseDown and MouseUp on the panel. The paint handler draws the drag
        /// rectangle only while it is set.
        /// </summary>
        private bool _clicked = false;
        private void drawArea_MouseDown(object sender, MouseEventArgs e) {
            _startPoint = e.Location;
            _endPoint = e.Location;
            _clicked = true;
        }

        /// <summary>
        /// In DeleteRect mode with the button held, it invalidates the old rectangle's area,
        /// recomputes the rectangle, then invalidates the new area. Only the region the rectangle
        /// left and the region it now covers are repainted.
        /// </summary>
        private void drawArea_MouseMove(object sender, MouseEventArgs e) {
            _endPoint = e.Location;
            if (_clicked) {
                switch (_inkDrawState) {
                    case InkDrawState.DeleteRect:
                        _rectDragRePaint = new Rectangle(_rectDrag.X, _rectDrag.Y, _rectDrag.Width + 1, _rectDrag.Height + 1);
                        drawArea.Invalidate(_rectDragRePaint);
                        _rectDrag = this.GetDragRectangle();
                        _rectDragRePaint = new Rectangle(_rectDrag.X, _rectDrag.Y, _rectDrag.Width + 1, _rectDrag.Height + 1);
                        drawArea.Invalidate(_rectDragRePaint);
                        break;
                }
            }
        }

        /// <summary>
        /// On release in DeleteRect mode, it deletes the targeted strokes and then repaints
        /// everything. _clicked is already false by then, so the rectangle is not drawn again.
        /// </summary>
        private void drawArea_MouseUp(object sender, MouseEventArgs e) {
            _endPoint = e.Location;
            _clicked = false;

            switch (_inkDrawState) {
                case InkDrawState.DeleteRect:
                    // The new Graphics is used to convert between panel pixels and ink space.
                    DeleteObject(drawArea.CreateGraphics());
                    drawArea.Invalidate();
                    break;
            }
        }

        /// <summary>
        /// Draws the drag rectangle as a translucent blue fill (alpha 30) with a solid blue border.
        /// </summary>
        private void drawArea_Paint(object sender, PaintEventArgs e) {
            if (_inkDrawState == InkDrawState.DeleteRect && _clicked) {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(30, Color.Blue)), _rectDrag);
                e.Graphics.DrawRectangle(Pens.Blue, _rectDrag);
            }
        }
        /// <summary>
        /// A drag with zero width or zero height is treated as a click at its corner: the nearest
        /// stroke is deleted only if it passes within 70 ink units of that point. Otherwise every
        /// stroke with at least one point inside the rectangle is deleted. Example: press and
        /// release at (50,60) gives rect (50,60,0,0), so the point branch runs.
        /// </summary>
        public void DeleteObject(Graphics g) {
            Rectangle rect = this.GetDragRectangle(_startPoint, _endPoint);

            if (rect.Width == 0 || rect.Height == 0) {
                Point tPoint = new Point(rect.X, rect.Y);
                _inkOverlay.Renderer.PixelToInkSpace(g, ref tPoint);
                Stroke eraseTarget = _inkOverlay.Ink.NearestPoint(tPoint);
                if (eraseTarget == null) return;
                // 70 HIMETRIC units is about 0.7 mm, roughly 2.6 pixels at 96 DPI.
                if (eraseTarget.HitTest(tPoint, 70))
                    _inkOverlay.Ink.DeleteStroke(eraseTarget);
            } else {
                // The strokes are first collected into a separate collection, so Ink.Strokes is
                // not being enumerated while strokes are deleted.
                foreach (Stroke aoStroke in GetStrokesWithinRectangle(rect, _inkOverlay, g))
                    _inkOverlay.Ink.DeleteStroke(aoStroke);
            }
        }

        /// <summary>
        /// Converts each stroke's ink-space points to pixels with g. A stroke is added when its
        /// first point is found inside target, and checking of that stroke stops there. Only
        /// sampled points are tested, and Rectangle.Contains excludes the right and bottom edges. g
        /// is disposed before returning, so callers must not use it afterwards.
        /// </summary>
        public Strokes GetStrokesWithinRectangle(Rectangle target, InkOverlay theInkOverlay, Graphics g) {
            Strokes targetStrokes = theInkOverlay.Ink.CreateStrokes();
            foreach (Stroke stroke in theInkOverlay.Ink.Strokes) {
                Point[] points = stroke.GetPoints();
                theInkOverlay.Renderer.InkSpaceToPixel(g, ref points);
                foreach (Point point in points) {
                    if (target.Contains(point)) {
                        targetStrokes.Add(stroke);
                        break;
                    }
                }
            }
            g.Dispose();
            return targetStrokes;
        }

        /// <summary>
        /// Rectangle spanning the current press and end points, in panel pixels.
        /// </summary>
        public Rectangle GetDragRectangle() {
            return this.GetDragRectangle(_startPoint, _endPoint);
        }

        private Rectangle GetDragRectangle(Point p1, Point p2) {
            return this.GetDragRectangle(p1.X, p1.Y, p2.X, p2.Y);
        }

        /// <summary>
        /// Swaps the coordinates so any two corners give a rectangle with non-negative width and
        /// height. Example: (100,80) and (40,20) give (40,20,60,60); equal X values give width 0.
        /// </summary>
        private Rectangle GetDragRectangle(int x1, int y1, int x2, int y2) {
            if (x2 < x1) {
                int tmp = x2;
                x2 = x1;
                x1 = tmp;
            }
            if (y2 < y1) {
                int tmp = y2;
                y2 = y1;
                y1 = tmp;
            }
            return new Rectangle(x1, y1, x2 - x1, y2 - y1);
        }
        #endregion
    }
}
