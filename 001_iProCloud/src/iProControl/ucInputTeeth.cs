/*
 * A WinForms user control that shows a tooth chart. Each tooth is a DevExpress label named "lbl"
 * plus a two-digit number, and the number's first digit is its group: 1–4 for the permanent set
 * and 5–8 for the child set. The constructor builds the designer controls, then InitControl gives
 * every label a Tooth object in its Tag, whose Selected flag is the selection state. Clicks on a
 * label and mouse drags over the panel toggle that flag, and the section buttons clear whole
 * groups. getSelectTeeth turns the permanent selections into the Tooth1–Tooth4 strings. Each
 * label's Selected flag and its image index must always change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.iProControl
{
    /// <summary>
    /// The selection state lives only in the Tooth objects held in each label's Tag. Every bulk
    /// operation finds its labels by walking pnlTeethRect.Controls, not by keeping a list of its
    /// own.
    /// </summary>
    public class ucInputTeeth : System.Windows.Forms.UserControl
    {
        #region Designer members
        /// <summary>
        /// Parent of all tooth labels and of both selector panels, and the surface whose mouse
        /// handlers draw the drag rectangle. The loops in this class only look at its direct
        /// children.
        /// </summary>
        private DoubleBufferPanel pnlTeethRect;
        private LabelControl lbl75;
        private LabelControl lbl74;
        private LabelControl lbl73;
        private LabelControl lbl72;
        private LabelControl lbl71;
        private LabelControl lbl81;
        private LabelControl lbl82;
        private LabelControl lbl83;
        private LabelControl lbl84;
        private LabelControl lbl85;
        private LabelControl lbl65;
        private LabelControl lbl64;
        private LabelControl lbl63;
        private LabelControl lbl62;
        private LabelControl lbl61;
        private LabelControl lbl51;
        private LabelControl lbl52;
        private LabelControl lbl53;
        private LabelControl lbl54;
        private LabelControl lbl55;
        private LabelControl lbl38;
        private LabelControl lbl37;
        private LabelControl lbl36;
        private LabelControl lbl35;
        private LabelControl lbl34;
        private LabelControl lbl33;
        private LabelControl lbl32;
        private LabelControl lbl31;
        private LabelControl lbl41;
        private LabelControl lbl42;
        private LabelControl lbl43;
        private LabelControl lbl44;
        private LabelControl lbl45;
        /// <summary>
        /// Holds the child-set buttons: btnCA and btnC1–btnC4, whose texts are "5" to "8".
        /// </summary>
        public Panel PnlSelectChild;
        private Button btnCA;
        private Button btnCD;
        private Button btnCU;
        private Button btnC3;
        private Button btnC4;
        private Button btnC2;
        private Button btnC1;
        /// <summary>
        /// Holds the permanent-set buttons: btnAA and btnA1–btnA4, whose texts are "1" to "4".
        /// </summary>
        public Panel PnlSelectAdult;
        private Button btnAA;
        private Button btnAD;
        private Button btnAU;
        private Button btnA3;
        private Button btnA4;
        private Button btnA2;
        private Button btnA1;
        /// <summary>
        /// Stores two images per tooth, the plain one and then its "_" variant, so a label's even
        /// base index shows the unselected state and the next index the selected one.
        /// </summary>
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private LabelControl lbl11;
        private LabelControl lbl12;
        private LabelControl lbl16;
        private LabelControl lbl15;
        private LabelControl lbl13;
        private LabelControl lbl14;
        private LabelControl lbl17;
        private LabelControl lbl18;
        private LabelControl lbl28;
        private LabelControl lbl27;
        private LabelControl lbl26;
        private LabelControl lbl25;
        private LabelControl lbl24;
        private LabelControl lbl23;
        private LabelControl lbl22;
        private LabelControl lbl21;
        private LabelControl lbl46;
        private LabelControl lbl47;
        private LabelControl lbl48; 
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns the quadrant-1 string built by getSelectTeeth; Tooth2 to Tooth4 do the same for
        /// quadrants 2, 3 and 4. The value is only current after getSelectTeeth has been called,
        /// because nothing else writes these fields.
        /// </summary>
        public string Tooth1
        {
            get { return this._tooth1; }
            set { this._tooth1 = value; }
        }

        public string Tooth2
        {
            get { return this._tooth2; }
            set { this._tooth2 = value; }
        }

        public string Tooth3
        {
            get { return this._tooth3; }
            set { this._tooth3 = value; }
        }

        public string Tooth4
        {
            get { return this._tooth4; }
            set { this._tooth4 = value; }
        }

        #endregion

        #region Private Variable
        private string _tooth1 = string.Empty;
        private string _tooth2 = string.Empty;
        private string _tooth3 = string.Empty;
        private string _tooth4 = string.Empty;
        /// <summary>
        /// The drag area, kept normalized by GetDragRectangle and given in pnlTeethRect client
        /// coordinates, which are the same coordinates as the labels' Bounds.
        /// </summary>
        private Rectangle _rectDrag = new Rectangle(0, 0, 0, 0);
        private Point _lastPoint = new Point(0, 0);
        private Point _startPoint = new Point(0, 0);
        /// <summary>
        /// _clicked is set by a left-button MouseDown, and _rectShow decides whether either Paint
        /// handler draws the overlay; MouseUp resets both.
        /// </summary>
        private Boolean _clicked = false;
        private Boolean _rectShow = false;
        private string _currentSelectTooth = string.Empty;
        /// <summary>
        /// Filled by 버튼영역초기화: 32 permanent slots come first, as upper and lower pairs for each
        /// column, and then 20 child slots.
        /// </summary>
        private List<Rectangle> _toothPosition = new List<Rectangle>();
        /// <summary>
        /// Preferred layout width used by 버튼영역초기화 before it clamps to the client size.
        /// </summary>
        private int _width = 550;
        /// <summary>
        /// Comma-separated tooth-number lists. _전악 has all 32 permanent numbers, and the 8번제외
        /// variants drop 18, 28, 38 and 48. _상악 covers 11–28 and _하악 31–48, while the 유치 lists hold
        /// numbers from 51–85.
        /// </summary>
        private string _전악 = "11,12,13,14,15,16,17,18,21,22,23,24,25,26,27,28,31,32,33,34,35,36,37,38,41,42,43,44,45,46,47,48";
        private string _전악8번제외 = "11,12,13,14,15,16,17,21,22,23,24,25,26,27,31,32,33,34,35,36,37,41,42,43,44,45,46,47";
        private string _상악 = "11,12,13,14,15,16,17,18,21,22,23,24,25,26,27,28";
        private string _상악8번제외 = "11,12,13,14,15,16,17,21,22,23,24,25,26,27";
        private string _하악 = "31,32,33,34,35,36,37,38,41,42,43,44,45,46,47,48";
        private string _하악8번제외 = "31,32,33,34,35,36,37,41,42,43,44,45,46,47";
        private string _유치전악 = "51,52,53,54,55,61,62,63,64,65,71,72,73,74,75,81,82,83,84,85";
        private string _유치상악 = "51,52,53,54,55,61,62,63,64,65";
        private string _유치하악 = "71,72,73,74,75,81,82,83,84,85";
        #endregion


        /// <summary>
        /// InitializeComponent has to run first, because InitControl reads the label names and
        /// wires events on controls that it creates.
        /// </summary>
        public ucInputTeeth()
        {
            InitializeComponent();
            InitControl();
        }

        private void InitControl()
        {
            // Only LabelControls that sit directly in pnlTeethRect get a Tooth tag. The buttons
            // inside the two selector panels are not reached here.
            foreach (Control C in pnlTeethRect.Controls)
            {
                if (C is LabelControl)
                {
                    Tooth To = new Tooth();
                    // The tooth number is the control name without "lbl". For example, "lbl63"
                    // gives "63".
                    To.No = C.Name.Replace("lbl", "");
                    To.Selected = false;
                    // Numbers above 48 mark child teeth, so 51–85 get Adulted false. Any label on
                    // the panel whose name does not end in digits would make Convert.ToInt32 throw
                    // here.
                    if (Convert.ToInt32(To.No) > 48) To.Adulted = false;
                    else To.Adulted = true;

                    C.Tag = To;
                }
            }

            // Permanent teeth 11–48 use the plain toggle handler.
            lbl11.Click += new EventHandler(btn_Click);
            lbl12.Click += new EventHandler(btn_Click);
            lbl13.Click += new EventHandler(btn_Click);
            lbl14.Click += new EventHandler(btn_Click);
            lbl15.Click += new EventHandler(btn_Click);
            lbl16.Click += new EventHandler(btn_Click);
            lbl17.Click += new EventHandler(btn_Click);
            lbl18.Click += new EventHandler(btn_Click);
            lbl21.Click += new EventHandler(btn_Click);
            lbl22.Click += new EventHandler(btn_Click);
            lbl23.Click += new EventHandler(btn_Click);
            lbl24.Click += new EventHandler(btn_Click);
            lbl25.Click += new EventHandler(btn_Click);
            lbl26.Click += new EventHandler(btn_Click);
            lbl27.Click += new EventHandler(btn_Click);
            lbl28.Click += new EventHandler(btn_Click);

            lbl31.Click += new EventHandler(btn_Click);
            lbl32.Click += new EventHandler(btn_Click);
            lbl33.Click += new EventHandler(btn_Click);
            lbl34.Click += new EventHandler(btn_Click);
            lbl35.Click += new EventHandler(btn_Click);
            lbl36.Click += new EventHandler(btn_Click);
            lbl37.Click += new EventHandler(btn_Click);
            lbl38.Click += new EventHandler(btn_Click);
            lbl41.Click += new EventHandler(btn_Click);
            lbl42.Click += new EventHandler(btn_Click);
            lbl43.Click += new EventHandler(btn_Click);
            lbl44.Click += new EventHandler(btn_Click);
            lbl45.Click += new EventHandler(btn_Click);
            lbl46.Click += new EventHandler(btn_Click);
            lbl47.Click += new EventHandler(btn_Click);
            lbl48.Click += new EventHandler(btn_Click);

            // Child teeth use lblChild_Click, which also clears the matching permanent tooth.
            lbl51.Click += new EventHandler(lblChild_Click);
            lbl52.Click += new EventHandler(lblChild_Click);
            lbl53.Click += new EventHandler(lblChild_Click);
            lbl54.Click += new EventHandler(lblChild_Click);
            lbl55.Click += new EventHandler(lblChild_Click);
            lbl61.Click += new EventHandler(lblChild_Click);
            lbl62.Click += new EventHandler(lblChild_Click);
            lbl63.Click += new EventHandler(lblChild_Click);
            lbl64.Click += new EventHandler(lblChild_Click);
            lbl65.Click += new EventHandler(lblChild_Click);
            lbl71.Click += new EventHandler(lblChild_Click);
            lbl72.Click += new EventHandler(lblChild_Click);
            lbl73.Click += new EventHandler(lblChild_Click);
            lbl74.Click += new EventHandler(lblChild_Click);
            lbl75.Click += new EventHandler(lblChild_Click);
            lbl81.Click += new EventHandler(lblChild_Click);
            lbl82.Click += new EventHandler(lblChild_Click);
            lbl83.Click += new EventHandler(lblChild_Click);
            lbl84.Click += new EventHandler(lblChild_Click);
            lbl85.Click += new EventHandler(lblChild_Click);


            // The eight quadrant buttons all go through btnSection_Click, which passes on their
            // text "1"–"8" as the group digit.
            btnA1.Click += new EventHandler(btnSection_Click);
            btnA2.Click += new EventHandler(btnSection_Click);
            btnA3.Click += new EventHandler(btnSection_Click);
            btnA4.Click += new EventHandler(btnSection_Click);
            btnC1.Click += new EventHandler(btnSection_Click);
            btnC2.Click += new EventHandler(btnSection_Click);
            btnC3.Click += new EventHandler(btnSection_Click);
            btnC4.Click += new EventHandler(btnSection_Click);
        }

        /// <summary>
        /// Works out a grid of tooth slots in _toothPosition and places six named buttons from the
        /// current client size. Any exception is swallowed, so a failed layout leaves the grid
        /// partly filled.
        /// </summary>
        private void 버튼영역초기화()
        {
            this._toothPosition.Clear();
            // Below 300 px the list stays empty, and the button placement below is skipped as
            // well.
            if (this.ClientSize.Width < 300) return;

            int W_End = 0;

            try
            {
                // Takes the width from _width and clamps it. At a client width of 550, 540 is not
                // greater than 550, so it stays 550. At a client width of 420 it becomes 410, and
                // anything that would fall below 400 is raised to 400.
                int iWidthKeepBoundary = this._width;
                if ((iWidthKeepBoundary - 10) > ClientSize.Width) iWidthKeepBoundary = ClientSize.Width - 10;
                if (iWidthKeepBoundary < 400) iWidthKeepBoundary = 400;

                // Example with a 550×154 client: W = 550/16 = 34 and H = (154−10)/4 = 36. BaseX =
                // (550−544)/2+5 = 8 centres the 16 columns, and Gap = 108 puts the lower row three
                // cell heights below the upper one.
                int W = iWidthKeepBoundary / 16;
                int H = (this.ClientSize.Height - 10) / 4;
                int BaseX = ((this.ClientSize.Width - (W * 16)) / 2) + 5;
                int BaseY = 5;
                int Gap = (H * 3);

                try
                {


                    // 각 버튼이 들어가는 폼칸.

                    int xDisplay = 0;

                    for (int i = 0; i < 16; i++)
                    {
                        // Column widths as the conditions work out: columns 0–2 and 13–15 get W+4,
                        // columns 3, 4, 11 and 12 get W+2, and columns 5–10 get W−6. With W=34
                        // that is 38, 36 and 28.
                        int iWIDTH = !(i < 13 && i > 2) ? W + 4 : !(i < 11 && i > 4) ? W + 2 : !(i < 6 && i > 9) ? W - 6 : W - 5;
                        int iSpace = 0;
                        // Columns from 8 onward move 6 px right to leave a gap at the midline.
                        if (i >= 8) iSpace = 6;
                        // Two slots per column, upper and then lower, so index 2i is column i's
                        // upper slot and 2i+1 its lower one. Index 31 is the lower slot of column
                        // 15.
                        this._toothPosition.Add(new Rectangle(BaseX + xDisplay + iSpace, BaseY + 1, iWIDTH - 3, H - 3));
                        this._toothPosition.Add(new Rectangle(BaseX + xDisplay + 1 + iSpace, BaseY + 1 + Gap, iWIDTH - 3, H - 3));
                        xDisplay += iWIDTH;

                        if (W_End < BaseX + xDisplay) W_End = BaseX + xDisplay;
                    }


                    // 유치 폼칸
                    int xDisplay2 = 0;
                    for (int i = 0; i < 16; i++)
                    {
                        int iWIDTH = !(i < 13 && i > 2) ? W + 4 : !(i < 11 && i > 4) ? W + 2 : !(i < 6 && i > 9) ? W - 6 : W - 5;
                        // Child slots exist only for columns 3–12, which gives 10 columns × 2 = 20
                        // rectangles, placed in the two middle rows at H and 2H.
                        if (i >= 3 && i <= 12)
                        {
                            int iSpace = 0;
                            if (i >= 8) iSpace = 6;
                            this._toothPosition.Add(new Rectangle(BaseX + xDisplay2 + iSpace, BaseY + 2 + H, iWIDTH - 3, H - 5));
                            this._toothPosition.Add(new Rectangle(BaseX + xDisplay2 + 1 + iSpace, BaseY + 1 + (H * 2), iWIDTH - 3, H - 5));
                        }
                        xDisplay2 += iWIDTH;
                    }
                }
                catch (System.Exception)
                {
                }

                // Button placement runs only when the control itself holds more than two child
                // controls. Each lookup has its own try, because Controls[name] returns null for
                // an unknown name and the following Size access would then throw.
                if (this.Controls.Count > 2)
                {
                    // Three buttons stack in the two middle rows. With H=36 each is (72−8)/3 = 21
                    // px high, and they are 2 px apart.
                    int iBtnHeight = ((H * 2) - 8) / 3;
                    int iBtnWidth = 65;

                    try
                    {
                        this.Controls["상악버튼"].Size = new Size(iBtnWidth, iBtnHeight);
                        this.Controls["상악버튼"].Location = new Point(BaseX, H + BaseY + 2);

                    }
                    catch { }
                    try
                    {
                        this.Controls["전체선택버튼"].Size = new Size(iBtnWidth, iBtnHeight);
                        this.Controls["전체선택버튼"].Location = new Point(BaseX, BaseY + 4 + iBtnHeight + H);

                    }
                    catch { }

                    try
                    {

                        this.Controls["하악버튼"].Size = new Size(iBtnWidth, iBtnHeight);
                        this.Controls["하악버튼"].Location = new Point(BaseX, BaseY + 6 + iBtnHeight * 2 + H);

                    }
                    catch { }
                    try
                    {
                        this.Controls["유치상악버튼"].Size = new Size(iBtnWidth, iBtnHeight);
                        // The right-hand column is aligned to the right edge of slot 31, the last
                        // permanent slot. If the first loop failed before it was added, the
                        // indexer throws and only this button's try catches it.
                        this.Controls["유치상악버튼"].Location = new Point(_toothPosition[31].Right - iBtnWidth - 1, H + BaseY + 2);
                    }
                    catch { }
                    try
                    {
                        this.Controls["선택해제버튼"].Size = new Size(iBtnWidth, iBtnHeight);
                        this.Controls["선택해제버튼"].Location = new Point(_toothPosition[31].Right - iBtnWidth - 1, BaseY + 4 + iBtnHeight + H);

                    }
                    catch { }
                    try
                    {

                        this.Controls["유치하악버튼"].Size = new Size(iBtnWidth, iBtnHeight);
                        this.Controls["유치하악버튼"].Location = new Point(_toothPosition[31].Right - iBtnWidth - 1, BaseY + 6 + iBtnHeight * 2 + H);

                    }
                    catch { }
                }

                // Repaints with the new layout.
                this.Invalidate();
            }
            catch (System.Exception)
            {
            }
        }


        /// <summary>
        /// The button text is the group digit that SelectedTooth expects.
        /// </summary>
        private void btnSection_Click(object sender, EventArgs e)
        {
            SelectedTooth(((Button)sender).Text.ToString());
        }

        /// <summary>
        /// Toggles one permanent tooth. The ImageIndex step of ±1 switches between the pair of
        /// images in svgImageCollection1, so it must stay in step with Selected. A second +1
        /// without a −1 would show another tooth's image.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            LabelControl lbl = (LabelControl)sender;
            Tooth To = (Tooth)lbl.Tag;

            if (To.Selected)
            {
                To.Selected = false;
                lbl.ForeColor = Color.Black;
                lbl.ImageOptions.ImageIndex -= 1;
            }
            else
            {
                To.Selected = true;
                lbl.ForeColor = Color.White;
                lbl.ImageOptions.ImageIndex += 1;
            }
        }

        /// <summary>
        /// Same toggle for a child tooth. In addition, selecting one deselects the permanent tooth
        /// in the same position, while deselecting changes nothing else.
        /// </summary>
        private void lblChild_Click(object sender, EventArgs e)
        {
            LabelControl lbl = (LabelControl)sender;
            Tooth To = (Tooth)lbl.Tag;

            if (To.Selected)
            {
                To.Selected = false;
                lbl.ForeColor = Color.Black;
                lbl.ImageOptions.ImageIndex -= 1;
            }
            else
            {
                To.Selected = true;
                lbl.ForeColor = Color.White;
                lbl.ImageOptions.ImageIndex += 1;

                // The mapping is child group 5/6/7/8 to permanent group 1/2/3/4 with the same
                // second digit. For example, 51→11, 63→23, 74→34 and 85→45. The permanent tooth's
                // image is stepped back only when it was selected, which keeps the image rule
                // intact.
                if (To.No.Equals("51"))
                {
                    if (((Tooth)lbl11.Tag).Selected)
                    {
                        ((Tooth)lbl11.Tag).Selected = false;
                        lbl11.ForeColor = Color.Black;
                        lbl11.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("52"))
                {
                    if (((Tooth)lbl12.Tag).Selected)
                    {
                        ((Tooth)lbl12.Tag).Selected = false;
                        lbl12.ForeColor = Color.Black;
                        lbl12.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("53"))
                {
                    if (((Tooth)lbl13.Tag).Selected)
                    {
                        ((Tooth)lbl13.Tag).Selected = false;
                        lbl13.ForeColor = Color.Black;
                        lbl13.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("54"))
                {
                    if (((Tooth)lbl14.Tag).Selected)
                    {
                        ((Tooth)lbl14.Tag).Selected = false;
                        lbl14.ForeColor = Color.Black;
                        lbl14.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("55"))
                {
                    if (((Tooth)lbl15.Tag).Selected)
                    {
                        ((Tooth)lbl15.Tag).Selected = false;
                        lbl15.ForeColor = Color.Black;
                        lbl15.ImageOptions.ImageIndex -= 1;
                    }
                }

                if (To.No.Equals("61"))
                {
                    if (((Tooth)lbl21.Tag).Selected)
                    {
                        ((Tooth)lbl21.Tag).Selected = false;
                        lbl21.ForeColor = Color.Black;
                        lbl21.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("62"))
                {
                    if (((Tooth)lbl22.Tag).Selected)
                    {
                        ((Tooth)lbl22.Tag).Selected = false;
                        lbl22.ForeColor = Color.Black;
                        lbl22.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("63"))
                {
                    if (((Tooth)lbl23.Tag).Selected)
                    {
                        ((Tooth)lbl23.Tag).Selected = false;
                        lbl23.ForeColor = Color.Black;
                        lbl23.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("64"))
                {
                    if (((Tooth)lbl24.Tag).Selected)
                    {
                        ((Tooth)lbl24.Tag).Selected = false;
                        lbl24.ForeColor = Color.Black;
                        lbl24.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("65"))
                {
                    if (((Tooth)lbl25.Tag).Selected)
                    {
                        ((Tooth)lbl25.Tag).Selected = false;
                        lbl25.ForeColor = Color.Black;
                        lbl25.ImageOptions.ImageIndex -= 1;
                    }
                }

                if (To.No.Equals("71"))
                {
                    if (((Tooth)lbl31.Tag).Selected)
                    {
                        ((Tooth)lbl31.Tag).Selected = false;
                        lbl31.ForeColor = Color.Black;
                        lbl31.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("72"))
                {
                    if (((Tooth)lbl32.Tag).Selected)
                    {
                        ((Tooth)lbl32.Tag).Selected = false;
                        lbl32.ForeColor = Color.Black;
                        lbl32.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("73"))
                {
                    if (((Tooth)lbl33.Tag).Selected)
                    {
                        ((Tooth)lbl33.Tag).Selected = false;
                        lbl33.ForeColor = Color.Black;
                        lbl33.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("74"))
                {
                    if (((Tooth)lbl34.Tag).Selected)
                    {
                        ((Tooth)lbl34.Tag).Selected = false;
                        lbl34.ForeColor = Color.Black;
                        lbl34.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("75"))
                {
                    if (((Tooth)lbl35.Tag).Selected)
                    {
                        ((Tooth)lbl35.Tag).Selected = false;
                        lbl35.ForeColor = Color.Black;
                        lbl35.ImageOptions.ImageIndex -= 1;
                    }
                }

                if (To.No.Equals("81"))
                {
                    if (((Tooth)lbl41.Tag).Selected)
                    {
                        ((Tooth)lbl41.Tag).Selected = false;
                        lbl41.ForeColor = Color.Black;
                        lbl41.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("82"))
                {
                    if (((Tooth)lbl42.Tag).Selected)
                    {
                        ((Tooth)lbl42.Tag).Selected = false;
                        lbl42.ForeColor = Color.Black;
                        lbl42.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("83"))
                {
                    if (((Tooth)lbl43.Tag).Selected)
                    {
                        ((Tooth)lbl43.Tag).Selected = false;
                        lbl43.ForeColor = Color.Black;
                        lbl43.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("84"))
                {
                    if (((Tooth)lbl44.Tag).Selected)
                    {
                        ((Tooth)lbl44.Tag).Selected = false;
                        lbl44.ForeColor = Color.Black;
                        lbl44.ImageOptions.ImageIndex -= 1;
                    }
                }
                if (To.No.Equals("85"))
                {
                    if (((Tooth)lbl45.Tag).Selected)
                    {
                        ((Tooth)lbl45.Tag).Selected = false;
                        lbl45.ForeColor = Color.Black;
                        lbl45.ImageOptions.ImageIndex -= 1;
                    }
                }



            }
        }

        private void ucInputTeeth_Load(object sender, EventArgs e)
        {

        }

        public void ReSize()
        {
        }

        /// <summary>
        /// Builds one string per permanent quadrant, with an "NN |" entry for each selected tooth
        /// in ascending order. For example, if 11 and 13 are selected, _tooth1 becomes "11 |13 |".
        /// Child teeth 51–85 are not written to any of the four fields.
        /// </summary>
        public void getSelectTeeth()
        {
            if (((Tooth)lbl11.Tag).Selected)
            {
                _tooth1 = "11 |";
            }
            if (((Tooth)lbl12.Tag).Selected)
            {
                _tooth1 += "12 |";
            }
            if (((Tooth)lbl13.Tag).Selected)
            {
                _tooth1 += "13 |";
            }
            if (((Tooth)lbl14.Tag).Selected)
            {
                _tooth1 += "14 |";
            }
            if (((Tooth)lbl15.Tag).Selected)
            {
                _tooth1 += "15 |";
            }
            if (((Tooth)lbl16.Tag).Selected)
            {
                _tooth1 += "16 |";
            }
            if (((Tooth)lbl17.Tag).Selected)
            {
                _tooth1 += "17 |";
            }
            if (((Tooth)lbl18.Tag).Selected)
            {
                _tooth1 += "18 |";
            }

            if (((Tooth)lbl21.Tag).Selected)
            {
                _tooth2 = "21 |";
            }
            if (((Tooth)lbl22.Tag).Selected)
            {
                _tooth2 += "22 |";
            }
            if (((Tooth)lbl23.Tag).Selected)
            {
                _tooth2 += "23 |";
            }
            if (((Tooth)lbl24.Tag).Selected)
            {
                _tooth2 += "24 |";
            }
            if (((Tooth)lbl25.Tag).Selected)
            {
                _tooth2 += "25 |";
            }
            if (((Tooth)lbl26.Tag).Selected)
            {
                _tooth2 += "26 |";
            }
            if (((Tooth)lbl27.Tag).Selected)
            {
                _tooth2 += "27 |";
            }
            if (((Tooth)lbl28.Tag).Selected)
            {
                _tooth2 += "28 |";
            }

            if (((Tooth)lbl31.Tag).Selected)
            {
                _tooth3 = "31 |";
            }
            if (((Tooth)lbl32.Tag).Selected)
            {
                _tooth3 += "32 |";
            }
            if (((Tooth)lbl33.Tag).Selected)
            {
                _tooth3 += "33 |";
            }
            if (((Tooth)lbl34.Tag).Selected)
            {
                _tooth3 += "34 |";
            }
            if (((Tooth)lbl35.Tag).Selected)
            {
                _tooth3 += "35 |";
            }
            if (((Tooth)lbl36.Tag).Selected)
            {
                _tooth3 += "36 |";
            }
            if (((Tooth)lbl37.Tag).Selected)
            {
                _tooth3 += "37 |";
            }
            if (((Tooth)lbl38.Tag).Selected)
            {
                _tooth3 += "38 |";
            }
            if (((Tooth)lbl41.Tag).Selected)
            {
                _tooth4 = "41 |";
            }
            if (((Tooth)lbl42.Tag).Selected)
            {
                _tooth4 += "42 |";
            }
            if (((Tooth)lbl43.Tag).Selected)
            {
                _tooth4 += "43 |";
            }
            if (((Tooth)lbl44.Tag).Selected)
            {
                _tooth4 += "44 |";
            }
            if (((Tooth)lbl45.Tag).Selected)
            {
                _tooth4 += "45 |";
            }

            if (((Tooth)lbl46.Tag).Selected)
            {
                _tooth4 += "46 |";
            }
            if (((Tooth)lbl47.Tag).Selected)
            {
                _tooth4 += "47 |";
            }
            if (((Tooth)lbl48.Tag).Selected)
            {
                _tooth4 += "48 |";
            }
        }

        /// <summary>
        /// The first step clears the labels of the paired group, 1↔5, 2↔6, 3↔7 and 4↔8. For
        /// example, gubun "2" resets labels 61–65. Any string outside "1"–"8" skips this step.
        /// </summary>
        public void SelectedTooth(string gubun)
        {

            if (gubun.Equals("1")) Clear("5");
            else if (gubun.Equals("2")) Clear("6");
            else if (gubun.Equals("3")) Clear("7");
            else if (gubun.Equals("4")) Clear("8");
            else if (gubun.Equals("5")) Clear("1");
            else if (gubun.Equals("6")) Clear("2");
            else if (gubun.Equals("7")) Clear("3");
            else if (gubun.Equals("8")) Clear("4");


            // Then toggles each Button that is a direct child of pnlTeethRect and whose Tooth tag
            // number starts with gubun. Selected ones turn LightSteelBlue and unselected, and the
            // others turn Thistle and selected.
            foreach (Control c in pnlTeethRect.Controls)
            {
                if (c is Button)
                {
                    if (((Tooth)c.Tag).No.Substring(0, 1).Equals(gubun))
                    {
                        if (((Tooth)c.Tag).Selected)
                        {
                            ((Button)c).BackColor = Color.LightSteelBlue;
                            ((Tooth)c.Tag).Selected = false;
                        }
                        else
                        {
                            ((Button)c).BackColor = Color.Thistle;
                            ((Tooth)c.Tag).Selected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies a finished drag: each label inside the area flips state, so selected teeth in
        /// the area become unselected. Unlike lblChild_Click, this does not clear matching
        /// permanent teeth.
        /// </summary>
        private void SelectedRectTooth()
        {
            foreach (Control c in pnlTeethRect.Controls)
            {
                if (c is LabelControl)
                {
                    LabelControl lbl = (LabelControl)c;
                    // Rectangle.Contains(Rectangle) needs full containment, so labels the drag
                    // only partly covers are left alone. A zero-size drag from a plain click
                    // contains no label.
                    if (_rectDrag.Contains(lbl.Bounds))
                    {
                        if (((Tooth)c.Tag).Selected)
                        {
                            ((LabelControl)c).ForeColor = Color.Black;
                            ((LabelControl)c).ImageOptions.ImageIndex -= 1;
                            ((Tooth)c.Tag).Selected = false;
                        }
                        else
                        {
                            ((LabelControl)c).ForeColor = Color.White;
                            ((LabelControl)c).ImageOptions.ImageIndex += 1;
                            ((Tooth)c.Tag).Selected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets every label in one group, chosen by the first digit of its number. The image
        /// index steps back only for labels that were selected, so calling it twice is harmless.
        /// </summary>
        public void Clear(string gubun)
        {
            foreach (Control c in pnlTeethRect.Controls)
            {
                if (c is LabelControl)
                {
                    if (((Tooth)c.Tag).No.Substring(0, 1).Equals(gubun))
                    {
                        ((LabelControl)c).ForeColor = Color.Black;
                        if (((Tooth)c.Tag).Selected) ((LabelControl)c).ImageOptions.ImageIndex -= 1;
                        ((Tooth)c.Tag).Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same as Clear(gubun) for every label on the panel.
        /// </summary>
        public void Clear()
        {
            foreach (Control c in pnlTeethRect.Controls)
            {
                if (c is LabelControl)
                {
                    ((LabelControl)c).ForeColor = Color.Black;
                    if (((Tooth)c.Tag).Selected) ((LabelControl)c).ImageOptions.ImageIndex -= 1;
                    ((Tooth)c.Tag).Selected = false;
                }
            }
        }

        /// <summary>
        /// The Tag works as a "0"/"1" toggle. Each press first clears every label. The first press
        /// then runs SelectedTooth for groups 1–4 and stores "1", and the next press stores "0" and
        /// leaves everything cleared.
        /// </summary>
        private void btnAA_Click(object sender, EventArgs e)
        {
            Clear();
            if (btnAA.Tag.ToString().Equals("0"))
            {
                SelectedTooth("1");
                SelectedTooth("2");
                SelectedTooth("3");
                SelectedTooth("4");
                btnAA.Tag = "1";
            }
            else
            {
                btnAA.Tag = "0";
            }
        }

        /// <summary>
        /// Same toggle pattern as btnAA_Click, using groups 5–8.
        /// </summary>
        private void btnCA_Click(object sender, EventArgs e)
        {
            Clear();
            if (btnCA.Tag.ToString().Equals("0"))
            {
                SelectedTooth("5");
                SelectedTooth("6");
                SelectedTooth("7");
                SelectedTooth("8");
                btnCA.Tag = "1";
            }
            else
            {
                btnCA.Tag = "0";
            }
        }

        #region MouseEvents
        /// <summary>
        /// Starts a drag with a zero-size rectangle at the press point. Nothing is shown until the
        /// mouse moves.
        /// </summary>
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _lastPoint.X = e.X; _lastPoint.Y = e.Y;
                _startPoint.X = e.X; _startPoint.Y = e.Y;
                _rectDrag = GetDragRectangle(_startPoint, _lastPoint);
                _clicked = true;
            }
        }

        /// <summary>
        /// Runs on pnlTeethRect, so drags that start on a label are never seen here.
        /// </summary>
        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _rectShow = false; _clicked = false;
                //현재 영역파악해서 선택되어지는 항목 시각화
                SelectedRectTooth();
            }
            else if (e.Button == MouseButtons.Right)
            {
            }
            // Refresh repaints synchronously for any button release, which removes the overlay now
            // that _rectShow is false.
            this.Refresh();

        }

        /// <summary>
        /// e.Button is checked on every move, so the rectangle only grows while the left button is
        /// held. The panel's Paint handler draws it after Invalidate.
        /// </summary>
        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _lastPoint.X = e.X; _lastPoint.Y = e.Y;
                _rectDrag = GetDragRectangle(_startPoint, _lastPoint);
                if (_clicked == true)
                {
                    _rectShow = true;
                    pnlTeethRect.Invalidate();

                }
            }
        }

        /// <summary>
        /// Convenience overload for two points.
        /// </summary>
        private Rectangle GetDragRectangle(Point p1, Point p2)
        {
            return GetDragRectangle(p1.X, p1.Y, p2.X, p2.Y);
        }

        /// <summary>
        /// 드래그 영역을 구한다
        /// </summary>
        private Rectangle GetDragRectangle(int x1, int y1, int x2, int y2)
        {
            // Swaps corners so width and height are never negative. For example, (100,50) to
            // (40,80) gives Rectangle(40, 50, 60, 30).
            if (x2 < x1)
            {
                int tmp = x2; x2 = x1; x1 = tmp;
            }
            if (y2 < y1)
            {
                int tmp = y2; y2 = y1; y1 = tmp;
            }
            return new Rectangle(x1, y1, x2 - x1, y2 - y1);
        }

        
        /// <summary>
        /// Draws the drag overlay on the UserControl's own surface; panel2_Paint draws the same
        /// overlay on pnlTeethRect.
        /// </summary>
        private void DrawRectangleDrag(Graphics g)
        {
            if (!_rectShow) return;
            // An alpha of 30 out of 255 gives a light, mostly transparent blue fill under a solid
            // blue outline.
            g.FillRectangle(new SolidBrush(Color.FromArgb(30, Color.Blue)), _rectDrag);
            g.DrawRectangle(System.Drawing.Pens.Blue, _rectDrag);
        }

    
        #endregion

        /// <summary>
        /// Paint handler of pnlTeethRect, triggered by the Invalidate in panel2_MouseMove.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            if (!_rectShow) return;
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(30, Color.Blue)), _rectDrag);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Blue, _rectDrag);
        }

        /// <summary>
        /// Paint handler of the UserControl itself.
        /// </summary>
        private void ucInputTeeth_Paint(object sender, PaintEventArgs e)
        {
            DrawRectangleDrag(e.Graphics);
        }

        

        #region Designer generated
        /// <summary>
        /// Container that owns svgImageCollection1, so disposing it releases the images.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard disposal: the owned components are released only on an explicit Dispose, and
        /// then the base class runs.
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
        /// Creates the labels, the image pairs and the selector panels, and wires the pnlTeethRect
        /// mouse and paint handlers. Each label's base ImageIndex is even and points at its own
        /// plain image, which the ±1 toggling relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucInputTeeth));
            this.pnlTeethRect = new DoubleBufferPanel();
            this.lbl11 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.lbl12 = new DevExpress.XtraEditors.LabelControl();
            this.lbl13 = new DevExpress.XtraEditors.LabelControl();
            this.lbl14 = new DevExpress.XtraEditors.LabelControl();
            this.lbl15 = new DevExpress.XtraEditors.LabelControl();
            this.lbl16 = new DevExpress.XtraEditors.LabelControl();
            this.lbl17 = new DevExpress.XtraEditors.LabelControl();
            this.lbl18 = new DevExpress.XtraEditors.LabelControl();
            this.lbl21 = new DevExpress.XtraEditors.LabelControl();
            this.lbl22 = new DevExpress.XtraEditors.LabelControl();
            this.lbl23 = new DevExpress.XtraEditors.LabelControl();
            this.lbl24 = new DevExpress.XtraEditors.LabelControl();
            this.lbl25 = new DevExpress.XtraEditors.LabelControl();
            this.lbl26 = new DevExpress.XtraEditors.LabelControl();
            this.lbl27 = new DevExpress.XtraEditors.LabelControl();
            this.lbl28 = new DevExpress.XtraEditors.LabelControl();
            this.lbl31 = new DevExpress.XtraEditors.LabelControl();
            this.lbl33 = new DevExpress.XtraEditors.LabelControl();
            this.lbl32 = new DevExpress.XtraEditors.LabelControl();
            this.lbl34 = new DevExpress.XtraEditors.LabelControl();
            this.lbl35 = new DevExpress.XtraEditors.LabelControl();
            this.lbl36 = new DevExpress.XtraEditors.LabelControl();
            this.lbl37 = new DevExpress.XtraEditors.LabelControl();
            this.lbl38 = new DevExpress.XtraEditors.LabelControl();
            this.lbl41 = new DevExpress.XtraEditors.LabelControl();
            this.lbl42 = new DevExpress.XtraEditors.LabelControl();
            this.lbl43 = new DevExpress.XtraEditors.LabelControl();
            this.lbl44 = new DevExpress.XtraEditors.LabelControl();
            this.lbl45 = new DevExpress.XtraEditors.LabelControl();
            this.lbl46 = new DevExpress.XtraEditors.LabelControl();
            this.lbl47 = new DevExpress.XtraEditors.LabelControl();
            this.lbl48 = new DevExpress.XtraEditors.LabelControl();
            this.PnlSelectChild = new System.Windows.Forms.Panel();
            this.btnCA = new System.Windows.Forms.Button();
            this.btnCD = new System.Windows.Forms.Button();
            this.btnCU = new System.Windows.Forms.Button();
            this.btnC3 = new System.Windows.Forms.Button();
            this.btnC4 = new System.Windows.Forms.Button();
            this.btnC2 = new System.Windows.Forms.Button();
            this.btnC1 = new System.Windows.Forms.Button();
            this.PnlSelectAdult = new System.Windows.Forms.Panel();
            this.btnAA = new System.Windows.Forms.Button();
            this.btnAD = new System.Windows.Forms.Button();
            this.btnAU = new System.Windows.Forms.Button();
            this.btnA3 = new System.Windows.Forms.Button();
            this.btnA4 = new System.Windows.Forms.Button();
            this.btnA2 = new System.Windows.Forms.Button();
            this.btnA1 = new System.Windows.Forms.Button();
            this.lbl75 = new DevExpress.XtraEditors.LabelControl();
            this.lbl74 = new DevExpress.XtraEditors.LabelControl();
            this.lbl73 = new DevExpress.XtraEditors.LabelControl();
            this.lbl72 = new DevExpress.XtraEditors.LabelControl();
            this.lbl71 = new DevExpress.XtraEditors.LabelControl();
            this.lbl81 = new DevExpress.XtraEditors.LabelControl();
            this.lbl82 = new DevExpress.XtraEditors.LabelControl();
            this.lbl83 = new DevExpress.XtraEditors.LabelControl();
            this.lbl84 = new DevExpress.XtraEditors.LabelControl();
            this.lbl85 = new DevExpress.XtraEditors.LabelControl();
            this.lbl65 = new DevExpress.XtraEditors.LabelControl();
            this.lbl64 = new DevExpress.XtraEditors.LabelControl();
            this.lbl63 = new DevExpress.XtraEditors.LabelControl();
            this.lbl62 = new DevExpress.XtraEditors.LabelControl();
            this.lbl61 = new DevExpress.XtraEditors.LabelControl();
            this.lbl51 = new DevExpress.XtraEditors.LabelControl();
            this.lbl52 = new DevExpress.XtraEditors.LabelControl();
            this.lbl53 = new DevExpress.XtraEditors.LabelControl();
            this.lbl54 = new DevExpress.XtraEditors.LabelControl();
            this.lbl55 = new DevExpress.XtraEditors.LabelControl();
            this.pnlTeethRect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.PnlSelectChild.SuspendLayout();
            this.PnlSelectAdult.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTeethRect
            // 
            this.pnlTeethRect.BackColor = System.Drawing.Color.Transparent;
            this.pnlTeethRect.Controls.Add(this.lbl11);
            this.pnlTeethRect.Controls.Add(this.lbl12);
            this.pnlTeethRect.Controls.Add(this.lbl13);
            this.pnlTeethRect.Controls.Add(this.lbl14);
            this.pnlTeethRect.Controls.Add(this.lbl15);
            this.pnlTeethRect.Controls.Add(this.lbl16);
            this.pnlTeethRect.Controls.Add(this.lbl17);
            this.pnlTeethRect.Controls.Add(this.lbl18);
            this.pnlTeethRect.Controls.Add(this.lbl21);
            this.pnlTeethRect.Controls.Add(this.lbl22);
            this.pnlTeethRect.Controls.Add(this.lbl23);
            this.pnlTeethRect.Controls.Add(this.lbl24);
            this.pnlTeethRect.Controls.Add(this.lbl25);
            this.pnlTeethRect.Controls.Add(this.lbl26);
            this.pnlTeethRect.Controls.Add(this.lbl27);
            this.pnlTeethRect.Controls.Add(this.lbl28);
            this.pnlTeethRect.Controls.Add(this.lbl31);
            this.pnlTeethRect.Controls.Add(this.lbl33);
            this.pnlTeethRect.Controls.Add(this.lbl32);
            this.pnlTeethRect.Controls.Add(this.lbl34);
            this.pnlTeethRect.Controls.Add(this.lbl35);
            this.pnlTeethRect.Controls.Add(this.lbl36);
            this.pnlTeethRect.Controls.Add(this.lbl37);
            this.pnlTeethRect.Controls.Add(this.lbl38);
            this.pnlTeethRect.Controls.Add(this.lbl41);
            this.pnlTeethRect.Controls.Add(this.lbl42);
            this.pnlTeethRect.Controls.Add(this.lbl43);
            this.pnlTeethRect.Controls.Add(this.lbl44);
            this.pnlTeethRect.Controls.Add(this.lbl45);
            this.pnlTeethRect.Controls.Add(this.lbl46);
            this.pnlTeethRect.Controls.Add(this.lbl47);
            this.pnlTeethRect.Controls.Add(this.lbl48);
            this.pnlTeethRect.Controls.Add(this.PnlSelectChild);
            this.pnlTeethRect.Controls.Add(this.PnlSelectAdult);
            this.pnlTeethRect.Controls.Add(this.lbl75);
            this.pnlTeethRect.Controls.Add(this.lbl74);
            this.pnlTeethRect.Controls.Add(this.lbl73);
            this.pnlTeethRect.Controls.Add(this.lbl72);
            this.pnlTeethRect.Controls.Add(this.lbl71);
            this.pnlTeethRect.Controls.Add(this.lbl81);
            this.pnlTeethRect.Controls.Add(this.lbl82);
            this.pnlTeethRect.Controls.Add(this.lbl83);
            this.pnlTeethRect.Controls.Add(this.lbl84);
            this.pnlTeethRect.Controls.Add(this.lbl85);
            this.pnlTeethRect.Controls.Add(this.lbl65);
            this.pnlTeethRect.Controls.Add(this.lbl64);
            this.pnlTeethRect.Controls.Add(this.lbl63);
            this.pnlTeethRect.Controls.Add(this.lbl62);
            this.pnlTeethRect.Controls.Add(this.lbl61);
            this.pnlTeethRect.Controls.Add(this.lbl51);
            this.pnlTeethRect.Controls.Add(this.lbl52);
            this.pnlTeethRect.Controls.Add(this.lbl53);
            this.pnlTeethRect.Controls.Add(this.lbl54);
            this.pnlTeethRect.Controls.Add(this.lbl55);
            this.pnlTeethRect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTeethRect.Location = new System.Drawing.Point(0, 0);
            this.pnlTeethRect.Name = "pnlTeethRect";
            this.pnlTeethRect.Size = new System.Drawing.Size(550, 154);
            this.pnlTeethRect.TabIndex = 53;
            this.pnlTeethRect.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            this.pnlTeethRect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.pnlTeethRect.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.pnlTeethRect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // lbl11
            // 
            this.lbl11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbl11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl11.Appearance.Options.UseBackColor = true;
            this.lbl11.Appearance.Options.UseFont = true;
            this.lbl11.Appearance.Options.UseForeColor = true;
            this.lbl11.Appearance.Options.UseTextOptions = true;
            this.lbl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl11.ImageOptions.ImageIndex = 0;
            this.lbl11.ImageOptions.Images = this.svgImageCollection1;
            this.lbl11.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl11.Location = new System.Drawing.Point(243, 7);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(26, 32);
            this.lbl11.TabIndex = 1210;
            this.lbl11.Text = "11";
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection1.Add("11", resources.GetObject("svgImageCollection1.11"));
            this.svgImageCollection1.Add("11_", resources.GetObject("svgImageCollection1.11_"));
            this.svgImageCollection1.Add("12", resources.GetObject("svgImageCollection1.12"));
            this.svgImageCollection1.Add("12_", resources.GetObject("svgImageCollection1.12_"));
            this.svgImageCollection1.Add("13", resources.GetObject("svgImageCollection1.13"));
            this.svgImageCollection1.Add("13_", resources.GetObject("svgImageCollection1.13_"));
            this.svgImageCollection1.Add("14", resources.GetObject("svgImageCollection1.14"));
            this.svgImageCollection1.Add("14_", resources.GetObject("svgImageCollection1.14_"));
            this.svgImageCollection1.Add("15", resources.GetObject("svgImageCollection1.15"));
            this.svgImageCollection1.Add("15_", resources.GetObject("svgImageCollection1.15_"));
            this.svgImageCollection1.Add("16", resources.GetObject("svgImageCollection1.16"));
            this.svgImageCollection1.Add("16_", resources.GetObject("svgImageCollection1.16_"));
            this.svgImageCollection1.Add("17", resources.GetObject("svgImageCollection1.17"));
            this.svgImageCollection1.Add("17_", resources.GetObject("svgImageCollection1.17_"));
            this.svgImageCollection1.Add("18", resources.GetObject("svgImageCollection1.18"));
            this.svgImageCollection1.Add("18_", resources.GetObject("svgImageCollection1.18_"));
            this.svgImageCollection1.Add("21", resources.GetObject("svgImageCollection1.21"));
            this.svgImageCollection1.Add("21_", resources.GetObject("svgImageCollection1.21_"));
            this.svgImageCollection1.Add("22", resources.GetObject("svgImageCollection1.22"));
            this.svgImageCollection1.Add("22_", resources.GetObject("svgImageCollection1.22_"));
            this.svgImageCollection1.Add("23", resources.GetObject("svgImageCollection1.23"));
            this.svgImageCollection1.Add("23_", resources.GetObject("svgImageCollection1.23_"));
            this.svgImageCollection1.Add("24", resources.GetObject("svgImageCollection1.24"));
            this.svgImageCollection1.Add("24_", resources.GetObject("svgImageCollection1.24_"));
            this.svgImageCollection1.Add("25", resources.GetObject("svgImageCollection1.25"));
            this.svgImageCollection1.Add("25_", resources.GetObject("svgImageCollection1.25_"));
            this.svgImageCollection1.Add("26", resources.GetObject("svgImageCollection1.26"));
            this.svgImageCollection1.Add("26_", resources.GetObject("svgImageCollection1.26_"));
            this.svgImageCollection1.Add("27", resources.GetObject("svgImageCollection1.27"));
            this.svgImageCollection1.Add("27_", resources.GetObject("svgImageCollection1.27_"));
            this.svgImageCollection1.Add("28", resources.GetObject("svgImageCollection1.28"));
            this.svgImageCollection1.Add("28_", resources.GetObject("svgImageCollection1.28_"));
            this.svgImageCollection1.Add("31", resources.GetObject("svgImageCollection1.31"));
            this.svgImageCollection1.Add("31_", resources.GetObject("svgImageCollection1.31_"));
            this.svgImageCollection1.Add("32", resources.GetObject("svgImageCollection1.32"));
            this.svgImageCollection1.Add("32_", resources.GetObject("svgImageCollection1.32_"));
            this.svgImageCollection1.Add("33", resources.GetObject("svgImageCollection1.33"));
            this.svgImageCollection1.Add("33_", resources.GetObject("svgImageCollection1.33_"));
            this.svgImageCollection1.Add("34", resources.GetObject("svgImageCollection1.34"));
            this.svgImageCollection1.Add("34_", resources.GetObject("svgImageCollection1.34_"));
            this.svgImageCollection1.Add("35", resources.GetObject("svgImageCollection1.35"));
            this.svgImageCollection1.Add("35_", resources.GetObject("svgImageCollection1.35_"));
            this.svgImageCollection1.Add("36", resources.GetObject("svgImageCollection1.36"));
            this.svgImageCollection1.Add("36_", resources.GetObject("svgImageCollection1.36_"));
            this.svgImageCollection1.Add("37", resources.GetObject("svgImageCollection1.37"));
            this.svgImageCollection1.Add("37_", resources.GetObject("svgImageCollection1.37_"));
            this.svgImageCollection1.Add("38", resources.GetObject("svgImageCollection1.38"));
            this.svgImageCollection1.Add("38_", resources.GetObject("svgImageCollection1.38_"));
            this.svgImageCollection1.Add("41", resources.GetObject("svgImageCollection1.41"));
            this.svgImageCollection1.Add("41_", resources.GetObject("svgImageCollection1.41_"));
            this.svgImageCollection1.Add("42", resources.GetObject("svgImageCollection1.42"));
            this.svgImageCollection1.Add("42_", resources.GetObject("svgImageCollection1.42_"));
            this.svgImageCollection1.Add("43", resources.GetObject("svgImageCollection1.43"));
            this.svgImageCollection1.Add("43_", resources.GetObject("svgImageCollection1.43_"));
            this.svgImageCollection1.Add("44", resources.GetObject("svgImageCollection1.44"));
            this.svgImageCollection1.Add("44_", resources.GetObject("svgImageCollection1.44_"));
            this.svgImageCollection1.Add("45", resources.GetObject("svgImageCollection1.45"));
            this.svgImageCollection1.Add("45_", resources.GetObject("svgImageCollection1.45_"));
            this.svgImageCollection1.Add("46", resources.GetObject("svgImageCollection1.46"));
            this.svgImageCollection1.Add("46_", resources.GetObject("svgImageCollection1.46_"));
            this.svgImageCollection1.Add("47", resources.GetObject("svgImageCollection1.47"));
            this.svgImageCollection1.Add("47_", resources.GetObject("svgImageCollection1.47_"));
            this.svgImageCollection1.Add("48", resources.GetObject("svgImageCollection1.48"));
            this.svgImageCollection1.Add("48_", resources.GetObject("svgImageCollection1.48_"));
            this.svgImageCollection1.Add("51", resources.GetObject("svgImageCollection1.51"));
            this.svgImageCollection1.Add("51_", resources.GetObject("svgImageCollection1.51_"));
            this.svgImageCollection1.Add("52", resources.GetObject("svgImageCollection1.52"));
            this.svgImageCollection1.Add("52_", resources.GetObject("svgImageCollection1.52_"));
            this.svgImageCollection1.Add("53", resources.GetObject("svgImageCollection1.53"));
            this.svgImageCollection1.Add("53_", resources.GetObject("svgImageCollection1.53_"));
            this.svgImageCollection1.Add("54", resources.GetObject("svgImageCollection1.54"));
            this.svgImageCollection1.Add("54_", resources.GetObject("svgImageCollection1.54_"));
            this.svgImageCollection1.Add("55", resources.GetObject("svgImageCollection1.55"));
            this.svgImageCollection1.Add("55_", resources.GetObject("svgImageCollection1.55_"));
            this.svgImageCollection1.Add("61", resources.GetObject("svgImageCollection1.61"));
            this.svgImageCollection1.Add("61_", resources.GetObject("svgImageCollection1.61_"));
            this.svgImageCollection1.Add("62", resources.GetObject("svgImageCollection1.62"));
            this.svgImageCollection1.Add("62_", resources.GetObject("svgImageCollection1.62_"));
            this.svgImageCollection1.Add("63", resources.GetObject("svgImageCollection1.63"));
            this.svgImageCollection1.Add("63_", resources.GetObject("svgImageCollection1.63_"));
            this.svgImageCollection1.Add("64", resources.GetObject("svgImageCollection1.64"));
            this.svgImageCollection1.Add("64_", resources.GetObject("svgImageCollection1.64_"));
            this.svgImageCollection1.Add("65", resources.GetObject("svgImageCollection1.65"));
            this.svgImageCollection1.Add("65_", resources.GetObject("svgImageCollection1.65_"));
            this.svgImageCollection1.Add("71", resources.GetObject("svgImageCollection1.71"));
            this.svgImageCollection1.Add("71_", resources.GetObject("svgImageCollection1.71_"));
            this.svgImageCollection1.Add("72", resources.GetObject("svgImageCollection1.72"));
            this.svgImageCollection1.Add("72_", resources.GetObject("svgImageCollection1.72_"));
            this.svgImageCollection1.Add("73", resources.GetObject("svgImageCollection1.73"));
            this.svgImageCollection1.Add("73_", resources.GetObject("svgImageCollection1.73_"));
            this.svgImageCollection1.Add("74", resources.GetObject("svgImageCollection1.74"));
            this.svgImageCollection1.Add("74_", resources.GetObject("svgImageCollection1.74_"));
            this.svgImageCollection1.Add("75", resources.GetObject("svgImageCollection1.75"));
            this.svgImageCollection1.Add("75_", resources.GetObject("svgImageCollection1.75_"));
            this.svgImageCollection1.Add("81", resources.GetObject("svgImageCollection1.81"));
            this.svgImageCollection1.Add("81_", resources.GetObject("svgImageCollection1.81_"));
            this.svgImageCollection1.Add("82", resources.GetObject("svgImageCollection1.82"));
            this.svgImageCollection1.Add("82_", resources.GetObject("svgImageCollection1.82_"));
            this.svgImageCollection1.Add("83", resources.GetObject("svgImageCollection1.83"));
            this.svgImageCollection1.Add("83_", resources.GetObject("svgImageCollection1.83_"));
            this.svgImageCollection1.Add("84", resources.GetObject("svgImageCollection1.84"));
            this.svgImageCollection1.Add("84_", resources.GetObject("svgImageCollection1.84_"));
            this.svgImageCollection1.Add("85", resources.GetObject("svgImageCollection1.85"));
            this.svgImageCollection1.Add("85_", resources.GetObject("svgImageCollection1.85_"));
            // 
            // lbl12
            // 
            this.lbl12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl12.Appearance.Options.UseBackColor = true;
            this.lbl12.Appearance.Options.UseFont = true;
            this.lbl12.Appearance.Options.UseForeColor = true;
            this.lbl12.Appearance.Options.UseTextOptions = true;
            this.lbl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl12.ImageOptions.ImageIndex = 2;
            this.lbl12.ImageOptions.Images = this.svgImageCollection1;
            this.lbl12.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl12.Location = new System.Drawing.Point(211, 7);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(26, 32);
            this.lbl12.TabIndex = 1209;
            this.lbl12.Text = "12";
            // 
            // lbl13
            // 
            this.lbl13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl13.Appearance.Options.UseBackColor = true;
            this.lbl13.Appearance.Options.UseFont = true;
            this.lbl13.Appearance.Options.UseForeColor = true;
            this.lbl13.Appearance.Options.UseTextOptions = true;
            this.lbl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl13.ImageOptions.ImageIndex = 4;
            this.lbl13.ImageOptions.Images = this.svgImageCollection1;
            this.lbl13.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl13.Location = new System.Drawing.Point(179, 7);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(26, 32);
            this.lbl13.TabIndex = 1206;
            this.lbl13.Text = "13";
            // 
            // lbl14
            // 
            this.lbl14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl14.Appearance.Options.UseBackColor = true;
            this.lbl14.Appearance.Options.UseFont = true;
            this.lbl14.Appearance.Options.UseForeColor = true;
            this.lbl14.Appearance.Options.UseTextOptions = true;
            this.lbl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl14.ImageOptions.ImageIndex = 6;
            this.lbl14.ImageOptions.Images = this.svgImageCollection1;
            this.lbl14.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl14.Location = new System.Drawing.Point(148, 7);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(26, 32);
            this.lbl14.TabIndex = 1205;
            this.lbl14.Text = "14";
            // 
            // lbl15
            // 
            this.lbl15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl15.Appearance.Options.UseBackColor = true;
            this.lbl15.Appearance.Options.UseFont = true;
            this.lbl15.Appearance.Options.UseForeColor = true;
            this.lbl15.Appearance.Options.UseTextOptions = true;
            this.lbl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl15.ImageOptions.ImageIndex = 8;
            this.lbl15.ImageOptions.Images = this.svgImageCollection1;
            this.lbl15.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl15.Location = new System.Drawing.Point(117, 7);
            this.lbl15.Name = "lbl15";
            this.lbl15.Size = new System.Drawing.Size(26, 32);
            this.lbl15.TabIndex = 1207;
            this.lbl15.Text = "15";
            // 
            // lbl16
            // 
            this.lbl16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbl16.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl16.Appearance.Options.UseBackColor = true;
            this.lbl16.Appearance.Options.UseFont = true;
            this.lbl16.Appearance.Options.UseForeColor = true;
            this.lbl16.Appearance.Options.UseTextOptions = true;
            this.lbl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl16.ImageOptions.ImageIndex = 10;
            this.lbl16.ImageOptions.Images = this.svgImageCollection1;
            this.lbl16.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl16.Location = new System.Drawing.Point(83, 7);
            this.lbl16.Name = "lbl16";
            this.lbl16.Size = new System.Drawing.Size(30, 32);
            this.lbl16.TabIndex = 1208;
            this.lbl16.Text = "16";
            // 
            // lbl17
            // 
            this.lbl17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbl17.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl17.Appearance.Options.UseBackColor = true;
            this.lbl17.Appearance.Options.UseFont = true;
            this.lbl17.Appearance.Options.UseForeColor = true;
            this.lbl17.Appearance.Options.UseTextOptions = true;
            this.lbl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl17.ImageOptions.ImageIndex = 12;
            this.lbl17.ImageOptions.Images = this.svgImageCollection1;
            this.lbl17.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl17.Location = new System.Drawing.Point(51, 7);
            this.lbl17.Name = "lbl17";
            this.lbl17.Size = new System.Drawing.Size(30, 32);
            this.lbl17.TabIndex = 1204;
            this.lbl17.Text = "17";
            // 
            // lbl18
            // 
            this.lbl18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbl18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl18.Appearance.Options.UseBackColor = true;
            this.lbl18.Appearance.Options.UseFont = true;
            this.lbl18.Appearance.Options.UseForeColor = true;
            this.lbl18.Appearance.Options.UseTextOptions = true;
            this.lbl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl18.ImageOptions.ImageIndex = 14;
            this.lbl18.ImageOptions.Images = this.svgImageCollection1;
            this.lbl18.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl18.Location = new System.Drawing.Point(17, 7);
            this.lbl18.Name = "lbl18";
            this.lbl18.Size = new System.Drawing.Size(30, 32);
            this.lbl18.TabIndex = 1203;
            this.lbl18.Text = "18";
            // 
            // lbl21
            // 
            this.lbl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl21.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl21.Appearance.Options.UseFont = true;
            this.lbl21.Appearance.Options.UseForeColor = true;
            this.lbl21.Appearance.Options.UseTextOptions = true;
            this.lbl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl21.ImageOptions.ImageIndex = 16;
            this.lbl21.ImageOptions.Images = this.svgImageCollection1;
            this.lbl21.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl21.Location = new System.Drawing.Point(279, 7);
            this.lbl21.Name = "lbl21";
            this.lbl21.Size = new System.Drawing.Size(26, 32);
            this.lbl21.TabIndex = 1211;
            this.lbl21.Text = "11";
            // 
            // lbl22
            // 
            this.lbl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl22.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl22.Appearance.Options.UseFont = true;
            this.lbl22.Appearance.Options.UseForeColor = true;
            this.lbl22.Appearance.Options.UseTextOptions = true;
            this.lbl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl22.ImageOptions.ImageIndex = 18;
            this.lbl22.ImageOptions.Images = this.svgImageCollection1;
            this.lbl22.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl22.Location = new System.Drawing.Point(311, 7);
            this.lbl22.Name = "lbl22";
            this.lbl22.Size = new System.Drawing.Size(26, 32);
            this.lbl22.TabIndex = 1212;
            this.lbl22.Text = "12";
            // 
            // lbl23
            // 
            this.lbl23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl23.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl23.Appearance.Options.UseFont = true;
            this.lbl23.Appearance.Options.UseForeColor = true;
            this.lbl23.Appearance.Options.UseTextOptions = true;
            this.lbl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl23.ImageOptions.ImageIndex = 20;
            this.lbl23.ImageOptions.Images = this.svgImageCollection1;
            this.lbl23.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl23.Location = new System.Drawing.Point(343, 7);
            this.lbl23.Name = "lbl23";
            this.lbl23.Size = new System.Drawing.Size(26, 32);
            this.lbl23.TabIndex = 1213;
            this.lbl23.Text = "13";
            // 
            // lbl24
            // 
            this.lbl24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl24.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl24.Appearance.Options.UseFont = true;
            this.lbl24.Appearance.Options.UseForeColor = true;
            this.lbl24.Appearance.Options.UseTextOptions = true;
            this.lbl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl24.ImageOptions.ImageIndex = 22;
            this.lbl24.ImageOptions.Images = this.svgImageCollection1;
            this.lbl24.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl24.Location = new System.Drawing.Point(375, 7);
            this.lbl24.Name = "lbl24";
            this.lbl24.Size = new System.Drawing.Size(26, 32);
            this.lbl24.TabIndex = 1214;
            this.lbl24.Text = "14";
            // 
            // lbl25
            // 
            this.lbl25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl25.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl25.Appearance.Options.UseFont = true;
            this.lbl25.Appearance.Options.UseForeColor = true;
            this.lbl25.Appearance.Options.UseTextOptions = true;
            this.lbl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl25.ImageOptions.ImageIndex = 24;
            this.lbl25.ImageOptions.Images = this.svgImageCollection1;
            this.lbl25.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl25.Location = new System.Drawing.Point(407, 7);
            this.lbl25.Name = "lbl25";
            this.lbl25.Size = new System.Drawing.Size(26, 32);
            this.lbl25.TabIndex = 1215;
            this.lbl25.Text = "15";
            // 
            // lbl26
            // 
            this.lbl26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl26.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl26.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl26.Appearance.Options.UseFont = true;
            this.lbl26.Appearance.Options.UseForeColor = true;
            this.lbl26.Appearance.Options.UseTextOptions = true;
            this.lbl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl26.ImageOptions.ImageIndex = 26;
            this.lbl26.ImageOptions.Images = this.svgImageCollection1;
            this.lbl26.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl26.Location = new System.Drawing.Point(439, 7);
            this.lbl26.Name = "lbl26";
            this.lbl26.Size = new System.Drawing.Size(30, 32);
            this.lbl26.TabIndex = 1216;
            this.lbl26.Text = "16";
            // 
            // lbl27
            // 
            this.lbl27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl27.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl27.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl27.Appearance.Options.UseFont = true;
            this.lbl27.Appearance.Options.UseForeColor = true;
            this.lbl27.Appearance.Options.UseTextOptions = true;
            this.lbl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl27.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl27.ImageOptions.ImageIndex = 28;
            this.lbl27.ImageOptions.Images = this.svgImageCollection1;
            this.lbl27.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl27.Location = new System.Drawing.Point(471, 7);
            this.lbl27.Name = "lbl27";
            this.lbl27.Size = new System.Drawing.Size(30, 32);
            this.lbl27.TabIndex = 1217;
            this.lbl27.Text = "17";
            // 
            // lbl28
            // 
            this.lbl28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl28.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl28.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl28.Appearance.Options.UseFont = true;
            this.lbl28.Appearance.Options.UseForeColor = true;
            this.lbl28.Appearance.Options.UseTextOptions = true;
            this.lbl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl28.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl28.ImageOptions.ImageIndex = 30;
            this.lbl28.ImageOptions.Images = this.svgImageCollection1;
            this.lbl28.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl28.Location = new System.Drawing.Point(503, 7);
            this.lbl28.Name = "lbl28";
            this.lbl28.Size = new System.Drawing.Size(30, 32);
            this.lbl28.TabIndex = 1218;
            this.lbl28.Text = "18";
            // 
            // lbl31
            // 
            this.lbl31.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl31.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl31.Appearance.Options.UseFont = true;
            this.lbl31.Appearance.Options.UseForeColor = true;
            this.lbl31.Appearance.Options.UseTextOptions = true;
            this.lbl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl31.ImageOptions.ImageIndex = 32;
            this.lbl31.ImageOptions.Images = this.svgImageCollection1;
            this.lbl31.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl31.Location = new System.Drawing.Point(279, 114);
            this.lbl31.Name = "lbl31";
            this.lbl31.Size = new System.Drawing.Size(26, 32);
            this.lbl31.TabIndex = 75;
            this.lbl31.Text = "31";
            // 
            // lbl33
            // 
            this.lbl33.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl33.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl33.Appearance.Options.UseFont = true;
            this.lbl33.Appearance.Options.UseForeColor = true;
            this.lbl33.Appearance.Options.UseTextOptions = true;
            this.lbl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl33.ImageOptions.ImageIndex = 36;
            this.lbl33.ImageOptions.Images = this.svgImageCollection1;
            this.lbl33.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl33.Location = new System.Drawing.Point(343, 114);
            this.lbl33.Name = "lbl33";
            this.lbl33.Size = new System.Drawing.Size(26, 32);
            this.lbl33.TabIndex = 77;
            this.lbl33.Text = "33";
            // 
            // lbl32
            // 
            this.lbl32.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl32.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl32.Appearance.Options.UseFont = true;
            this.lbl32.Appearance.Options.UseForeColor = true;
            this.lbl32.Appearance.Options.UseTextOptions = true;
            this.lbl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl32.ImageOptions.ImageIndex = 34;
            this.lbl32.ImageOptions.Images = this.svgImageCollection1;
            this.lbl32.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl32.Location = new System.Drawing.Point(311, 114);
            this.lbl32.Name = "lbl32";
            this.lbl32.Size = new System.Drawing.Size(26, 32);
            this.lbl32.TabIndex = 76;
            this.lbl32.Text = "32";
            // 
            // lbl34
            // 
            this.lbl34.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl34.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl34.Appearance.Options.UseFont = true;
            this.lbl34.Appearance.Options.UseForeColor = true;
            this.lbl34.Appearance.Options.UseTextOptions = true;
            this.lbl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl34.ImageOptions.ImageIndex = 38;
            this.lbl34.ImageOptions.Images = this.svgImageCollection1;
            this.lbl34.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl34.Location = new System.Drawing.Point(375, 114);
            this.lbl34.Name = "lbl34";
            this.lbl34.Size = new System.Drawing.Size(26, 32);
            this.lbl34.TabIndex = 78;
            this.lbl34.Text = "34";
            // 
            // lbl35
            // 
            this.lbl35.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl35.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl35.Appearance.Options.UseFont = true;
            this.lbl35.Appearance.Options.UseForeColor = true;
            this.lbl35.Appearance.Options.UseTextOptions = true;
            this.lbl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl35.ImageOptions.ImageIndex = 40;
            this.lbl35.ImageOptions.Images = this.svgImageCollection1;
            this.lbl35.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl35.Location = new System.Drawing.Point(407, 114);
            this.lbl35.Name = "lbl35";
            this.lbl35.Size = new System.Drawing.Size(26, 32);
            this.lbl35.TabIndex = 79;
            this.lbl35.Text = "35";
            // 
            // lbl36
            // 
            this.lbl36.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl36.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl36.Appearance.Options.UseFont = true;
            this.lbl36.Appearance.Options.UseForeColor = true;
            this.lbl36.Appearance.Options.UseTextOptions = true;
            this.lbl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl36.ImageOptions.ImageIndex = 42;
            this.lbl36.ImageOptions.Images = this.svgImageCollection1;
            this.lbl36.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl36.Location = new System.Drawing.Point(439, 114);
            this.lbl36.Name = "lbl36";
            this.lbl36.Size = new System.Drawing.Size(30, 32);
            this.lbl36.TabIndex = 80;
            this.lbl36.Text = "36";
            // 
            // lbl37
            // 
            this.lbl37.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl37.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl37.Appearance.Options.UseFont = true;
            this.lbl37.Appearance.Options.UseForeColor = true;
            this.lbl37.Appearance.Options.UseTextOptions = true;
            this.lbl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl37.ImageOptions.ImageIndex = 44;
            this.lbl37.ImageOptions.Images = this.svgImageCollection1;
            this.lbl37.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl37.Location = new System.Drawing.Point(471, 114);
            this.lbl37.Name = "lbl37";
            this.lbl37.Size = new System.Drawing.Size(30, 32);
            this.lbl37.TabIndex = 81;
            this.lbl37.Text = "37";
            // 
            // lbl38
            // 
            this.lbl38.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl38.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl38.Appearance.Options.UseFont = true;
            this.lbl38.Appearance.Options.UseForeColor = true;
            this.lbl38.Appearance.Options.UseTextOptions = true;
            this.lbl38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl38.ImageOptions.ImageIndex = 46;
            this.lbl38.ImageOptions.Images = this.svgImageCollection1;
            this.lbl38.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl38.Location = new System.Drawing.Point(503, 114);
            this.lbl38.Name = "lbl38";
            this.lbl38.Size = new System.Drawing.Size(30, 32);
            this.lbl38.TabIndex = 82;
            this.lbl38.Text = "38";
            // 
            // lbl41
            // 
            this.lbl41.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl41.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl41.Appearance.Options.UseFont = true;
            this.lbl41.Appearance.Options.UseForeColor = true;
            this.lbl41.Appearance.Options.UseTextOptions = true;
            this.lbl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl41.ImageOptions.ImageIndex = 48;
            this.lbl41.ImageOptions.Images = this.svgImageCollection1;
            this.lbl41.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl41.Location = new System.Drawing.Point(243, 114);
            this.lbl41.Name = "lbl41";
            this.lbl41.Size = new System.Drawing.Size(26, 32);
            this.lbl41.TabIndex = 74;
            this.lbl41.Text = "41";
            // 
            // lbl42
            // 
            this.lbl42.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl42.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl42.Appearance.Options.UseFont = true;
            this.lbl42.Appearance.Options.UseForeColor = true;
            this.lbl42.Appearance.Options.UseTextOptions = true;
            this.lbl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl42.ImageOptions.ImageIndex = 50;
            this.lbl42.ImageOptions.Images = this.svgImageCollection1;
            this.lbl42.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl42.Location = new System.Drawing.Point(211, 114);
            this.lbl42.Name = "lbl42";
            this.lbl42.Size = new System.Drawing.Size(26, 32);
            this.lbl42.TabIndex = 73;
            this.lbl42.Text = "42";
            // 
            // lbl43
            // 
            this.lbl43.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl43.Appearance.Options.UseFont = true;
            this.lbl43.Appearance.Options.UseForeColor = true;
            this.lbl43.Appearance.Options.UseTextOptions = true;
            this.lbl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl43.ImageOptions.ImageIndex = 52;
            this.lbl43.ImageOptions.Images = this.svgImageCollection1;
            this.lbl43.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl43.Location = new System.Drawing.Point(179, 114);
            this.lbl43.Name = "lbl43";
            this.lbl43.Size = new System.Drawing.Size(26, 32);
            this.lbl43.TabIndex = 72;
            this.lbl43.Text = "43";
            // 
            // lbl44
            // 
            this.lbl44.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl44.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl44.Appearance.Options.UseFont = true;
            this.lbl44.Appearance.Options.UseForeColor = true;
            this.lbl44.Appearance.Options.UseTextOptions = true;
            this.lbl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl44.ImageOptions.ImageIndex = 54;
            this.lbl44.ImageOptions.Images = this.svgImageCollection1;
            this.lbl44.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl44.Location = new System.Drawing.Point(148, 114);
            this.lbl44.Name = "lbl44";
            this.lbl44.Size = new System.Drawing.Size(26, 32);
            this.lbl44.TabIndex = 71;
            this.lbl44.Text = "44";
            // 
            // lbl45
            // 
            this.lbl45.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl45.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl45.Appearance.Options.UseFont = true;
            this.lbl45.Appearance.Options.UseForeColor = true;
            this.lbl45.Appearance.Options.UseTextOptions = true;
            this.lbl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl45.ImageOptions.ImageIndex = 56;
            this.lbl45.ImageOptions.Images = this.svgImageCollection1;
            this.lbl45.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 32);
            this.lbl45.Location = new System.Drawing.Point(117, 114);
            this.lbl45.Name = "lbl45";
            this.lbl45.Size = new System.Drawing.Size(26, 32);
            this.lbl45.TabIndex = 70;
            this.lbl45.Text = "45";
            // 
            // lbl46
            // 
            this.lbl46.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl46.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl46.Appearance.Options.UseFont = true;
            this.lbl46.Appearance.Options.UseForeColor = true;
            this.lbl46.Appearance.Options.UseTextOptions = true;
            this.lbl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl46.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl46.ImageOptions.ImageIndex = 58;
            this.lbl46.ImageOptions.Images = this.svgImageCollection1;
            this.lbl46.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl46.Location = new System.Drawing.Point(83, 113);
            this.lbl46.Name = "lbl46";
            this.lbl46.Size = new System.Drawing.Size(30, 32);
            this.lbl46.TabIndex = 1221;
            this.lbl46.Text = "16";
            // 
            // lbl47
            // 
            this.lbl47.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl47.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl47.Appearance.Options.UseFont = true;
            this.lbl47.Appearance.Options.UseForeColor = true;
            this.lbl47.Appearance.Options.UseTextOptions = true;
            this.lbl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl47.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl47.ImageOptions.ImageIndex = 60;
            this.lbl47.ImageOptions.Images = this.svgImageCollection1;
            this.lbl47.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl47.Location = new System.Drawing.Point(51, 113);
            this.lbl47.Name = "lbl47";
            this.lbl47.Size = new System.Drawing.Size(30, 32);
            this.lbl47.TabIndex = 1220;
            this.lbl47.Text = "17";
            // 
            // lbl48
            // 
            this.lbl48.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl48.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl48.Appearance.Options.UseFont = true;
            this.lbl48.Appearance.Options.UseForeColor = true;
            this.lbl48.Appearance.Options.UseTextOptions = true;
            this.lbl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl48.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl48.ImageOptions.ImageIndex = 62;
            this.lbl48.ImageOptions.Images = this.svgImageCollection1;
            this.lbl48.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 32);
            this.lbl48.Location = new System.Drawing.Point(17, 113);
            this.lbl48.Name = "lbl48";
            this.lbl48.Size = new System.Drawing.Size(30, 32);
            this.lbl48.TabIndex = 1219;
            this.lbl48.Text = "18";
            // 
            // PnlSelectChild
            // 
            this.PnlSelectChild.Controls.Add(this.btnCA);
            this.PnlSelectChild.Controls.Add(this.btnCD);
            this.PnlSelectChild.Controls.Add(this.btnCU);
            this.PnlSelectChild.Controls.Add(this.btnC3);
            this.PnlSelectChild.Controls.Add(this.btnC4);
            this.PnlSelectChild.Controls.Add(this.btnC2);
            this.PnlSelectChild.Controls.Add(this.btnC1);
            this.PnlSelectChild.Location = new System.Drawing.Point(32, 47);
            this.PnlSelectChild.Name = "PnlSelectChild";
            this.PnlSelectChild.Size = new System.Drawing.Size(70, 60);
            this.PnlSelectChild.TabIndex = 105;
            // 
            // btnCA
            // 
            this.btnCA.BackColor = System.Drawing.Color.Beige;
            this.btnCA.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCA.ForeColor = System.Drawing.Color.Firebrick;
            this.btnCA.Location = new System.Drawing.Point(18, 14);
            this.btnCA.Name = "btnCA";
            this.btnCA.Size = new System.Drawing.Size(34, 29);
            this.btnCA.TabIndex = 1;
            this.btnCA.Tag = "0";
            this.btnCA.Text = "C";
            this.btnCA.UseVisualStyleBackColor = false;
            this.btnCA.Click += new System.EventHandler(this.btnCA_Click);
            // 
            // btnCD
            // 
            this.btnCD.BackColor = System.Drawing.Color.Beige;
            this.btnCD.Font = new System.Drawing.Font("굴림체", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCD.ForeColor = System.Drawing.Color.OliveDrab;
            this.btnCD.Location = new System.Drawing.Point(23, 30);
            this.btnCD.Name = "btnCD";
            this.btnCD.Size = new System.Drawing.Size(24, 29);
            this.btnCD.TabIndex = 3;
            this.btnCD.Tag = "0";
            this.btnCD.Text = "●";
            this.btnCD.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCD.UseVisualStyleBackColor = false;
            // 
            // btnCU
            // 
            this.btnCU.BackColor = System.Drawing.Color.Beige;
            this.btnCU.Font = new System.Drawing.Font("굴림체", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCU.ForeColor = System.Drawing.Color.OliveDrab;
            this.btnCU.Location = new System.Drawing.Point(23, 1);
            this.btnCU.Name = "btnCU";
            this.btnCU.Size = new System.Drawing.Size(24, 29);
            this.btnCU.TabIndex = 2;
            this.btnCU.Tag = "0";
            this.btnCU.Text = "●";
            this.btnCU.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCU.UseVisualStyleBackColor = false;
            // 
            // btnC3
            // 
            this.btnC3.BackColor = System.Drawing.Color.Beige;
            this.btnC3.Font = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnC3.ForeColor = System.Drawing.Color.OliveDrab;
            this.btnC3.Location = new System.Drawing.Point(47, 30);
            this.btnC3.Name = "btnC3";
            this.btnC3.Size = new System.Drawing.Size(22, 29);
            this.btnC3.TabIndex = 1;
            this.btnC3.Tag = "0";
            this.btnC3.Text = "7";
            this.btnC3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnC3.UseVisualStyleBackColor = false;
            // 
            // btnC4
            // 
            this.btnC4.BackColor = System.Drawing.Color.Beige;
            this.btnC4.Font = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnC4.ForeColor = System.Drawing.Color.OliveDrab;
            this.btnC4.Location = new System.Drawing.Point(1, 30);
            this.btnC4.Name = "btnC4";
            this.btnC4.Size = new System.Drawing.Size(22, 29);
            this.btnC4.TabIndex = 1;
            this.btnC4.Tag = "0";
            this.btnC4.Text = "8";
            this.btnC4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnC4.UseVisualStyleBackColor = false;
            // 
            // btnC2
            // 
            this.btnC2.BackColor = System.Drawing.Color.Beige;
            this.btnC2.Font = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnC2.ForeColor = System.Drawing.Color.OliveDrab;
            this.btnC2.Location = new System.Drawing.Point(47, 1);
            this.btnC2.Name = "btnC2";
            this.btnC2.Size = new System.Drawing.Size(22, 29);
            this.btnC2.TabIndex = 1;
            this.btnC2.Tag = "0";
            this.btnC2.Text = "6";
            this.btnC2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnC2.UseVisualStyleBackColor = false;
            // 
            // btnC1
            // 
            this.btnC1.BackColor = System.Drawing.Color.Beige;
            this.btnC1.Font = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnC1.ForeColor = System.Drawing.Color.OliveDrab;
            this.btnC1.Location = new System.Drawing.Point(1, 1);
            this.btnC1.Name = "btnC1";
            this.btnC1.Size = new System.Drawing.Size(22, 29);
            this.btnC1.TabIndex = 1;
            this.btnC1.Tag = "0";
            this.btnC1.Text = "5";
            this.btnC1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnC1.UseVisualStyleBackColor = false;
            // 
            // PnlSelectAdult
            // 
            this.PnlSelectAdult.Controls.Add(this.btnAA);
            this.PnlSelectAdult.Controls.Add(this.btnAD);
            this.PnlSelectAdult.Controls.Add(this.btnAU);
            this.PnlSelectAdult.Controls.Add(this.btnA3);
            this.PnlSelectAdult.Controls.Add(this.btnA4);
            this.PnlSelectAdult.Controls.Add(this.btnA2);
            this.PnlSelectAdult.Controls.Add(this.btnA1);
            this.PnlSelectAdult.Location = new System.Drawing.Point(454, 47);
            this.PnlSelectAdult.Name = "PnlSelectAdult";
            this.PnlSelectAdult.Size = new System.Drawing.Size(70, 60);
            this.PnlSelectAdult.TabIndex = 104;
            // 
            // btnAA
            // 
            this.btnAA.BackColor = System.Drawing.Color.Beige;
            this.btnAA.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAA.ForeColor = System.Drawing.Color.Firebrick;
            this.btnAA.Location = new System.Drawing.Point(18, 14);
            this.btnAA.Name = "btnAA";
            this.btnAA.Size = new System.Drawing.Size(34, 29);
            this.btnAA.TabIndex = 1;
            this.btnAA.Tag = "0";
            this.btnAA.Text = "A";
            this.btnAA.UseVisualStyleBackColor = false;
            this.btnAA.Click += new System.EventHandler(this.btnAA_Click);
            // 
            // btnAD
            // 
            this.btnAD.BackColor = System.Drawing.Color.Beige;
            this.btnAD.Font = new System.Drawing.Font("굴림체", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAD.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAD.Location = new System.Drawing.Point(23, 30);
            this.btnAD.Name = "btnAD";
            this.btnAD.Size = new System.Drawing.Size(24, 29);
            this.btnAD.TabIndex = 3;
            this.btnAD.Tag = "0";
            this.btnAD.Text = "●";
            this.btnAD.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAD.UseVisualStyleBackColor = false;
            // 
            // btnAU
            // 
            this.btnAU.BackColor = System.Drawing.Color.Beige;
            this.btnAU.Font = new System.Drawing.Font("굴림체", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAU.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAU.Location = new System.Drawing.Point(23, 1);
            this.btnAU.Name = "btnAU";
            this.btnAU.Size = new System.Drawing.Size(24, 29);
            this.btnAU.TabIndex = 2;
            this.btnAU.Tag = "0";
            this.btnAU.Text = "●";
            this.btnAU.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAU.UseVisualStyleBackColor = false;
            // 
            // btnA3
            // 
            this.btnA3.BackColor = System.Drawing.Color.Beige;
            this.btnA3.Font = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnA3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnA3.Location = new System.Drawing.Point(47, 30);
            this.btnA3.Name = "btnA3";
            this.btnA3.Size = new System.Drawing.Size(22, 29);
            this.btnA3.TabIndex = 1;
            this.btnA3.Tag = "0";
            this.btnA3.Text = "3";
            this.btnA3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnA3.UseVisualStyleBackColor = false;
            // 
            // btnA4
            // 
            this.btnA4.BackColor = System.Drawing.Color.Beige;
            this.btnA4.Font = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnA4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnA4.Location = new System.Drawing.Point(1, 30);
            this.btnA4.Name = "btnA4";
            this.btnA4.Size = new System.Drawing.Size(22, 29);
            this.btnA4.TabIndex = 1;
            this.btnA4.Tag = "0";
            this.btnA4.Text = "4";
            this.btnA4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnA4.UseVisualStyleBackColor = false;
            // 
            // btnA2
            // 
            this.btnA2.BackColor = System.Drawing.Color.Beige;
            this.btnA2.Font = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnA2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnA2.Location = new System.Drawing.Point(47, 1);
            this.btnA2.Name = "btnA2";
            this.btnA2.Size = new System.Drawing.Size(22, 29);
            this.btnA2.TabIndex = 1;
            this.btnA2.Tag = "0";
            this.btnA2.Text = "2";
            this.btnA2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnA2.UseVisualStyleBackColor = false;
            // 
            // btnA1
            // 
            this.btnA1.BackColor = System.Drawing.Color.Beige;
            this.btnA1.Font = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnA1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnA1.Location = new System.Drawing.Point(1, 1);
            this.btnA1.Name = "btnA1";
            this.btnA1.Size = new System.Drawing.Size(22, 29);
            this.btnA1.TabIndex = 1;
            this.btnA1.Tag = "1";
            this.btnA1.Text = "1";
            this.btnA1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnA1.UseVisualStyleBackColor = false;
            // 
            // lbl75
            // 
            this.lbl75.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl75.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl75.Appearance.Options.UseFont = true;
            this.lbl75.Appearance.Options.UseForeColor = true;
            this.lbl75.Appearance.Options.UseTextOptions = true;
            this.lbl75.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl75.ImageOptions.ImageIndex = 92;
            this.lbl75.ImageOptions.Images = this.svgImageCollection1;
            this.lbl75.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl75.Location = new System.Drawing.Point(407, 83);
            this.lbl75.Name = "lbl75";
            this.lbl75.Size = new System.Drawing.Size(26, 26);
            this.lbl75.TabIndex = 103;
            this.lbl75.Text = "75";
            // 
            // lbl74
            // 
            this.lbl74.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl74.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl74.Appearance.Options.UseFont = true;
            this.lbl74.Appearance.Options.UseForeColor = true;
            this.lbl74.Appearance.Options.UseTextOptions = true;
            this.lbl74.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl74.ImageOptions.ImageIndex = 90;
            this.lbl74.ImageOptions.Images = this.svgImageCollection1;
            this.lbl74.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl74.Location = new System.Drawing.Point(375, 83);
            this.lbl74.Name = "lbl74";
            this.lbl74.Size = new System.Drawing.Size(26, 26);
            this.lbl74.TabIndex = 102;
            this.lbl74.Text = "74";
            // 
            // lbl73
            // 
            this.lbl73.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl73.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl73.Appearance.Options.UseFont = true;
            this.lbl73.Appearance.Options.UseForeColor = true;
            this.lbl73.Appearance.Options.UseTextOptions = true;
            this.lbl73.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl73.ImageOptions.ImageIndex = 88;
            this.lbl73.ImageOptions.Images = this.svgImageCollection1;
            this.lbl73.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl73.Location = new System.Drawing.Point(343, 83);
            this.lbl73.Name = "lbl73";
            this.lbl73.Size = new System.Drawing.Size(26, 26);
            this.lbl73.TabIndex = 101;
            this.lbl73.Text = "73";
            // 
            // lbl72
            // 
            this.lbl72.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl72.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl72.Appearance.Options.UseFont = true;
            this.lbl72.Appearance.Options.UseForeColor = true;
            this.lbl72.Appearance.Options.UseTextOptions = true;
            this.lbl72.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl72.ImageOptions.ImageIndex = 86;
            this.lbl72.ImageOptions.Images = this.svgImageCollection1;
            this.lbl72.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl72.Location = new System.Drawing.Point(311, 83);
            this.lbl72.Name = "lbl72";
            this.lbl72.Size = new System.Drawing.Size(26, 26);
            this.lbl72.TabIndex = 100;
            this.lbl72.Text = "72";
            // 
            // lbl71
            // 
            this.lbl71.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl71.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl71.Appearance.Options.UseFont = true;
            this.lbl71.Appearance.Options.UseForeColor = true;
            this.lbl71.Appearance.Options.UseTextOptions = true;
            this.lbl71.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl71.ImageOptions.ImageIndex = 84;
            this.lbl71.ImageOptions.Images = this.svgImageCollection1;
            this.lbl71.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl71.Location = new System.Drawing.Point(279, 83);
            this.lbl71.Name = "lbl71";
            this.lbl71.Size = new System.Drawing.Size(26, 26);
            this.lbl71.TabIndex = 98;
            this.lbl71.Text = "71";
            // 
            // lbl81
            // 
            this.lbl81.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl81.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl81.Appearance.Options.UseFont = true;
            this.lbl81.Appearance.Options.UseForeColor = true;
            this.lbl81.Appearance.Options.UseTextOptions = true;
            this.lbl81.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl81.ImageOptions.ImageIndex = 94;
            this.lbl81.ImageOptions.Images = this.svgImageCollection1;
            this.lbl81.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl81.Location = new System.Drawing.Point(243, 83);
            this.lbl81.Name = "lbl81";
            this.lbl81.Size = new System.Drawing.Size(26, 26);
            this.lbl81.TabIndex = 97;
            this.lbl81.Text = "81";
            // 
            // lbl82
            // 
            this.lbl82.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl82.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl82.Appearance.Options.UseFont = true;
            this.lbl82.Appearance.Options.UseForeColor = true;
            this.lbl82.Appearance.Options.UseTextOptions = true;
            this.lbl82.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl82.ImageOptions.ImageIndex = 96;
            this.lbl82.ImageOptions.Images = this.svgImageCollection1;
            this.lbl82.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl82.Location = new System.Drawing.Point(211, 83);
            this.lbl82.Name = "lbl82";
            this.lbl82.Size = new System.Drawing.Size(26, 26);
            this.lbl82.TabIndex = 96;
            this.lbl82.Text = "82";
            // 
            // lbl83
            // 
            this.lbl83.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl83.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl83.Appearance.Options.UseFont = true;
            this.lbl83.Appearance.Options.UseForeColor = true;
            this.lbl83.Appearance.Options.UseTextOptions = true;
            this.lbl83.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl83.ImageOptions.ImageIndex = 98;
            this.lbl83.ImageOptions.Images = this.svgImageCollection1;
            this.lbl83.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl83.Location = new System.Drawing.Point(179, 83);
            this.lbl83.Name = "lbl83";
            this.lbl83.Size = new System.Drawing.Size(26, 26);
            this.lbl83.TabIndex = 95;
            this.lbl83.Text = "83";
            // 
            // lbl84
            // 
            this.lbl84.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl84.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl84.Appearance.Options.UseFont = true;
            this.lbl84.Appearance.Options.UseForeColor = true;
            this.lbl84.Appearance.Options.UseTextOptions = true;
            this.lbl84.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl84.ImageOptions.ImageIndex = 100;
            this.lbl84.ImageOptions.Images = this.svgImageCollection1;
            this.lbl84.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl84.Location = new System.Drawing.Point(148, 83);
            this.lbl84.Name = "lbl84";
            this.lbl84.Size = new System.Drawing.Size(26, 26);
            this.lbl84.TabIndex = 94;
            this.lbl84.Text = "84";
            // 
            // lbl85
            // 
            this.lbl85.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl85.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl85.Appearance.Options.UseFont = true;
            this.lbl85.Appearance.Options.UseForeColor = true;
            this.lbl85.Appearance.Options.UseTextOptions = true;
            this.lbl85.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl85.ImageOptions.ImageIndex = 102;
            this.lbl85.ImageOptions.Images = this.svgImageCollection1;
            this.lbl85.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl85.Location = new System.Drawing.Point(117, 83);
            this.lbl85.Name = "lbl85";
            this.lbl85.Size = new System.Drawing.Size(26, 26);
            this.lbl85.TabIndex = 93;
            this.lbl85.Text = "85";
            // 
            // lbl65
            // 
            this.lbl65.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl65.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl65.Appearance.Options.UseFont = true;
            this.lbl65.Appearance.Options.UseForeColor = true;
            this.lbl65.Appearance.Options.UseTextOptions = true;
            this.lbl65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl65.ImageOptions.ImageIndex = 82;
            this.lbl65.ImageOptions.Images = this.svgImageCollection1;
            this.lbl65.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl65.Location = new System.Drawing.Point(407, 46);
            this.lbl65.Name = "lbl65";
            this.lbl65.Size = new System.Drawing.Size(26, 26);
            this.lbl65.TabIndex = 92;
            this.lbl65.Text = "65";
            // 
            // lbl64
            // 
            this.lbl64.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl64.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl64.Appearance.Options.UseFont = true;
            this.lbl64.Appearance.Options.UseForeColor = true;
            this.lbl64.Appearance.Options.UseTextOptions = true;
            this.lbl64.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl64.ImageOptions.ImageIndex = 80;
            this.lbl64.ImageOptions.Images = this.svgImageCollection1;
            this.lbl64.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl64.Location = new System.Drawing.Point(375, 46);
            this.lbl64.Name = "lbl64";
            this.lbl64.Size = new System.Drawing.Size(26, 26);
            this.lbl64.TabIndex = 91;
            this.lbl64.Text = "64";
            // 
            // lbl63
            // 
            this.lbl63.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl63.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl63.Appearance.Options.UseFont = true;
            this.lbl63.Appearance.Options.UseForeColor = true;
            this.lbl63.Appearance.Options.UseTextOptions = true;
            this.lbl63.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl63.ImageOptions.ImageIndex = 78;
            this.lbl63.ImageOptions.Images = this.svgImageCollection1;
            this.lbl63.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl63.Location = new System.Drawing.Point(343, 46);
            this.lbl63.Name = "lbl63";
            this.lbl63.Size = new System.Drawing.Size(26, 26);
            this.lbl63.TabIndex = 90;
            this.lbl63.Text = "63";
            // 
            // lbl62
            // 
            this.lbl62.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl62.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl62.Appearance.Options.UseFont = true;
            this.lbl62.Appearance.Options.UseForeColor = true;
            this.lbl62.Appearance.Options.UseTextOptions = true;
            this.lbl62.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl62.ImageOptions.ImageIndex = 76;
            this.lbl62.ImageOptions.Images = this.svgImageCollection1;
            this.lbl62.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl62.Location = new System.Drawing.Point(311, 46);
            this.lbl62.Name = "lbl62";
            this.lbl62.Size = new System.Drawing.Size(26, 26);
            this.lbl62.TabIndex = 89;
            this.lbl62.Text = "62";
            // 
            // lbl61
            // 
            this.lbl61.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl61.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl61.Appearance.Options.UseFont = true;
            this.lbl61.Appearance.Options.UseForeColor = true;
            this.lbl61.Appearance.Options.UseTextOptions = true;
            this.lbl61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl61.ImageOptions.ImageIndex = 74;
            this.lbl61.ImageOptions.Images = this.svgImageCollection1;
            this.lbl61.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl61.Location = new System.Drawing.Point(279, 46);
            this.lbl61.Name = "lbl61";
            this.lbl61.Size = new System.Drawing.Size(26, 26);
            this.lbl61.TabIndex = 88;
            this.lbl61.Text = "61";
            // 
            // lbl51
            // 
            this.lbl51.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl51.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl51.Appearance.Options.UseFont = true;
            this.lbl51.Appearance.Options.UseForeColor = true;
            this.lbl51.Appearance.Options.UseTextOptions = true;
            this.lbl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl51.ImageOptions.ImageIndex = 64;
            this.lbl51.ImageOptions.Images = this.svgImageCollection1;
            this.lbl51.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl51.Location = new System.Drawing.Point(243, 46);
            this.lbl51.Name = "lbl51";
            this.lbl51.Size = new System.Drawing.Size(26, 26);
            this.lbl51.TabIndex = 87;
            this.lbl51.Text = "51";
            // 
            // lbl52
            // 
            this.lbl52.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl52.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl52.Appearance.Options.UseFont = true;
            this.lbl52.Appearance.Options.UseForeColor = true;
            this.lbl52.Appearance.Options.UseTextOptions = true;
            this.lbl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl52.ImageOptions.ImageIndex = 66;
            this.lbl52.ImageOptions.Images = this.svgImageCollection1;
            this.lbl52.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl52.Location = new System.Drawing.Point(211, 46);
            this.lbl52.Name = "lbl52";
            this.lbl52.Size = new System.Drawing.Size(26, 26);
            this.lbl52.TabIndex = 86;
            this.lbl52.Text = "52";
            // 
            // lbl53
            // 
            this.lbl53.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl53.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl53.Appearance.Options.UseFont = true;
            this.lbl53.Appearance.Options.UseForeColor = true;
            this.lbl53.Appearance.Options.UseTextOptions = true;
            this.lbl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl53.ImageOptions.ImageIndex = 68;
            this.lbl53.ImageOptions.Images = this.svgImageCollection1;
            this.lbl53.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl53.Location = new System.Drawing.Point(179, 46);
            this.lbl53.Name = "lbl53";
            this.lbl53.Size = new System.Drawing.Size(26, 26);
            this.lbl53.TabIndex = 85;
            this.lbl53.Text = "53";
            // 
            // lbl54
            // 
            this.lbl54.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl54.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl54.Appearance.Options.UseFont = true;
            this.lbl54.Appearance.Options.UseForeColor = true;
            this.lbl54.Appearance.Options.UseTextOptions = true;
            this.lbl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl54.ImageOptions.ImageIndex = 70;
            this.lbl54.ImageOptions.Images = this.svgImageCollection1;
            this.lbl54.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl54.Location = new System.Drawing.Point(148, 46);
            this.lbl54.Name = "lbl54";
            this.lbl54.Size = new System.Drawing.Size(26, 26);
            this.lbl54.TabIndex = 84;
            this.lbl54.Text = "54";
            // 
            // lbl55
            // 
            this.lbl55.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl55.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl55.Appearance.Options.UseFont = true;
            this.lbl55.Appearance.Options.UseForeColor = true;
            this.lbl55.Appearance.Options.UseTextOptions = true;
            this.lbl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl55.ImageOptions.ImageIndex = 72;
            this.lbl55.ImageOptions.Images = this.svgImageCollection1;
            this.lbl55.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            this.lbl55.Location = new System.Drawing.Point(117, 46);
            this.lbl55.Name = "lbl55";
            this.lbl55.Size = new System.Drawing.Size(26, 26);
            this.lbl55.TabIndex = 83;
            this.lbl55.Text = "55";
            // 
            // ucInputTeeth
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.pnlTeethRect);
            this.DoubleBuffered = true;
            this.Name = "ucInputTeeth";
            this.Size = new System.Drawing.Size(550, 154);
            this.Load += new System.EventHandler(this.ucInputTeeth_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucInputTeeth_Paint);
            this.pnlTeethRect.ResumeLayout(false);
            this.pnlTeethRect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.PnlSelectChild.ResumeLayout(false);
            this.PnlSelectAdult.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
