/*
 * Shows a title label followed by flat buttons, one for each GalreriaButton, and wraps the buttons
 * onto new rows when they would pass MaxWidth. Assigning GalreriaButtonList builds the buttons at
 * once, so Title, MaxWidth, TxMode and Tooltip must be set before that assignment. Each button's
 * Tag keeps its GalreriaButton, which the selection methods and mouse handlers read back to switch
 * Selected and recolor the button. Clicks on buttons, the title and the panel, plus drag and
 * mouse-down on buttons, reach the host only through the public events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class ucGalreriaButtonGroup : DevExpress.XtraEditors.XtraUserControl
    {
        System.Drawing.Font btnFont = new System.Drawing.Font("맑은 고딕", 10.25F);
        System.Drawing.Font fontTxMode = new System.Drawing.Font("맑은 고딕", 9.25F);
        /// <summary>
        /// Default back color for unselected buttons; it matches the color MakeButtonGroup uses
        /// when a button's BackColor is 0.
        /// </summary>
        System.Drawing.Color unSelectColor = Color.FromArgb(153, 184, 228);
        /// <summary>
        /// Back color for selected buttons, shown with white text.
        /// </summary>
        System.Drawing.Color SelectColor = Color.FromArgb(62, 73, 151);

        public delegate void GalreriaButtonClick_Delegate(GalreriaButton galreriaButton);
        public event GalreriaButtonClick_Delegate GalreriaButtonClick_Event;

        public delegate void GalreriaButtonDelClick_Delegate(GalreriaButton galreriaButton);
        public event GalreriaButtonDelClick_Delegate GalreriaButtonDelClick_Event;

        /// <summary>
        /// groupID carries UpperGroupID, and bolRight is true only for a right mouse button.
        /// </summary>
        public delegate void GalreriaTitleClick_Delegate(string groupID, bool bolRight);
        public event GalreriaTitleClick_Delegate GalreriaTitleClick_Event;

        /// <summary>
        /// Raised only by a right click on the control's own surface, not on its child buttons or
        /// title.
        /// </summary>
        public delegate void GalreriaPanelClick_Delegate(string groupID);
        public event GalreriaPanelClick_Delegate GalreriaPanelClick_Event;

        /// <summary>
        /// The sender is the Button that was dropped on, so a handler can read its Tag.
        /// </summary>
        public delegate void GalreriaButtonDragDrop_Delegate(object sender, DragEventArgs e);
        public event GalreriaButtonDragDrop_Delegate GalreriaButtonDragDrop_Event;

        public delegate void GalreriaButtonDragEnter_Delegate(object sender, DragEventArgs e);
        public event GalreriaButtonDragEnter_Delegate GalreriaButtonDragEnter_Event;

        public delegate void GalreriaButtonMouseDown_Delegate(object sender, MouseEventArgs e);
        public event GalreriaButtonMouseDown_Delegate GalreriaButtonMouseDown_Event;

        /// <summary>
        /// Raised for buttons whose GroupID is -1 or -2, after CnlFlag has been set.
        /// </summary>
        public delegate void EventHandleCnlBtn(GalreriaButton galreriaButton);
        public event EventHandleCnlBtn GalreriaButtonCnlClick_Event;

        /// <summary>
        /// Raised when a left click selects a button that has Prescription set.
        /// </summary>
        public delegate void EventHandlePreBtnClick(GalreriaButton galreriaButton);
        public event EventHandlePreBtnClick GalreriaButtonPresClick_Event;

        public string Title
        {
            get { return lblTitle.Text; }
            // Every value gives a simple border and a fixed size. The label's width only changes
            // later, in MakeButtonGroup.
            set
            {
                lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                if (value.Length < 5)
                {
                    lblTitle.AutoSizeMode = LabelAutoSizeMode.None;
                }
                else
                {
                    lblTitle.AutoSizeMode = LabelAutoSizeMode.None;
                }

                lblTitle.Text = value;
            }
        }

        /// <summary>
        /// Passed as the group ID to the title and panel click events.
        /// </summary>
        public string UpperGroupID { get; set; }

        /// <summary>
        /// Stays null until GalreriaButtonList is assigned. MakeButtonGroup and CheckSelectedButton
        /// both read it.
        /// </summary>
        List<GalreriaButton> galreriaButtons;

        /// <summary>
        /// Set-only. Assigning it lays out the buttons immediately using the current MaxWidth,
        /// TxMode, Tooltip and title text.
        /// </summary>
        public List<GalreriaButton> GalreriaButtonList
        {
            set
            {
                galreriaButtons = value;
                MakeButtonGroup();
            }
        }

        /// <summary>
        /// Right edge used for wrapping, and the control's width while the buttons are laid out.
        /// </summary>
        public int MaxWidth { get; set; }

        /// <summary>
        /// When true, the title and buttons use the smaller font, and the title is always resized
        /// to fit its text.
        /// </summary>
        public bool TxMode { get; set; } = false;

        public bool Tooltip { get; set; } = false;


        public ucGalreriaButtonGroup()
        {
            InitializeComponent();
            // Double-buffered user painting, to reduce flicker when the buttons are redrawn.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
        }


        /// <summary>
        /// Adds one flat Button per GalreriaButton to the right of the title and wraps to a new row when
        /// the next button would pass MaxWidth. The control's Width and Height are then set from
        /// the laid-out rows.
        /// </summary>
        private void MakeButtonGroup()
        {
            // With an empty list, no width or height is set here, so the control keeps its current
            // size.
            if (galreriaButtons.Count == 0) return;
            Width = MaxWidth;

            // nHeight is the top of the current row, swidth ends up as the total height, and
            // nHeightCnt counts the wraps.
            int nHeight = 0, swidth = 0, nHeightCnt = 0;

            if (TxMode)
            {
                lblTitle.Font = fontTxMode;
                lblTitle.Width = Convert.ToInt32(lblTitle.CreateGraphics().MeasureString(lblTitle.Text, lblTitle.Font).Width) + 10;
            }
            else
            {
                // In normal mode, titles of five or more characters are resized to their text
                // width plus 5. Shorter titles keep the label's designer width.
                if (lblTitle.Text.Length > 4) lblTitle.Width = Convert.ToInt32(lblTitle.CreateGraphics().MeasureString(lblTitle.Text, lblTitle.Font).Width) + 5;
            }

            int nWidth = lblTitle.Width + 3;
            int maxWidth = 0;
            // Follows the right edge of the first row. After a wrap it becomes MaxWidth, so the
            // check before the Controls.Add call stops updating it and a group with several rows
            // is MaxWidth wide.
            int nWidthRow = 0;
            int nBtnWidth;
            foreach (GalreriaButton gb in galreriaButtons)
            {
                Button btnControl = new Button();
                btnControl.FlatStyle = FlatStyle.Flat;
                btnControl.FlatAppearance.BorderSize = 0;
                btnControl.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(210, 221, 243);


                // A BackColor of 0 means the default color, and a FontColor of 0 or -1 means black
                // text. Any other value is passed to Color.FromArgb as a packed ARGB value.
                if (gb.BackColor == 0) btnControl.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
                else btnControl.BackColor = Color.FromArgb(gb.BackColor);

                if (gb.FontColor == 0 || gb.FontColor == -1) btnControl.ForeColor = System.Drawing.Color.Black;
                else btnControl.ForeColor = Color.FromArgb(gb.FontColor);


                if (TxMode) btnControl.Font = fontTxMode;
                else btnControl.Font = btnFont;

                btnControl.AutoSize = false;
                btnControl.Margin = new Padding(1, 2, 1, 2);
                btnControl.Text = gb.GroupName;
                // The Tag is what the selection methods and mouse handlers cast back to
                // GalreriaButton.
                btnControl.Tag = gb;


                SizeF stringSize = btnControl.CreateGraphics().MeasureString(btnControl.Text, btnControl.Font);
                // Width is the text width plus 15, and height is the text height plus 7, or 26
                // when the measured height is 0. For example, text measuring 40.6 by 18.4 gives a
                // 55 by 25 button.
                nBtnWidth = (int)stringSize.Width + 15;
                btnControl.Size = new Size(nBtnWidth, ((int)stringSize.Height == 0 ? 19 : (int)stringSize.Height) + 7);

                // Wraps when this button's right edge would pass MaxWidth. For example, MaxWidth
                // 300, nWidth 250 and a 60-wide button give 310, which wraps. This can also happen
                // for the first button, leaving only the title on the top row.
                if (MaxWidth < nWidth + nBtnWidth)
                {
                    nHeightCnt = nHeightCnt + 1;
                    // Row pitch is this button's height plus 2. With 25-high buttons, the first
                    // wrap gives a row top of 27 and a total height of 54.
                    nHeight = nHeightCnt * (btnControl.Height + 2);
                    swidth = (nHeightCnt + 1) * (btnControl.Height + 2);

                    nWidth = lblTitle.Width + 3;
                    nWidthRow = MaxWidth;
                }

                btnControl.Location = new Point(nWidth, nHeight);
                // Leaves a 1 px gap before the next button.
                nWidth = nWidth + nBtnWidth + 1;

                if (nWidthRow < MaxWidth) nWidthRow = nWidth;

                btnControl.AllowDrop = true;
                // Only takes effect if Tooltip was true when the list was assigned.
                if (Tooltip) toolTip1.SetToolTip(btnControl, gb.ToolTip);
                btnControl.MouseUp += new MouseEventHandler(Btn_MouseUp);
                btnControl.DragDrop += new DragEventHandler(btn_DragDrop);
                btnControl.DragEnter += new DragEventHandler(btn_DragEnter);
                btnControl.MouseDown += new MouseEventHandler(btn_MouseDown);
                this.Controls.Add(btnControl);
            }

            // With no wrap the height is fixed at 32. Otherwise it is the row count times (button
            // height + 2).
            this.Width = nWidthRow;
            this.Height = (swidth == 0 ? 32 : swidth);
        }


        public void CheckSelectedButton()
        {
            foreach (GalreriaButton group in galreriaButtons)
            {
                
            }
        }

        /// <summary>
        /// Marks every button whose GroupID matches as selected and recolors it. Other buttons are
        /// left as they are, so call Clear first to keep a single selection. No event is raised.
        /// </summary>
        public void SelectedButtonID(int buttonID)
        {
            foreach (System.Windows.Forms.Control c in Controls)
            {
                // The exact type check skips lblTitle and any Button subclass, so only the buttons
                // made here are touched. Their Tag must be an GalreriaButton.
                if (c.GetType() == typeof(System.Windows.Forms.Button))
                {
                    Button galreriaButton = (Button)c;
                    GalreriaButton inxbtn = (GalreriaButton)galreriaButton.Tag;
                    if (inxbtn.GroupID == buttonID)
                    {
                        inxbtn.Selected = true;
                        galreriaButton.ForeColor = System.Drawing.Color.White;
                        galreriaButton.Font = btnFont;
                        galreriaButton.BackColor = SelectColor;
                    }
                }
            }
        }


        /// <summary>
        /// Same as SelectedButtonID, but matches GalreriaButton.TXKey against buttonID by string
        /// equality.
        /// </summary>
        public void SelectedButtonTxKey(string buttonID)
        {
            foreach (System.Windows.Forms.Control c in Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.Button))
                {
                    Button galreriaButton = (Button)c;
                    GalreriaButton inxbtn = (GalreriaButton)galreriaButton.Tag;
                    if (inxbtn.TXKey == buttonID)
                    {
                        inxbtn.Selected = true;
                        galreriaButton.ForeColor = System.Drawing.Color.White;
                        galreriaButton.Font = btnFont;
                        galreriaButton.BackColor = SelectColor;
                    }
                }
            }
        }

        /// <summary>
        /// Selects every button whose text occurs anywhere in selectText. For example, "AB,CD"
        /// selects the buttons "AB", "CD" and also "A". A button with empty text always matches.
        /// </summary>
        public void SelectedButtonText(string selectText)
        {
            foreach (System.Windows.Forms.Control c in Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.Button))
                {
                    if(selectText.Contains(c.Text))
                    {
                        Button galreriaButton = (Button)c;
                        GalreriaButton inxbtn = (GalreriaButton)galreriaButton.Tag;
                            inxbtn.Selected = true;
                            galreriaButton.ForeColor = System.Drawing.Color.White;
                            galreriaButton.Font = btnFont;
                            galreriaButton.BackColor = SelectColor;
                    }
                }
            }
        }


        /// <summary>
        /// Deselects every button, sets black text and restores each button's own or default back
        /// color. The font set on selection is not reset.
        /// </summary>
        public void Clear()
        {
            foreach (System.Windows.Forms.Control c in Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.Button))
                {
                    Button galreriaButton = (Button)c;
                    GalreriaButton inxbtn = (GalreriaButton)galreriaButton.Tag;
                        inxbtn.Selected = false;
                        galreriaButton.ForeColor = System.Drawing.Color.Black;
                    if (inxbtn.BackColor == 0) galreriaButton.BackColor = unSelectColor;
                    else galreriaButton.BackColor = Color.FromArgb(inxbtn.BackColor);
                }
            }
        }

        private void Btn_MouseUp(object sender, MouseEventArgs e)
        {
            // Ignores the mouse-up of a double click, so the second click does not toggle the
            // button back.
            if (e.Clicks > 1) return;
            Button btn = (Button)sender;
            GalreriaButton gb = (GalreriaButton)btn.Tag;



            if (e.Button == MouseButtons.Left)
            {
                

                // GroupID -1 and -2 mark buttons that are never toggled. CnlFlag is true for -1
                // and false for -2, and then GalreriaButtonCnlClick_Event is raised.
                if (gb.GroupID == -1 || gb.GroupID == -2)
                {
                    gb.CnlFlag = (gb.GroupID == -1 ? true : false);
                    if (GalreriaButtonCnlClick_Event != null)
                        GalreriaButtonCnlClick_Event(gb);
                }
                else
                {
                    // Each single left click flips Selected, and RightFlag is cleared so handlers
                    // can tell a left click from a right one.
                    gb.Selected = !gb.Selected;
                    gb.RightFlag = false;
                    if (gb.Selected)
                    {
                        btn.ForeColor = System.Drawing.Color.White;
                        btn.Font = (TxMode ? fontTxMode : btnFont);
                        btn.BackColor = SelectColor;

                        // Prescription buttons raise GalreriaButtonPresClick_Event instead of
                        // GalreriaButtonClick_Event when selected. Deselecting raises
                        // GalreriaButtonDelClick_Event for either kind.
                        if (gb.Prescription)
                        {
                            if (GalreriaButtonPresClick_Event != null)
                                GalreriaButtonPresClick_Event(gb);
                        }
                        else
                        {
                            if (GalreriaButtonClick_Event != null)
                                GalreriaButtonClick_Event(gb);
                        }
                    
                    }
                    else
                    {
                        

                        // On deselection, the button's own colors come back. A FontColor of 0
                        // gives black text.
                        if (gb.BackColor == 0) btn.BackColor = unSelectColor;
                        else btn.BackColor = Color.FromArgb(gb.BackColor);

                        if (gb.FontColor == 0) btn.ForeColor = System.Drawing.Color.Black;
                        else btn.ForeColor = Color.FromArgb(gb.FontColor);

                        if (GalreriaButtonDelClick_Event != null)
                            GalreriaButtonDelClick_Event(gb);
                    }
                }

               

            }
            else
            {
                // Any non-left button leaves Selected unchanged, sets RightFlag, and always raises
                // GalreriaButtonClick_Event whatever the value of Prescription.
                gb.RightFlag = true;
                if (gb.Prescription)
                {
                    if (GalreriaButtonClick_Event != null)
                        GalreriaButtonClick_Event(gb);
                }
                else
                {
                    if (GalreriaButtonClick_Event != null)
                        GalreriaButtonClick_Event(gb);
                }
            }
        }

        private void lblTitle_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// Fills a rounded rectangle with a 3 px radius in the selected color, 10 px wider than the
        /// clip area, then draws the title in white offset by 5 px.
        /// </summary>
        private void lblTitle_PaintEx(object sender, XtraPaintEventArgs e)
        {
            e.Cache.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Cache.FillRoundedRectangle(Color.FromArgb(62, 73, 151), new Rectangle(e.ClipRectangle.Top, e.ClipRectangle.Left, e.ClipRectangle.Width + 10, e.ClipRectangle.Height), new DevExpress.Utils.Drawing.CornerRadius(3));
            e.Cache.DrawString(lblTitle.Text, lblTitle.Font, new System.Drawing.SolidBrush(System.Drawing.Color.White), new Rectangle(e.ClipRectangle.Top + 5, e.ClipRectangle.Left + 5, e.ClipRectangle.Width, e.ClipRectangle.Height));
        }

        private void lblTitle_MouseUp(object sender, MouseEventArgs e)
        {
            // Raised for every mouse button, with the right button reported through the bool.
            if (GalreriaTitleClick_Event != null) GalreriaTitleClick_Event(UpperGroupID, (e.Button == MouseButtons.Right));
        }

        private void ucGalreriaButtonGroup_MouseUp(object sender, MouseEventArgs e)
        {
            // Only right clicks on the bare panel reach this handler. Clicks on the title or the
            // buttons go to their own handlers.
            if (e.Button == MouseButtons.Right)
            {
                if (GalreriaPanelClick_Event != null)
                    GalreriaPanelClick_Event(UpperGroupID );
            }
        }


        private void btn_DragDrop(object sender, DragEventArgs e)
        {
            // WinForms only raises DragDrop after DragEnter or DragOver set an Effect other than
            // None. So subscribers to GalreriaButtonDragEnter_Event decide whether drops reach
            // this relay.
            if (GalreriaButtonDragDrop_Event == null) return;
            GalreriaButtonDragDrop_Event(sender, e);
        }

        private void btn_DragEnter(object sender, DragEventArgs e)
        {
            if (GalreriaButtonDragEnter_Event == null) return;
            GalreriaButtonDragEnter_Event(sender, e);
        }

        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Relayed with the Button as sender, so a host can start a drag using the Tag's
            // GalreriaButton.
            if (GalreriaButtonMouseDown_Event == null) return;
            GalreriaButtonMouseDown_Event(sender, e);
        }

        private void ucGalreriaButtonGroup_Leave(object sender, EventArgs e)
        {

        }

        private void ucGalreriaButtonGroup_Load(object sender, EventArgs e)
        {

        }
    }
}
