// Stand-in for DevExpress (DevExpress.XtraLayout, XtraWaitForm, XtraSplashScreen): a layout control stacking its items, a progress panel, the splash manager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Imitates the DevExpress layout control, progress panel, wait form and splash manager.
    /// Setting Control on an item that AddItem created adds that control to the LayoutControl and
    /// lays the controls out again.
    /// </summary>
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum ItemDragDropMode { Default, Allow, Enable, True, False }

    public class OptionsCustomization
    {
        public ItemDragDropMode AllowDrag { get; set; }
        public ItemDragDropMode AllowDrop { get; set; }
    }
    public class OptionsCustomizationForm { public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public class BaseLayoutItem : Component
    {
        internal LayoutControl Owner;
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size Size { get; set; }
        public Point Location { get; set; }
        public Utils.Padding Padding { get; set; }
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public Control Control { get => control; set { control = value; Owner?.PlaceControl(this); } }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>Removes the group's items (and, with disposeItemAndControls, their controls).</summary>
        public void Clear(bool disposeItemAndControls)
        {
            foreach (var i in Items)
                if (i is LayoutControlItem li && li.Control != null) { li.Control.Parent?.Controls.Remove(li.Control); if (disposeItemAndControls) li.Control.Dispose(); }
            Items.Clear();
            Owner?.PerformLayout();
        }
    }
    public class LayoutControlGroup : LayoutGroup, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Lays the controls of its items out one after another, wrapping to the next row.</summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        LayoutControlGroup root;
        public LayoutControl() { Root = new LayoutControlGroup(); }
        public LayoutControlGroup Root { get => root; set { root = value; root.Owner = this; } }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>Root, then its items.</summary>
        public List<BaseLayoutItem> Items { get { var l = new List<BaseLayoutItem> { root }; l.AddRange(root.Items); return l; } }
        public LayoutControlItem AddItem() { var i = new LayoutControlItem { Owner = this }; root.Items.Add(i); return i; }
        internal void PlaceControl(LayoutControlItem item)
        {
            if (item.Control != null && item.Control.Parent != this) Controls.Add(item.Control);
            PerformLayout();
        }
        /// <summary>
        /// Unlike DevExpress, which places items by their position in the layout tree, this stub
        /// ignores item Location and Size. It flows the controls left to right and wraps them at
        /// the right padding.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (root == null) return;
            var pad = root.Padding;
            int x = pad.Left, y = pad.Top, rowH = 0;
            foreach (var i in root.Items)
            {
                if (!(i is LayoutControlItem li) || li.Control == null) continue;
                var sz = li.MinSize.IsEmpty ? li.Control.Size : li.MinSize;
                if (x > pad.Left && x + sz.Width > Width - pad.Right) { x = pad.Left; y += rowH; rowH = 0; }
                li.Control.SetBounds(x + li.Padding.Left, y + li.Padding.Top, sz.Width, sz.Height);
                x += sz.Width + li.Padding.Left + li.Padding.Right;
                rowH = Math.Max(rowH, sz.Height + li.Padding.Top + li.Padding.Bottom);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    public class UserCustomizationForm : Form { }
}

namespace DevExpress.XtraLayout.Customization.Controls
{
    public class CustomizationPropertyGrid : PropertyGrid { }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A "please wait" panel: a caption, a description and a moving bar.</summary>
    public class ProgressPanel : XtraEditors.BaseStyleControl
    {
        readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Height = 8, Dock = DockStyle.Bottom };
        public ProgressPanel() { Controls.Add(bar); Size = new Size(246, 66); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public string Caption { get; set; } = "Please Wait";
        public string Description { get; set; } = "Loading ...";
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public ContentAlignment ContentAlignment { get; set; }
        /// <summary>
        /// The getter returns the marquee speed, not the value that was set: 500 reads back as 50,
        /// and anything below 20 reads back as 1.
        /// </summary>
        public int FrameInterval { get => bar.MarqueeAnimationSpeed; set => bar.MarqueeAnimationSpeed = Math.Max(1, value / 10); }
        public int ImageHorzOffset { get; set; }
        public DevExpress.Utils.Animation.WaitingAnimatorType WaitAnimationType { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) using (var b = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            int y = 6;
            if (ShowCaption) { var f = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : PaintFont; TextRenderer.DrawText(e.Graphics, Caption, f, new Point(8, y), PaintForeColor); y += f.Height + 2; }
            if (ShowDescription) TextRenderer.DrawText(e.Graphics, Description, AppearanceDescription.Options.UseFont ? AppearanceDescription.Font : PaintFont, new Point(8, y), PaintForeColor);
        }
    }

    public class WaitForm : XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) => Text = caption;
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows and closes the wait/splash form.</summary>
    public class SplashScreenManager : Component
    {
        static Form shown;
        public SplashScreenManager() { }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { }
        /// <summary>
        /// The form runs on the calling thread, unlike DevExpress, which uses a separate thread.
        /// The fade and throw arguments are ignored.
        /// </summary>
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn = false, bool useFadeOut = false, bool throwExceptionIfAlreadyOpened = false)
        {
            CloseForm(false);
            shown = (Form)Activator.CreateInstance(formType);
            shown.StartPosition = FormStartPosition.CenterScreen;
            shown.TopMost = true;
            shown.Show(parentForm);
            shown.Refresh();
        }
        /// <summary>
        /// The closingDelay and parentForm arguments are ignored, and the form closes at once.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed = false, int closingDelay = 0, Form parentForm = null)
        {
            shown?.Close();
            shown = null;
        }
        public static bool IsSplashFormVisible => shown != null;
    }
}
