/*
 * Shows one downloaded image in a viewer cell: it fits the image to the cell, lets the user zoom,
 * pan, flip and quarter-turn it, and lets the user draw Pen, Circle, ECircle, Line, UImp and BImp
 * annotations over it. Annotation points are kept in image pixels in _annoObjList and converted
 * through _scale and _xrayRec on every paint and mouse event. Mouse handlers create, select, move,
 * resize and rotate annotations according to _editMode, and most edits end in SavePenMemo, which
 * writes the list as JSON to the images table. 이미지셋팅 must run first, because nearly every entry
 * point returns while _loadXRay is false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Linq;
using welroRen.Control;
using System.IO;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.iProControl.UserGrid.Classes;
using iProCloud.Document;
using iProCloud.XRay.Common;


namespace iProCloud.XRay.Controls
{
    /// <summary>
    /// Owns oriImage and draws everything itself. The styles set in the constructor give
    /// double-buffered user painting, so OnPaint redraws the image, annotations and text overlays
    /// on each Invalidate. The owning MultiViewerContainer supplies line width, colour, the
    /// UImp/BImp pictures and ImpScale, and it performs printing, capture and editing.
    /// </summary>
    public class ucXRayImage : Panel
    {
        #region 속성

        /// <summary>
        /// Patient of the shown image. Several menu actions do nothing while it is null or has a
        /// blank ID, and SavePenMemo takes the parent container's PatientInfo when it is null.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }
        /// <summary>
        /// Metadata of the loaded image. 이미지셋팅 reads its id, name, date, type, toothNo, x and Anno,
        /// so it must be assigned before that call, since its id is read without a null check.
        /// </summary>
        public ImageObjectData imageObjectData { get; set; }

        /// <summary>
        /// Cell order number, taken from the constructor's sort argument and exposed through
        /// Position.
        /// </summary>
        private int _position = 0;
        public int Position { get => _position; set => _position = value; }

        /// <summary>
        /// Working bitmap. FlipH, FlipV, RotateR and RotateL change it in place, and fitting, zoom
        /// limits, export and the pixel-size label all use its current width and height.
        /// </summary>
        private Bitmap oriImage = null;
        /// <summary>
        /// True from a successful 이미지셋팅 until the next Init. Almost every tool, menu and mouse
        /// handler returns early while it is false.
        /// </summary>
        public bool LoadXRay { get => _loadXRay; }
        private bool _loadXRay = false;

        /// <summary>
        /// 이미지 회전/반전 변경여부
        /// </summary>
        private bool _changeYN = false;
        /// <summary>
        /// 이미지 밝기 변경여부
        /// </summary>
        private bool _changeBright = false;

        /// <summary>
        /// Set from the image type in 이미지셋팅, where any type but "CA" counts. It gates pixel-spacing
        /// calibration and the millimetre labels on measured lines.
        /// </summary>
        private bool bXRay = false;
        /// <summary>
        /// Write-only. Besides storing the flag, it shows or hides the 판독문 and 픽셀스페이싱수정 items and
        /// their separator. 이미지셋팅 writes bXRay directly, so loading an image leaves those items as
        /// they were.
        /// </summary>
        public bool XRay
        {
            set
            {
                bXRay = value;
                // One assignment chain sets all three items to the same visibility.
                메뉴_픽셀스페이싱수정.Visible = 판독세퍼레이터.Visible = 메뉴_판독문.Visible = value;
            }
        }

        #endregion

        /// <summary>
        /// Comma-separated tooth codes that DrawTooth renders in the top-right corner; a blank
        /// value draws nothing.
        /// </summary>
        private string _Tooth = "";
        /// <summary>
        /// Multiplier from image pixels to millimetres for line labels. 0 means unknown, and
        /// OnPaint only uses the value when it lies strictly between 0 and 1.
        /// </summary>
        private double _pixelSpacing = 0;
        /// <summary>
        /// Whole-image rotation in degrees. OnPaint and DrawMemoObj apply it as a transform when it
        /// is non-zero, and every load and reset path sets it to 0.
        /// </summary>
        private double _rotateAngle = 0;

        /// <summary>
        /// Screen origin for drag deltas. It is set on mouse down and moved to the current location
        /// after each pan or object move, so every move applies only the change since the previous
        /// event.
        /// </summary>
        private Point _mousePanning;
        /// <summary>
        /// Pointer position in image pixels, computed as ((e.X - _xrayRec.X) / _scale, (e.Y -
        /// _xrayRec.Y) / _scale) and truncated to int.
        /// </summary>
        private Point _mouseMove;

        /// <summary>
        /// Active tool. It decides what left-button down, move and up do and which cursor is shown.
        /// </summary>
        private XRayEditMode _editMode = XRayEditMode.Pointer;

        /// <summary>
        /// X-Ray ID
        /// </summary>
        private string _xrayID = "";
        /// <summary>
        /// Free text drawn along the bottom edge when it is not blank; both load paths reset it to
        /// empty.
        /// </summary>
        private string _xrayMemo = "";

        /// <summary>
        /// 임시 포인터 저장
        /// </summary>
        private List<Point> _pointList = new List<Point>();

        /// <summary>
        /// Committed annotations in drawing order, in image pixels. _annoObjType holds an index
        /// into this list, so any removal leaves that index to be revalidated by its users.
        /// </summary>
        private List<XrayAnnoObj> _annoObjList = new List<XrayAnnoObj>();

        /// <summary>
        /// Index of the selected annotation in _annoObjList, or -1 for none. Each use checks that
        /// it is &gt;= 0 and below Count, because deletions and reloads can leave it out of range.
        /// </summary>
        private int _annoObjType = -1;

        /// <summary>
        /// Screen pixels per image pixel. FitImageSize sets the fitting value, zooming multiplies
        /// it, and CalcZoom clamps it to 0.1..10.
        /// </summary>
        private double _scale = 1;
        /// <summary>
        /// Pen width in image pixels, ceil(parent LineWidth / _scale), so a new stroke looks
        /// LineWidth pixels wide at the scale it was drawn. For example, LineWidth 3 at scale 0.5
        /// gives 6.
        /// </summary>
        private int _lineWidth = 6;

        /// <summary>
        /// When true, OnPaint skips annotations and left-button input is ignored. The H key and
        /// menu toggle it; loading and Init clear it.
        /// </summary>
        private bool _hideMemo = false;
        /// <summary>
        /// When true, OnPaint stops after the annotations and skips memo, tooth and patient text.
        /// </summary>
        private bool _hideText = false;

        /// <summary>
        /// Screen rectangle the image is drawn into. Its position is the pan offset, and its size
        /// is the image size times _scale.
        /// </summary>
        private Rectangle _xrayRec = new Rectangle(0, 0, 1, 1);

        ///Grid 와 연결 용도
        private MultiViewerContainer _parentForm;

        /// <summary>
        /// Handle hit by the last left press in Pointer mode, or -1. For box objects, 0 to 3 are
        /// top-left, top-right, bottom-right and bottom-left, the order 영역그리기 adds them; for lines,
        /// 0 is the start and 1 the end.
        /// </summary>
        private int n회전pt인덱스 = -1;
        /// <summary>
        /// Centre that 이동방향 measures angles around. OnMouseDown computes it only for a selection
        /// whose Rotate is non-zero; otherwise it stays Point.Empty, that is (0,0).
        /// </summary>
        private Point 회전_회전중심 = Point.Empty;
        /// <summary>
        /// Reference point of a handle drag; Point.Empty means no handle drag is active. While
        /// rotating, it moves to the latest mouse location after each 2-degree step.
        /// </summary>
        private Point 회전_마우스클릭지점 = Point.Empty;
        /// <summary>
        /// Handle rectangles in screen coordinates. They are rebuilt whenever the selected
        /// annotation is painted and hit-tested on the next mouse down.
        /// </summary>
        private List<Rectangle> arr회전점 = new List<Rectangle>();

        /// <summary>
        /// Becomes true once the right button has moved more than 10 pixels from its press point. A
        /// right release without it opens the context menu.
        /// </summary>
        private bool _rightDrag = false;
        /// <summary>
        /// Screen position of the right-button press, the origin for the 10-pixel drag threshold.
        /// </summary>
        private int _mX = 0, _mY = 0;

        /// <summary>
        /// Mirrors ImageSetting.ShowPatientInfo; OnPaint copies the setting in whenever patient
        /// text could be drawn.
        /// </summary>
        public bool ShowPatintInfo { set; get; } = true;

        /// <summary>
        /// Designer container that owns the context menu; Dispose releases it when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 생성 & OnResize(폼크기에 따른 사이즈 자동조정)
        /// <summary>
        /// Starts as an empty cell. InitializeComponent builds the context menu, the edit item
        /// stays disabled until 이미지셋팅, and the cursor matches the tool the container already has
        /// selected.
        /// </summary>
        public ucXRayImage(int sort, MultiViewerContainer parnet, XRayEditMode editMode)
        {
            InitializeComponent();

            //X-Ray Grid 에서 불러오기
            toolStripMenuItem이미지편집.Enabled = false;

            _position = sort;
            _parentForm = parnet;
            _editMode = editMode;

            _hideText = false;
            _hideMemo = false;

            // Cross cursor for the six drawing tools, move arrows for Panning, and the default
            // arrow otherwise; SelectEditMode applies the same mapping later.
            if (_editMode == XRayEditMode.Pen || _editMode == XRayEditMode.ECircle || _editMode == XRayEditMode.Circle || _editMode == XRayEditMode.Line || _editMode == XRayEditMode.UImp || _editMode == XRayEditMode.BImp)
                Cursor = Cursors.Cross;
            else if (_editMode == XRayEditMode.Panning)
                Cursor = Cursors.SizeAll;
            else
                Cursor = Cursors.Default;

            // Double-buffered user painting matters here, because mouse moves call Invalidate on
            // almost every event while drawing or dragging.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);

            // Alpha keeps the input method in alphanumeric mode so OnKeyUp receives plain letter
            // keys for its shortcuts; OnKeyUp sets it again after each key.
            ImeMode = ImeMode.Alpha;
        }
        #endregion

        #region 메뉴 Click 이벤트

        /// <summary>
        /// Needs a patient with an ID and a loaded image ID. ImgxUtil.InsertTXThumbnail does the
        /// work with the current metadata and patient.
        /// </summary>
        private void 메뉴_전자차트로보내기_Click(object sender, EventArgs e)
        {
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;
            if (string.IsNullOrWhiteSpace(_xrayID)) return;
            ImgxUtil.InsertTXThumbnail(imageObjectData, PatientInfo);
        }

        /// <summary>
        /// Opens CreateDocXray for the current image. Type "CA" images are refused with a message,
        /// and nothing happens without a patient ID or image ID.
        /// </summary>
        private void 메뉴_판독문_Click(object sender, EventArgs e)
        {
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;
            if(imageObjectData.type.Equals("CA"))
            {
                iProMessageBox.Show("판독문은 X-Ray 사진인 경우에만 작성할 수 있습니다.", "오류");
                return;
            }
            if (string.IsNullOrWhiteSpace(_xrayID)) return;
            using (CreateDocXray xd = new CreateDocXray())
            {
                // Ext removes the id from the file name and drops the next character: name
                // "abc.jpg" with id "abc" leaves ".jpg", which becomes "jpg". DocMasterKey is
                // whatever ExecuteScalar returns for the Seq of a document row with doctype 15 for
                // this patient and file id. Image is the working bitmap, including any in-place
                // flips or turns.
                XRayImageInfo info = new XRayImageInfo
                {
                    Image = oriImage,
                    MasterKey = imageObjectData.id,
                    Ext = imageObjectData.name.Replace(imageObjectData.id, "").Substring(1),
                    DocMasterKey = Sql.ExecuteScalar("select Seq from document where id = @iID AND doctype = 15 AND AddFileName = @iFileName;", new List<MySql.Data.MySqlClient.MySqlParameter>
                    {
                        new MySql.Data.MySqlClient.MySqlParameter("@iID", PatientInfo.ID),
                        new MySql.Data.MySqlClient.MySqlParameter("@iFileName", imageObjectData.id)
                    }),
                    Image_Date = imageObjectData.date,
                    Image_Type_ID=imageObjectData.type
                };


                xd.PatientInfo = PatientInfo;
                xd.xRayImage = info;
                // Gubun 0 uses the logged-in user's own ID; any other value uses the configured
                // DefaultID.
                xd.TreatDoctor = LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID;
                xd.StartPosition = FormStartPosition.CenterParent;
                // Modal; the using block disposes the dialog after it closes.
                xd.ShowDialog();
            }
        }

        private void 메뉴_픽셀스페이싱수정_Click(object sender, EventArgs e)
        {
            // Shares the logic with the public ShowCalibration.
            ShowCalibration();
        }

        /// <summary>
        /// Calibration
        /// </summary>
        public void ShowCalibration()
        {
            // Allowed only for images flagged by bXRay and with a loaded ID. On OK the dialog's
            // Tag, which must be a boxed double, replaces _pixelSpacing, and the repaint relabels
            // every measured line. For example, spacing 0.1 turns a 500-pixel line into 50.0mm.
            if (!bXRay)
            {
                iProMessageBox.Show("픽셀 스페이싱은 X-Ray 사진인 경우에만 수정할 수 있습니다.", "오류");
                return;
            }
            if (string.IsNullOrWhiteSpace(_xrayID)) return;
            using (Calibration calibration = new Calibration())
            {
                if (calibration.ShowDialog() != DialogResult.OK) return;

                _pixelSpacing = (double)calibration.Tag;
                Invalidate();
            }
        }

        /// <summary>
        /// Writes the current image to a JPEG chosen in a save dialog. If patient text is
        /// requested, DrawMemoObj renders annotations and name/date text at full resolution;
        /// otherwise a plain copy of oriImage is saved without annotations. Exceptions during
        /// writing are swallowed.
        /// </summary>
        private void 메뉴_파일저장_Click(object sender, EventArgs e)
        {
            // Requires a bitmap, a parent container and a patient with an ID; otherwise a message
            // is shown and nothing is saved.
            if (oriImage == null || _parentForm == null || PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID))
            {
                iProMessageBox.Show("저장할 수 없는 이미지입니다.", "확인");
                return;
            }

            string savePath = "";
            using (SaveFileDialog save = new SaveFileDialog())
            {
                save.Filter = "JPG 파일|*.jpg";

                // The default name has the form <name>_<date without '-'>_<HHmmss>.jpg. The empty
                // catch keeps the dialog usable if name or date cannot be formatted.
                try { save.FileName = $"{PatientInfo.Name}_{imageObjectData.date.Replace("-", "")}_{DateTime.Now:HHmmss}.jpg"; } catch { }
                if (save.ShowDialog() == DialogResult.OK)
                    savePath = save.FileName;
            }

            // A cancelled dialog leaves the path empty; any path shorter than 3 characters is
            // treated the same way.
            if (savePath.Length < 3)
                return;

            try
            {
                bool painText = false;
                // The default button is the second one, so pressing Enter answers No and saves the
                // plain image.
                if (iProMessageBox.Show("이미지 저장 시 환자정보를 이미지에 표시 할까요?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.Yes)
                    painText = true;

                if (painText)
                {
                    // A blank bitmap of the original size is filled by DrawMemoObj, which draws
                    // the image first and then the annotations and text.
                    using (Bitmap bitMap = new Bitmap(oriImage.Width, oriImage.Height))
                    {
                        DrawMemoObj(bitMap);
                        try
                        {
                            using (var encoderParameters = new EncoderParameters())
                            {
                                using (var encoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 95L))
                                {
                                    // Quality 95 needs the JPEG ImageCodecInfo. If First finds
                                    // none or the encoded save throws, the catch writes the same
                                    // bitmap with default JPEG settings.
                                    ImageCodecInfo imgCodecInfo = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                                    encoderParameters.Param[0] = encoderParameter;
                                    bitMap.Save(savePath, imgCodecInfo, encoderParameters);
                                }
                            }
                        }
                        catch
                        {
                            bitMap.Save(savePath, ImageFormat.Jpeg);
                        }
                    }
                }
                else
                {
                    // Without patient text, the copy of oriImage is written as it is, so
                    // annotations are left out of the file.
                    using (Bitmap bitMap = new Bitmap(oriImage))
                    {
                        try
                        {
                            using (var encoderParameters = new EncoderParameters())
                            {
                                using (var encoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 95L))
                                {
                                    ImageCodecInfo imgCodecInfo = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                                    encoderParameters.Param[0] = encoderParameter;
                                    bitMap.Save(savePath, imgCodecInfo, encoderParameters);
                                }
                            }
                        }
                        catch
                        {
                            bitMap.Save(savePath, ImageFormat.Jpeg);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

            return;
        }

        private void 메뉴_화면캡처_Click(object sender, EventArgs e)
        {
            // Capture is handled by the parent container and is only offered when a patient with
            // an ID is shown; otherwise a message appears.
            if (_parentForm == null || PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID))
                iProMessageBox.Show("저장할 수 없습니다.", "확인");
            else
                _parentForm.Capture();
        }

        

        private void 메뉴_인쇄_Click(object sender, EventArgs e)
        {
            // Page printing and split printing are done by the parent container, which holds all
            // cells.
            _parentForm.PrintPage();
        }

        private void 메뉴_분할인쇄_Click(object sender, EventArgs e)
        {
            _parentForm.PrintSplit();
        }

        private void 메뉴_문자전송_Click(object sender, EventArgs e)
        {
        }

        private void 선택셀비우기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored for an empty cell. Init autosaves the annotations before clearing, and the
            // container then resets its tab control with an empty key.
            if (!_loadXRay) return;

            Init();
            _parentForm.InitTabControl("");
        }

        private void 전체셀비우기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing every cell is left entirely to the container.
            _parentForm.ClearAll();
        }

        #region 도구
        private void 펜선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each tool item updates the container's toolbox state first, even with no image
            // loaded, and only then switches this cell's mode; the four handlers differ only in
            // the mode passed.
            _parentForm.도구상자상태체크(XRayEditMode.Pen);
            if (!_loadXRay) return;

            SelectEditMode(XRayEditMode.Pen);
        }

        private void 포인터선택toolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parentForm.도구상자상태체크(XRayEditMode.Pointer);
            if (!_loadXRay) return;

            SelectEditMode(XRayEditMode.Pointer);
        }

        private void 상임플toolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parentForm.도구상자상태체크(XRayEditMode.UImp);
            if (!_loadXRay) return;

            SelectEditMode(XRayEditMode.UImp);
        }

        private void 하임플toolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parentForm.도구상자상태체크(XRayEditMode.BImp);
            if (!_loadXRay) return;

            SelectEditMode(XRayEditMode.BImp);
        }

        private void 마지막펜메모지우기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three delete items map to DeletLastObj, DeletSelectObj and DeletAllObj, and each
            // of those saves the result through SavePenMemo.
            DeletLastObj();
        }

        private void 선택메모지우기toolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeletSelectObj();
        }

        private void 펜메모지우기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeletAllObj();
        }

        private void 메뉴_메모객체숨기기_Click(object sender, EventArgs e)
        {
            // The flag flips even with no annotations, but a repaint is only requested when there
            // are some.
            _hideMemo = !_hideMemo;
            if (_annoObjList.Count <= 0) return;
            Invalidate();
        }

        private void 치식입력ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens OptionPatient on the shared imageObjectData and repaints on OK. _Tooth itself
            // is only refreshed from the metadata by 이미지셋팅.
            if (!_loadXRay) return;
            using (OptionPatient op = new OptionPatient())
            {
                op.PatientInfo = PatientInfo;
                op.ImageObjectData = imageObjectData;
                op.StartPosition = FormStartPosition.CenterParent;
                if (op.ShowDialog() == DialogResult.OK)
                {
                    Invalidate();
                }
            }
        }

        private void toolStripMenuItem이미지편집_Click(object sender, EventArgs e)
        {
            if (!_loadXRay) return;
            // Hands the metadata to the container for editing; 다시읽기 is the entry point for
            // reloading annotations afterwards.
            _parentForm.EditXray(imageObjectData);
        }

        private void 큰화면보기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!_loadXRay) return;
            // The container opens the larger view by image ID.
            _parentForm.큰화면보이기(_xrayID);
        }

        #endregion

        #endregion

        #region 이미지 세팅/초기화(셀 클리어)
        /// <summary>
        /// Loads imageObjectData into this cell. The file is downloaded into
        /// XrayUtil.LocalMedicalTempDir, opened, re-encoded to JPEG bytes in memory, and then the
        /// file image is disposed, so the displayed Bitmap comes from those bytes. Afterwards all
        /// view and edit state is reset, annotations are parsed from Anno, and FitImageSize sizes
        /// and repaints. An exception is shown in a message box and leaves the state reached so
        /// far.
        /// </summary>
        public void 이미지셋팅()
        {
            try
            {
                // A blank id keeps the current image and state unchanged.
                if (string.IsNullOrWhiteSpace(imageObjectData.id)) return;

                oriImage?.Dispose();

                string name = imageObjectData.name;
                string filePath = XrayUtil.LocalMedicalTempDir + name;
                XrayUtil.DownloadMedical(name, imageObjectData.date);
                System.GC.Collect();
                // Image.FromFile opens the same path that filePath holds, built from the temp
                // directory and file name.
                Image origIm = Image.FromFile(XrayUtil.LocalMedicalTempDir + name);
                byte[] bData;
                using (var ms = new MemoryStream())
                {
                    origIm.Save(ms, ImageFormat.Jpeg);
                    bData = ms.ToArray();
                }

                origIm.Dispose(); //파일점유 해지. 

                // The displayed bitmap is built from the in-memory JPEG bytes through
                // Common.GetImage, not from the file.
                oriImage = new Bitmap(iProCloud.Util.Common.GetImage(bData));

                _loadXRay = true;
                _changeYN = false;
                _changeBright = false;
                _hideMemo = false;

                toolStripMenuItem이미지편집.Enabled = true;
                _pointList.Clear();

                // Each annotation's point list is cleared before the list itself is cleared; 다시읽기
                // and DeletAllObj follow the same pattern.
                if (_annoObjList.Count > 0)
                {
                    foreach (XrayAnnoObj data in _annoObjList)
                        data.AnnoPointClear();
                    _annoObjList.Clear();
                }

                _Tooth = imageObjectData.toothNo;
                _xrayMemo = "";
                // For example, x = 254 gives 0.1, which OnPaint accepts because it lies between 0
                // and 1; x = 10 gives 2.54, which is outside that range, so lines stay labelled in
                // pixels.
                _pixelSpacing = imageObjectData.x == 0 ? 0 : 25.4 / imageObjectData.x; //오류방지 코드, 0일때 Infinity
                _scale = 1;
                _rotateAngle = 0;
                _xrayID = imageObjectData.id;

                // Any type other than "CA" counts. The backing field is set, not the XRay
                // property, so menu visibility is untouched.
                bXRay = !imageObjectData.type.Equals("CA");

                // ConvertToList fills _annoObjList from the stored JSON in image pixels, the same
                // form SavePenMemo writes.
                XrayAnnoObj.ConvertToList(imageObjectData.Anno, ref _annoObjList);

                // Sets _scale and _xrayRec for the new bitmap and repaints.
                FitImageSize();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace + ex.Message);
            }
        }

        /// <summary>
        /// X-Ray를 다른화면으로 떼어내 편집할떄 다시 셋팅할때 사용
        /// </summary>
        public void 다시읽기()
        {
            // Requires a loaded image with an id. It keeps oriImage but clears annotations and
            // view state, then reloads annotations from imageObjectData.Anno. Unlike 이미지셋팅, it
            // clears bXRay, _Tooth and _pixelSpacing instead of deriving them, so measured lines
            // afterwards show pixels.
            if (!_loadXRay || string.IsNullOrWhiteSpace(imageObjectData.id)|| oriImage == null) return;

            try
            {
                _changeYN = false;
                _changeBright = false;

                toolStripMenuItem이미지편집.Enabled = true;
                _pointList.Clear();

                if (_annoObjList.Count > 0)
                {
                    foreach (XrayAnnoObj data in _annoObjList)
                        data.AnnoPointClear();
                    _annoObjList.Clear();
                }

                bXRay = false;
                _Tooth = string.Empty;
                _xrayMemo = "";
                _pixelSpacing = 0;
                _scale = 1;
                _rotateAngle = 0;

                XrayAnnoObj.ConvertToList(imageObjectData.Anno, ref _annoObjList);

                FitImageSize();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        public void Init()
        {
            // ChangeSave must come first. SavePenMemo returns early once _loadXRay is false or
            // _xrayID is blank, so after the resets below it would write nothing.
            ChangeSave();
            try
            {
                _hideMemo = false;
                _loadXRay = false;
                _changeYN = false;
                _changeBright = false;
                _xrayID = "";
                // The bitmap is disposed and nulled; OnPaint and FitImageSize return early while
                // it is null.
                oriImage?.Dispose();
                oriImage = null;
                toolStripMenuItem이미지편집.Enabled = false;
                bXRay = false;

                _Tooth = "";
                _pointList.Clear();
                _annoObjList.Clear();
                _scale = 1 ;
                _rotateAngle = 0;

                // Repaints as an empty cell.
                Invalidate();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }
        #endregion

        #region 이미지를 화면 크기에 Fit, Zoom/Panning
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Every resize refits, so zoom and pan are discarded when the cell changes size.
            FitImageSize();
        }

        public void FitImageSize()
        {
            // Picks the smaller of the width and height ratios so the whole image fits, then
            // centres it. Example: an 800x600 client and a 1600x1000 image give ratios 0.5 and
            // 0.6, so scale 0.5 and an 800x500 rectangle at (0,50).
            if (oriImage == null) return;
            try
            {
                double xyRate = (double)ClientRectangle.Width / (double)oriImage.Width;
                double yxRate = (double)ClientRectangle.Height / (double)oriImage.Height;

                _scale = xyRate > yxRate ? yxRate : xyRate;

                // A client area of zero width or height gives scale 0; 1 is used instead so later
                // divisions by _scale stay finite.
                if (_scale == 0)
                    _scale = 1;

                _xrayRec.X = (ClientRectangle.Width - (int)(oriImage.Width * _scale)) / 2;
                _xrayRec.Y = (ClientRectangle.Height - (int)(oriImage.Height * _scale)) / 2;
                _xrayRec.Width = (int)(oriImage.Width * _scale);
                _xrayRec.Height = (int)(oriImage.Height * _scale);


                // Pen width follows the new scale: parent LineWidth 3 at scale 0.5 gives 6 image
                // pixels.
                _lineWidth = (int)Math.Ceiling(_parentForm.LineWidth / _scale);

                Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        /// <summary>
        /// zoom 처리
        /// </summary>
        private void CalcZoom()
        {
            // Resizes the image about its current screen centre, then lets CalcPanning pull it
            // back into bounds. Example: a 100x100 image at scale 1 sits at (50,50) with centre
            // (100,100); at scale 1.2 it becomes 120x120 at (40,40).
            if (oriImage == null) return;
            try
            {
                // Limits zoom to one tenth up to ten times the image size.
                if (_scale < 0.1)
                    _scale = 0.1;
                else if (_scale > 10f)
                    _scale = 10f;

                // The centre is taken before the size changes, so it stays put apart from integer
                // halving.
                int l = _xrayRec.X + _xrayRec.Width / 2;
                int t = _xrayRec.Y + _xrayRec.Height / 2;

                _xrayRec.Width = (int)Math.Round(oriImage.Width * _scale);
                _xrayRec.Height = (int)Math.Round(oriImage.Height * _scale);

                _xrayRec.X = l - _xrayRec.Width / 2;
                _xrayRec.Y = t - _xrayRec.Height / 2;

                CalcPanning(_xrayRec.X, _xrayRec.Y);

                Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        /// <summary>
        /// panning 처리
        /// </summary>
        private void CalcPanning(int moveLeft, int moveTop)
        {
            // Clamps a proposed top-left corner, one axis at a time. When the image is wider than
            // the client, no gap may open at either edge: a client 400 wide and an image 600 wide
            // keep moveLeft in -200..0. When the image is narrower, it must stay fully inside: an
            // image 300 wide keeps moveLeft in 0..100.
            try
            {
                if (_xrayRec.Width > ClientRectangle.Width)
                {
                    if (moveLeft > ClientRectangle.Left)
                        moveLeft = ClientRectangle.Left;
                    else if (moveLeft + _xrayRec.Width < ClientRectangle.Right)
                        moveLeft = ClientRectangle.Right - _xrayRec.Width;
                }
                else if (moveLeft < ClientRectangle.Left)
                    moveLeft = ClientRectangle.Left;
                else if (moveLeft + _xrayRec.Width > ClientRectangle.Right)
                    moveLeft = ClientRectangle.Right - _xrayRec.Width;

                // The vertical axis follows the same two rules with Top, Bottom and Height.
                if (_xrayRec.Height > ClientRectangle.Height)
                {
                    if (moveTop > ClientRectangle.Top)
                        moveTop = ClientRectangle.Top;
                    else if (moveTop + _xrayRec.Height < ClientRectangle.Bottom)
                        moveTop = ClientRectangle.Bottom - _xrayRec.Height;
                }
                else if (moveTop < ClientRectangle.Top)
                    moveTop = ClientRectangle.Top;
                else if (moveTop + _xrayRec.Height > ClientRectangle.Bottom)
                    moveTop = ClientRectangle.Bottom - _xrayRec.Height;

                _xrayRec.X = moveLeft;
                _xrayRec.Y = moveTop;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }
        #endregion

        #region 마우스이벤트 처리

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // In Pointer mode with a UImp or BImp object selected, the wheel resizes that object
            // instead of zooming. Its Scale changes by 5 per notch, is clamped to 30..500, and is
            // copied to the container's ImpScale, which the next placed UImp/BImp object uses.
            if (!_loadXRay)
                return;
            if ( (_editMode == XRayEditMode.Pointer) && (_annoObjType >= 0 && _annoObjList.Count > _annoObjType) && (_annoObjList[_annoObjType].AnnoType == (int)XRayEditMode.UImp || _annoObjList[_annoObjType].AnnoType == (int)XRayEditMode.BImp ))
            {
                if(e.Delta > 0)
                {
                    _annoObjList[_annoObjType].Scale += 5;
                }
                else if(e.Delta < 0)
                {
                    _annoObjList[_annoObjType].Scale -= 5;
                }
                else
                    return;

                if (_annoObjList[_annoObjType].Scale > 500) _annoObjList[_annoObjType].Scale = 500;
                else if (_annoObjList[_annoObjType].Scale < 30) _annoObjList[_annoObjType].Scale = 30;
                _parentForm.ImpScale = _annoObjList[_annoObjType].Scale;
                Invalidate();
                return;
            }

            // Otherwise the wheel zooms by x1.2 up or x0.85 down. These are not inverses: one
            // notch in and one out leaves 1.02 times the previous scale.
            if (e.Delta > 0)
                _scale *= 1.2;
            else if (e.Delta < 0)
                _scale *= 0.85;
            else
                return;

            CalcZoom();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Each press first clears transient state (handle index, rotation centre, in-progress
            // points, right-drag flag) and records the location as the drag origin, even with no
            // image. Left presses start a stroke or shape in drawing tools, or hit-test handles
            // and annotations in Pointer mode. Right presses only record the start point and set
            // whether the delete-selected item is enabled.
            base.OnMouseDown(e);

            n회전pt인덱스 = -1;
            _mousePanning = e.Location;
            회전_회전중심 = Point.Empty;
            회전_마우스클릭지점 = Point.Empty;
            _pointList.Clear();

            _rightDrag = false;

            if (!_loadXRay) return;

            if (e.Button == MouseButtons.Left)
            {
                if (_hideMemo) return;

                if (_editMode == XRayEditMode.Pen || _editMode == XRayEditMode.Circle || _editMode == XRayEditMode.ECircle || _editMode == XRayEditMode.Line)
                {
                    // The first point is stored in image pixels; OnMouseMove and OnMouseUp append
                    // the rest.
                    _pointList.Add(new Point((int)((e.X - _xrayRec.X) / _scale), (int)((e.Y - _xrayRec.Y) / _scale)));
                }
                else if (_editMode == XRayEditMode.Pointer)
                {
                    try
                    {
                        // 회전점 클릭여부 확인
                        List<Rectangle> arr = new List<Rectangle>();
                        // Handles exist only once a selection has been painted. The stored boxes
                        // are not rotated, so for a rotated selection each handle centre is turned
                        // about the centroid of the handles by the object's Rotate angle, giving
                        // 10x10 hit boxes where the handles appear. An unrotated selection reuses
                        // the stored boxes.
                        if (arr회전점.Count > 0)
                        {
                            if (_annoObjType >= 0 && _annoObjList.Count > _annoObjType && _annoObjList[_annoObjType].Rotate != 0)
                            {
                                XrayAnnoObj data = _annoObjList[_annoObjType];
                                int totalX = 0;
                                int totalY = 0;
                                foreach (Rectangle item in arr회전점)
                                {
                                    totalX += item.X + item.Width / 2;
                                    totalY += item.Y + item.Height / 2;
                                }

                                // The centroid divides by 4, matching the four corner handles that
                                // 영역그리기 adds.
                                회전_회전중심 = new Point(totalX / 4, totalY / 4);
                                foreach (Rectangle item in arr회전점)
                                {
                                    int originX = item.X + item.Width / 2 - 회전_회전중심.X;
                                    int originY = item.Y + item.Height / 2 - 회전_회전중심.Y;
                                    double theta = -1 * data.Rotate * Math.PI / 180;

                                    int xx = (int)((double)originX * Math.Cos(theta) - (double)originY * Math.Sin(theta));
                                    int yy = (int)((double)originX * Math.Sin(theta) + (double)originY * Math.Cos(theta));

                                    int resultX = xx + 회전_회전중심.X;
                                    int resultY = 회전_회전중심.Y - yy;

                                    arr.Add(new Rectangle(resultX - 5, resultY - 5, 10, 10));
                                }
                            }
                            else
                                arr.AddRange(arr회전점);
                        }
                        // A handle hit starts a resize or rotation drag in OnMouseMove. A miss
                        // falls through to hit-testing annotations, which clears the current
                        // selection first.
                        n회전pt인덱스 = arr.FindIndex(new Predicate<Rectangle>(a => a.Contains(e.Location)));
                        if (n회전pt인덱스 >= 0)
                        {
                            if (_annoObjType < 0 || _annoObjList.Count <= _annoObjType)
                                return;
                            회전_마우스클릭지점 = e.Location;
                        }
                        else
                        {
                            _annoObjType = -1;
                            // Hit-testing works in image pixels. Objects are tried in list order
                            // and the first whose area contains the point is selected; cnt tracks
                            // the index, including objects skipped for having fewer than two
                            // points.
                            Point p = new Point((int)((e.X - _xrayRec.X) / _scale), (int)((e.Y - _xrayRec.Y) / _scale));
                            int cnt = 0;
                            try
                            {
                                foreach (XrayAnnoObj data in _annoObjList)
                                {
                                    if (data.AnnoPoints.Count < 2)
                                    {
                                        cnt++;
                                        continue;
                                    }

                                    // Circle, ECircle and Line use the rectangle spanned by their
                                    // first and last points; for a diagonal line this is its
                                    // bounding box, not the stroke itself.
                                    if (data.AnnoType == (int)XRayEditMode.Circle || data.AnnoType == (int)XRayEditMode.ECircle || data.AnnoType == (int)XRayEditMode.Line)
                                    {
                                        int sx = data.AnnoPoints[0].X > data.AnnoPoints[data.AnnoPoints.Count - 1].X ? data.AnnoPoints[data.AnnoPoints.Count - 1].X : data.AnnoPoints[0].X;
                                        int sy = data.AnnoPoints[0].Y > data.AnnoPoints[data.AnnoPoints.Count - 1].Y ? data.AnnoPoints[data.AnnoPoints.Count - 1].Y : data.AnnoPoints[0].Y;
                                        int w = Math.Abs(data.AnnoPoints[0].X - data.AnnoPoints[data.AnnoPoints.Count - 1].X);
                                        int h = Math.Abs(data.AnnoPoints[0].Y - data.AnnoPoints[data.AnnoPoints.Count - 1].Y);
                                        Rectangle rec = new Rectangle(sx, sy, w, h);

                                        if (rec.Contains(p))
                                        {
                                            _annoObjType = cnt;
                                            Invalidate();
                                            base.OnMouseDown(e);
                                            return;
                                        }
                                    }
                                    else if (data.AnnoType == (int)XRayEditMode.UImp || data.AnnoType == (int)XRayEditMode.BImp)
                                    {
                                        // UImp and BImp use the same first-to-last rectangle,
                                        // without their Scale.
                                        int sx = data.AnnoPoints[0].X > data.AnnoPoints[data.AnnoPoints.Count - 1].X ? data.AnnoPoints[data.AnnoPoints.Count - 1].X : data.AnnoPoints[0].X;
                                        int sy = data.AnnoPoints[0].Y > data.AnnoPoints[data.AnnoPoints.Count - 1].Y ? data.AnnoPoints[data.AnnoPoints.Count - 1].Y : data.AnnoPoints[0].Y;
                                        int w = Math.Abs(data.AnnoPoints[0].X - data.AnnoPoints[data.AnnoPoints.Count - 1].X);
                                        int sY = data.AnnoPoints[0].Y;
                                        int eY = data.AnnoPoints[data.AnnoPoints.Count - 1].Y;
                                        int h = Math.Abs(sY - eY);
                                        Rectangle rec = new Rectangle(sx, sy, w, h);

                                        if (rec.Contains(p))
                                        {
                                            _annoObjType = cnt;
                                            Invalidate();
                                            base.OnMouseDown(e);
                                            return;
                                        }
                                    }
                                    else if (data.AnnoType == (int)XRayEditMode.Pen)
                                    {
                                        // Pen strokes are tested per segment: the bounding box of
                                        // each segment, or a 10x10 box around its end point, from
                                        // the second point on. A point equal to Point.Empty,
                                        // (0,0), is treated as having no predecessor and restarts
                                        // the chain.
                                        Point lastPoint = Point.Empty;
                                        foreach (Point pp in data.AnnoPoints)
                                        {
                                            if (lastPoint == Point.Empty)
                                            {
                                                lastPoint = pp;
                                                continue;
                                            }
                                            Rectangle rec1 = new Rectangle(pp.X > lastPoint.X ? lastPoint.X : pp.X, pp.Y > lastPoint.Y ? lastPoint.Y : pp.Y, Math.Abs(pp.X - lastPoint.X), Math.Abs(pp.Y - lastPoint.Y));
                                            Rectangle rec2 = new Rectangle(pp.X - 5, pp.Y - 5, 10, 10);
                                            if (rec1.Contains(p) || rec2.Contains(p))
                                            {
                                                _annoObjType = cnt;
                                                Invalidate();
                                                base.OnMouseDown(e);
                                                return;
                                            }
                                            lastPoint = pp;
                                        }

                                    }
                                    cnt++;
                                }
                                // Nothing was hit, so the selection is cleared and the repaint
                                // removes the handles.
                                _annoObjType = -1;
                                Invalidate();
                            }
                            catch (Exception ex)
                            {
                                _annoObjType = -1;
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Origin for the right-drag threshold in OnMouseMove.
                _mX = e.X;
                _mY = e.Y;

                // The delete-selected item is usable only while the selection index is inside the
                // list.
                if (_annoObjType > -1 && _annoObjList.Count > 0 && _annoObjList.Count > _annoObjType)
                    선택메모지우기toolStripMenuItem.Enabled = true;
                else
                    선택메모지우기toolStripMenuItem.Enabled = false;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Left drags depend on the tool: Pen appends points, Circle, ECircle and Line collect
            // preview points, and Pointer resizes, rotates or moves the selection. Right drags pan
            // once past the threshold, and only if XrayUtil._rightDragPanning is set.
            base.OnMouseMove(e);
            if (!_loadXRay) return;

            if (e.Button == MouseButtons.Left)
            {
                if (_hideMemo) return;

                try
                {
                    _mouseMove = new Point((int)((e.X - _xrayRec.X) / _scale), (int)((e.Y - _xrayRec.Y) / _scale));

                    if (_editMode == XRayEditMode.Pen)
                    {
                        if (_pointList.Count > 0)
                        {
                            // A point already anywhere in the stroke is skipped, not only a repeat
                            // of the last one.
                            if (_pointList.Exists(new Predicate<Point>(a => a.Equals(_mouseMove))))
                                return;

                            _pointList.Add(_mouseMove);
                            // The width is refreshed so the committed stroke uses the width for
                            // the current scale.
                            _lineWidth = (int)Math.Ceiling(_parentForm.LineWidth / _scale);

                            if (_pointList.Count > 1)
                            {
                                // Only the area covered by the stroke, widened by the pen, is
                                // invalidated. Each type byte 1 equals PathPointType.Line. If
                                // Widen throws, the whole control is invalidated instead.
                                List<Point> tmpList = new List<Point>();
                                foreach (Point p in _pointList)
                                    tmpList.Add(new Point((int)(p.X * _scale) + _xrayRec.X, (int)(p.Y * _scale) + _xrayRec.Y));

                                byte[] pathByte = new byte[tmpList.Count];
                                for (int i = 0; i < tmpList.Count; i++)
                                    pathByte[i] = 1;
                                using (GraphicsPath gPath = new GraphicsPath(tmpList.ToArray(), pathByte))
                                {
                                    using (Pen pen = new Pen(_parentForm.SelectColor, _lineWidth * (float)_scale))
                                    {
                                        try
                                        {
                                            gPath.Widen(pen);
                                            using (Region gRegion = new Region(gPath))
                                                Invalidate(gRegion);
                                        }
                                        catch
                                        {
                                            Invalidate();
                                        }
                                        finally { tmpList.Clear(); }
                                    }
                                }
                            }
                        }
                    }
                    else if (_editMode == XRayEditMode.Circle || _editMode == XRayEditMode.ECircle || _editMode == XRayEditMode.Line) //미리보기만 해주고.
                    {
                        // Each move adds a point, but drawing and committing use only the first
                        // and the last.
                        _pointList.Add(_mouseMove);
                        Invalidate();
                    }
                    else if (_editMode == XRayEditMode.Pointer)
                    {
                        // Nothing happens without a valid selection.
                        if (_annoObjType <= -1 | _annoObjList.Count <= _annoObjType) return;

                        // A handle drag is active only when a handle was hit and its click point
                        // recorded on mouse down.
                        if (n회전pt인덱스 >= 0 && 회전_마우스클릭지점 != Point.Empty)
                        {
                            if (_annoObjList[_annoObjType].AnnoType == (int)XRayEditMode.Circle || _annoObjList[_annoObjType].AnnoType == (int)XRayEditMode.ECircle)
                            {
                                if (arr회전점.Count <= 0)
                                    return;

                                // Resizing assumes AnnoPoints[0] is the top-left and the last
                                // point the bottom-right, the form OnMouseUp restores after each
                                // resize. Example: start (10,10) and end (50,40) with handle 1
                                // dragged to (60,5) give start (10,5) and end (60,40).
                                Point ptS = _annoObjList[_annoObjType].AnnoPoints[0];
                                Point ptE = _annoObjList[_annoObjType].AnnoPoints[_annoObjList[_annoObjType].AnnoPoints.Count - 1];
                                Point resultStart = ptS;
                                Point resultEnd = ptE;
                                if (n회전pt인덱스 == 0)
                                {
                                    resultStart = _mouseMove;
                                    resultEnd = ptE;
                                }
                                else if (n회전pt인덱스 == 1)
                                {
                                    resultStart = new Point(ptS.X, _mouseMove.Y);
                                    resultEnd = new Point(_mouseMove.X, ptE.Y);
                                }
                                else if (n회전pt인덱스 == 2)
                                {
                                    resultStart = ptS;
                                    resultEnd = _mouseMove;
                                }
                                else if (n회전pt인덱스 == 3)
                                {
                                    resultStart = new Point(_mouseMove.X, ptS.Y);
                                    resultEnd = new Point(ptE.X, _mouseMove.Y);
                                }
                                // The object is rewritten with exactly two points.
                                _annoObjList[_annoObjType].AnnoPoints.Clear();
                                _annoObjList[_annoObjType].AnnoPoints.Add(resultStart);
                                _annoObjList[_annoObjType].AnnoPoints.Add(resultEnd);
                                Invalidate();
                            }
                            else if (_annoObjList[_annoObjType].AnnoType == (int)XRayEditMode.Line)
                            {
                                if (arr회전점.Count <= 0)
                                    return;

                                // For a Line, handle 0 moves the start and handle 1 the end.
                                Point ptS = _annoObjList[_annoObjType].AnnoPoints[0];
                                Point ptE = _annoObjList[_annoObjType].AnnoPoints[_annoObjList[_annoObjType].AnnoPoints.Count - 1];
                                if (n회전pt인덱스 == 0)
                                    ptS = _mouseMove;
                                else if (n회전pt인덱스 == 1)
                                    ptE = _mouseMove;
                                _annoObjList[_annoObjType].AnnoPoints.Clear();
                                _annoObjList[_annoObjType].AnnoPoints.Add(ptS);
                                _annoObjList[_annoObjType].AnnoPoints.Add(ptE);
                                Invalidate();
                            }
                            else //펜, 상,하임플
                            {
                                // Pen, UImp and BImp objects rotate instead of resizing. A
                                // positive 이동방향 result subtracts 2 degrees, a negative one adds 2,
                                // and reaching ±360 wraps to 0. The reference point then moves so
                                // the next step compares against the current position.
                                int nDirection = 이동방향(e.Location);

                                if (nDirection > 0)
                                {
                                    _annoObjList[_annoObjType].Rotate -= 2;

                                    if (_annoObjList[_annoObjType].Rotate <= -360)
                                        _annoObjList[_annoObjType].Rotate = 0;
                                }
                                else if (nDirection < 0)
                                {
                                    _annoObjList[_annoObjType].Rotate += 2;

                                    if (_annoObjList[_annoObjType].Rotate >= 360)
                                        _annoObjList[_annoObjType].Rotate = 0;
                                }
                                if (nDirection == 0)
                                    return;

                                회전_마우스클릭지점 = e.Location;
                                Invalidate();
                            }
                        }
                        else //물건 이동
                        {
                            // 선택된거 이동시키기
                            int offsetX = (int)((e.X - _mousePanning.X) / _scale);
                            int offsetY = (int)((e.Y - _mousePanning.Y) / _scale);

                            // Every point moves by the screen delta divided by _scale: at scale
                            // 0.5, a 10-pixel drag shifts the object by 20 image pixels.
                            for (int i = 0; i < _annoObjList[_annoObjType].AnnoPoints.Count; i++)
                                _annoObjList[_annoObjType].AnnoPoints[i] = new Point(_annoObjList[_annoObjType].AnnoPoints[i].X + offsetX, _annoObjList[_annoObjType].AnnoPoints[i].Y + offsetY);

                            // Advancing the origin makes the next event apply only the new
                            // movement.
                            _mousePanning = e.Location;
                            Invalidate();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Source);
                }
            }

            else if (e.Button == MouseButtons.Right)
            {
                // dx and dy first measure distance from the press point. Beyond 10 pixels (squared
                // distance above 100) the gesture counts as a drag, which also stops the context
                // menu from opening on release.
                int dx = _mX - e.X;
                int dy = _mY - e.Y;
                int l,t;

                if (!_rightDrag)
                {
                    if ((dx * dx + dy * dy) <= 100)
                        return;
                    _rightDrag = true;

                    if (!XrayUtil._rightDragPanning) return;

                    // Panning measures from the last pan position and ignores moves with a squared
                    // length under 30, such as a 5-pixel horizontal move (25). CalcPanning then
                    // clamps the new corner.
                    dx = e.X - _mousePanning.X;
                    dy = e.Y - _mousePanning.Y;
                    if (dx * dx + dy * dy < 30) return;
                    l = _xrayRec.X + dx;
                    t = _xrayRec.Y + dy;

                    _mousePanning = e.Location;
                    CalcPanning(l, t);
                    Invalidate();
                }
                else
                {
                    if (!XrayUtil._rightDragPanning) return;

                    // Later drag events use the same step rule as the first one.
                    dx = e.X - _mousePanning.X;
                    dy = e.Y - _mousePanning.Y;
                    if (dx * dx + dy * dy < 30) return;
                    l = _xrayRec.X + dx;
                    t = _xrayRec.Y + dy;

                    _mousePanning = e.Location;
                    CalcPanning(l, t);
                    Invalidate();
                }
            }
        }


        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Commits what the left drag built. Pen strokes and shapes become annotations, Pointer
            // edits are normalised or removed and then saved, and UImp/BImp tools place a new
            // object at the click. A right release that was not a drag refreshes the menu items
            // and opens the context menu.
            base.OnMouseUp(e);
            if (!_loadXRay) return;
            if (e.Button == MouseButtons.Left)
            {
                if (_hideMemo) return;

                if (_editMode == XRayEditMode.Pen || _editMode == XRayEditMode.Circle || _editMode == XRayEditMode.ECircle || _editMode == XRayEditMode.Line)
                {
                    try
                    {
                        // The release point becomes the last point of the stroke or shape.
                        _mouseMove = new Point((int)((e.X - _xrayRec.X) / _scale), (int)((e.Y - _xrayRec.Y) / _scale));
                        _pointList.Add(_mouseMove);
                        if (_editMode == XRayEditMode.Pen)
                        {
                            // The stroke is stored with the container's current colour and the
                            // image-pixel width, then saved right away.
                            if (_pointList.Count > 1)
                            {
                                // A leading point equal to Point.Empty, or with X or Y at or below
                                // 0, is dropped; OnPaint drops the same point from the preview.
                                if (_pointList[0] == Point.Empty || _pointList[0].X <= 0 || _pointList[0].Y <= 0) _pointList.RemoveAt(0);
                                _annoObjList.Add(new XrayAnnoObj((int)_editMode, _parentForm.SelectColor, _lineWidth, _pointList, 0, 100));
                                SavePenMemo();
                            }
                        }
                        else
                        {
                            // A squared distance under 20 image pixels counts as a click: (3,3)
                            // gives 18, a click, and (3,4) gives 25, a drag.
                            int xx = _pointList[_pointList.Count - 1].X - _pointList[0].X;
                            int yy = _pointList[_pointList.Count - 1].Y - _pointList[0].Y;

                            if ((xx * xx + yy * yy) < 20) // 포인트간의 x,y의 길이가 5 이하이면 클릭 이벤트로 간주
                            {
                                // A Circle or ECircle click copies the size of the last object of
                                // the same type and centres it on the click. Example: the last one
                                // spans (100,100)-(140,160), so xS is 40 and yE is 60, and a click
                                // at (300,300) yields (280,270)-(320,330). With no earlier object
                                // of that type, the two close points are committed as they are.
                                if (_editMode == XRayEditMode.Circle || _editMode == XRayEditMode.ECircle)
                                {
                                    int xEdit = _annoObjList.FindLastIndex(new Predicate<XrayAnnoObj>(a => a.AnnoType == (int)_editMode));
                                    if (xEdit >= 0)
                                    {
                                        int maxE = _annoObjList[xEdit].AnnoPoints.Count;

                                        int xS = _annoObjList[xEdit].AnnoPoints[maxE - 1].X - _annoObjList[xEdit].AnnoPoints[0].X;
                                        int yE = _annoObjList[xEdit].AnnoPoints[maxE - 1].Y - _annoObjList[xEdit].AnnoPoints[0].Y;

                                        _pointList.Clear();

                                        _pointList.Add(new Point(_mouseMove.X - xS / 2, _mouseMove.Y - yE / 2));
                                        _pointList.Add(new Point(_mouseMove.X + xS / 2, _mouseMove.Y + yE / 2));
                                    }
                                }
                                else
                                {
                                    // A Line click is discarded without creating an object.
                                    _pointList.Clear();
                                    Invalidate();
                                    return;
                                }
                            }

                            // Only the first and last points are kept, whatever the preview
                            // collected.
                            _annoObjList.Add(new XrayAnnoObj((int)_editMode, _parentForm.SelectColor, _lineWidth, new List<Point> { _pointList[0], _pointList[_pointList.Count - 1] }, 0, 100));
                            SavePenMemo();
                        }

                        _pointList.Clear();
                        Invalidate();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Source);
                    }
                }
                else if (_editMode == XRayEditMode.Pointer)
                {
                    // Pointer releases need a valid selection.
                    if (_annoObjType < 0 || _annoObjList.Count <= _annoObjType) return;
                    //선택되었을때 추가작업
                    if (n회전pt인덱스 >= 0)
                    {
                        // After a handle drag, the box is normalised to top-left and bottom-right,
                        // so the handles keep their 0-3 meaning even if a corner crossed the
                        // opposite one. Example: (50,40)-(10,10) becomes (10,10)-(50,40).
                        if (_annoObjList[_annoObjType].AnnoType == (int)XRayEditMode.Circle || _annoObjList[_annoObjType].AnnoType == (int)XRayEditMode.ECircle)
                        {
                            Point ptS = _annoObjList[_annoObjType].AnnoPoints[0];
                            Point ptE = _annoObjList[_annoObjType].AnnoPoints[_annoObjList[_annoObjType].AnnoPoints.Count - 1];
                            _annoObjList[_annoObjType].AnnoPoints.Clear();
                            _annoObjList[_annoObjType].AnnoPoints.Add(new Point(Math.Min(ptS.X, ptE.X), Math.Min(ptS.Y, ptE.Y)));
                            _annoObjList[_annoObjType].AnnoPoints.Add(new Point(Math.Max(ptS.X, ptE.X), Math.Max(ptS.Y, ptE.Y)));
                        }
                    }
                    else
                    {
                        // With XrayUtil._delDragObject set, a moved object is removed when none of
                        // its points lies inside the image bounds. outZone becomes true as soon as
                        // one point is inside, and that keeps the object.
                        if (XrayUtil._delDragObject)
                        {
                            // 삭제 - 이동영역이 벗어났을때 삭제플레그 사용시
                            bool outZone = false;
                            Rectangle zone = new Rectangle(0, 0, oriImage.Width, oriImage.Height);
                            foreach (Point p in _annoObjList[_annoObjType].AnnoPoints)
                            {
                                if (zone.Contains(p))
                                {
                                    outZone = true;
                                    break;
                                }
                            }
                            if (!outZone)
                            {
                                _annoObjList.RemoveAt(_annoObjType);
                                _annoObjType = -1;
                                Invalidate();
                            }
                        }
                    }
                    // Saved after every Pointer release with a valid selection, which persists
                    // moves, rotations and resizes.
                    SavePenMemo();
                }
                else if (_editMode == XRayEditMode.UImp || _editMode == XRayEditMode.BImp)
                {
                    try
                    {
                        _pointList.Clear();
                        // The box is Width/22 wide and twice that tall, centred on the click and
                        // converted to image pixels. Example: Width 440 gives 20; a click at
                        // (200,300) with _xrayRec at (0,0) and scale 0.5 gives
                        // (380,560)-(420,640).
                        int impWidth = this.Width / 22;
                        _pointList.Add(new Point((int)((e.X - _xrayRec.X - impWidth / 2) / _scale), (int)((e.Y - _xrayRec.Y - impWidth) / _scale)));
                        _pointList.Add(new Point((int)((e.X - _xrayRec.X + impWidth / 2) / _scale), (int)((e.Y - _xrayRec.Y + impWidth) / _scale)));

                        // Uses the container's LineWidth as given and its ImpScale. The new object
                        // becomes the selection, so the wheel can resize it at once.
                        _annoObjList.Add(new XrayAnnoObj((int)_editMode, _parentForm.SelectColor, _parentForm.LineWidth, _pointList, 0, _parentForm.ImpScale));
                        _pointList.Clear();
                        _annoObjType = _annoObjList.Count - 1;
                        SavePenMemo();
                        Invalidate();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Source);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (!_rightDrag)
                {
                    // Right-button release without a drag: the context menu is prepared and
                    // opened.
                    _rightDrag = false;

                    // The restore item appears only after a flip, turn or brightness change; the
                    // save item needs a loaded image ID.
                    원본이미지로toolStripMenuItem.Visible = _changeYN || _changeBright;
                    try { 메뉴_파일저장.Visible = !string.IsNullOrWhiteSpace(_xrayID); } catch { }
                    메뉴_메모객체숨기기.Checked = _hideMemo;

                    // The menu is opened here at the cursor because it is not assigned to the
                    // panel's ContextMenuStrip, so a right drag can pan without opening it.
                    사진셀컨텍스트메뉴.Show(Cursor.Position);
                }
                // Reset for the next right-button gesture.
                _rightDrag = false;
            }
        }

        private int 이동방향(Point 새포인트)
        {
            try
            {
                // Returns 1, -1 or 0 by comparing the angles of the reference point and the new
                // point around 회전_회전중심. Moves under 4 pixels (|dx| + |dy|) return 0.
                int distX = 새포인트.X - 회전_마우스클릭지점.X;
                int distY = 새포인트.Y - 회전_마우스클릭지점.Y;
                if (Math.Abs(distX) + Math.Abs(distY) < 4)
                    return 0;

                // Math.Atan(y/x) only spans -π/2..π/2, and a vertical offset counts as ±0.5.
                // Example: centre (0,0), reference (10,0) and new point (10,5) give angles 0 and
                // about 0.46; the difference is negative, so the result is -1 and Rotate grows by
                // 2.
                double x1 = 회전_마우스클릭지점.X - 회전_회전중심.X;
                double y1 = 회전_마우스클릭지점.Y - 회전_회전중심.Y;
                double angle1 = 0;
                if (x1 == 0)
                {
                    if (y1 > 0) angle1 = 0.5;
                    else if (y1 < 0) angle1 = -0.5;
                }
                else
                    angle1 = Math.Atan(y1 / x1);

                double x2 = 새포인트.X - 회전_회전중심.X;
                double y2 = 새포인트.Y - 회전_회전중심.Y;
                double angle2 = 0;
                if (x2 == 0)
                {
                    if (y2 > 0) angle2 = 0.5;
                    else if (y2 < 0) angle2 = -0.5;
                }
                else
                    angle2 = Math.Atan(y2 / x2);

                if (angle1 - angle2 > 0) return 1; // 시계방향
                if (angle1 - angle2 < 0) return -1;
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private void 영역그리기(Graphics g, Rectangle 영역)
        {
            // Draws a dashed translucent frame around the area and four 8x8 handles at its
            // corners. It replaces arr회전점 with those handles in the order top-left, top-right,
            // bottom-right, bottom-left, the order OnMouseDown and OnMouseMove rely on.
            using (Pen outPen = new Pen(Color.FromArgb(80, Color.White), 1))
            {
                outPen.DashStyle = DashStyle.Dash;
                g.DrawRectangle(outPen, 영역);
            }

            using (SolidBrush sb = new SolidBrush(Color.FromArgb(130, Color.White)))
            {
                arr회전점.Clear();
                arr회전점.Add(new Rectangle(영역.X - 4, 영역.Y - 4, 8, 8));
                arr회전점.Add(new Rectangle(영역.X + 영역.Width - 4, 영역.Y - 4, 8, 8));
                arr회전점.Add(new Rectangle(영역.X + 영역.Width - 4, 영역.Y + 영역.Height - 4, 8, 8));
                arr회전점.Add(new Rectangle(영역.X - 4, 영역.Y + 영역.Height - 4, 8, 8));
                foreach (Rectangle item in arr회전점)
                    g.FillRectangle(sb, item);
            }
        }
        #endregion

        #region 그리기

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws the image into _xrayRec. Unless annotations are hidden, it converts every
            // annotation plus the in-progress points to screen coordinates and draws them, then
            // adds memo, tooth chart and patient text. Painting also recomputes _lineWidth and
            // refills arr회전점 for the selection, which the next mouse down uses.
            base.OnPaint(e);

            if (oriImage == null) return;

            if (_rotateAngle != 0 && !_hideMemo)
            {
                // The matrix starts as the identity mapping of the rectangle onto itself and is
                // then rotated about the rectangle's centre.
                using (Matrix matrix = new Matrix(new Rectangle(0, 0, _xrayRec.Width, _xrayRec.Height), new PointF[] { new PointF(0, 0), new PointF(_xrayRec.Width, 0), new PointF(0, _xrayRec.Height) }))
                {
                    matrix.RotateAt((float)_rotateAngle, new PointF((float)(_xrayRec.Width / 2), (float)_xrayRec.Height / 2));
                    e.Graphics.Transform = matrix;
                }
            }

            e.Graphics.DrawImage(oriImage, _xrayRec);

            if (!_hideMemo)
            {
                _lineWidth = (int)Math.Ceiling(_parentForm.LineWidth / _scale);

                SmoothingMode mode = e.Graphics.SmoothingMode;
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // Screen-space copies keep the stored image-pixel points unchanged. The copies
                // keep list order, so cnt below equals the index in _annoObjList, and the preview
                // is appended after them.
                List<XrayAnnoObj> annoArray = new List<XrayAnnoObj>();
                try
                {
                    foreach (XrayAnnoObj data in _annoObjList)
                    {
                        List<Point> list = new List<Point>();
                        foreach (Point p in data.AnnoPoints)
                            list.Add(new Point((int)((p.X) * _scale) + _xrayRec.X, (int)((p.Y) * _scale) + _xrayRec.Y));

                        XrayAnnoObj memo = new XrayAnnoObj(data.AnnoType, data.AnnoColor, data.LineWidth, list, data.Rotate, data.Scale);
                        annoArray.Add(memo);
                    }

                    if (_pointList.Count > 0)
                    {
                        List<Point> tmpList = new List<Point>();
                        foreach (Point p in _pointList)
                            tmpList.Add(new Point((int)(p.X * _scale) + _xrayRec.X, (int)(p.Y * _scale) + _xrayRec.Y));

                        // The same leading-point rule OnMouseUp applies to committed strokes.
                        if (_editMode == XRayEditMode.Pen && tmpList.Count > 0 && (tmpList[0] == Point.Empty || tmpList[0].X <= 0 || tmpList[0].Y <= 0)) tmpList.RemoveAt(0);

                        if (tmpList.Count > 0)
                        {
                            XrayAnnoObj memo = new XrayAnnoObj((int)_editMode, _parentForm.SelectColor, _lineWidth, tmpList, 0, 100);
                            annoArray.Add(memo);
                        }
                    }

                    int cnt = 0;
                    foreach (XrayAnnoObj data in annoArray)
                    {
                        GraphicsPath gp = null;
                        try
                        {
                            Rectangle rr = new Rectangle();
                            Point ptCenter = Point.Empty;
                            string highTxt = "";

                            // A Pen stroke's box comes from the path bounds; it anchors both the
                            // selection frame and the rotation centre.
                            if (data.AnnoType == (int)XRayEditMode.Pen)
                            {
                                List<Point> pg = new List<Point>();
                                pg.AddRange(data.AnnoPoints);
                                byte[] pathByte = new byte[pg.Count];
                                pathByte[0] = (int)PathPointType.Start;
                                for (int i = 1; i < pg.Count; i++)
                                    pathByte[i] = (int)PathPointType.Line;
                                gp = new GraphicsPath(pg.ToArray(), pathByte);
                                RectangleF grt = gp.GetBounds();
                                rr = new Rectangle((int)grt.X, (int)grt.Y, (int)grt.Width, (int)grt.Height);

                            }
                            else if ((data.AnnoType == (int)XRayEditMode.Circle || data.AnnoType == (int)XRayEditMode.ECircle || data.AnnoType == (int)XRayEditMode.Line || data.AnnoType == (int)XRayEditMode.UImp || data.AnnoType == (int)XRayEditMode.BImp) && data.AnnoPoints.Count > 1)
                            {
                                int sx = data.AnnoPoints[0].X > data.AnnoPoints[data.AnnoPoints.Count - 1].X ? data.AnnoPoints[data.AnnoPoints.Count - 1].X : data.AnnoPoints[0].X;
                                int sy = data.AnnoPoints[0].Y > data.AnnoPoints[data.AnnoPoints.Count - 1].Y ? data.AnnoPoints[data.AnnoPoints.Count - 1].Y : data.AnnoPoints[0].Y;
                                int w = Math.Abs(data.AnnoPoints[0].X - data.AnnoPoints[data.AnnoPoints.Count - 1].X);
                                int h = Math.Abs(data.AnnoPoints[0].Y - data.AnnoPoints[data.AnnoPoints.Count - 1].Y);
                                if (data.AnnoType == (int)XRayEditMode.Line)
                                {
                                    try
                                    {
                                        // w and h are in screen pixels here, so dividing by _scale
                                        // gives image pixels. Lines shorter than 5 get no label
                                        // and, because drawing needs a label, are not drawn.
                                        // Example: a 300x400 line is 500 long and reads 50.0mm on
                                        // an X-ray with spacing 0.1, otherwise 500픽셀.
                                        double lineX = w / _scale;
                                        double lineY = h / _scale;
                                        double length = Math.Sqrt(Math.Pow(lineX, 2) + Math.Pow(lineY, 2));
                                        if (length >= 5)
                                        {
                                            highTxt = ((int)length).ToString() + "픽셀";
                                            if (bXRay && _pixelSpacing > 0 && _pixelSpacing < 1)
                                                highTxt = string.Format("{0:0.0}", length * _pixelSpacing) + "mm";
                                        }
                                    }
                                    catch
                                    {
                                        highTxt = "";
                                    }
                                }

                                rr = new Rectangle(sx, sy, w, h);
                            }

                            // Rotation turns the graphics about the object's box centre; the block
                            // after drawing applies the opposite steps so the next object is drawn
                            // unrotated.
                            if (data.Rotate != 0) //물체?도형 회전
                            {
                                ptCenter = new Point(rr.X + rr.Width / 2, rr.Y + rr.Height / 2);
                                e.Graphics.TranslateTransform(ptCenter.X, ptCenter.Y);
                                e.Graphics.RotateTransform(data.Rotate);
                                e.Graphics.TranslateTransform(-1 * ptCenter.X, -1 * ptCenter.Y);
                            }

                            // Stored widths are in image pixels, so multiplying by _scale gives
                            // the screen width.
                            using (Pen nP = new Pen(data.AnnoColor, data.LineWidth * (float)_scale))
                            {
                                try
                                {
                                    if (data.AnnoType == (int)XRayEditMode.Pen)
                                    {
                                        if (gp != null)
                                        {
                                            e.Graphics.DrawPath(nP, gp);
                                            // Only the selected object gets a frame and handles.
                                            if (_annoObjType > -1)
                                            {
                                                if (cnt == _annoObjType)
                                                    영역그리기(e.Graphics, rr);
                                            }
                                            gp.Dispose();
                                        }
                                    }

                                    else if (data.AnnoType == (int)XRayEditMode.Circle || data.AnnoType == (int)XRayEditMode.ECircle || data.AnnoType == (int)XRayEditMode.Line || data.AnnoType == (int)XRayEditMode.UImp || data.AnnoType == (int)XRayEditMode.BImp)
                                    {
                                        if (data.AnnoPoints.Count > 1)
                                        {
                                            if (data.AnnoType == (int)XRayEditMode.Circle)
                                            {
                                                using (SolidBrush sl = new SolidBrush(data.AnnoColor))
                                                {
                                                    e.Graphics.FillEllipse(sl, rr);
                                                }
                                                if (_annoObjType > -1)
                                                {
                                                    if (cnt == _annoObjType)
                                                        영역그리기(e.Graphics, rr);
                                                }
                                            }
                                            else if (data.AnnoType == (int)XRayEditMode.ECircle)
                                            {
                                                using (SolidBrush sl = new SolidBrush(data.AnnoColor))
                                                {
                                                    e.Graphics.DrawEllipse(nP, rr);
                                                }
                                                if (_annoObjType > -1)
                                                {
                                                    if (cnt == _annoObjType)
                                                        영역그리기(e.Graphics, rr);
                                                }
                                            }
                                            else if (data.AnnoType == (int)XRayEditMode.Line && !string.IsNullOrWhiteSpace(highTxt))
                                            {
                                                // Start circle
                                                Rectangle rTmp = new Rectangle(data.AnnoPoints[0].X - 2, data.AnnoPoints[0].Y - 2, 4, 4);
                                                // Lines ignore their stored colour and width:
                                                // endpoints, the line and its label are drawn in
                                                // white, 1 pixel wide.
                                                e.Graphics.FillEllipse(Brushes.White, rTmp);

                                                // End circle
                                                rTmp = new Rectangle(data.AnnoPoints[data.AnnoPoints.Count - 1].X - 2, data.AnnoPoints[data.AnnoPoints.Count - 1].Y - 2, 4, 4);
                                                e.Graphics.FillEllipse(Brushes.White, rTmp);

                                                e.Graphics.DrawLine(Pens.White, data.AnnoPoints[0], data.AnnoPoints[data.AnnoPoints.Count - 1]);

                                                using (Font font1 = new Font("맑은 고딕", 9))
                                                    e.Graphics.DrawString(highTxt, font1, Brushes.White, (float)(data.AnnoPoints[data.AnnoPoints.Count - 1].X + 5), (float)(data.AnnoPoints[data.AnnoPoints.Count - 1].Y - 8));
                                                if (_annoObjType > -1)
                                                {
                                                    if (cnt == _annoObjType)
                                                    {
                                                        using (SolidBrush sb = new SolidBrush(Color.FromArgb(130, Color.White)))
                                                        {
                                                            // A Line selection replaces arr회전점 with two handles,
                                                            // start then end, matching the indices OnMouseMove
                                                            // uses for lines.
                                                            arr회전점.Clear();
                                                            arr회전점.Add(new Rectangle(data.AnnoPoints[0].X - 4, data.AnnoPoints[0].Y - 4, 8, 8));
                                                            arr회전점.Add(new Rectangle(data.AnnoPoints[data.AnnoPoints.Count - 1].X - 4, data.AnnoPoints[data.AnnoPoints.Count - 1].Y - 4, 8, 8));
                                                            foreach (Rectangle item in arr회전점)
                                                                e.Graphics.FillRectangle(sb, item);
                                                        }
                                                    }
                                                }
                                            }

                                            else if (data.AnnoType == (int)XRayEditMode.UImp)
                                            {
                                                // A missing UImp or BImp picture returns from
                                                // OnPaint. The finally block still restores
                                                // smoothing, but later annotations and the text
                                                // overlays are skipped in that paint.
                                                if (_parentForm.UpImpImage == null) return;
                                                e.Graphics.DrawImage(_parentForm.UpImpImage, rr);
                                                if (_annoObjType > -1)
                                                {
                                                    if (cnt == _annoObjType)
                                                        영역그리기(e.Graphics, rr);
                                                }
                                            }
                                            else if (data.AnnoType == (int)XRayEditMode.BImp)
                                            {
                                                if (_parentForm.ButImpImage == null) return;
                                                e.Graphics.DrawImage(_parentForm.ButImpImage, rr);
                                                if (_annoObjType > -1)
                                                {
                                                    if (cnt == _annoObjType)
                                                        영역그리기(e.Graphics, rr);
                                                }
                                            }
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Source);
                                }
                            }
                            // Undoes this object's rotation in the reverse order.
                            if (data.Rotate != 0)
                            {
                                ptCenter = new Point(rr.X + rr.Width / 2, rr.Y + rr.Height / 2);
                                e.Graphics.TranslateTransform(ptCenter.X, ptCenter.Y);
                                e.Graphics.RotateTransform(-1 * data.Rotate);
                                e.Graphics.TranslateTransform(-1 * ptCenter.X, -1 * ptCenter.Y);
                            }
                            cnt++;
                        }
                        catch
                        {
                        }
                    }


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Source);
                }
                finally
                {
                    // Restores the caller's smoothing; the transform is reset only when the
                    // whole-image rotation was applied.
                    e.Graphics.SmoothingMode = mode;
                    if (_rotateAngle != 0)
                        e.Graphics.ResetTransform();
                }
            }

            // Text overlays can be switched off independently of annotations.
            if (_hideText) return;

            if (!string.IsNullOrWhiteSpace(_xrayMemo))
            {
                // The memo font grows with width: 9.75 up to 400 pixels, then 9 + width/300 with
                // integer division, capped at 15. For example, width 900 gives 12.
                float fontSize = 9.75f;
                if (ClientSize.Width > 400)
                    fontSize = 9 + ClientSize.Width / 300;
                if (fontSize > 15)
                    fontSize = 15;
                using (Font font = new Font("맑은 고딕", fontSize))
                {
                    // The memo rectangle is as tall as the wrapped text plus 5 and sits on the
                    // bottom edge.
                    int cy = (int)e.Graphics.MeasureString(_xrayMemo, font, ClientRectangle.Width - 10, StringFormat.GenericDefault).Height + 5;
                    Rectangle rect = new Rectangle(5, ClientRectangle.Bottom - cy, ClientRectangle.Width - 10, cy);

                    using (SolidBrush sc = new SolidBrush(Color.White))
                    {
                        e.Graphics.DrawString(_xrayMemo, font, sc, rect);
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(_Tooth))
            {
                // The tooth chart uses a fixed 115x40 box 5 pixels from the right edge.
                Rectangle rect = new Rectangle(ClientRectangle.Right - 120, 10, 115, 40);
                DrawTooth(e.Graphics, rect, _Tooth, Color.White);
            }

            if (_parentForm != null && PatientInfo != null && !string.IsNullOrWhiteSpace(PatientInfo.ID))
            {
                // Patient text needs a container and a patient with an ID, and the global setting
                // is re-read on each paint.
                ShowPatintInfo = ImageSetting.ShowPatientInfo;
                if (!ImageSetting.ShowPatientInfo) return;

                // Font sizes come in width bands: up to 300, up to 400, a default, and 1500 or
                // more; cy is the y of the date line below the name.
                int width = ClientSize.Width;
                float size = 14.25f;
                float size2 = 11.25f;
                int cy = 32;
                if (width <= 300)
                {
                    size = 9.75f;
                    size2 = 9f;
                    cy = 24;
                }
                else if (width <= 400)
                {
                    size = 12f;
                    size2 = 9.75f;
                    cy = 28;
                }
                else if (width >= 1500)
                {
                    size = 16f;
                    size2 = 13f;
                    cy = 33;
                }

                int x = 0;
                using (SolidBrush cb = new SolidBrush(Color.White))
                {
                    using (Font font = new Font("맑은 고딕", size, FontStyle.Bold))
                    {
                        e.Graphics.DrawString(PatientInfo.Name, font, cb, 5, 5);
                        // Gender and age start right after the measured width of the name.
                        x = (int)(e.Graphics.MeasureString(PatientInfo.Name, font).Width) + 5;
                    }
                    using (Font font = new Font("맑은 고딕", size2))
                    {
                        string gs = $"{PatientInfo.Gender} {PatientInfo.SAge}";

                        if (!string.IsNullOrWhiteSpace(gs))
                            e.Graphics.DrawString(gs, font, cb, 3 + x, 8);

                        e.Graphics.DrawString(imageObjectData.date, font, cb, 5, cy);

                        // The time line sits 18, 19 or 22 pixels below the date for widths up to
                        // 300, up to 400 and above; the pixel-size line is 15 further down.
                        int gy = width > 300 ? width > 400 ? cy + 22 : cy + 19 : cy + 18;
                        using (Font font2 = new Font("맑은 고딕", 8.25f))
                        {
                            string size3 = $"{oriImage.Width}×{oriImage.Height} px";
                            // imageObjectData.time must be parseable by Convert.ToDateTime; only
                            // its time part is shown.
                            e.Graphics.DrawString(Convert.ToDateTime(imageObjectData.time).ToString("HH:mm:ss"), font2, Brushes.LightGray, 5, gy);
                            e.Graphics.DrawString(size3, font2, Brushes.LightGray, 5, gy + 15);
                        }
                    }
                }
            }
        }

        #endregion

        #region public 메서드

        public void SelectXRayEditMode(XRayEditMode xrayEditMode)
        {
            // Clears any handle drag and in-progress points, then sets tool and cursor only if an
            // image is loaded. Modes other than the six drawing tools and Panning fall back to
            // Pointer. SelectEditMode has the same body.
            n회전pt인덱스 = -1;
            _mousePanning = Point.Empty;
            회전_회전중심 = Point.Empty;
            회전_마우스클릭지점 = Point.Empty;
            _pointList.Clear();
            if (!_loadXRay) return;
            _editMode = xrayEditMode;
            if (_editMode == XRayEditMode.Pen || _editMode == XRayEditMode.ECircle || _editMode == XRayEditMode.Circle || _editMode == XRayEditMode.Line || _editMode == XRayEditMode.UImp || _editMode == XRayEditMode.BImp)
                Cursor = Cursors.Cross;
            else if (_editMode == XRayEditMode.Panning)
            {
                Cursor = Cursors.SizeAll;
            }
            else
            {
                _editMode = XRayEditMode.Pointer;
                Cursor = Cursors.Default;
            }
        }

        public void SelectEditMode(XRayEditMode editMode)
        {
            // Called by this cell's tool menu items after they update the container's toolbox.
            // Because the mode is applied only with an image loaded, an empty cell keeps its
            // previous mode.
            n회전pt인덱스 = -1;
            _mousePanning = Point.Empty;
            회전_회전중심 = Point.Empty;
            회전_마우스클릭지점 = Point.Empty;
            _pointList.Clear();
            if (!_loadXRay) return;
            _editMode = editMode;
            if (_editMode == XRayEditMode.Pen || _editMode == XRayEditMode.ECircle || _editMode == XRayEditMode.Circle || _editMode == XRayEditMode.Line || _editMode == XRayEditMode.UImp || _editMode == XRayEditMode.BImp)
                Cursor = Cursors.Cross;
            else if (_editMode == XRayEditMode.Panning)
            {
                Cursor = Cursors.SizeAll;
            }
            else
            {
                _editMode = XRayEditMode.Pointer;
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// 확대
        /// </summary>
        public void ZoomIn()
        {
            // One step in, by the same factor as a wheel notch.
            if (!_loadXRay) return;

            _scale *= 1.2;
            CalcZoom();
        }

        /// <summary>
        /// 축소
        /// </summary>
        public void ZoomOut()
        {
            // One step out, by the same factor as a wheel notch.
            if (!_loadXRay) return;

            _scale *= 0.85;
            CalcZoom();
        }

        /// <summary>
        /// 좌우 반전
        /// </summary>
        public void FlipH()
        {
            // Mirrors the bitmap in place and each annotation point across the width: x becomes
            // Width - x, so with width 1000 a point at 100 moves to 900. Annotations are saved at
            // once, while the bitmap change is only recorded in _changeYN.
            if (!_loadXRay) return;
            try
            {
                oriImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                _changeYN = true;

                if (_annoObjList.Count > 0)
                {
                    int originImgX = oriImage.Width;
                    foreach (XrayAnnoObj data in _annoObjList)
                    {
                        if (data.AnnoPoints.Count > 0)
                        {
                            List<Point> list = new List<Point>();
                            foreach (Point p in data.AnnoPoints)
                                list.Add(new Point(originImgX - p.X, p.Y));

                            data.AnnoPointClear();
                            data.AnnoPoints = list;
                        }
                    }
                    SavePenMemo();
                }

                Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        /// <summary>
        /// 상하 반전
        /// </summary>
        public void FlipV()
        {
            if (!_loadXRay) return;
            try
            {
                // Rotate180FlipX gives a vertical mirror; points map y to Height - y.
                oriImage.RotateFlip(RotateFlipType.Rotate180FlipX);
                _changeYN = true;

                if (_annoObjList.Count > 0)
                {
                    int originImgY = oriImage.Height;
                    foreach (XrayAnnoObj data in _annoObjList)
                    {
                        if (data.AnnoPoints.Count > 0)
                        {
                            List<Point> list = new List<Point>();
                            foreach (Point p in data.AnnoPoints)
                                list.Add(new Point(p.X, originImgY - p.Y));
                            data.AnnoPointClear();
                            data.AnnoPoints = list;
                        }
                    }

                    SavePenMemo();
                }
                Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        /// <summary>
        /// 우로 회전
        /// </summary>
        public void RotateR()
        {
            if (!_loadXRay) return;
            try
            {
                // Points are turned with the old half sizes (midX, midY) and the new ones (imgX,
                // imgY). Example: a 1000x600 image becomes 600x1000, and point (0,0) maps to (300
                // - 0 + 300, 0 - 500 + 500) = (600,0), the new top-right corner.
                int midX = oriImage.Width / 2;
                int midY = oriImage.Height / 2;

                oriImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                _changeYN = true;


                int imgX = oriImage.Width / 2;
                int imgY = oriImage.Height / 2;

                if (_annoObjList.Count > 0)
                {
                    foreach (XrayAnnoObj data in _annoObjList)
                    {
                        if (data.AnnoPoints.Count > 0)
                        {
                            List<Point> list = new List<Point>();
                            foreach (Point p in data.AnnoPoints)
                                list.Add(new Point(imgX - p.Y + midY, p.X - midX + imgY));

                            data.AnnoPointClear();
                            data.AnnoPoints = list;
                        }
                    }

                    SavePenMemo();
                }
                // The aspect ratio changed, so the image is refitted.
                FitImageSize();
                Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        /// <summary>
        /// 좌로 회전
        /// </summary>
        public void RotateL()
        {
            if (!_loadXRay) return;
            try
            {
                // Same mapping the other way. Example: a 1000x600 image becomes 600x1000, and
                // point (0,0) maps to (0 - 300 + 300, 500 - 0 + 500) = (0,1000), the new
                // bottom-left corner.
                int midX = oriImage.Width / 2;
                int midY = oriImage.Height / 2;

                oriImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                _changeYN = true;

                int imgX = oriImage.Width / 2;
                int imgY = oriImage.Height / 2;

                if (_annoObjList.Count > 0)
                {
                    {
                        foreach (XrayAnnoObj data in _annoObjList)
                        {
                            if (data.AnnoPoints.Count > 0)
                            {
                                List<Point> list = new List<Point>();
                                foreach (Point p in data.AnnoPoints)
                                    list.Add(new Point(p.Y - midY + imgX, imgY - p.X + midX));

                                data.AnnoPointClear();
                                data.AnnoPoints = list;
                            }
                        }
                    }

                    SavePenMemo();
                }

                // The aspect ratio changed, so the image is refitted.
                FitImageSize();
                Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }


        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Single-key shortcuts work only without modifiers: C for 치식입력, R for 판독문, M for 문자전송,
            // H to hide annotations, D to delete the last annotation, Delete to delete the
            // selected one, E for 이미지편집. The handlers get null sender and args and do not read
            // them.
            base.OnKeyUp(e);
            if (e.Modifiers > 0) return;
            ImeMode = ImeMode.Alpha;
            if (e.KeyCode == Keys.C)
            {
                e.Handled = true;
                치식입력ToolStripMenuItem_Click(null, null);
            }
            else if (e.KeyCode == Keys.R)
            {
                e.Handled = true;
                메뉴_판독문_Click(null, null);
            }
            else if (e.KeyCode == Keys.M)
            {
                e.Handled = true;
                메뉴_문자전송_Click(null, null);
            }
            else if (e.KeyCode == Keys.H)
            {
                e.Handled = true;
                메뉴_메모객체숨기기_Click(null, null);
            }
            else if (e.KeyCode == Keys.D)
            {
                e.Handled = true;
                DeletLastObj();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                DeletSelectObj();
            }
            else if (e.KeyCode == Keys.E)
            {
                e.Handled = true;
                toolStripMenuItem이미지편집_Click(null, null);
            }
        }

        /// <summary>
        /// 이미지 저장시에 memo 객체들로 그린다.
        /// </summary>
        /// <param name="이미지"></param>
        private void DrawMemoObj(Bitmap 이미지)
        {
            // Renders at full image resolution. The image fills the bitmap, and annotations are
            // drawn straight from their image-pixel points with their stored widths, so _scale
            // plays no part. Patient name with chart ID and the image date are written last.
            using (Graphics gp = Graphics.FromImage(이미지))
            {
                if (_rotateAngle != 0)
                {
                    using (Matrix matrix = new Matrix(new Rectangle(0, 0, oriImage.Width, oriImage.Height), new PointF[] { new PointF(0, 0), new PointF(oriImage.Width, 0), new PointF(0, oriImage.Height) }))
                    {
                        matrix.RotateAt((float)_rotateAngle, new PointF(oriImage.Width / 2, oriImage.Height / 2));
                        gp.Transform = matrix;
                    }
                }

                gp.DrawImage(oriImage, new Rectangle(0, 0, oriImage.Width, oriImage.Height));

                gp.SmoothingMode = SmoothingMode.HighQuality;

                try
                {
                    int cnt = 0;
                    foreach (XrayAnnoObj data in _annoObjList)
                    {
                        Rectangle rr = new Rectangle();
                        Point ptCenter = Point.Empty;
                        GraphicsPath gp1 = null;

                        if (data.AnnoType == (int)XRayEditMode.Pen)
                        {
                            List<Point> pg = new List<Point>();
                            pg.AddRange(data.AnnoPoints);
                            byte[] pathByte = new byte[pg.Count];
                            pathByte[0] = (int)PathPointType.Start;
                            for (int i = 1; i < pg.Count; i++)
                                pathByte[i] = (int)PathPointType.Line;
                            gp1 = new GraphicsPath(pg.ToArray(), pathByte);
                            RectangleF grt = gp1.GetBounds();
                            rr = new Rectangle((int)grt.X, (int)grt.Y, (int)grt.Width, (int)grt.Height);
                        }
                        else if ((data.AnnoType == (int)XRayEditMode.Circle || data.AnnoType == (int)XRayEditMode.ECircle || data.AnnoType == (int)XRayEditMode.Line || data.AnnoType == (int)XRayEditMode.UImp || data.AnnoType == (int)XRayEditMode.BImp) && data.AnnoPoints.Count > 1)
                        {
                            int sx = data.AnnoPoints[0].X > data.AnnoPoints[data.AnnoPoints.Count - 1].X ? data.AnnoPoints[data.AnnoPoints.Count - 1].X : data.AnnoPoints[0].X;
                            int sy = data.AnnoPoints[0].Y > data.AnnoPoints[data.AnnoPoints.Count - 1].Y ? data.AnnoPoints[data.AnnoPoints.Count - 1].Y : data.AnnoPoints[0].Y;
                            int w = Math.Abs(data.AnnoPoints[0].X - data.AnnoPoints[data.AnnoPoints.Count - 1].X);
                            int h = Math.Abs(data.AnnoPoints[0].Y - data.AnnoPoints[data.AnnoPoints.Count - 1].Y);
                            // Here UImp/BImp boxes are scaled by Scale/100 from the same top-left
                            // corner: Scale 150 turns a 40x80 box into 60x120.
                            if ((data.AnnoType == (int)XRayEditMode.UImp || data.AnnoType == (int)XRayEditMode.BImp) && data.Scale != 100)
                            {
                                w = (int)(w * (data.Scale / (double)100));
                                h = (int)(h * (data.Scale / (double)100));
                            }
                            rr = new Rectangle(sx, sy, w, h);
                        }

                        // Per-object rotation about the box centre, undone after drawing, as in
                        // OnPaint.
                        if (data.Rotate != 0) //물체?도형 회전
                        {
                            ptCenter = new Point(rr.X + rr.Width / 2, rr.Y + rr.Height / 2);
                            gp.TranslateTransform(ptCenter.X, ptCenter.Y);
                            gp.RotateTransform(data.Rotate);
                            gp.TranslateTransform(-1 * ptCenter.X, -1 * ptCenter.Y);
                        }

                        using (Pen nP = new Pen(data.AnnoColor, data.LineWidth))
                        {
                            try
                            {
                                if (data.AnnoType == (int)XRayEditMode.Pen)
                                {
                                    if (gp1 != null)
                                    {
                                        gp.DrawPath(nP, gp1);
                                        gp1.Dispose();
                                    }
                                }

                                else if (data.AnnoType == (int)XRayEditMode.Circle || data.AnnoType == (int)XRayEditMode.ECircle || data.AnnoType == (int)XRayEditMode.Line || data.AnnoType == (int)XRayEditMode.UImp || data.AnnoType == (int)XRayEditMode.BImp)
                                {
                                    if (data.AnnoPoints.Count > 1)
                                    {
                                        if (data.AnnoType == (int)XRayEditMode.Circle)
                                        {
                                            using (SolidBrush gb = new SolidBrush(data.AnnoColor))
                                            {
                                                gp.FillEllipse(gb, rr);
                                            }
                                        }
                                        else if (data.AnnoType == (int)XRayEditMode.ECircle)
                                            gp.DrawEllipse(nP, rr);
                                        else if (data.AnnoType == (int)XRayEditMode.UImp)
                                            gp.DrawImage(_parentForm.UpImpImage, rr);
                                        else if (data.AnnoType == (int)XRayEditMode.BImp)
                                            gp.DrawImage(_parentForm.ButImpImage, rr);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Source);
                            }
                        }

                        if (data.Rotate != 0)
                        {
                            ptCenter = new Point(rr.X + rr.Width / 2, rr.Y + rr.Height / 2);
                            gp.TranslateTransform(ptCenter.X, ptCenter.Y);
                            gp.RotateTransform(-1 * data.Rotate);
                            gp.TranslateTransform(-1 * ptCenter.X, -1 * ptCenter.Y);
                        }
                        cnt++;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Source);
                }
                finally
                {
                    if (_rotateAngle != 0)
                        gp.ResetTransform();
                }

                // Text size follows image height: Height/40, so a 2000-pixel-high image uses 50.
                // The date goes just below the measured height of the name, at three quarters of
                // that size.
                float font = 이미지.Height / 40f;
                int height = (int)font;

                using (SolidBrush cb = new SolidBrush(Color.White))
                {
                    using (Font f = new Font("맑은 고딕", font, FontStyle.Bold))
                    {
                        gp.DrawString(PatientInfo.Name + " (" + PatientInfo.ChartID + ")", f, cb, 5, 5);
                        height = (int)gp.MeasureString(PatientInfo.Name, f).Height;
                    }
                    using (Font f = new Font("맑은 고딕", font * 0.75f))
                    {
                        gp.DrawString(imageObjectData.date, f, cb, 5, height + 5);
                    }
                }
            }

        }

        /// <summary>
        /// 마지막 펜 객체만 지우기 - D
        /// </summary>
        public void DeletLastObj()
        {
            try
            {
                // Removes the most recently added annotation, whatever its type, saves, and clears
                // drag state. _annoObjType is not changed, so if it pointed at the removed entry
                // it now equals Count and fails the bounds checks elsewhere.
                if (!_loadXRay || _annoObjList.Count == 0) return;
                if (_annoObjList[_annoObjList.Count - 1].AnnoPoints.Count > 0)
                    _annoObjList[_annoObjList.Count - 1].AnnoPointClear();
                _annoObjList.RemoveAt(_annoObjList.Count - 1);
                SavePenMemo();
                n회전pt인덱스 = -1;
                _mousePanning = Point.Empty;
                회전_회전중심 = Point.Empty;
                회전_마우스클릭지점 = Point.Empty;
                Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        /// <summary>
        /// 선택된 펜 객체 지우기 - Delete
        /// </summary>
        public void DeletSelectObj()
        {
            try
            {
                // Removes the selected annotation when the index is valid, then saves. The index
                // is left as it is, so afterwards it refers to the entry that followed, or lies
                // out of range if the last entry was removed.
                if (!(_loadXRay && _annoObjList.Count != 0) || (_annoObjType < 0 || _annoObjList.Count <= _annoObjType)) return;
                n회전pt인덱스 = -1;
                _mousePanning = Point.Empty;
                회전_회전중심 = Point.Empty;
                회전_마우스클릭지점 = Point.Empty;
                _annoObjList.RemoveAt(_annoObjType);
                SavePenMemo();
                Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        /// <summary>
        /// 펜 객체 모두 지우기
        /// </summary>
        public void DeletAllObj()
        {
            try
            {
                // Clears and saves the list, so an empty list is written explicitly, unlike the
                // autosave path.
                if (!_loadXRay || _annoObjList.Count == 0) return;

                foreach (XrayAnnoObj data in _annoObjList)
                {
                    if (data.AnnoPoints.Count > 0)
                        data.AnnoPointClear();
                }
                _annoObjList.Clear();

                SavePenMemo();
                n회전pt인덱스 = -1;
                _mousePanning = Point.Empty;
                회전_회전중심 = Point.Empty;
                회전_마우스클릭지점 = Point.Empty;
                Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        #endregion

        /// <summary>
        /// 자동저장
        /// </summary>
        private void ChangeSave()
        {
            // Autosave used by Init and Dispose. With autoSave set, an empty list writes nothing,
            // so clearing or closing a cell leaves the stored annotations as they were.
            SavePenMemo(true);
            _changeBright = false;
        }

        /// <summary>
        /// 펜메모 저장
        /// </summary>
        private void SavePenMemo(bool autoSave = false)
        {
            // Serialises _annoObjList to JSON and updates Anno on the images row matching patient
            // and image id, stamping the user and the time. An empty serialisation is written as
            // "[]".
            if (!_loadXRay || string.IsNullOrWhiteSpace(_xrayID)) return;
            if (autoSave && (_annoObjList == null || _annoObjList.Count == 0)) return;

            string memoStr = XrayAnnoObj.ConvertToJson(_annoObjList);

            // Falls back to the container's patient when none was assigned to this cell.
            if (PatientInfo == null)
                PatientInfo = _parentForm.PatientInfo;

            List<MySql.Data.MySqlClient.MySqlParameter> param = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iAnno", memoStr.Equals("")?"[]":memoStr),
                new MySql.Data.MySqlClient.MySqlParameter("@iImageID", _xrayID),
                new MySql.Data.MySqlClient.MySqlParameter("@iID", PatientInfo.ID),
                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            string UpdatePenMemo = "UPDATE images SET  Anno = @iAnno , UpdID = @iUserID , UpdDate = Now() WHERE Patient_ID = @iID AND Image_ID = @iImageID ; ";
            Sql.ExecuteNonQuery(UpdatePenMemo, param);
        }

        protected override void Dispose(bool disposing)
        {
            // Autosaves and frees the bitmap before base disposal. Each stage swallows exceptions,
            // so a failing save cannot stop base.Dispose.
            try
            {
                ChangeSave();
                oriImage?.Dispose();
                oriImage = null;
                _pointList.Clear();
                _annoObjList.Clear();
            }
            catch { }
            try
            {
                if (disposing)
                    components?.Dispose();
            }
            catch { }
            base.Dispose(disposing);
        }

        #region 치식 그리기
        /// <summary>
        /// 치식번호 그리기
        /// </summary>
        private void DrawTooth(Graphics grObj, Rectangle Rect, string toothNo, Color c색상)
        {
            // Draws a cross and, for each comma-separated code, one character in one of 16 columns
            // (8 per half) and two rows. 11-18/51-55 go upper left, 21-28/61-65 upper right,
            // 41-48/81-85 lower left, and 31-38/71-75 lower right. A second digit of 1 sits next
            // to the centre line and 8 at the outer edge, codes from 51 up show A-E instead of
            // digits, and other codes draw nothing.
            if (string.IsNullOrWhiteSpace(toothNo)) return;

            int gap = 2;
            Font font = new Font("맑은 고딕", 9f);
            SolidBrush brush = new SolidBrush(c색상);
            Pen pen = new Pen(brush, 1);
            string[] tUp = toothNo.Split(',');
            foreach (string item in tUp)
            {
                if (string.IsNullOrWhiteSpace(item)) continue;
                int cy = 16;
                // The inner rectangle is inset by gap on every side: the 115x40 box from OnPaint
                // becomes 111x36, giving columns of (111 - 14) / 16, about 6.06 pixels. The cross
                // is redrawn for every item in the same place.
                Rectangle rect = new Rectangle(Rect.Left + gap, Rect.Top + gap, Rect.Width - gap * 2, Rect.Height - gap * 2);

                int oRect = 1;
                float offsetH = rect.Top + 1;
                float offsetH2 = rect.Top + cy - 1;

                if (oRect > 1.2)
                    offsetH--;

                grObj.DrawLine(pen, rect.Left + gap, rect.Top + cy, rect.Right - gap, rect.Top + cy);
                grObj.DrawLine(pen, rect.Left + rect.Width / 2, rect.Top + 3, rect.Left + rect.Width / 2, rect.Top + cy * 2);
                float imageWidth = (rect.Width - 14) / 16.0f;
                float offsetW = rect.Left + 1;
                float offsetWU = offsetW;
                float offsetWU1 = offsetW + imageWidth * (1);
                float offsetWU2 = offsetW + imageWidth * (2);
                float offsetWU3 = offsetW + imageWidth * (3);
                float offsetWU4 = offsetW + imageWidth * (4);
                float offsetWU5 = offsetW + imageWidth * (5);
                float offsetWU6 = offsetW + imageWidth * (6);
                float offsetWU7 = offsetW + imageWidth * (7);
                float offsetW3 = rect.Left + rect.Width / 2 + 1;
                float offsetW3U = offsetW3;
                float offsetW3U1 = offsetW3 + imageWidth * (1);
                float offsetW3U2 = offsetW3 + imageWidth * (2);
                float offsetW3U3 = offsetW3 + imageWidth * (3);
                float offsetW3U4 = offsetW3 + imageWidth * (4);
                float offsetW3U5 = offsetW3 + imageWidth * (5);
                float offsetW3U6 = offsetW3 + imageWidth * (6);
                float offsetW3U7 = offsetW3 + imageWidth * (7);


                // The left half runs outward from the centre: 11 sits at offsetWU7, next to the
                // vertical line, and 18 at offsetWU, the outer edge.
                if (item.Equals("11") || item.Equals("51")) grObj.DrawString((item.Equals("11") ? "1" : "A"), font, brush, offsetWU7, offsetH);
                if (item.Equals("12") || item.Equals("52")) grObj.DrawString((item.Equals("12") ? "2" : "B"), font, brush, offsetWU6, offsetH);

                if (item.Equals("13") || item.Equals("53")) grObj.DrawString((item.Equals("13") ? "3" : "C"), font, brush, offsetWU5, offsetH);
                if (item.Equals("14") || item.Equals("54")) grObj.DrawString((item.Equals("14") ? "4" : "D"), font, brush, offsetWU4, offsetH);
                if (item.Equals("15") || item.Equals("55")) grObj.DrawString((item.Equals("15") ? "5" : "E"), font, brush, offsetWU3, offsetH);
                if (item.Equals("16")) grObj.DrawString("6", font, brush, offsetWU2, offsetH);
                if (item.Equals("17")) grObj.DrawString("7", font, brush, offsetWU1, offsetH);
                if (item.Equals("18")) grObj.DrawString("8", font, brush, offsetWU, offsetH);

                //아래에 표시
                if (item.Equals("41") || item.Equals("81")) grObj.DrawString((item.Equals("41") ? "1" : "A"), font, brush, offsetWU7, offsetH2);
                if (item.Equals("42") || item.Equals("82")) grObj.DrawString((item.Equals("42") ? "2" : "B"), font, brush, offsetWU6, offsetH2);
                if (item.Equals("43") || item.Equals("83")) grObj.DrawString((item.Equals("43") ? "3" : "C"), font, brush, offsetWU5, offsetH2);
                if (item.Equals("44") || item.Equals("84")) grObj.DrawString((item.Equals("44") ? "4" : "D"), font, brush, offsetWU4, offsetH2);
                if (item.Equals("45") || item.Equals("85")) grObj.DrawString((item.Equals("45") ? "5" : "E"), font, brush, offsetWU3, offsetH2);
                if (item.Equals("46")) grObj.DrawString("6", font, brush, offsetWU2, offsetH2);
                if (item.Equals("47")) grObj.DrawString("7", font, brush, offsetWU1, offsetH2);
                if (item.Equals("48")) grObj.DrawString("8", font, brush, offsetWU, offsetH2);

                // The right half starts one pixel right of the centre line: 21 at offsetW3U and 28
                // at offsetW3U7.
                if (item.Equals("21") || item.Equals("61")) grObj.DrawString((item.Equals("21") ? "1" : "A"), font, brush, offsetW3U, offsetH);
                if (item.Equals("22") || item.Equals("62")) grObj.DrawString((item.Equals("22") ? "2" : "B"), font, brush, offsetW3U1, offsetH);

                if (item.Equals("23") || item.Equals("63")) grObj.DrawString((item.Equals("23") ? "3" : "C"), font, brush, offsetW3U2, offsetH);
                if (item.Equals("24") || item.Equals("64")) grObj.DrawString((item.Equals("24") ? "4" : "D"), font, brush, offsetW3U3, offsetH);
                if (item.Equals("25") || item.Equals("65")) grObj.DrawString((item.Equals("25") ? "5" : "E"), font, brush, offsetW3U4, offsetH);
                if (item.Equals("26")) grObj.DrawString("6", font, brush, offsetW3U5, offsetH);
                if (item.Equals("27")) grObj.DrawString("7", font, brush, offsetW3U6, offsetH);
                if (item.Equals("28")) grObj.DrawString("8", font, brush, offsetW3U7, offsetH);

                //아래에 표시
                if (item.Equals("31") || item.Equals("71")) grObj.DrawString((item.Equals("31") ? "1" : "A"), font, brush, offsetW3U, offsetH2);
                if (item.Equals("32") || item.Equals("72")) grObj.DrawString((item.Equals("32") ? "2" : "B"), font, brush, offsetW3U1, offsetH2);

                if (item.Equals("33") || item.Equals("73")) grObj.DrawString((item.Equals("33") ? "3" : "C"), font, brush, offsetW3U2, offsetH2);
                if (item.Equals("34") || item.Equals("74")) grObj.DrawString((item.Equals("34") ? "4" : "D"), font, brush, offsetW3U3, offsetH2);
                if (item.Equals("35") || item.Equals("75")) grObj.DrawString((item.Equals("35") ? "5" : "E"), font, brush, offsetW3U4, offsetH2);
                if (item.Equals("36")) grObj.DrawString("6", font, brush, offsetW3U5, offsetH2);
                if (item.Equals("37")) grObj.DrawString("7", font, brush, offsetW3U6, offsetH2);
                if (item.Equals("38")) grObj.DrawString("8", font, brush, offsetW3U7, offsetH2);
            }

            font.Dispose();
            pen.Dispose();
            brush.Dispose();
        }
        #endregion

        /// <summary>
        /// Builds the right-click menu and sets the panel's anchoring and border. The menu is not
        /// attached to the panel; OnMouseUp opens it. Several items start hidden, and the XRay
        /// setter later shows or hides three of them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.사진셀컨텍스트메뉴 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.메뉴_판독문 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_픽셀스페이싱수정 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_전자차트로보내기 = new System.Windows.Forms.ToolStripMenuItem();
            this.판독세퍼레이터 = new System.Windows.Forms.ToolStripSeparator();
            this.메뉴_파일저장 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_화면캡처 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_문자전송 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.선택셀비우기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.전체셀비우기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.포인터선택toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.펜선택ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.상임플toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.하임플toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.메뉴_메모객체숨기기 = new System.Windows.Forms.ToolStripMenuItem();
            this.마지막펜메모지우기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.선택메모지우기toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.펜메모지우기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.치식입력ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.원본이미지로toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem이미지편집 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.큰화면보기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.가로1칸세로2칸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.가로2칸세로1칸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.가로2칸세로2칸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.가로3칸세로3칸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.메뉴_인쇄 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_분할인쇄 = new System.Windows.Forms.ToolStripMenuItem();
            this.사진셀컨텍스트메뉴.SuspendLayout();
            this.SuspendLayout();
            // 
            // 사진셀컨텍스트메뉴
            // 
            this.사진셀컨텍스트메뉴.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.사진셀컨텍스트메뉴.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.메뉴_판독문,
            this.메뉴_픽셀스페이싱수정,
            this.메뉴_전자차트로보내기,
            this.판독세퍼레이터,
            this.메뉴_파일저장,
            this.메뉴_화면캡처,
            this.메뉴_문자전송,
            this.toolStripSeparator5,
            this.선택셀비우기ToolStripMenuItem,
            this.전체셀비우기ToolStripMenuItem,
            this.toolStripSeparator1,
            this.포인터선택toolStripMenuItem,
            this.펜선택ToolStripMenuItem,
            this.상임플toolStripMenuItem,
            this.하임플toolStripMenuItem,
            this.toolStripSeparator3,
            this.메뉴_메모객체숨기기,
            this.마지막펜메모지우기ToolStripMenuItem,
            this.선택메모지우기toolStripMenuItem,
            this.펜메모지우기ToolStripMenuItem,
            this.toolStripSeparator9,
            this.치식입력ToolStripMenuItem,
            this.toolStripSeparator8,
            this.원본이미지로toolStripMenuItem,
            this.toolStripMenuItem이미지편집,
            this.toolStripSeparator2,
            this.큰화면보기ToolStripMenuItem,
            this.가로1칸세로2칸ToolStripMenuItem,
            this.가로2칸세로1칸ToolStripMenuItem,
            this.가로2칸세로2칸ToolStripMenuItem,
            this.가로3칸세로3칸ToolStripMenuItem,
            this.toolStripSeparator4,
            this.메뉴_인쇄,
            this.메뉴_분할인쇄});
            this.사진셀컨텍스트메뉴.Name = "그리드컨텍스트메뉴";
            this.사진셀컨텍스트메뉴.Size = new System.Drawing.Size(239, 676);
            // 
            // 메뉴_판독문
            // 
            this.메뉴_판독문.Name = "메뉴_판독문";
            this.메뉴_판독문.Size = new System.Drawing.Size(238, 24);
            this.메뉴_판독문.Text = "방사선사진 판독문 작성";
            this.메뉴_판독문.Click += new System.EventHandler(this.메뉴_판독문_Click);
            // 
            // 메뉴_픽셀스페이싱수정
            // 
            this.메뉴_픽셀스페이싱수정.Name = "메뉴_픽셀스페이싱수정";
            this.메뉴_픽셀스페이싱수정.Size = new System.Drawing.Size(238, 24);
            this.메뉴_픽셀스페이싱수정.Text = "픽셀 스페이싱 수정";
            this.메뉴_픽셀스페이싱수정.Click += new System.EventHandler(this.메뉴_픽셀스페이싱수정_Click);
            // 
            // 메뉴_전자차트로보내기
            // 
            this.메뉴_전자차트로보내기.Name = "메뉴_전자차트로보내기";
            this.메뉴_전자차트로보내기.Size = new System.Drawing.Size(238, 24);
            this.메뉴_전자차트로보내기.Text = "전자차트로 보내기";
            this.메뉴_전자차트로보내기.Click += new System.EventHandler(this.메뉴_전자차트로보내기_Click);
            // 
            // 판독세퍼레이터
            // 
            this.판독세퍼레이터.Name = "판독세퍼레이터";
            this.판독세퍼레이터.Size = new System.Drawing.Size(235, 6);
            // 
            // 메뉴_파일저장
            // 
            this.메뉴_파일저장.Name = "메뉴_파일저장";
            this.메뉴_파일저장.Size = new System.Drawing.Size(238, 24);
            this.메뉴_파일저장.Text = "현재사진 파일로 저장";
            this.메뉴_파일저장.Click += new System.EventHandler(this.메뉴_파일저장_Click);
            // 
            // 메뉴_화면캡처
            // 
            this.메뉴_화면캡처.Name = "메뉴_화면캡처";
            this.메뉴_화면캡처.Size = new System.Drawing.Size(238, 24);
            this.메뉴_화면캡처.Text = "현재화면 캡처 -> 저장";
            this.메뉴_화면캡처.Click += new System.EventHandler(this.메뉴_화면캡처_Click);
            // 
            // 메뉴_문자전송
            // 
            this.메뉴_문자전송.Name = "메뉴_문자전송";
            this.메뉴_문자전송.Size = new System.Drawing.Size(238, 24);
            this.메뉴_문자전송.Text = "문자(MMS) 전송 - M";
            this.메뉴_문자전송.Visible = false;
            this.메뉴_문자전송.Click += new System.EventHandler(this.메뉴_문자전송_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(235, 6);
            // 
            // 선택셀비우기ToolStripMenuItem
            // 
            this.선택셀비우기ToolStripMenuItem.Name = "선택셀비우기ToolStripMenuItem";
            this.선택셀비우기ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.선택셀비우기ToolStripMenuItem.Text = "선택 셀 비우기";
            this.선택셀비우기ToolStripMenuItem.Click += new System.EventHandler(this.선택셀비우기ToolStripMenuItem_Click);
            // 
            // 전체셀비우기ToolStripMenuItem
            // 
            this.전체셀비우기ToolStripMenuItem.Name = "전체셀비우기ToolStripMenuItem";
            this.전체셀비우기ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.전체셀비우기ToolStripMenuItem.Text = "전체 셀 비우기";
            this.전체셀비우기ToolStripMenuItem.Click += new System.EventHandler(this.전체셀비우기ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(235, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // 포인터선택toolStripMenuItem
            // 
            this.포인터선택toolStripMenuItem.Name = "포인터선택toolStripMenuItem";
            this.포인터선택toolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.포인터선택toolStripMenuItem.Text = "포인터 선택";
            this.포인터선택toolStripMenuItem.Visible = false;
            this.포인터선택toolStripMenuItem.Click += new System.EventHandler(this.포인터선택toolStripMenuItem_Click);
            // 
            // 펜선택ToolStripMenuItem
            // 
            this.펜선택ToolStripMenuItem.Name = "펜선택ToolStripMenuItem";
            this.펜선택ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.펜선택ToolStripMenuItem.Text = "펜 선택";
            this.펜선택ToolStripMenuItem.Visible = false;
            this.펜선택ToolStripMenuItem.Click += new System.EventHandler(this.펜선택ToolStripMenuItem_Click);
            // 
            // 상임플toolStripMenuItem
            // 
            this.상임플toolStripMenuItem.Name = "상임플toolStripMenuItem";
            this.상임플toolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.상임플toolStripMenuItem.Text = "상악 임플란트 선택";
            this.상임플toolStripMenuItem.Visible = false;
            this.상임플toolStripMenuItem.Click += new System.EventHandler(this.상임플toolStripMenuItem_Click);
            // 
            // 하임플toolStripMenuItem
            // 
            this.하임플toolStripMenuItem.Name = "하임플toolStripMenuItem";
            this.하임플toolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.하임플toolStripMenuItem.Text = "하악 임플란트 선택";
            this.하임플toolStripMenuItem.Visible = false;
            this.하임플toolStripMenuItem.Click += new System.EventHandler(this.하임플toolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(235, 6);
            // 
            // 메뉴_메모객체숨기기
            // 
            this.메뉴_메모객체숨기기.Name = "메뉴_메모객체숨기기";
            this.메뉴_메모객체숨기기.Size = new System.Drawing.Size(238, 24);
            this.메뉴_메모객체숨기기.Text = "메모객체 숨기기 - H";
            this.메뉴_메모객체숨기기.Click += new System.EventHandler(this.메뉴_메모객체숨기기_Click);
            // 
            // 마지막펜메모지우기ToolStripMenuItem
            // 
            this.마지막펜메모지우기ToolStripMenuItem.Name = "마지막펜메모지우기ToolStripMenuItem";
            this.마지막펜메모지우기ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.마지막펜메모지우기ToolStripMenuItem.Text = "마지막 펜 메모 지우기";
            this.마지막펜메모지우기ToolStripMenuItem.Click += new System.EventHandler(this.마지막펜메모지우기ToolStripMenuItem_Click);
            // 
            // 선택메모지우기toolStripMenuItem
            // 
            this.선택메모지우기toolStripMenuItem.Name = "선택메모지우기toolStripMenuItem";
            this.선택메모지우기toolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.선택메모지우기toolStripMenuItem.Text = "선택된 펜 메모 지우기";
            this.선택메모지우기toolStripMenuItem.Click += new System.EventHandler(this.선택메모지우기toolStripMenuItem_Click);
            // 
            // 펜메모지우기ToolStripMenuItem
            // 
            this.펜메모지우기ToolStripMenuItem.Name = "펜메모지우기ToolStripMenuItem";
            this.펜메모지우기ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.펜메모지우기ToolStripMenuItem.Text = "펜 메모 모두 지우기";
            this.펜메모지우기ToolStripMenuItem.Click += new System.EventHandler(this.펜메모지우기ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(235, 6);
            // 
            // 치식입력ToolStripMenuItem
            // 
            this.치식입력ToolStripMenuItem.Name = "치식입력ToolStripMenuItem";
            this.치식입력ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.치식입력ToolStripMenuItem.Text = "이미지 정보 변경";
            this.치식입력ToolStripMenuItem.Click += new System.EventHandler(this.치식입력ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(235, 6);
            // 
            // 원본이미지로toolStripMenuItem
            // 
            this.원본이미지로toolStripMenuItem.Name = "원본이미지로toolStripMenuItem";
            this.원본이미지로toolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.원본이미지로toolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem이미지편집
            // 
            this.toolStripMenuItem이미지편집.Name = "toolStripMenuItem이미지편집";
            this.toolStripMenuItem이미지편집.Size = new System.Drawing.Size(238, 24);
            this.toolStripMenuItem이미지편집.Text = "이미지 편집";
            this.toolStripMenuItem이미지편집.Click += new System.EventHandler(this.toolStripMenuItem이미지편집_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(235, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // 큰화면보기ToolStripMenuItem
            // 
            this.큰화면보기ToolStripMenuItem.Name = "큰화면보기ToolStripMenuItem";
            this.큰화면보기ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.큰화면보기ToolStripMenuItem.Text = "큰 화면에서 보기";
            this.큰화면보기ToolStripMenuItem.Visible = false;
            this.큰화면보기ToolStripMenuItem.Click += new System.EventHandler(this.큰화면보기ToolStripMenuItem_Click);
            // 
            // 가로1칸세로2칸ToolStripMenuItem
            // 
            this.가로1칸세로2칸ToolStripMenuItem.Name = "가로1칸세로2칸ToolStripMenuItem";
            this.가로1칸세로2칸ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.가로1칸세로2칸ToolStripMenuItem.Text = "가로 1칸×세로 2칸";
            this.가로1칸세로2칸ToolStripMenuItem.Visible = false;
            // 
            // 가로2칸세로1칸ToolStripMenuItem
            // 
            this.가로2칸세로1칸ToolStripMenuItem.Name = "가로2칸세로1칸ToolStripMenuItem";
            this.가로2칸세로1칸ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.가로2칸세로1칸ToolStripMenuItem.Text = "가로 2칸×세로 1칸";
            this.가로2칸세로1칸ToolStripMenuItem.Visible = false;
            // 
            // 가로2칸세로2칸ToolStripMenuItem
            // 
            this.가로2칸세로2칸ToolStripMenuItem.Name = "가로2칸세로2칸ToolStripMenuItem";
            this.가로2칸세로2칸ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.가로2칸세로2칸ToolStripMenuItem.Text = "가로 2칸×세로 2칸";
            this.가로2칸세로2칸ToolStripMenuItem.Visible = false;
            // 
            // 가로3칸세로3칸ToolStripMenuItem
            // 
            this.가로3칸세로3칸ToolStripMenuItem.Name = "가로3칸세로3칸ToolStripMenuItem";
            this.가로3칸세로3칸ToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.가로3칸세로3칸ToolStripMenuItem.Text = "가로 3칸×세로 3칸";
            this.가로3칸세로3칸ToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(235, 6);
            // 
            // 메뉴_인쇄
            // 
            this.메뉴_인쇄.Name = "메뉴_인쇄";
            this.메뉴_인쇄.Size = new System.Drawing.Size(238, 24);
            this.메뉴_인쇄.Text = "인쇄";
            this.메뉴_인쇄.Click += new System.EventHandler(this.메뉴_인쇄_Click);
            // 
            // 메뉴_분할인쇄
            // 
            this.메뉴_분할인쇄.Name = "메뉴_분할인쇄";
            this.메뉴_분할인쇄.Size = new System.Drawing.Size(238, 24);
            this.메뉴_분할인쇄.Text = "분할인쇄";
            this.메뉴_분할인쇄.Click += new System.EventHandler(this.메뉴_분할인쇄_Click);
            // 
            // ucXRayImage
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.사진셀컨텍스트메뉴.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Menu items created in InitializeComponent. Their Enabled, Visible and Checked states are
        /// changed by 이미지셋팅, Init, OnMouseDown, OnMouseUp and the XRay setter.
        /// </summary>
        private ContextMenuStrip 사진셀컨텍스트메뉴;
        private ToolStripMenuItem 선택셀비우기ToolStripMenuItem;
        private ToolStripMenuItem 전체셀비우기ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 펜선택ToolStripMenuItem;
        private ToolStripMenuItem 펜메모지우기ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem 치식입력ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem 큰화면보기ToolStripMenuItem;
        private ToolStripMenuItem 가로2칸세로2칸ToolStripMenuItem;
        private ToolStripMenuItem 가로3칸세로3칸ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem이미지편집;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 마지막펜메모지우기ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 선택메모지우기toolStripMenuItem;
        private ToolStripMenuItem 포인터선택toolStripMenuItem;
        private ToolStripMenuItem 상임플toolStripMenuItem;
        private ToolStripMenuItem 하임플toolStripMenuItem;
        private ToolStripMenuItem 메뉴_판독문;
        private ToolStripSeparator 판독세퍼레이터;
        private ToolStripMenuItem 원본이미지로toolStripMenuItem;
        private ToolStripMenuItem 메뉴_파일저장;
        private ToolStripMenuItem 메뉴_화면캡처;
        private ToolStripMenuItem 가로1칸세로2칸ToolStripMenuItem;
        private ToolStripMenuItem 가로2칸세로1칸ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 메뉴_픽셀스페이싱수정;
        private ToolStripMenuItem 메뉴_메모객체숨기기;
        private ToolStripMenuItem 메뉴_전자차트로보내기;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 메뉴_인쇄;
        private ToolStripMenuItem 메뉴_분할인쇄;
        private ToolStripMenuItem 메뉴_문자전송;
    }
}
