/*
 * Shows DevExpress XtraMessageBox dialogs with enlarged bold text and fixed-size buttons whose
 * captions can be replaced. The static Show overloads create a garsaVikMessageBox instance so that
 * a constructor runs. That constructor stores a new XtraMessageBoxArgs in the static args field,
 * fills in text, caption, button set, default button and optional auto-close, and hooks the
 * instance's Args_Showing. ShowMessageBox then displays that static args, and Args_Showing styles
 * the buttons from the static button type and caption array just before the dialog appears.
 * Because all three fields are static, the constructor must run immediately before ShowMessageBox,
 * and each call overwrites what the previous one left.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace welroRen.Control
{
    /// <summary>
    /// WF MesaageBox 컨트롤
    /// </summary>
    public class garsaVikMessageBox : XtraForm
    {
        /// <summary>
        /// XtraMessageBox Button Type
        /// </summary>
        static MessageBoxButtons _messageBoxButtons;
        /// <summary>
        /// XtraMessageBox Argument
        /// </summary>
        static XtraMessageBoxArgs args;
        /// <summary>
        /// Message BoxButton Name 설정
        /// </summary>
        static string[] _MessageBoxButtonName;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs only the designer layout. Both other constructors chain to it before they fill the
        /// shared static message box arguments.
        /// </summary>
        public garsaVikMessageBox()
        {
            InitializeComponent();
        }

        /// <param name="message">메시지</param>
        /// <param name="title">컨트롤 타이틀</param>
        /// <param name="buttons">버튼형식</param>
        /// <param name="MessageBoxButtonName">버튼명 설정</param>
        public garsaVikMessageBox(string message, string title = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon e아이콘 = MessageBoxIcon.None, string[] MessageBoxButtonName = null) : this()
        {
            // Replaces the shared static args, so ShowMessageBox shows the box built by the most
            // recent constructor. The Showing handler is bound to this instance, which the Show
            // overloads keep in a using block until the dialog returns.
            args = new XtraMessageBoxArgs();
            args.Showing += Args_Showing;

            args.Text = message;
            args.Caption = title;

            _messageBoxButtons = buttons;
            // Stored statically so Args_Showing can read it. Entries map to buttons by position;
            // for YesNo, index 0 captions Yes and index 1 captions No. A null array keeps the
            // default Korean captions.
            _MessageBoxButtonName = MessageBoxButtonName;

            // Maps the WinForms button enum to the DialogResult array the DevExpress box renders,
            // in display order. AbortRetryIgnore and RetryCancel match no branch, so Buttons is
            // left unset for them.
            if (_messageBoxButtons == MessageBoxButtons.OK)
            {
                args.Buttons = new DialogResult[] { DialogResult.OK };
            }
            else if (_messageBoxButtons == MessageBoxButtons.OKCancel)
            {
                args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNo)
            {
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNoCancel)
            {
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            }

            // Index 1 is the second button, for example Cancel in OKCancel or No in YesNo; this
            // overload offers no way to change it.
            args.DefaultButtonIndex = 1;
        }

        /// <param name="message">메시지</param>
        /// <param name="title">컨트롤 타이틀</param>
        /// <param name="buttons">버튼형식</param>
        /// <param name="_기본버튼">기본버튼</param>
        /// <param name="width">width</param>
        /// <param name="autoClose">자동클로즈 유무</param>
        /// <param name="modal">사용자 정의</param>
        public garsaVikMessageBox(string message, string title = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon e아이콘 = MessageBoxIcon.None, MessageBoxDefaultButton _기본버튼 = MessageBoxDefaultButton.Button2, int width = -1, int autoClose = -1, bool modal = false) : this()
        {
            args = new XtraMessageBoxArgs();
            args.Showing += Args_Showing;

            args.Text = message;
            args.Caption = title;

            // Unlike the other constructor, this one does not touch _MessageBoxButtonName.
            // Args_Showing therefore uses whatever array is still stored, which is null once a
            // previous Showing has cleared it.
            _messageBoxButtons = buttons;

            // autoClose is in seconds, and zero or below leaves the timer off. For example,
            // autoClose = 5 gives Delay = 5000 milliseconds, with the countdown drawn on the
            // default button.
            if (autoClose > 0)
            {
                args.AutoCloseOptions.Delay = autoClose * 1000;
                args.AutoCloseOptions.ShowTimerOnDefaultButton = true;
            }

            if (_messageBoxButtons == MessageBoxButtons.OK)
            {
                args.Buttons = new DialogResult[] { DialogResult.OK };
            }
            else if (_messageBoxButtons == MessageBoxButtons.OKCancel)
            {
                args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNo)
            {
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNoCancel)
            {
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            }

            // Translates the WinForms default-button enum to a zero-based index: Button1 gives 0,
            // Button2 gives 1 and Button3 gives 2. Any other value falls back to 1, the same as
            // Button2.
            if (_기본버튼 == MessageBoxDefaultButton.Button1)
                args.DefaultButtonIndex = 0;
            else if (_기본버튼 == MessageBoxDefaultButton.Button2)
                args.DefaultButtonIndex = 1;
            else if (_기본버튼 == MessageBoxDefaultButton.Button3)
                args.DefaultButtonIndex = 2;
            else
                args.DefaultButtonIndex = 1;
        }

        /// <summary>
        /// Raised just before the dialog is drawn, with e.Buttons keyed by the DialogResult values
        /// placed in args.Buttons. Each branch indexes only the results that the matching
        /// constructor branch added for the same button type.
        /// </summary>
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            // Makes the message text bold and two points larger than the form's base appearance.
            e.Form.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            e.Form.Appearance.FontSizeDelta = 2;

            if (_messageBoxButtons == MessageBoxButtons.OK)
            {
                e.Buttons[DialogResult.OK].Appearance.FontSizeDelta = 2;
                e.Buttons[DialogResult.OK].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                // A lone OK button is 200 by 50 pixels, while the multi-button layouts below use
                // 150 by 50 for each button.
                e.Buttons[DialogResult.OK].Text = _MessageBoxButtonName != null ? _MessageBoxButtonName[0] : "확인";
                e.Buttons[DialogResult.OK].Width = 200;
                e.Buttons[DialogResult.OK].Height = 50;
            }
            else if (_messageBoxButtons == MessageBoxButtons.OKCancel)
            {
                e.Buttons[DialogResult.OK].Appearance.FontSizeDelta = 2;
                e.Buttons[DialogResult.OK].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                // With custom captions, index 0 names OK and index 1 names Cancel, so the array
                // needs at least two entries here.
                e.Buttons[DialogResult.OK].Text = _MessageBoxButtonName != null ? _MessageBoxButtonName[0] : "확인";
                e.Buttons[DialogResult.OK].Width = 150;
                e.Buttons[DialogResult.OK].Height = 50;
                e.Buttons[DialogResult.Cancel].Appearance.FontSizeDelta = 2;
                e.Buttons[DialogResult.Cancel].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                e.Buttons[DialogResult.Cancel].Text = _MessageBoxButtonName != null ? _MessageBoxButtonName[1] : "취소";
                e.Buttons[DialogResult.Cancel].Width = 150;
                e.Buttons[DialogResult.Cancel].Height = 50;
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNo)
            {
                e.Buttons[DialogResult.Yes].Appearance.FontSizeDelta = 2;
                e.Buttons[DialogResult.Yes].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                e.Buttons[DialogResult.Yes].Text = _MessageBoxButtonName != null ? _MessageBoxButtonName[0] : "예";
                e.Buttons[DialogResult.Yes].Width = 150;
                e.Buttons[DialogResult.Yes].Height = 50;
                e.Buttons[DialogResult.No].Appearance.FontSizeDelta = 2;
                e.Buttons[DialogResult.No].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                e.Buttons[DialogResult.No].Text = _MessageBoxButtonName != null ? _MessageBoxButtonName[1] : "아니오";
                e.Buttons[DialogResult.No].Width = 150;
                e.Buttons[DialogResult.No].Height = 50;
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNoCancel)
            {
                // When custom captions are given and any of the three is longer than five
                // characters, all three buttons get a one-point font increase instead of two. For
                // example, captions of length 2, 7 and 2 give FontSizeDelta 1 on every button. The
                // array must hold at least three entries on this path.
                if (_MessageBoxButtonName != null && (_MessageBoxButtonName[0].Length > 5 || _MessageBoxButtonName[1].Length > 5 || _MessageBoxButtonName[2].Length > 5))
                {
                    e.Buttons[DialogResult.Yes].Appearance.FontSizeDelta = 1;
                    e.Buttons[DialogResult.No].Appearance.FontSizeDelta = 1;
                    e.Buttons[DialogResult.Cancel].Appearance.FontSizeDelta = 1;
                }
                else
                {
                    e.Buttons[DialogResult.Yes].Appearance.FontSizeDelta = 2;
                    e.Buttons[DialogResult.No].Appearance.FontSizeDelta = 2;
                    e.Buttons[DialogResult.Cancel].Appearance.FontSizeDelta = 2;
                }

                // Style, caption and size are set after the font branch, so they apply whichever
                // font size was chosen above.
                e.Buttons[DialogResult.Yes].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                e.Buttons[DialogResult.Yes].Text = _MessageBoxButtonName != null ? _MessageBoxButtonName[0] : "예";
                e.Buttons[DialogResult.Yes].Width = 150;
                e.Buttons[DialogResult.Yes].Height = 50;
                e.Buttons[DialogResult.No].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                e.Buttons[DialogResult.No].Text = _MessageBoxButtonName != null ? _MessageBoxButtonName[1] : "아니오";
                e.Buttons[DialogResult.No].Width = 150;
                e.Buttons[DialogResult.No].Height = 50;
                e.Buttons[DialogResult.Cancel].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                e.Buttons[DialogResult.Cancel].Text = _MessageBoxButtonName != null ? _MessageBoxButtonName[2] : "취소";
                e.Buttons[DialogResult.Cancel].Width = 150;
                e.Buttons[DialogResult.Cancel].Height = 50;
            }

            // Clears the captions after one use, so a later box that passes no names, such as one
            // built by the other constructor, falls back to the default captions.
            _MessageBoxButtonName = null;
        }


        /// <summary>
        /// Displays the static args, so it is only meaningful right after a constructor has
        /// replaced them. XtraMessageBox.Show waits until the user answers or auto-close fires and
        /// returns the chosen DialogResult.
        /// </summary>
        static DialogResult ShowMessageBox()
        {
            return XtraMessageBox.Show(args);
        }

        /// <summary>
        /// message box 결과 리턴
        /// </summary>
        /// <param name="message">메시지</param>
        /// <param name="title">컨트롤 타이틀</param>
        /// <param name="buttons">버튼형식</param>
        /// <param name="_기본버튼">기본버튼</param>
        /// <param name="width">width</param>
        /// <param name="autoClose">자동클로즈 유무</param>
        /// <param name="modal">사용자 정의</param>
        public static DialogResult Show(string message, string title = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton _기본버튼 = MessageBoxDefaultButton.Button2, int width = -1, int autoClose = -1, bool modal = false)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();

            args.Text = message;
            args.Caption = title;

            _messageBoxButtons = buttons;

            if (autoClose > 0)
            {
                args.AutoCloseOptions.Delay = autoClose * 1000;
                args.AutoCloseOptions.ShowTimerOnDefaultButton = true;
            }

            if (_messageBoxButtons == MessageBoxButtons.OK)
            {
                args.Buttons = new DialogResult[] { DialogResult.OK };
            }
            else if (_messageBoxButtons == MessageBoxButtons.OKCancel)
            {
                args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNo)
            {
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNoCancel)
            {
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            }

            // Construction must come before ShowMessageBox because it fills the static args and
            // hooks Args_Showing. The using block disposes the instance only after the dialog has
            // returned its result.
            using (new garsaVikMessageBox(message, title, buttons, icon, _기본버튼, width, autoClose, modal))
            {
                return ShowMessageBox();
            }
        }

        /// <summary>
        /// message box 결과 리턴
        /// </summary>
        /// <param name="message">메시지</param>
        /// <param name="title">컨트롤 타이틀</param>
        /// <param name="buttons">버튼형식</param>
        /// <param name="MessageBoxButtonName">버튼명</param>
        public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, string[] MessageBoxButtonName)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();

            args.Text = message;
            args.Caption = title;

            _messageBoxButtons = buttons;

            if (_messageBoxButtons == MessageBoxButtons.OK)
            {
                args.Buttons = new DialogResult[] { DialogResult.OK };
            }
            else if (_messageBoxButtons == MessageBoxButtons.OKCancel)
            {
                args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNo)
            {
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            }
            else if (_messageBoxButtons == MessageBoxButtons.YesNoCancel)
            {
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            }

            args.DefaultButtonIndex = 1;

            // Passes the caption array through the constructor into the static field that
            // Args_Showing reads. This path has no auto-close and always uses default button index
            // 1.
            using (new garsaVikMessageBox(message, title, buttons, icon, MessageBoxButtonName))
            {
                return ShowMessageBox();
            }
        }

        /// <summary>
        /// 컨트롤 Close 
        /// </summary>
        private void Args_Closed(object sender, XtraMessageBoxClosedArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and only on an explicit dispose.
            // base.Dispose then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(778, 441);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            base.Name = "garsaVikMessageBox";
            this.Text = "garsaVikMessageBox";
            base.ResumeLayout(false);
        }

        #endregion
    }
}
