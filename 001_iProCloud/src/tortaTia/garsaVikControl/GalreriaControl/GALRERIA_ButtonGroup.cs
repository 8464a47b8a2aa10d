/*
 * Draws a row of selectable buttons after a title cell, wrapping to new rows, and turns mouse
 * clicks on them into selection changes and events. CalcSize measures the title and every button
 * name, records one hit rectangle per button in arrRects, and resizes the control. OnPaint repeats
 * the same measuring and wrapping to draw. The mouse handlers work only from arrRects and the
 * matching index in galreriaButtons. Hover and search highlights are kept as button keys in
 * mouseOverIndex and findButtonIndex, and each change is shown by calling Invalidate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Util;

namespace iProCloud.iProControl.GalreriaControl
{
    /// <summary>
    /// Owner-drawn panel: a title cell followed by buttons that wrap at MaxWidth. Call CalcSize
    /// after changing Title, GalreriaButtonList, TxMode or MaxWidth, because mouse hit-testing uses the
    /// rectangles CalcSize builds, not the ones OnPaint draws.
    /// </summary>
    public class GALRERIA_ButtonGroup : Panel
    {
        /// <summary>
        /// Raised from OnMouseUp when a left click selects a button whose Prescription is false,
        /// and on every right click.
        /// </summary>
        public delegate void GalreriaButtonClick_Delegate(GalreriaButton galreriaButton);
        public event GalreriaButtonClick_Delegate GalreriaButtonClick_Event;

        public delegate void GalreriaButtonDelClick_Delegate(GalreriaButton galreriaButton);
        public event GalreriaButtonDelClick_Delegate GalreriaButtonDelClick_Event;

        public delegate void GalreriaTitleClick_Delegate(string groupID, bool bolRight);
        public event GalreriaTitleClick_Delegate GalreriaTitleClick_Event;

        public delegate void GalreriaPanelClick_Delegate(string groupID);
        public event GalreriaPanelClick_Delegate GalreriaPanelClick_Event;

        public delegate void GalreriaButtonDragDrop_Delegate(object sender, DragEventArgs e);
        public event GalreriaButtonDragDrop_Delegate GalreriaButtonDragDrop_Event;

        public delegate void GalreriaButtonDragEnter_Delegate(object sender, DragEventArgs e);
        public event GalreriaButtonDragEnter_Delegate GalreriaButtonDragEnter_Event;

        public delegate void GalreriaButtonMouseDown_Delegate(object sender, MouseEventArgs e);
        public event GalreriaButtonMouseDown_Delegate GalreriaButtonMouseDown_Event;

        public delegate void EventHandleCnlBtn(GalreriaButton galreriaButton);  
        public event EventHandleCnlBtn GalreriaButtonCnlClick_Event;  

        public delegate void EventHandlePreBtnClick(GalreriaButton galreriaButton);
        public event EventHandlePreBtnClick GalreriaButtonPresClick_Event;


        public string Title { get; set; }   

        // 차트용
        public string UpperGroupID { get; set; }

        /// <summary>
        /// The getter and setter pass the list object itself through. OnPaint, CalcSize and Clear
        /// enumerate it, and the mouse handlers index it by arrRects position.
        /// </summary>
        public List<GalreriaButton> GalreriaButtonList
        {
            get { return galreriaButtons; }
            set { galreriaButtons = value; }
        }

        /// <summary>
        /// Right edge used for wrapping, and the control width once any row wraps. At the default
        /// of 0, every button starts a new row.
        /// </summary>
        public int MaxWidth { get; set; }

        private List<GalreriaButton> galreriaButtons;
        
        /// <summary>
        /// Remeasured on every paint and in CalcSize. The constructor reads it before any
        /// measuring, so it is 0 there.
        /// </summary>
        private int intTitleWidth;

        private IContainer components;

        private bool dragging = false;

        /// <summary>
        /// arrRects index of the button the cursor was last over, or -1 for none. OnMouseMove
        /// compares against it so the tooltip and repaint change only when the cursor reaches a
        /// different button.
        /// </summary>
        private int intPreMouseIndex = -1;

        /// <summary>
        /// Holds a button key, not a list index. For Prescription or TX buttons the key is TXKey
        /// converted to int, otherwise GroupID. -999 means no hover.
        /// </summary>
        private int mouseOverIndex = -999;

        /// <summary>
        /// Compared with the same button key as mouseOverIndex. A matching button is filled with
        /// findBtnColor unless it is also the hovered one.
        /// </summary>
        public int findButtonIndex { get; set; } = -999;

        /// <summary>
        /// Hit rectangles built by CalcSize, one per entry of galreriaButtons and in the same
        /// order.
        /// </summary>
        private List<Rectangle> arrRects = new List<Rectangle>();

        private Rectangle rectTitle = Rectangle.Empty;
        /// <summary>
        /// Row height. CalcSize changes it to 27 in TxMode and multiplies it by Util.Common.Ratio
        /// when that is above 1.
        /// </summary>
        private int intBtnHeight = 31;

        /// <summary>
        /// When true, layout and drawing use the smaller 9.25pt fonts and CalcSize uses a 27 pixel
        /// base row height.
        /// </summary>
        public bool TxMode { get; set; } = false;
        //폭을 많이 사용하는 처방전에 사용 e.Graphics.MeasureString 이함수가 폭을 많이 사용함..

        /// <summary>
        /// 버튼 이름에 따라소 툴팁을 보여준다.
        /// 이베트 방식으로 하지 않은 이유는 그룹버튼 팔레트에서는 이벤트 사용이 불가능 하기 때문
        /// </summary>
        public bool Tooltip { get; set; } = false;

        // 팔레트 타이틀 폰트
        private Font titleFont = new Font("맑은 고딕", 10.25f, FontStyle.Bold);

        // 팔래트 버튼 폰트
        private Font btnFont = new Font("맑은 고딕", 10f);

        // 처방 타이틀 폰트(등록된 처방 그룹 버튼)
        private Font fontTitleTxMode = new Font("맑은 고딕", 9.25f, FontStyle.Bold);

        // ㅊ처방 버튼 폰트
        private Font fontTxMode = new Font("맑은 고딕", 9.25f);

        private Color unSelectColor = Color.FromArgb(153, 184, 228);
        private Color SelectColor = Color.FromArgb(62, 73, 151);
        private Color titleForeColor = Color.Black;
        private Color titleBackColor = Color.FromArgb(214, 219, 233);
        private Color btnBackColor = Color.FromArgb(153, 184, 228);
        private Color findBtnColor = Color.FromArgb(255, 174, 201);

        /// <summary>
        /// Centers text on both axes inside each drawn rectangle. It is disposed in Dispose.
        /// </summary>
        private StringFormat centerFormat = new StringFormat();

        ToolTip toolTip = new ToolTip();

        /// <summary>
        /// ClientSize is set before Padding is assigned, so it uses the default padding and a title
        /// width of 0. CalcSize later replaces this size.
        /// </summary>
        public GALRERIA_ButtonGroup()
        {
            InitializeComponent();

            this.ClientSize = new Size(this.Padding.Left + this.Padding.Right + intTitleWidth, intBtnHeight);
            this.Padding = new Padding(2, 1, 2, 1);
            this.Margin = new Padding(0);
            centerFormat.Alignment = StringAlignment.Center;
            centerFormat.LineAlignment = StringAlignment.Center;

            // Double buffering with all painting in WM_PAINT keeps the full redraw on each hover
            // change from flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        /// <summary>
        /// Repeats CalcSize's wrapping arithmetic so that drawn buttons land on the rectangles used
        /// for hit-testing, as long as nothing was changed between the two calls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            
            SolidBrush titleForeBrush = new SolidBrush(titleForeColor);
            SolidBrush fontWhiteBrush = new SolidBrush(Color.White);

            if (TxMode)
                intTitleWidth = (int)e.Graphics.MeasureString(Title, fontTitleTxMode).Width + 15;    // 타이틀 폭
            else
                intTitleWidth = (int)e.Graphics.MeasureString(Title, titleFont).Width + 15;    // 타이틀 폭

            // The title cell fills the client height below Padding.Top, so it spans every wrapped
            // row.
            rectTitle = new Rectangle(this.Padding.Left, this.Padding.Top, intTitleWidth, this.ClientRectangle.Height - this.Padding.Bottom);
            
            // Both gradient ends come from titleBackColor, so the title fill is uniform. r, g and
            // b are reused below as scratch values for the hover shade.
            int r = titleBackColor.R;
            int g = titleBackColor.G;
            int b = titleBackColor.B;

            // 버튼 그룹 타이틀 그라디언트 색깔
            using (LinearGradientBrush titleBackBrush = new LinearGradientBrush(rectTitle, Color.FromArgb(r, g, b), titleBackColor, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(titleBackBrush, rectTitle);
            }

            if (TxMode)
                e.Graphics.DrawString(Title, fontTitleTxMode, titleForeBrush, rectTitle, centerFormat);
            else
                e.Graphics.DrawString(Title, titleFont, titleForeBrush, rectTitle, centerFormat);
            
            // The first button starts 1 pixel to the right of the title cell, and each later
            // button 1 pixel after the one before.
            int x = this.Padding.Left + intTitleWidth + 1;
            int y = this.Padding.Top;

            // galreriaButtons must be set before the first paint. It starts as null and the loop would
            // throw.
            foreach (GalreriaButton galreriaButton in galreriaButtons)
            {
                int buttonWidth = 0;

                if (TxMode)
                    buttonWidth = (int)e.Graphics.MeasureString(galreriaButton.GroupName, fontTxMode).Width + 5;    // 버튼 폭
                else
                    buttonWidth = (int)e.Graphics.MeasureString(galreriaButton.GroupName, btnFont).Width + 5;    // 버튼 폭

                // Names of one character get 10 extra pixels so that short buttons stay clickable.
                if (galreriaButton.GroupName.Length == 1) buttonWidth += 10;

                // A button that would pass MaxWidth moves to a new row under the title's right
                // edge. Example: Padding.Left 2 and a title width of 60 give x = 63, and with
                // MaxWidth 200 a 150 pixel button needs 213, so it wraps to y = 1 + 31 + 1 = 33. A
                // button wider than the row is still placed, on its own row.
                if (this.MaxWidth < x + buttonWidth)
                {
                    x = this.Padding.Left + intTitleWidth + 1;
                    y += intBtnHeight + 1;
                }

                Rectangle buttonRect = new Rectangle(x, y, buttonWidth, intBtnHeight);

                
                Color buttonBackColor = Color.FromArgb(153, 184, 228);
                SolidBrush buttonBackBrush = new SolidBrush(btnBackColor);

                // 버튼을 선택하여 배경색 채울 때 이곳에서 체크해줌으로 버튼들 중에 하나는 항상 선택 되서 잘못된 배경색이 칠해진다.
                // 반드시 버튼을 선택하는 로직을 타야 만약 선택이 안되어 있다면 하기의 else 문
                // ex) 전체 선택
                if (galreriaButton.Selected) buttonBackBrush = new SolidBrush(SelectColor);
                else
                {
                    // BackColor is an ARGB int, and 0 means keep btnBackColor. A selected button
                    // always uses SelectColor, whatever its own color.
                    if (galreriaButton.BackColor != 0)
                    {
                        buttonBackColor = Color.FromArgb(galreriaButton.BackColor);
                        buttonBackBrush = new SolidBrush(Color.FromArgb(galreriaButton.BackColor));
                    }
                }

                //항목간 이동 버튼 mouseover!!!!
                try
                {
                    // Hover takes priority over the search highlight, which takes priority over
                    // the plain fill. A TXKey that does not convert to int throws, and the empty
                    // catch then skips drawing this button's fill and text.
                    if ((galreriaButton.Prescription || galreriaButton.TX ? Convert.ToInt32(galreriaButton.TXKey) : galreriaButton.GroupID) == this.mouseOverIndex)
                    {
                        // Hover darkens each channel by 40, clamped at 0. For example, the default
                        // (153,184,228) becomes (113,144,188), and SelectColor (62,73,151) becomes
                        // (22,33,111).
                        r = buttonBackBrush.Color.R - 40;
                        g = buttonBackBrush.Color.G - 40;
                        b = buttonBackBrush.Color.B - 40;
                        if (r < 0) r = 0;
                        if (g < 0) g = 0;
                        if (b < 0) b = 0;
                        buttonBackBrush = new SolidBrush(Color.FromArgb(r, g, b));
                        e.Graphics.FillRectangle(buttonBackBrush, buttonRect);
                    }
                    else if ((galreriaButton.Prescription || galreriaButton.TX ? Convert.ToInt32(galreriaButton.TXKey) : galreriaButton.GroupID) == this.findButtonIndex)
                    {
                        buttonBackBrush = new SolidBrush(findBtnColor);

                        e.Graphics.FillRectangle(buttonBackBrush, buttonRect);

                    }
                    else
                        e.Graphics.FillRectangle(buttonBackBrush, buttonRect);

                    // The brush is reused for the text. A FontColor of 0 or -1 means black, and
                    // selected buttons are drawn in white instead.
                    if (galreriaButton.FontColor == 0 || galreriaButton.FontColor == -1)
                        buttonBackBrush = new SolidBrush(titleForeColor);
                    else
                        buttonBackBrush = new SolidBrush(Color.FromArgb(galreriaButton.FontColor));

                    if (TxMode)
                        e.Graphics.DrawString(galreriaButton.GroupName, fontTxMode, galreriaButton.Selected ? fontWhiteBrush : buttonBackBrush, buttonRect, centerFormat);
                    else
                        e.Graphics.DrawString(galreriaButton.GroupName, btnFont, galreriaButton.Selected ? fontWhiteBrush : buttonBackBrush, buttonRect, centerFormat);
                } catch
                {

                }

                x += buttonWidth + 1;
                buttonBackBrush.Dispose();
                titleForeBrush.Dispose();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            this.dragging = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            
            int i;

            // Cleared first so that it ends up as -999 whenever the cursor is over no button, as
            // well as when an exception occurs.
            this.mouseOverIndex = -999;
            try
            {
                for (i = 0; i < arrRects.Count; i++)
                {
                    if (arrRects[i].Contains(e.Location))
                    {
                        // Only on entering a different button: old tooltips are removed, the new
                        // text is shown only if it has more than one character, and the control is
                        // repainted for the hover shade.
                        if (i != intPreMouseIndex)
                        {
                            toolTip.RemoveAll();
                            System.Threading.Thread.Sleep(1);
                            if (!string.IsNullOrWhiteSpace(galreriaButtons[i].ToolTip) && galreriaButtons[i].ToolTip.Length > 1)
                            {
                                toolTip.SetToolTip(this, galreriaButtons[i].ToolTip);
                            }
                                mouseOverIndex = galreriaButtons[i].Prescription || galreriaButtons[i].TX ? Convert.ToInt32(galreriaButtons[i].TXKey) : galreriaButtons[i].GroupID;
                            this.Invalidate();
                        }
                        else
                            mouseOverIndex = galreriaButtons[i].Prescription || galreriaButtons[i].TX ? Convert.ToInt32(galreriaButtons[i].TXKey) : galreriaButtons[i].GroupID;

                        intPreMouseIndex = i;

                        return;
                    }
                }

                // Resetting to -1 makes re-entering the same button count as a new entry, so its
                // tooltip and repaint run again.
                intPreMouseIndex = -1;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Uses the first rectangle from arrRects that contains the release point. Releasing
        /// outside every button does nothing.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            dragging = false;

            GalreriaButton selectedGalreriaButton = null;

            for (int i = 0; i < arrRects.Count; i++)
            {
                if (arrRects[i].Contains(e.Location))
                {
                    // The index into arrRects is used directly to index galreriaButtons. Both lists
                    // must be in the same order and have the same count, which holds only after
                    // CalcSize.
                    selectedGalreriaButton = galreriaButtons[i];
                    break;
                }
            }

            if (selectedGalreriaButton == null) return;

            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // GroupID -1 and -2 are cancel buttons. They raise only
                    // GalreriaButtonCnlClick_Event, with CnlFlag set to true for -1 and false for -2,
                    // and their Selected state is not toggled.
                    if(selectedGalreriaButton.GroupID == -1 || selectedGalreriaButton.GroupID == -2)
                    {
                        selectedGalreriaButton.CnlFlag = selectedGalreriaButton.GroupID == -1 ? true : false;

                        if (GalreriaButtonCnlClick_Event != null)
                            GalreriaButtonCnlClick_Event(selectedGalreriaButton);
                    }
                    else
                    {
                        // A left click toggles selection. The new state decides which event fires:
                        // selecting raises the Prescription event or the normal click event, and
                        // deselecting raises GalreriaButtonDelClick_Event.
                        selectedGalreriaButton.Selected = !selectedGalreriaButton.Selected;
                        selectedGalreriaButton.RightFlag = false;
                        if (selectedGalreriaButton.Selected)
                        {
                            if (selectedGalreriaButton.Prescription)
                            {
                                if (GalreriaButtonPresClick_Event != null)
                                    GalreriaButtonPresClick_Event(selectedGalreriaButton);
                            }
                            else
                            {
                                if (GalreriaButtonClick_Event != null)
                                    GalreriaButtonClick_Event(selectedGalreriaButton);
                            }
                        }
                        else
                        {
                            if (GalreriaButtonDelClick_Event != null)
                                GalreriaButtonDelClick_Event(selectedGalreriaButton);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // 좌측와 우측 버튼 중복 클릭 이벤트 발생으로 무조건 GalreriaButtonClick 이벤트만 발생되도록 수정함.(user_type 'R')
                selectedGalreriaButton.RightFlag = true;
                // A right click sets RightFlag and raises GalreriaButtonClick_Event on both
                // branches, whatever Prescription is. It leaves Selected unchanged.
                if (selectedGalreriaButton.Prescription)
                {
                    if (GalreriaButtonClick_Event != null)
                        GalreriaButtonClick_Event(selectedGalreriaButton);
                }
                else
                {
                    if (GalreriaButtonClick_Event != null)
                        GalreriaButtonClick_Event(selectedGalreriaButton);
                }

                return;
            }
        }

        /// <summary>
        /// Clears the hover key and repaints so that no button stays darkened after the cursor
        /// leaves the control.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {

            this.mouseOverIndex = -999;
            this.Invalidate();

            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Builds arrRects and resizes the control, then repaints. Each rectangle takes its height
        /// from the client height at the time of the call, minus the top and bottom padding.
        /// </summary>
        internal void CalcSize()
        {
            arrRects.Clear();
            int y = this.Padding.Top;
            bool isSecondLine = false;
            int endY = 0;
            // The TxMode base of 27 is scaled when Ratio is above 1. Otherwise the current
            // intBtnHeight is scaled. Example: Ratio 1.5 in TxMode gives (int)(1.5 * 27) = 40.
            if (Util.Common.Ratio > 1)
            {
                if (TxMode)
                    intBtnHeight = 27;
                intBtnHeight = ((int)(Util.Common.Ratio * intBtnHeight));
            }
            else
            {
                if (TxMode)
                    intBtnHeight = 27;
            }
            using (Graphics g = this.CreateGraphics())
            {
                if (TxMode)
                    intTitleWidth = (int)g.MeasureString(Title, fontTxMode).Width + 15;
                else
                    intTitleWidth = (int)g.MeasureString(Title, titleFont).Width + 15;
                int x = this.Padding.Left + intTitleWidth + 1;

                foreach (GalreriaButton galreriaButton in galreriaButtons)
                {
                    int GroupName = 0;
                    if (TxMode)
                        GroupName = (int)g.MeasureString(galreriaButton.GroupName, fontTxMode).Width + 5;
                    else
                        GroupName = (int)g.MeasureString(galreriaButton.GroupName, btnFont).Width + 5;
                            
                    if (galreriaButton.GroupName.Length == 1) GroupName += 10;

                                // isSecondLine stays true once any button wraps, and endY then
                                // follows the bottom of the latest row.
                                if (this.MaxWidth < x + GroupName)
                                {
                                    x = this.Padding.Left + intTitleWidth + 1;
                                    y += intBtnHeight + 1;
                                    isSecondLine = true;
                                }

                    arrRects.Add(new Rectangle(x, y, GroupName, this.ClientRectangle.Height - this.Padding.Bottom - this.Padding.Top));
                    if (isSecondLine)
                        endY = y + intBtnHeight;

                    x += GroupName + 1;
                }
                if (endY > 0)
                    y = endY;
                // A wrapped layout is MaxWidth wide and endY tall. A single row is as wide as the
                // last button's right edge plus 1 plus Padding.Right. Its height is intBtnHeight
                // when y is still 1, which is the constructor's Padding.Top. Example: two rows
                // with height 31 give a second row at y = 33, so endY = 64 and the height is 64.
                this.ClientSize = new Size(isSecondLine ? MaxWidth : x + Padding.Right, (y == 1 ? intBtnHeight : y));
            }

            this.Invalidate();
        }

        //부모 호출 전용 TXKey에 버튼 클릭함. 메서드
        public void SelectedButtonTxKey(string buttonID)
        {
            // Only child Button controls whose Tag is an GalreriaButton are affected. A child Button
            // with any other Tag makes the cast throw.
            foreach (Control btn in this.Controls)
            {
                if (btn.GetType() == typeof(Button))
                {
                    Button selButn = (Button)btn;
                    var btnGrp = (GalreriaButton)selButn.Tag;
                    if (btnGrp.TXKey == buttonID)
                    {
                        btnGrp.Selected = true;
                        selButn.ForeColor = Color.White;
                        selButn.Font = btnFont;
                        selButn.BackColor = SelectColor;
                    }
                }
            }
        }

        /// <summary>
        /// Deselects every button and clears the hover state, then repaints. No events are raised,
        /// and findButtonIndex is left unchanged.
        /// </summary>
        public void Clear()
        {
            intPreMouseIndex = -1;
            mouseOverIndex = -1;
            foreach (GalreriaButton button in galreriaButtons)
            {
                button.Selected = false;
            }
            this.Invalidate();
        }

        private void lblTitle_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void ucGalreriaButtonGroup_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
            }
        }
        private void btn_DragDrop(object sender, DragEventArgs e)
        {
        }
        private void btn_DragEnter(object sender, DragEventArgs e)
        {
        }
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
        }

        #region Dispose
        /// <summary>
        /// The tooltip and string format are disposed whether disposing is true or false, and
        /// components only when it is true. The empty catches let base.Dispose run even if one of
        /// these disposals throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (toolTip != null)
                    toolTip.Dispose();

                if (centerFormat != null)
                    centerFormat.Dispose();
            }
            catch
            {
            }
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            catch
            {
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
