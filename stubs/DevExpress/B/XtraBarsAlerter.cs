// Stand-in for DevExpress (DevExpress.XtraBars.Alerter): alert windows as a small plain form with its buttons, its text painted on it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormDisplaySpeed { Slow, Moderate, Fast }
    public enum AlertFormCloseReason { None, UserClosing, TimeUp }

    public class AlertButton
    {
        public AlertButton() { }
        public AlertButton(Image image) { Image = image; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
    }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
    }

    public class AlertForm : Form
    {
        readonly Font textFont;
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 28, FlowDirection = FlowDirection.RightToLeft };
        internal AlertForm(AlertControl owner, AlertInfo info)
        {
            AlertInfo = info;
            Text = info.Caption;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(300, 120);
            var area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width, area.Bottom - Height);
            foreach (var b in owner.Buttons)
            {
                var btn = new Button { Image = b.Image, Text = b.Image == null ? b.Hint ?? b.Name : "", Width = 28, Height = 24, Tag = b };
                var ab = b;
                btn.Click += (s, e) => owner.RaiseButtonClick(new AlertButtonClickEventArgs(ab, this));
                strip.Controls.Add(btn);
            }
            textFont = owner.AppearanceText.Options.UseFont ? owner.AppearanceText.Font : Font;
            Controls.Add(strip);
        }
        public AlertInfo AlertInfo { get; }
        /// <summary>The buttons stay beneath the controls that BeforeFormShow puts on the form (as the real form paints them), so a control at the bottom left shows.</summary>
        protected override void OnLoad(EventArgs e) { strip.SendToBack(); base.OnLoad(e); }
        /// <summary>The text is drawn from AlertInfo as the form paints, beneath any control put on the form (empty once BeforeFormShow clears it).</summary>
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); TextRenderer.DrawText(e.Graphics, AlertInfo.Text, textFont, DisplayRectangle, ForeColor, TextFormatFlags.WordBreak); }
        public double OpacityLevel { get => Opacity; set => Opacity = value; }
    }

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm form) { AlertForm = form; }
        public AlertForm AlertForm { get; }
    }
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public class AlertFormLoadEventArgs : AlertFormEventArgs
    {
        public AlertFormLoadEventArgs(AlertForm form) : base(form) { }
    }
    public delegate void AlertFormLoadEventHandler(object sender, AlertFormLoadEventArgs e);

    public class AlertFormClosingEventArgs : AlertFormEventArgs
    {
        public AlertFormClosingEventArgs(AlertForm form, AlertFormCloseReason reason) : base(form) { CloseReason = reason; }
        public AlertFormCloseReason CloseReason { get; }
        public bool Cancel { get; set; }
    }
    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    public class AlertButtonClickEventArgs : EventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, AlertForm form) { Button = button; AlertForm = form; }
        public AlertButton Button { get; }
        public string ButtonName => Button?.Name;
        public AlertForm AlertForm { get; }
        public AlertInfo Info => AlertForm.AlertInfo;
    }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);

    public class AlertButtonCollection : List<AlertButton> { }

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public AlertButtonCollection Buttons { get; } = new AlertButtonCollection();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowPinButton { get; set; } = true;
        public int AutoFormDelay { get; set; } = 7000;
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public event AlertFormEventHandler BeforeFormShow;
        public event AlertFormLoadEventHandler FormLoad;
        public event AlertFormClosingEventHandler FormClosing;
        public event AlertButtonClickEventHandler ButtonClick;

        internal void RaiseButtonClick(AlertButtonClickEventArgs e) => ButtonClick?.Invoke(this, e);

        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));

        public void Show(Form owner, AlertInfo info)
        {
            var form = new AlertForm(this, info);
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            var area = Screen.PrimaryScreen.WorkingArea;   // in the corner at the size BeforeFormShow gave it
            form.Location = new Point(area.Right - form.Width, area.Bottom - form.Height);
            FormLoad?.Invoke(this, new AlertFormLoadEventArgs(form));
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            var reason = AlertFormCloseReason.UserClosing;
            // it stays while the mouse is over it
            timer.Tick += (s, e) => { if (form.Bounds.Contains(Control.MousePosition)) return; timer.Stop(); reason = AlertFormCloseReason.TimeUp; form.Close(); };
            form.FormClosing += (s, e) => { var a = new AlertFormClosingEventArgs(form, reason); FormClosing?.Invoke(this, a); e.Cancel = a.Cancel; };
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show(owner);
            timer.Start();
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertHtmlElementMouseEventArgs : EventArgs
    {
        public string ElementId { get; set; }
        public DevExpress.XtraEditors.HtmlContentPopup HtmlPopup { get; set; }
        public bool ParentHasId(string id) => false;
    }
}
