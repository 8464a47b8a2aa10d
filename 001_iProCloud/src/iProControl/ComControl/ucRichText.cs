/*
 * Hosts a RichTextBox under a ToolStrip of formatting buttons, and exposes its content as RTF or
 * as plain text. The barUseRich check box is the mode switch: ChangeInputMode enables or disables
 * every other toolbar item from its Checked state, and the TextRtf getter returns RTF only while
 * it is checked. Most formatting handlers follow one sequence: nudge an empty selection, change
 * SelectionFont, SelectionColor or SelectionAlignment, then call stripButtonCheck to copy the
 * selection's styles back onto the toggle buttons. _fontSize and _fontColor remember the last
 * explicit choices, and Load sets the starting font, colour and toolbar visibility. A context menu
 * offers clipboard commands, and the 상용구 button loads RTF from a CreateRichText dialog.
 */
using System;
using System.Drawing;
using DevExpress.XtraToolbox;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace iProCloud.iProControl.ComControl
{
    /// <summary>
    /// The InitializeComponent region at the end creates every control used above, so the
    /// constructor must call it before wiring any events.
    /// </summary>
    public class ucRichText : UserControl
    { 
        /// <summary>
        /// Designer container; Dispose releases it together with the components created with it,
        /// such as the context menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null; 

        #region 선언부 내부전용속성
        //글자의 크기.
        private float _fontSize { get; set; } 
        //글자의 색상정보.
        private Color _fontColor{ get; set; } 
        #endregion  
        #region 외부사용 : 속성

        //기본 설정을 사용.
        public bool UseDefaultSetting { get; set; }  
        public string TreatDoctor { get; set; }

        /// <summary>
        /// Passed to the CreateRichText dialog, together with UseDefaultSetting, when the 상용구
        /// button opens it.
        /// </summary>
        public string TreatKind { get; set; } 


        #endregion 
        
        //사용 체크박스와 상용구 버튼을 보여줄건지.
        public bool ShowUseCheckBox 
        {
            // Write-only. Whatever the value, rich mode is switched on first. Hiding the check box
            // and the 상용구 button therefore still leaves the formatting buttons enabled after
            // ChangeInputMode runs.
            set
            {
                barUseRich.Checked = true;
                barUseRich.Visible = value;
                barList.Visible = value;
                ChangeInputMode(); 
            }
        }
 
        /// <summary>
        /// 리치텍스트에 사용하는 RTF데이터
        /// </summary>
        public string TextRtf
        {
            // Returns RTF only when rich mode is checked and the box holds non-blank text.
            // Whitespace-only content, plain mode or any exception all yield an empty string.
            // Example: after plain text is assigned through the setter, the check box is cleared,
            // so reading the property back gives an empty string.
            get
            {
                try
                {
                    if (barUseRich.Checked)
                    {
                        if (string.IsNullOrWhiteSpace(this.richTextBox.Text)) return "";
                        else return this.richTextBox.Rtf; 
                    }
                    else
                    {
                        return "";
                    }
                }
                catch (Exception)
                {
                    return "";
                }
            }
            // A non-blank value that starts with the RTF header is loaded as RTF and turns rich
            // mode on. Any value is also loaded as RTF when the check box is hidden. Otherwise the
            // value goes in as plain text and rich mode is turned off. A blank value only empties
            // the box and leaves the mode unchanged.
            set
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        if (value.StartsWith("{\\rtf") || !barUseRich.Visible)
                        {
                            this.richTextBox.Rtf = value;
                            this.barUseRich.Checked = true;
                        }
                        else
                        {
                            this.barUseRich.Checked = false;
                            this.richTextBox.Text = value;
                        }
                        // Moves the caret and clears Modified, so freshly loaded content does not
                        // count as a user edit.
                        프리셋가져오기();
                    } 
                    else this.richTextBox.Text = "";
                    // Brings the toolbar's enabled state into line with the mode just chosen.
                    ChangeInputMode();
                } 
                catch(Exception)
                {

                }

            }
        }

        /// <summary>
        /// 리치텍스트에 사용하는 TEXT데이터
        /// </summary>
        public override string Text
        {
            // Reads and writes the inner box directly, bypassing the mode switch, so setting Text
            // changes neither barUseRich nor the toolbar.
            get
            {
                return this.richTextBox.Text;
            }
            set
            {
                this.richTextBox.Text = value;
            }
        }
        /// <summary>
        /// The inner box's flag is set on every call. The toolbar is shown or hidden only when the
        /// call comes from a thread other than the one that owns toolMenu, through Invoke. Load
        /// later forces ReadOnly back to false.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this.richTextBox.ReadOnly;
            }
            set
            {
                this.richTextBox.ReadOnly = value; 
                if(toolMenu.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => {
                        toolMenu.Visible = !value;
                    })); 
                }
            }
        }
        public bool Modified
        {
            get
            {
                return this.richTextBox.Modified;
            }
            // Any assigned value clears the flag; the getter still reports the inner box's own
            // Modified state.
            set
            {
                this.richTextBox.Modified = false;
            }
        }
        public string DoctorID { get; set; } 
        /// <summary>
        /// The designer leaves barUseRich unchecked, so the closing ChangeInputMode starts the
        /// control with every other toolbar item disabled until the mode is switched on.
        /// </summary>
        public ucRichText()
        {
            InitializeComponent();
            barUseRich.OnClicked += BarUseRich_OnClicked;
            this.richTextBox.ImeMode = ImeMode.Hangul;
            this.richTextBox.LanguageOption = RichTextBoxLanguageOptions.UIFonts;
            this.richTextBox.FontChanged += RichTextBox_FontChanged;
            this.richTextBox.SelectionChanged += this.RichTextBox_SelectionChanged;
            this.ChangeInputMode();
        }

        //선택이 바뀌었을경우!
        private void RichTextBox_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the toggle buttons in step with the formatting at the caret as the user moves
            // through the text.
            this.stripButtonCheck();
        }

        //폰트가 변경되면 동작합니다.
        private void RichTextBox_FontChanged(object sender, EventArgs e)
        {
            // Acts only once _fontSize is positive, which Load makes 9. It also needs the
            // selection to have a single font, because SelectionFont is null when the selection
            // mixes fonts.
            try
            {
                //강제로 폰트 설정.
                if((this._fontSize > 0) && null != this.richTextBox.SelectionFont)
                {
                    // Leaves the selection alone when its size already equals the remembered size.
                    if ((double)this._fontSize == (double)this.richTextBox.SelectionFont.Size) return; 
                    // Assigns a font rebuilt from the selection's own name, size and style.
                    this.richTextBox.SelectionFont = new Font(this.richTextBox.SelectionFont.Name, this.richTextBox.SelectionFont.Size, this.richTextBox.SelectionFont.Style);
                }
            }
            catch (Exception)
            { 
            }
        }

        private void BarUseRich_OnClicked(object sender, EventArgs e)
        {
            // Each click on the check box re-evaluates which toolbar items are usable.
            this.ChangeInputMode();
        }
        /// <summary>
        /// Sets Enabled on each toolbar item from the check box. The item whose Name is barUseRich
        /// is skipped, which keeps the switch itself clickable. Separators and the hidden size
        /// combo are toggled as well.
        /// </summary>
        private void ChangeInputMode()
        {
            foreach (ToolStripItem strip in this.toolMenu.Items)
            {
                if (strip.Name == "barUseRich") continue;
                strip.Enabled = barUseRich.Checked;
            }
        }
        #region 내부관련 : 메시지처리
        private void RichText_ContentsResized(object sender, ContentsResizedEventArgs e)
        {

        }

        /// <summary>
        /// With nothing selected, moves the caret one character forward, or at the end of the text
        /// asks for a one-character selection. The finally block clears Modified even if the caret
        /// move throws.
        /// </summary>
        private void 프리셋가져오기()
        {
            try
            {
                if (this.richTextBox.SelectionLength == 0)
                {
                    if (this.richTextBox.SelectionStart < this.richTextBox.TextLength)
                        this.richTextBox.SelectionStart++;
                    else this.richTextBox.SelectionLength = 1;
                }
            } 
            catch
            {

            }
            finally
            { 
                this.richTextBox.Modified = false;
            }
        }

        /// <summary>
        /// Runs when the control is first loaded and overrides some designer and caller settings. A
        /// ReadOnly value assigned before Load is reset to false here.
        /// </summary>
        private void ucRichText_Load(object sender, EventArgs e)
        {
            try
            {
                this.richTextBox.WordWrap = true;
                this.richTextBox.ScrollBars = RichTextBoxScrollBars.Vertical;
                this.richTextBox.Enabled = true;
                this.richTextBox.ReadOnly = false;
                this.richTextBox.ContentsResized += this.RichText_ContentsResized;
                try
                {
                    try
                    {
                        // The same caret nudge as 프리셋가져오기, but without clearing Modified.
                        if (this.richTextBox.SelectionLength == 0)
                        {
                            if (this.richTextBox.SelectionStart < this.richTextBox.TextLength)
                                this.richTextBox.SelectionStart++;
                            else this.richTextBox.SelectionLength = 1;
                        }
                    }
                    catch
                    {
                    }
                    // One chained assignment gives the dialog, the box and the current selection
                    // the same 11.25 pt font.
                    this.fontDialog.Font = this.richTextBox.Font = this.richTextBox.SelectionFont = new System.Drawing.Font("맑은 고딕", 11.25F);
                    this.richTextBox.ForeColor = this.richTextBox.SelectionColor = System.Drawing.Color.Black;
                    // The remembered size starts at 9 even though the displayed font is 11.25 pt;
                    // RichTextBox_FontChanged compares against this value.
                    this._fontSize = 9.0f;
                    this._fontColor = System.Drawing.Color.Black;
                }
                catch
                {
                }
            }
            catch (Exception)
            {
            }
            // The designer creates the toolbar hidden; it appears once Load has run.
            this.toolMenu.Visible = true;

        }
        #endregion
        #region 외부에서 사용하는 메소드
        /// <summary>
        /// Turns rich mode on and enables the toolbar. Unlike ShowUseCheckBox, it leaves the
        /// visibility of the check box and the 상용구 button alone.
        /// </summary>
        public void SetInputMode()
        {
            barUseRich.Checked = true;
            this.ChangeInputMode();
        }
        /// <summary>
        /// Switches to plain mode, disables the formatting buttons and empties the box.
        /// </summary>
        public void Clear()
        {
            barUseRich.Checked = false;
            this.ChangeInputMode();
            this.richTextBox.Text = "";
        }
        #endregion
        #region 외부사용 : 백업된 코드
        /// <summary>
        /// Puts the caret past the last character and scrolls it into view. The control clamps the
        /// oversized start value to the text length.
        /// </summary>
        public void ScrollToCreat()
        {
            this.richTextBox.SelectionStart = int.MaxValue;
            this.richTextBox.ScrollToCaret();
        }
        #endregion


        private void richTextBox_SelectionChanged(object sender, EventArgs e)
        {
            this.stripButtonCheck();
        }
        /// <summary>
        /// Copies the selection's bold, italic, underline and strikeout state, its alignment and
        /// the four fixed colours onto the buttons' Checked state. When the selection mixes fonts,
        /// the early return leaves the buttons as they were and also skips ChangeBackColor.
        /// </summary>
        private void stripButtonCheck()
        {
            try
            {
                if (this.richTextBox.SelectionFont == null) return;
                this.barBold.Checked = this.richTextBox.SelectionFont.Bold;
                this.barItalic.Checked = this.richTextBox.SelectionFont.Italic;
                this.barUnder.Checked = this.richTextBox.SelectionFont.Underline;
                this.barStrikeout.Checked = this.richTextBox.SelectionFont.Strikeout;
                this.barCenter.Checked = this.richTextBox.SelectionAlignment == HorizontalAlignment.Center;
                this.barRight.Checked = this.richTextBox.SelectionAlignment == HorizontalAlignment.Right;
                this.barLeft.Checked = this.richTextBox.SelectionAlignment == HorizontalAlignment.Left;
                this.barBlack.Checked = this.richTextBox.SelectionColor == Color.Black;
                this.barBlue.Checked = this.richTextBox.SelectionColor == Color.Blue;
                this.barGreen.Checked = this.richTextBox.SelectionColor == Color.Green;
                this.barRed.Checked = this.richTextBox.SelectionColor == Color.Red;
            }
            catch
            {
            }
            this.ChangeBackColor(); 
        }
        private void ChangeBackColor()
        {
            
        }

        /// <summary>
        /// Resizes a selection that spans several fonts by rewriting the selected RTF: each \fs
        /// control word changes by two half-points, then the same range is selected again. Nothing
        /// happens when the selection is empty.
        /// </summary>
        internal void ChangeFont(bool zoom)
        {
            try
            {

                string sRtf = this.richTextBox.SelectedRtf;
                int iStart = this.richTextBox.SelectionStart;
                int iLength = this.richTextBox.SelectionLength;
                string sz = string.Empty;

                string[] fonts;
                if (iLength == 0)
                {
                    return;
                }
                else
                {
                    // Splitting on backslashes gives one piece per RTF control word, and each
                    // piece is appended again with its backslash restored.
                    fonts = sRtf.Split('\\');

                    for (int i = 0; i < fonts.Length; i++)
                    {
                        if (fonts[i].Length > 2)
                        {
                            if (fonts[i].Substring(0, 2) == "fs")
                            {
                                try
                                {
                                    // Every non-digit in the piece is removed before parsing.
                                    // Example: the piece fs22 gives 22; growing makes 24, so the
                                    // piece becomes fs24, which takes the text from 11 pt to 12
                                    // pt. A piece with no digits makes Convert throw, and the
                                    // catch keeps that piece unchanged.
                                    int a = Convert.ToInt32(Regex.Replace(fonts[i], @"\D", ""));
                                    if (zoom)
                                    {
                                        // Growing only applies at 50 half-points or below, so the
                                        // largest result is 52. Shrinking needs at least 5, so the
                                        // smallest result is 3.
                                        if (a <= 50)
                                            a += 2;
                                    }
                                    else
                                    {
                                        if (a >= 5)
                                            a -= 2;
                                    }
                                    sz += "fs" + a.ToString() + "\\";
                                }
                                catch
                                {
                                    sz += fonts[i] + "\\";
                                }
                            }
                            else
                                sz += fonts[i] + "\\";
                        }
                        else
                            sz += fonts[i] + "\\";
                    }
                    // Removes the extra backslash appended after the last piece. Split always
                    // returns at least one piece, so this runs every time.
                    if (fonts.Length != 0)
                        sz = sz.Substring(0, sz.Length - 1);
                }

                // Replacing the selected RTF loses the selection, so the start and length saved
                // earlier are restored afterwards.
                this.richTextBox.SelectedRtf = sz;
                this.richTextBox.SelectionStart = iStart;
                this.richTextBox.SelectionLength = iLength;
            }
            catch (Exception)
            { 

            }
        }

        /// <summary>
        /// Seeds the dialog with the selection's font, or null when the selection mixes fonts. The
        /// choice is applied only after OK. The chosen size then becomes _fontSize, and the toggle
        /// buttons are refreshed.
        /// </summary>
        private void barFont_ItemClick(object sender, EventArgs e)
        {
            try
            {
                this.fontDialog.Font = this.richTextBox.SelectionFont == null ? null : this.richTextBox.SelectionFont;
                this.fontDialog.ShowApply = true;
                if (this.fontDialog.ShowDialog() != DialogResult.OK) return;

                try
                {
                    if (this.richTextBox.SelectionLength == 0)
                    {
                        if (this.richTextBox.SelectionStart < this.richTextBox.TextLength)
                            this.richTextBox.SelectionStart++;
                        else this.richTextBox.SelectionLength = 1;
                    }
                }
                catch
                {
                }
                this.richTextBox.SelectionFont = this.fontDialog.Font;
                this._fontSize = this.fontDialog.Font.Size;
                this.stripButtonCheck();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// With a single font, the selection grows by one point (11.25 becomes 12.25), and the
        /// button refuses at 50 pt or more. With mixed fonts, ChangeFont(true) edits the RTF sizes
        /// instead and _fontSize is not updated.
        /// </summary>
        private void barBigger_ItemClick(object sender, EventArgs e)
        {
            try
            {
                if (this.richTextBox.SelectionFont != null)
                {
                    Font cf = this.richTextBox.SelectionFont;
                    if (cf.Size >= 50.0) return;

                    this.richTextBox.SelectionFont = new Font(cf.Name, cf.Size + 1.0f, cf.Style);
                    this._fontSize = this.richTextBox.SelectionFont.Size;
                }
                else ChangeFont(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shrinks by one point and refuses only once the size is under 5, so 5.0 can still drop to
        /// 4.0. Mixed fonts go through ChangeFont(false).
        /// </summary>
        private void barLower_ItemClick(object sender, EventArgs e)
        {
            try
            {
                if (this.richTextBox.SelectionFont != null)
                {
                    if (this.richTextBox.SelectionFont.Size < 5.0f) return;

                    Font cf = this.richTextBox.SelectionFont;
                    this.richTextBox.SelectionFont = new Font(cf.Name, cf.Size - 1.0f, cf.Style);
                    this._fontSize = this.richTextBox.SelectionFont.Size;
                }
                else ChangeFont(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The dialog opens on the box's ForeColor, not on the selection's colour. On OK, the
        /// selection is recoloured and the colour is remembered in _fontColor.
        /// </summary>
        private void barColor_ItemClick(object sender, EventArgs e)
        {
            try
            {
                using (ColorDialog dlg = new ColorDialog())
                {
                    dlg.FullOpen = dlg.AnyColor = true;
                    dlg.Color = this.richTextBox.ForeColor;
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    try
                    {
                        if (this.richTextBox.SelectionLength == 0)
                        {
                            if (this.richTextBox.SelectionStart < this.richTextBox.TextLength)
                                this.richTextBox.SelectionStart++;
                            else this.richTextBox.SelectionLength = 1;
                        }
                    }
                    catch
                    {
                    }
                    this.richTextBox.SelectionColor = dlg.Color;
                    this._fontColor = dlg.Color;
                    this.stripButtonCheck();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SelectionAlignment applies to the paragraphs touched by the selection, so no caret nudge
        /// is needed before setting it.
        /// </summary>
        private void barLeft_ItemClick(object sender, EventArgs e)
        {
            try
            {
                this.richTextBox.SelectionAlignment = HorizontalAlignment.Left;
                this.stripButtonCheck();
            }
            catch (Exception)
            {
            }
            this.ChangeBackColor();
        }

        /// <summary>
        /// Same flow as left alignment, with centring.
        /// </summary>
        private void barCenter_ItemClick(object sender, EventArgs e)
        {
            try
            {
                this.richTextBox.SelectionAlignment = HorizontalAlignment.Center;
                this.stripButtonCheck();
            }
            catch (Exception)
            {
            }
            this.ChangeBackColor();
        }

        /// <summary>
        /// Same flow as left alignment, with right alignment.
        /// </summary>
        private void barRight_ItemClick(object sender, EventArgs e)
        {
            try
            {
                this.richTextBox.SelectionAlignment = HorizontalAlignment.Right;
                this.stripButtonCheck();
            }
            catch (Exception)
            {
            }
            this.ChangeBackColor();
        }

        /// <summary>
        /// XOR flips only the bold bit and keeps the other style flags. When the selection mixes
        /// fonts, SelectionFont is null, building the new Font throws, and the outer catch leaves
        /// the text unchanged.
        /// </summary>
        private void barBold_ItemClick(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.richTextBox.SelectionLength == 0)
                    {
                        if (this.richTextBox.SelectionStart < this.richTextBox.TextLength)
                            this.richTextBox.SelectionStart++;
                        else this.richTextBox.SelectionLength = 1;
                    }
                }
                catch
                {
                }
                this.richTextBox.SelectionFont = new Font(this.richTextBox.SelectionFont.Name, this.richTextBox.SelectionFont.Size, this.richTextBox.SelectionFont.Style ^ FontStyle.Bold);
            }
            catch
            {
            }
            this.ChangeBackColor();
        }

        /// <summary>
        /// Same flow as bold, with the italic bit.
        /// </summary>
        private void barItalic_ItemClick(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.richTextBox.SelectionLength == 0)
                    {
                        if (this.richTextBox.SelectionStart < this.richTextBox.TextLength)
                            this.richTextBox.SelectionStart++;
                        else this.richTextBox.SelectionLength = 1;
                    }
                }
                catch
                {
                }
                this.richTextBox.SelectionFont = new Font(this.richTextBox.SelectionFont.Name, this.richTextBox.SelectionFont.Size, this.richTextBox.SelectionFont.Style ^ FontStyle.Italic);
            }
            catch
            {
            }
            this.ChangeBackColor();
        }

        /// <summary>
        /// Same flow as bold, with the underline bit.
        /// </summary>
        private void barUnder_ItemClick(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.richTextBox.SelectionLength == 0)
                    {
                        if (this.richTextBox.SelectionStart < this.richTextBox.TextLength)
                            this.richTextBox.SelectionStart++;
                        else this.richTextBox.SelectionLength = 1;
                    }
                }
                catch
                {
                }
                this.richTextBox.SelectionFont = new Font(this.richTextBox.SelectionFont.Name, this.richTextBox.SelectionFont.Size, this.richTextBox.SelectionFont.Style ^ FontStyle.Underline);
            }
            catch
            {
            }
            this.ChangeBackColor();
        }

        /// <summary>
        /// The CanUndo check makes the click do nothing when there is nothing to undo.
        /// </summary>
        private void batUndo_ItemClick(object sender, EventArgs e)
        {
            try
            {
                if (!this.richTextBox.CanUndo) return;
                this.richTextBox.Undo();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The CanRedo check makes the click do nothing when there is nothing to redo.
        /// </summary>
        private void barRedo_ItemClick(object sender, EventArgs e)
        {
            try
            {
                if (!this.richTextBox.CanRedo) return;
                this.richTextBox.Redo();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The four swatch buttons all go through changeForeColor, each with a fixed colour.
        /// </summary>
        private void barBlack_ItemClick(object sender, EventArgs e)
        {
            this.changeForeColor(Color.Black);
        }

        private void barRed_ItemClick(object sender, EventArgs e)
        {
            this.changeForeColor(Color.Red);
        }

        private void barBlue_ItemClick(object sender, EventArgs e)
        {
            this.changeForeColor(Color.Blue);
        }

        private void barGreen_ItemClick(object sender, EventArgs e)
        {
            this.changeForeColor(Color.Green);
        }

        /// <summary>
        /// Nudges an empty selection, colours it, then refreshes the toggles so the matching swatch
        /// shows as checked.
        /// </summary>
        private void changeForeColor(Color foreColor)
        {
            try
            {
                try
                {
                    if (this.richTextBox.SelectionLength == 0)
                    {
                        if (this.richTextBox.SelectionStart < this.richTextBox.TextLength)
                            this.richTextBox.SelectionStart++;
                        else this.richTextBox.SelectionLength = 1;
                    }
                }
                catch
                {
                }
                this.richTextBox.SelectionColor =  foreColor;
            }
            catch
            {
            }
            this.stripButtonCheck();
        }

        /// <summary>
        /// Unlike the other style toggles, this one checks SelectionFont for null before flipping
        /// the strikeout bit.
        /// </summary>
        private void barStrikeout_ItemClick(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.richTextBox.SelectionLength == 0)
                    {
                        if (this.richTextBox.SelectionStart < this.richTextBox.TextLength)
                            this.richTextBox.SelectionStart++;
                        else this.richTextBox.SelectionLength = 1;
                    }
                }
                catch
                {
                }
                if(null != this.richTextBox.SelectionFont) this.richTextBox.SelectionFont = new Font(this.richTextBox.SelectionFont.Name, this.richTextBox.SelectionFont.Size, this.richTextBox.SelectionFont.Style ^ FontStyle.Strikeout);
            }
            catch
            {
            }
            this.ChangeBackColor();
        }
        /// <summary>
        /// Opens CreateRichText modally. When the dialog leaves a Tag, its string replaces the
        /// whole content as RTF, and the rich mode and toolbar state stay as they were.
        /// </summary>
        private void barList_ItemClick(object sender, EventArgs e)
        {
            using (CreateRichText dlg = new CreateRichText())
            {
                dlg.UseDefaultSetting = this.UseDefaultSetting;
                dlg.TreatKind = this.TreatKind;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog();
                if (dlg.Tag != null)
                {
                    this.richTextBox.Rtf = dlg.Tag.ToString();
                }
            }
        }

        #region 내부사용 : 백업된 소스들
        /// <summary>
        /// Sets Enabled from barUseRich.Checked on an explicit list of buttons. Unlike
        /// ChangeInputMode, it does not touch the separators or the size combo.
        /// </summary>
        void enableToolBarMenu()
        {
            bool chkUse = this.barUseRich.Checked;
            this.barBigger.Enabled =
             this.barFont.Enabled =
            this.barLower.Enabled =
            this.barBold.Enabled =
               this.barItalic.Enabled =
               this.barUnder.Enabled =
               this.barStrikeout.Enabled =
               this.barRight.Enabled =
               this.barLeft.Enabled =
               this.barCenter.Enabled =
               this.barList.Enabled =
               this.barUndo.Enabled =
               this.barRedo.Enabled =
               this.barColor.Enabled =
                this.barRed.Enabled =
                this.barGreen.Enabled =
                this.barBlue.Enabled =
                this.barBlack.Enabled = chkUse;
        }

        private void barUseRich_ItemClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the explicit-list enablement whenever the check box value changes.
        /// </summary>
        private void barUseRich_EditValueChanged(object sender, EventArgs e)
        {
            this.enableToolBarMenu();
        }

        private void barUseRich_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the check box state through its background colour. The unchecked colour equals
            // the toolbar's own grey, so the box only stands out when checked.
            barUseRich.BackColor = barUseRich.Checked ? Color.FromArgb(146, 174, 207) : Color.FromArgb(224, 224, 224);
        }

        #endregion








        #region 빌더가 만들어준 UI코드

        // 사용 중인 모든 리소스를 정리합니다.

        #region 구성 요소 디자이너에서 생성한 코드 

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal; the container owns the components registered with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enables menu entries from the current selection just before the context menu appears.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.richTextBox.SelectionLength > 0)
            {
                // Select-all is also tied to having a selection, so with an empty selection it is
                // disabled together with copy, cut and delete.
                this.tsmAll.Enabled = this.tsmCopy.Enabled = this.tsmCut.Enabled = this.tsmDel.Enabled = true;
            }
            else
            {
                this.tsmAll.Enabled = this.tsmCopy.Enabled = this.tsmCut.Enabled = this.tsmDel.Enabled = false;
            }

            bool chkpaste = false;
            // Paste is offered if the clipboard holds RTF or, failing that, plain text.
            if (this.richTextBox.CanPaste(DataFormats.GetFormat(DataFormats.Rtf)))
                chkpaste = true;
            else if (this.richTextBox.CanPaste(DataFormats.GetFormat(DataFormats.Text)))
                chkpaste = true;
            this.tsmPaste.Enabled = chkpaste;
        }

        private void tsmAll_Click(object sender, EventArgs e)
        {
            this.richTextBox.SelectAll();
        }

        private void tsmCopy_Click(object sender, EventArgs e)
        {
            this.richTextBox.Copy();
        }

        private void tsmPaste_Click(object sender, EventArgs e)
        {
            this.richTextBox.Paste();
        }
        private void tsmCut_Click(object sender, EventArgs e)
        {
            this.richTextBox.Cut();
        }

        private void tsmDel_Click(object sender, EventArgs e)
        {
            // Delete is done as a Cut followed by clearing the clipboard. The removed text is not
            // left there, and whatever the clipboard held before is gone as well.
            this.richTextBox.Cut();
            Clipboard.Clear();
        }



        /// <summary>
        /// Builds the toolbar, the context menu and the box. The toolbar starts hidden and the
        /// check box unchecked, and the constructor and Load build on that starting state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRichText));
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.toolboxGroup1 = new DevExpress.XtraToolbox.ToolboxGroup();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenu = new System.Windows.Forms.ToolStrip();
            this.barUseRich = new global::iProCloud.iProControl.ComControl.ToolStripCheckbox();
            this.barFont = new System.Windows.Forms.ToolStripButton();
            this.barBigger = new System.Windows.Forms.ToolStripButton();
            this.barLower = new System.Windows.Forms.ToolStripButton();
            this.barBold = new System.Windows.Forms.ToolStripButton();
            this.barItalic = new System.Windows.Forms.ToolStripButton();
            this.barUnder = new System.Windows.Forms.ToolStripButton();
            this.barStrikeout = new System.Windows.Forms.ToolStripButton();
            this.barLeft = new System.Windows.Forms.ToolStripButton();
            this.barCenter = new System.Windows.Forms.ToolStripButton();
            this.barRight = new System.Windows.Forms.ToolStripButton();
            this.barList = new System.Windows.Forms.ToolStripButton();
            this.barUndo = new System.Windows.Forms.ToolStripButton();
            this.barRedo = new System.Windows.Forms.ToolStripButton();
            this.tssFont = new System.Windows.Forms.ToolStripSeparator();
            this.tscFont = new System.Windows.Forms.ToolStripComboBox();
            this.barBlack = new System.Windows.Forms.ToolStripButton();
            this.barRed = new System.Windows.Forms.ToolStripButton();
            this.barBlue = new System.Windows.Forms.ToolStripButton();
            this.barGreen = new System.Windows.Forms.ToolStripButton();
            this.barColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip1.SuspendLayout();
            this.toolMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolboxGroup1
            // 
            this.toolboxGroup1.Caption = "ToolboxGroup";
            this.toolboxGroup1.Name = "toolboxGroup1";
            // 
            // richTextBox
            // 
            this.richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.richTextBox.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.richTextBox.Location = new System.Drawing.Point(0, 0);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(652, 198);
            this.richTextBox.TabIndex = 5;
            this.richTextBox.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCut,
            this.tsmCopy,
            this.tsmPaste,
            this.tsmDel,
            this.tsmAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 124);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tsmCut
            // 
            this.tsmCut.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmCut.Name = "tsmCut";
            this.tsmCut.Size = new System.Drawing.Size(136, 24);
            this.tsmCut.Text = "잘라내기";
            this.tsmCut.Click += new System.EventHandler(this.tsmCut_Click);
            // 
            // tsmCopy
            // 
            this.tsmCopy.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Size = new System.Drawing.Size(136, 24);
            this.tsmCopy.Text = "복사";
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // tsmPaste
            // 
            this.tsmPaste.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmPaste.Name = "tsmPaste";
            this.tsmPaste.Size = new System.Drawing.Size(136, 24);
            this.tsmPaste.Text = "붙여넣기";
            this.tsmPaste.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // tsmDel
            // 
            this.tsmDel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Size = new System.Drawing.Size(136, 24);
            this.tsmDel.Text = "삭제";
            this.tsmDel.Click += new System.EventHandler(this.tsmDel_Click);
            // 
            // tsmAll
            // 
            this.tsmAll.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmAll.Name = "tsmAll";
            this.tsmAll.Size = new System.Drawing.Size(136, 24);
            this.tsmAll.Text = "전체선택";
            this.tsmAll.Click += new System.EventHandler(this.tsmAll_Click);
            // 
            // toolMenu
            // 
            this.toolMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.toolMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barUseRich,
            this.barFont,
            this.barBigger,
            this.barLower,
            this.barBold,
            this.barItalic,
            this.barUnder,
            this.barStrikeout,
            this.barLeft,
            this.barCenter,
            this.barRight,
            this.barList,
            this.barUndo,
            this.barRedo,
            this.tssFont,
            this.tscFont,
            this.barBlack,
            this.barRed,
            this.barBlue,
            this.barGreen,
            this.barColor,
            this.toolStripSeparator2});
            this.toolMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolMenu.Location = new System.Drawing.Point(0, 0);
            this.toolMenu.Name = "toolMenu";
            this.toolMenu.Size = new System.Drawing.Size(652, 31);
            this.toolMenu.TabIndex = 10;
            this.toolMenu.Visible = false;
            // 
            // barUseRich
            // 
            // 
            // barUseRich.CheckBoxControl
            // 
            this.barUseRich.CheckBoxControl.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barUseRich.CheckBoxControl.Location = new System.Drawing.Point(0, 1);
            this.barUseRich.CheckBoxControl.Name = "barUseRich";
            this.barUseRich.CheckBoxControl.Size = new System.Drawing.Size(53, 28);
            this.barUseRich.CheckBoxControl.TabIndex = 0;
            this.barUseRich.CheckBoxControl.Text = "사용";
            this.barUseRich.Checked = false;
            this.barUseRich.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barUseRich.Name = "barUseRich";
            this.barUseRich.Size = new System.Drawing.Size(53, 28);
            this.barUseRich.Text = "사용";
            // 
            // barFont
            // 
            this.barFont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.barFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barFont.Image = ((System.Drawing.Image)(resources.GetObject("barFont.Image")));
            this.barFont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barFont.Name = "barFont";
            this.barFont.Size = new System.Drawing.Size(23, 28);
            this.barFont.Text = "글자체";
            this.barFont.Click += new System.EventHandler(this.barFont_ItemClick);
            // 
            // barBigger
            // 
            this.barBigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.barBigger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barBigger.Image = ((System.Drawing.Image)(resources.GetObject("barBigger.Image")));
            this.barBigger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barBigger.Name = "barBigger";
            this.barBigger.Size = new System.Drawing.Size(23, 28);
            this.barBigger.Text = "글자크게";
            this.barBigger.Click += new System.EventHandler(this.barBigger_ItemClick);
            // 
            // barLower
            // 
            this.barLower.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barLower.Image = ((System.Drawing.Image)(resources.GetObject("barLower.Image")));
            this.barLower.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barLower.Name = "barLower";
            this.barLower.Size = new System.Drawing.Size(23, 28);
            this.barLower.Text = "글자작게";
            this.barLower.Click += new System.EventHandler(this.barLower_ItemClick);
            // 
            // barBold
            // 
            this.barBold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.barBold.CheckOnClick = true;
            this.barBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barBold.Image = ((System.Drawing.Image)(resources.GetObject("barBold.Image")));
            this.barBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barBold.Name = "barBold";
            this.barBold.Size = new System.Drawing.Size(23, 28);
            this.barBold.Text = "굵은글씨";
            this.barBold.Click += new System.EventHandler(this.barBold_ItemClick);
            // 
            // barItalic
            // 
            this.barItalic.CheckOnClick = true;
            this.barItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barItalic.Image = ((System.Drawing.Image)(resources.GetObject("barItalic.Image")));
            this.barItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barItalic.Name = "barItalic";
            this.barItalic.Size = new System.Drawing.Size(23, 28);
            this.barItalic.Text = "기울이기";
            this.barItalic.ToolTipText = "기울이기";
            this.barItalic.Click += new System.EventHandler(this.barItalic_ItemClick);
            // 
            // barUnder
            // 
            this.barUnder.CheckOnClick = true;
            this.barUnder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barUnder.Image = ((System.Drawing.Image)(resources.GetObject("barUnder.Image")));
            this.barUnder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barUnder.Name = "barUnder";
            this.barUnder.Size = new System.Drawing.Size(23, 28);
            this.barUnder.Text = "밑줄";
            this.barUnder.Click += new System.EventHandler(this.barUnder_ItemClick);
            // 
            // barStrikeout
            // 
            this.barStrikeout.CheckOnClick = true;
            this.barStrikeout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barStrikeout.Image = ((System.Drawing.Image)(resources.GetObject("barStrikeout.Image")));
            this.barStrikeout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.barStrikeout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barStrikeout.Name = "barStrikeout";
            this.barStrikeout.Size = new System.Drawing.Size(28, 28);
            this.barStrikeout.Text = "취소선";
            this.barStrikeout.Click += new System.EventHandler(this.barStrikeout_ItemClick);
            // 
            // barLeft
            // 
            this.barLeft.CheckOnClick = true;
            this.barLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barLeft.Image = ((System.Drawing.Image)(resources.GetObject("barLeft.Image")));
            this.barLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barLeft.Name = "barLeft";
            this.barLeft.Size = new System.Drawing.Size(23, 28);
            this.barLeft.Text = "왼쪽정렬";
            this.barLeft.ToolTipText = "왼쪽정렬";
            this.barLeft.Click += new System.EventHandler(this.barLeft_ItemClick);
            // 
            // barCenter
            // 
            this.barCenter.CheckOnClick = true;
            this.barCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barCenter.Image = ((System.Drawing.Image)(resources.GetObject("barCenter.Image")));
            this.barCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barCenter.Name = "barCenter";
            this.barCenter.Size = new System.Drawing.Size(23, 28);
            this.barCenter.Text = "가운데정렬";
            this.barCenter.ToolTipText = "가운데정렬";
            this.barCenter.Click += new System.EventHandler(this.barCenter_ItemClick);
            // 
            // barRight
            // 
            this.barRight.CheckOnClick = true;
            this.barRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barRight.Image = ((System.Drawing.Image)(resources.GetObject("barRight.Image")));
            this.barRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barRight.Name = "barRight";
            this.barRight.Size = new System.Drawing.Size(23, 28);
            this.barRight.Text = "글자";
            this.barRight.ToolTipText = "글자를 입력합니다.";
            this.barRight.Click += new System.EventHandler(this.barRight_ItemClick);
            // 
            // barList
            // 
            this.barList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.barList.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.barList.Image = ((System.Drawing.Image)(resources.GetObject("barList.Image")));
            this.barList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.barList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barList.Name = "barList";
            this.barList.Size = new System.Drawing.Size(51, 28);
            this.barList.Text = "상용구";
            this.barList.ToolTipText = "상용구";
            this.barList.Click += new System.EventHandler(this.barList_ItemClick);
            // 
            // barUndo
            // 
            this.barUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barUndo.Image = ((System.Drawing.Image)(resources.GetObject("barUndo.Image")));
            this.barUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.barUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barUndo.Name = "barUndo";
            this.barUndo.Size = new System.Drawing.Size(28, 28);
            this.barUndo.Text = "Undo";
            this.barUndo.ToolTipText = "Undo";
            this.barUndo.Click += new System.EventHandler(this.batUndo_ItemClick);
            // 
            // barRedo
            // 
            this.barRedo.Image = ((System.Drawing.Image)(resources.GetObject("barRedo.Image")));
            this.barRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.barRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barRedo.Name = "barRedo";
            this.barRedo.Size = new System.Drawing.Size(62, 28);
            this.barRedo.Text = "Redo";
            this.barRedo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.barRedo.Click += new System.EventHandler(this.barRedo_ItemClick);
            // 
            // tssFont
            // 
            this.tssFont.Name = "tssFont";
            this.tssFont.Size = new System.Drawing.Size(6, 31);
            this.tssFont.Visible = false;
            // 
            // tscFont
            // 
            this.tscFont.AutoSize = false;
            this.tscFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscFont.DropDownWidth = 50;
            this.tscFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscFont.Items.AddRange(new object[] {
            "40",
            "35",
            "30",
            "25",
            "20"});
            this.tscFont.Name = "tscFont";
            this.tscFont.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tscFont.Size = new System.Drawing.Size(0, 23);
            this.tscFont.Visible = false;
            // 
            // barBlack
            // 
            this.barBlack.CheckOnClick = true;
            this.barBlack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barBlack.Name = "barBlack";
            this.barBlack.Size = new System.Drawing.Size(23, 28);
            this.barBlack.Text = "●";
            this.barBlack.ToolTipText = "색상을 변경합니다.";
            this.barBlack.Click += new System.EventHandler(this.barBlack_ItemClick);
            // 
            // barRed
            // 
            this.barRed.CheckOnClick = true;
            this.barRed.ForeColor = System.Drawing.Color.Red;
            this.barRed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barRed.Name = "barRed";
            this.barRed.Size = new System.Drawing.Size(23, 28);
            this.barRed.Text = "●";
            this.barRed.ToolTipText = "색상을 변경합니다.";
            this.barRed.Click += new System.EventHandler(this.barRed_ItemClick);
            // 
            // barBlue
            // 
            this.barBlue.CheckOnClick = true;
            this.barBlue.ForeColor = System.Drawing.Color.Blue;
            this.barBlue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barBlue.Name = "barBlue";
            this.barBlue.Size = new System.Drawing.Size(23, 28);
            this.barBlue.Text = "●";
            this.barBlue.ToolTipText = "색상을 변경합니다.";
            this.barBlue.Click += new System.EventHandler(this.barBlue_ItemClick);
            // 
            // barGreen
            // 
            this.barGreen.CheckOnClick = true;
            this.barGreen.ForeColor = System.Drawing.Color.Green;
            this.barGreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barGreen.Name = "barGreen";
            this.barGreen.Size = new System.Drawing.Size(23, 28);
            this.barGreen.Text = "●";
            this.barGreen.ToolTipText = "색상을 변경합니다.";
            this.barGreen.Click += new System.EventHandler(this.barGreen_ItemClick);
            // 
            // barColor
            // 
            this.barColor.Image = ((System.Drawing.Image)(resources.GetObject("barColor.Image")));
            this.barColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barColor.Name = "barColor";
            this.barColor.Size = new System.Drawing.Size(23, 28);
            this.barColor.ToolTipText = "색상을 변경합니다.";
            this.barColor.Click += new System.EventHandler(this.barColor_ItemClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // ucRichText
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.richTextBox);
            this.Controls.Add(this.toolMenu);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "ucRichText";
            this.Size = new System.Drawing.Size(652, 198);
            this.Load += new System.EventHandler(this.ucRichText_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolMenu.ResumeLayout(false);
            this.toolMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Internal; Load and barFont_ItemClick both set its Font.
        /// </summary>
        internal System.Windows.Forms.FontDialog fontDialog;
        private DevExpress.XtraToolbox.ToolboxGroup toolboxGroup1;
        /// <summary>
        /// Holds all the content; Text, TextRtf, ReadOnly and Modified forward to it.
        /// </summary>
        private RichTextBox richTextBox;
        /// <summary>
        /// Public, so a host can reach the toolbar directly; Load forces it visible and ReadOnly
        /// may hide it.
        /// </summary>
        public ToolStrip toolMenu;
        private ToolStripButton barBigger;
        private ToolStripButton barUnder;
        private ToolStripButton barLeft;
        private ToolStripButton barCenter;
        private ToolStripButton barList;
        private ToolStripButton barUndo;
        private ToolStripButton barRedo;
        private ToolStripSeparator tssFont;
        /// <summary>
        /// Created hidden with zero width and a fixed list of sizes.
        /// </summary>
        private ToolStripComboBox tscFont;
        private ToolStripButton barBlack;
        private ToolStripButton barRed;
        private ToolStripButton barBlue;
        private ToolStripButton barGreen;
        private ToolStripButton barColor;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton barLower;
        private ToolStripButton barBold;
        private ToolStripButton barItalic;
        private ToolStripButton barStrikeout;
        private ToolStripButton barRight;
        private ToolStripButton barFont;
        /// <summary>
        /// The mode switch. Its Checked state drives ChangeInputMode and the TextRtf getter, and
        /// its Name is the one ChangeInputMode skips.
        /// </summary>
        private ToolStripCheckbox barUseRich;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmAll;
        private ToolStripMenuItem tsmCopy;
        private ToolStripMenuItem tsmPaste;
        private ToolStripMenuItem tsmCut;
        private ToolStripMenuItem tsmDel; 
        #endregion
    }
}
