/*
 * Turns keypad button presses into string events for a subscriber. The ten digit buttons and the
 * dot button each add their tagged character to a shared buffer, then raise DTInputPadClickedValue
 * with code "I" and the whole buffer so far. C empties the buffer and sends "I" with an empty
 * string. The arrow buttons, the hidden next button and the end button each clear the buffer and
 * send a one-letter code (L, R, U, D or E) with an empty value. Any exception inside a handler,
 * including one thrown by a subscriber, is caught and dropped.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.ExamControl
{
    public class ucInputPad : UserControl
    {
        private Panel panel2;
        private SimpleButton BtnFocusUp;
        private SimpleButton BtnFocusDown;
        private SimpleButton BtnFocusLeft;
        private SimpleButton BtnNumC;
        private CheckButton cBtnNext;
        private CheckButton cBtnDot;
        private SimpleButton BtnNum1;
        private SimpleButton BtnNum2;
        private SimpleButton BtnFocusRight;
        private SimpleButton BtnNum4;
        private SimpleButton BtnNum0;
        private SimpleButton BtnNum3;
        private SimpleButton BtnNum9;
        private SimpleButton BtnNum7;
        private SimpleButton BtnNum8;
        private SimpleButton BtnNum5;
        private SimpleButton BtnNum6;
        private SimpleButton BtnEnd;

        private IContainer components = null;

        /// <summary>
        /// Holds the text typed since the last clear or navigation key; every handler except the
        /// digit one resets it to empty.
        /// </summary>
        private string digit = string.Empty;
        /// <summary>
        /// Writing here seeds the buffer, so the next digit is appended to the assigned value
        /// instead of starting from empty.
        /// </summary>
        public string Disit { get { return digit; } set { digit = value; } }

        public delegate void InputPadEventHandler(object sender, InputPadEventArgs e);


        /// <summary>
        /// Raised synchronously on each press. The first argument to InputPadEventArgs is the
        /// action code and the second is the current text.
        /// </summary>
        [Description("버튼 클릭시 발생하는 이벤트")]
        public event InputPadEventHandler DTInputPadClickedValue;


        public ucInputPad()
        {
            InitializeComponent();

            // Tags are set after InitializeComponent because the buttons do not exist before it
            // runs. BtnNum_Click reads them to know which character to add.
            BtnNum0.Tag = "0";
            BtnNum1.Tag = "1";
            BtnNum2.Tag = "2";
            BtnNum3.Tag = "3";
            BtnNum4.Tag = "4";
            BtnNum5.Tag = "5";
            BtnNum6.Tag = "6";
            BtnNum7.Tag = "7";
            BtnNum8.Tag = "8";
            BtnNum9.Tag = "9";
            cBtnDot.Tag = ".";

            // Only the digit and dot buttons are wired here; the other buttons get their handlers
            // inside InitializeComponent.
            BtnNum0.Click += new EventHandler(BtnNum_Click);
            BtnNum1.Click += new EventHandler(BtnNum_Click);
            BtnNum2.Click += new EventHandler(BtnNum_Click);
            BtnNum3.Click += new EventHandler(BtnNum_Click);
            BtnNum4.Click += new EventHandler(BtnNum_Click);
            BtnNum5.Click += new EventHandler(BtnNum_Click);
            BtnNum6.Click += new EventHandler(BtnNum_Click);
            BtnNum7.Click += new EventHandler(BtnNum_Click);
            BtnNum8.Click += new EventHandler(BtnNum_Click);
            BtnNum9.Click += new EventHandler(BtnNum_Click);
            cBtnDot.Click += new EventHandler(BtnNum_Click);

        }

        /// <summary>
        /// Example: pressing 1, then the dot, then 5 raises three events carrying "1", "1." and
        /// "1.5". Repeated dots are appended like any other character.
        /// </summary>
        private void BtnNum_Click(object sender, EventArgs e)
        {
            try
            {
                // Casts the sender to SimpleButton and reads its Tag; if this throws, the event is
                // skipped without notice.
                digit = digit + ((SimpleButton)sender).Tag.ToString();

                InputPadEventArgs arg = new InputPadEventArgs("I", digit);
                if (DTInputPadClickedValue != null) DTInputPadClickedValue(sender, arg);
            }
            catch
            {

            }

        }

        private void BtnNumC_Click(object sender, EventArgs e)
        {
            digit = "";
            try
            {
                InputPadEventArgs arg = new InputPadEventArgs("I", digit);
                if (DTInputPadClickedValue != null) DTInputPadClickedValue(sender, arg);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs on CheckedChanged, so both checking and unchecking send the event. It sends the
        /// same "D" code as the down arrow, so a subscriber cannot tell the two apart. cBtnNext is
        /// created hidden.
        /// </summary>
        private void cBtnNext_CheckedChanged(object sender, EventArgs e)
        {
            digit = "";
            try
            {
                InputPadEventArgs arg = new InputPadEventArgs("D", "");
                if (DTInputPadClickedValue != null) DTInputPadClickedValue(sender, arg);
            }
            catch
            {

            }
        }

        private void BtnFocusLeft_Click(object sender, EventArgs e)
        {
            digit = "";
            try
            {
                InputPadEventArgs arg = new InputPadEventArgs("L", "");
                if (DTInputPadClickedValue != null) DTInputPadClickedValue(sender, arg);
            }
            catch
            {

            }
        }

        private void BtnFocusRight_Click(object sender, EventArgs e)
        {
            digit = "";
            try
            {
                InputPadEventArgs arg = new InputPadEventArgs("R", "");
                if (DTInputPadClickedValue != null) DTInputPadClickedValue(sender, arg);
            }
            catch
            {

            }
        }

        private void BtnFocusUp_Click(object sender, EventArgs e)
        {
            digit = "";
            try
            {
                InputPadEventArgs arg = new InputPadEventArgs("U", "");
                if (DTInputPadClickedValue != null) DTInputPadClickedValue(sender, arg);
            }
            catch
            {

            }
        }

        private void BtnFocusDown_Click(object sender, EventArgs e)
        {
            digit = "";
            try
            {
                InputPadEventArgs arg = new InputPadEventArgs("D", "");
                if (DTInputPadClickedValue != null) DTInputPadClickedValue(sender, arg);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears the buffer before reporting "E", so a subscriber must take the finished value
        /// from the last "I" event, not from this one.
        /// </summary>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            digit = "";
            try
            {
                InputPadEventArgs arg = new InputPadEventArgs("E", "");
                if (DTInputPadClickedValue != null) DTInputPadClickedValue(sender, arg);
            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 40x35 digit buttons in three columns at x 8, 55 and 102, with rows at y 5,
        /// 42, 79 and 116. The arrows sit in a column at x 149. C, at x 195, is 109 high so it
        /// spans the first three rows above the end button.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.BtnEnd = new SimpleButton();
            this.BtnFocusUp = new SimpleButton();
            this.BtnFocusDown = new SimpleButton();
            this.BtnFocusLeft = new SimpleButton();
            this.BtnNumC = new SimpleButton();
            this.cBtnNext = new CheckButton();
            this.cBtnDot = new CheckButton();
            this.BtnNum1 = new SimpleButton();
            this.BtnNum2 = new SimpleButton();
            this.BtnFocusRight = new SimpleButton();
            this.BtnNum4 = new SimpleButton();
            this.BtnNum0 = new SimpleButton();
            this.BtnNum3 = new SimpleButton();
            this.BtnNum9 = new SimpleButton();
            this.BtnNum7 = new SimpleButton();
            this.BtnNum8 = new SimpleButton();
            this.BtnNum5 = new SimpleButton();
            this.BtnNum6 = new SimpleButton();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.BtnEnd);
            this.panel2.Controls.Add(this.BtnFocusUp);
            this.panel2.Controls.Add(this.BtnFocusDown);
            this.panel2.Controls.Add(this.BtnFocusLeft);
            this.panel2.Controls.Add(this.BtnNumC);
            this.panel2.Controls.Add(this.cBtnNext);
            this.panel2.Controls.Add(this.cBtnDot);
            this.panel2.Controls.Add(this.BtnNum1);
            this.panel2.Controls.Add(this.BtnNum2);
            this.panel2.Controls.Add(this.BtnFocusRight);
            this.panel2.Controls.Add(this.BtnNum4);
            this.panel2.Controls.Add(this.BtnNum0);
            this.panel2.Controls.Add(this.BtnNum3);
            this.panel2.Controls.Add(this.BtnNum9);
            this.panel2.Controls.Add(this.BtnNum7);
            this.panel2.Controls.Add(this.BtnNum8);
            this.panel2.Controls.Add(this.BtnNum5);
            this.panel2.Controls.Add(this.BtnNum6);
            this.panel2.Location = new Point(0, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(243, 161);
            this.panel2.TabIndex = 287;
            // 
            // BtnEnd
            // 
            this.BtnEnd.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnEnd.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnEnd.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnEnd.Appearance.Options.UseBackColor = true;
            this.BtnEnd.Appearance.Options.UseBorderColor = true;
            this.BtnEnd.Appearance.Options.UseFont = true;
            this.BtnEnd.ButtonStyle = BorderStyles.Style3D;
            this.BtnEnd.Location = new Point(195, 116);
            this.BtnEnd.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnEnd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.Size = new Size(40, 35);
            this.BtnEnd.TabIndex = 34;
            this.BtnEnd.Text = "완료";
            this.BtnEnd.Click += new EventHandler(this.BtnEnd_Click);
            // 
            // BtnFocusUp
            // 
            this.BtnFocusUp.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnFocusUp.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnFocusUp.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnFocusUp.Appearance.Options.UseBackColor = true;
            this.BtnFocusUp.Appearance.Options.UseBorderColor = true;
            this.BtnFocusUp.Appearance.Options.UseFont = true;
            this.BtnFocusUp.ButtonStyle = BorderStyles.HotFlat;
            this.BtnFocusUp.Location = new Point(149, 79);
            this.BtnFocusUp.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnFocusUp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnFocusUp.Name = "BtnFocusUp";
            this.BtnFocusUp.Size = new Size(40, 35);
            this.BtnFocusUp.TabIndex = 32;
            this.BtnFocusUp.Text = "↑";
            this.BtnFocusUp.Click += new EventHandler(this.BtnFocusUp_Click);
            // 
            // BtnFocusDown
            // 
            this.BtnFocusDown.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnFocusDown.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnFocusDown.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnFocusDown.Appearance.Options.UseBackColor = true;
            this.BtnFocusDown.Appearance.Options.UseBorderColor = true;
            this.BtnFocusDown.Appearance.Options.UseFont = true;
            this.BtnFocusDown.ButtonStyle = BorderStyles.HotFlat;
            this.BtnFocusDown.Location = new Point(149, 116);
            this.BtnFocusDown.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnFocusDown.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnFocusDown.Name = "BtnFocusDown";
            this.BtnFocusDown.Size = new Size(40, 35);
            this.BtnFocusDown.TabIndex = 33;
            this.BtnFocusDown.Text = "↓";
            this.BtnFocusDown.Click += new EventHandler(this.BtnFocusDown_Click);
            // 
            // BtnFocusLeft
            // 
            this.BtnFocusLeft.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnFocusLeft.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnFocusLeft.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnFocusLeft.Appearance.Options.UseBackColor = true;
            this.BtnFocusLeft.Appearance.Options.UseBorderColor = true;
            this.BtnFocusLeft.Appearance.Options.UseFont = true;
            this.BtnFocusLeft.ButtonStyle = BorderStyles.HotFlat;
            this.BtnFocusLeft.Location = new Point(149, 5);
            this.BtnFocusLeft.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnFocusLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnFocusLeft.Name = "BtnFocusLeft";
            this.BtnFocusLeft.Size = new Size(40, 35);
            this.BtnFocusLeft.TabIndex = 24;
            this.BtnFocusLeft.Text = "←";
            this.BtnFocusLeft.Click += new EventHandler(this.BtnFocusLeft_Click);
            // 
            // BtnNumC
            // 
            this.BtnNumC.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNumC.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNumC.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNumC.Appearance.Options.UseBackColor = true;
            this.BtnNumC.Appearance.Options.UseBorderColor = true;
            this.BtnNumC.Appearance.Options.UseFont = true;
            this.BtnNumC.ButtonStyle = BorderStyles.HotFlat;
            this.BtnNumC.Location = new Point(195, 5);
            this.BtnNumC.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNumC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNumC.Name = "BtnNumC";
            this.BtnNumC.Size = new Size(40, 109);
            this.BtnNumC.TabIndex = 26;
            this.BtnNumC.Text = "C";
            this.BtnNumC.Click += new EventHandler(this.BtnNumC_Click);
            // 
            // cBtnNext
            // 
            this.cBtnNext.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.cBtnNext.Appearance.BorderColor = Color.LightSteelBlue;
            this.cBtnNext.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.cBtnNext.Appearance.Options.UseBackColor = true;
            this.cBtnNext.Appearance.Options.UseBorderColor = true;
            this.cBtnNext.Appearance.Options.UseFont = true;
            this.cBtnNext.ButtonStyle = BorderStyles.HotFlat;
            this.cBtnNext.Location = new Point(8, 116);
            this.cBtnNext.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.cBtnNext.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cBtnNext.Name = "cBtnNext";
            this.cBtnNext.Size = new Size(40, 35);
            this.cBtnNext.TabIndex = 30;
            this.cBtnNext.Text = "다음";
            this.cBtnNext.Visible = false;
            this.cBtnNext.CheckedChanged += new EventHandler(this.cBtnNext_CheckedChanged);
            // 
            // cBtnDot
            // 
            this.cBtnDot.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.cBtnDot.Appearance.BorderColor = Color.LightSteelBlue;
            this.cBtnDot.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.cBtnDot.Appearance.Options.UseBackColor = true;
            this.cBtnDot.Appearance.Options.UseBorderColor = true;
            this.cBtnDot.Appearance.Options.UseFont = true;
            this.cBtnDot.ButtonStyle = BorderStyles.UltraFlat;
            this.cBtnDot.Location = new Point(102, 116);
            this.cBtnDot.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.cBtnDot.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cBtnDot.Name = "cBtnDot";
            this.cBtnDot.Size = new Size(40, 35);
            this.cBtnDot.TabIndex = 31;
            this.cBtnDot.Text = ".";
            // 
            // BtnNum1
            // 
            this.BtnNum1.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum1.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum1.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum1.Appearance.Options.UseBackColor = true;
            this.BtnNum1.Appearance.Options.UseBorderColor = true;
            this.BtnNum1.Appearance.Options.UseFont = true;
            this.BtnNum1.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum1.Location = new Point(8, 5);
            this.BtnNum1.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum1.Name = "BtnNum1";
            this.BtnNum1.Size = new Size(40, 35);
            this.BtnNum1.TabIndex = 20;
            this.BtnNum1.Text = "1";
            // 
            // BtnNum2
            // 
            this.BtnNum2.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum2.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum2.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum2.Appearance.Options.UseBackColor = true;
            this.BtnNum2.Appearance.Options.UseBorderColor = true;
            this.BtnNum2.Appearance.Options.UseFont = true;
            this.BtnNum2.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum2.Location = new Point(55, 5);
            this.BtnNum2.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum2.Name = "BtnNum2";
            this.BtnNum2.Size = new Size(40, 35);
            this.BtnNum2.TabIndex = 21;
            this.BtnNum2.Text = "2";
            // 
            // BtnFocusRight
            // 
            this.BtnFocusRight.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnFocusRight.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnFocusRight.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnFocusRight.Appearance.Options.UseBackColor = true;
            this.BtnFocusRight.Appearance.Options.UseBorderColor = true;
            this.BtnFocusRight.Appearance.Options.UseFont = true;
            this.BtnFocusRight.ButtonStyle = BorderStyles.HotFlat;
            this.BtnFocusRight.Location = new Point(149, 42);
            this.BtnFocusRight.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnFocusRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnFocusRight.Name = "BtnFocusRight";
            this.BtnFocusRight.Size = new Size(40, 35);
            this.BtnFocusRight.TabIndex = 25;
            this.BtnFocusRight.Text = "→";
            this.BtnFocusRight.Click += new EventHandler(this.BtnFocusRight_Click);
            // 
            // BtnNum4
            // 
            this.BtnNum4.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum4.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum4.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum4.Appearance.Options.UseBackColor = true;
            this.BtnNum4.Appearance.Options.UseBorderColor = true;
            this.BtnNum4.Appearance.Options.UseFont = true;
            this.BtnNum4.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum4.Location = new Point(8, 42);
            this.BtnNum4.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum4.Name = "BtnNum4";
            this.BtnNum4.Size = new Size(40, 35);
            this.BtnNum4.TabIndex = 22;
            this.BtnNum4.Text = "4";
            // 
            // BtnNum0
            // 
            this.BtnNum0.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum0.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum0.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum0.Appearance.Options.UseBackColor = true;
            this.BtnNum0.Appearance.Options.UseBorderColor = true;
            this.BtnNum0.Appearance.Options.UseFont = true;
            this.BtnNum0.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum0.Location = new Point(55, 116);
            this.BtnNum0.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum0.Name = "BtnNum0";
            this.BtnNum0.Size = new Size(40, 35);
            this.BtnNum0.TabIndex = 23;
            this.BtnNum0.Text = "0";
            // 
            // BtnNum3
            // 
            this.BtnNum3.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum3.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum3.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum3.Appearance.Options.UseBackColor = true;
            this.BtnNum3.Appearance.Options.UseBorderColor = true;
            this.BtnNum3.Appearance.Options.UseFont = true;
            this.BtnNum3.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum3.Location = new Point(102, 5);
            this.BtnNum3.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum3.Name = "BtnNum3";
            this.BtnNum3.Size = new Size(40, 35);
            this.BtnNum3.TabIndex = 17;
            this.BtnNum3.Text = "3";
            // 
            // BtnNum9
            // 
            this.BtnNum9.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum9.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum9.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum9.Appearance.Options.UseBackColor = true;
            this.BtnNum9.Appearance.Options.UseBorderColor = true;
            this.BtnNum9.Appearance.Options.UseFont = true;
            this.BtnNum9.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum9.Location = new Point(102, 79);
            this.BtnNum9.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum9.Name = "BtnNum9";
            this.BtnNum9.Size = new Size(40, 35);
            this.BtnNum9.TabIndex = 29;
            this.BtnNum9.Text = "9";
            // 
            // BtnNum7
            // 
            this.BtnNum7.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum7.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum7.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum7.Appearance.Options.UseBackColor = true;
            this.BtnNum7.Appearance.Options.UseBorderColor = true;
            this.BtnNum7.Appearance.Options.UseFont = true;
            this.BtnNum7.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum7.Location = new Point(8, 79);
            this.BtnNum7.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum7.Name = "BtnNum7";
            this.BtnNum7.Size = new Size(40, 35);
            this.BtnNum7.TabIndex = 18;
            this.BtnNum7.Text = "7";
            // 
            // BtnNum8
            // 
            this.BtnNum8.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum8.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum8.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum8.Appearance.Options.UseBackColor = true;
            this.BtnNum8.Appearance.Options.UseBorderColor = true;
            this.BtnNum8.Appearance.Options.UseFont = true;
            this.BtnNum8.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum8.Location = new Point(55, 79);
            this.BtnNum8.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum8.Name = "BtnNum8";
            this.BtnNum8.Size = new Size(40, 35);
            this.BtnNum8.TabIndex = 28;
            this.BtnNum8.Text = "8";
            // 
            // BtnNum5
            // 
            this.BtnNum5.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum5.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum5.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum5.Appearance.Options.UseBackColor = true;
            this.BtnNum5.Appearance.Options.UseBorderColor = true;
            this.BtnNum5.Appearance.Options.UseFont = true;
            this.BtnNum5.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum5.Location = new Point(55, 42);
            this.BtnNum5.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum5.Name = "BtnNum5";
            this.BtnNum5.Size = new Size(40, 35);
            this.BtnNum5.TabIndex = 19;
            this.BtnNum5.Text = "5";
            // 
            // BtnNum6
            // 
            this.BtnNum6.Appearance.BackColor = Color.FromArgb(183, 228, 251);
            this.BtnNum6.Appearance.BorderColor = Color.LightSteelBlue;
            this.BtnNum6.Appearance.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum6.Appearance.Options.UseBackColor = true;
            this.BtnNum6.Appearance.Options.UseBorderColor = true;
            this.BtnNum6.Appearance.Options.UseFont = true;
            this.BtnNum6.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnNum6.Location = new Point(102, 42);
            this.BtnNum6.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.BtnNum6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum6.Name = "BtnNum6";
            this.BtnNum6.Size = new Size(40, 35);
            this.BtnNum6.TabIndex = 27;
            this.BtnNum6.Text = "6";
            // 
            // ucInputPad
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Name = "ucInputPad";
            this.Size = new Size(246, 162);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
