// Stand-in for DevExpress (DevExpress.XtraEditors): editor container, calc/MRU/color/rich-text editors, scroll bar and small event types.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control holding repository items for its in-place editors (the grid).</summary>
    public class EditorContainer : UserControl
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton { }
    public class BaseButtonCollection : Collection<IBaseButton>
    {
        public void AddRange(IBaseButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : ImageOptionsBase { }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down window of a lookup editor.</summary>
    public class PopupLookUpEditForm : Form { }
}

namespace DevExpress.XtraEditors.Events
{
    public class PopupMenuShowingEventArgs : CancelEventArgs
    {
        public PopupMenuShowingEventArgs(DevExpress.Utils.Menu.DXPopupMenu menu, Point point) { PopupMenu = menu; Point = point; }
        public DevExpress.Utils.Menu.DXPopupMenu PopupMenu { get; }
        public Point Point { get; }
        public bool RestoreMenu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class PictureEditViewInfo
    {
        readonly PictureEdit owner;
        public PictureEditViewInfo(PictureEdit owner) { this.owner = owner; }
        /// <summary>Where the image is drawn, in the editor's coordinates.</summary>
        public Rectangle PictureScreenBounds
        {
            get
            {
                var img = owner.Image;
                var r = owner.ClientRectangle;
                if (img == null || owner.Properties.SizeMode == PictureSizeMode.Stretch) return r;
                if (owner.Properties.SizeMode == PictureSizeMode.Clip) return new Rectangle(r.Location, img.Size);
                float k = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
                if (owner.Properties.SizeMode == PictureSizeMode.Squeeze) k = Math.Min(1f, k);
                int w = (int)(img.Width * k), h = (int)(img.Height * k);
                return new Rectangle(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class ClearButton : EditorButton { public ClearButton() : base(ButtonPredefines.Delete) { } }
    public class SearchButton : EditorButton { public SearchButton() : base(ButtonPredefines.Glyph) { } }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
        /// <summary>
        /// CreateEditor gives a SpinEdit with a new spin-edit item, so Precision is not passed on.
        /// DevExpress creates a CalcEdit instead, an editor with a drop-down calculator.
        /// </summary>
        public override BaseEdit CreateEditor() => new SpinEdit(new RepositoryItemSpinEdit());
    }
    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public int MaxItemCount { get; set; } = 7;
        public bool AllowRemoveMRUItems { get; set; } = true;
    }
    public class RepositoryItemColorEdit : RepositoryItemColorPickEdit
    {
        public override BaseEdit CreateEditor() => new ColorEdit();
    }
    public class RepositoryItemRichTextEdit : RepositoryItemMemoEdit
    {
        public DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
        public int MaxHeight { get; set; }
        public bool ShowCaretInReadOnly { get; set; } = true;
        public override BaseEdit CreateEditor() => new RichTextEdit();
    }
}

namespace DevExpress.XtraEditors
{
    public class ColorEdit : ColorPickEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
    }

    /// <summary>A memo editor for rich text: EditValue is the RTF.</summary>
    public class RichTextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRichTextEdit();
        public new RepositoryItemRichTextEdit Properties => (RepositoryItemRichTextEdit)base.Properties;
        protected override Control CreateInner()
        {
            var r = new RichTextBox();
            r.TextChanged += (s, e) => { if (!Syncing) { Syncing = true; try { SetEditValue(r.Rtf); } finally { Syncing = false; } } };
            return r;
        }
        protected override void UpdateInner()
        {
            if (!(Inner is RichTextBox r)) return;
            string v = EditValue as string ?? "";
            // DocumentFormat is not read. A value is loaded as RTF only when it starts with the
            // RTF header and as plain text otherwise, and every change in the box stores RTF back.
            // In DevExpress, DocumentFormat sets the format that EditValue holds.
            if (v.StartsWith("{\\rtf")) { if (r.Rtf != v) r.Rtf = v; } else if (r.Text != v) r.Text = v;
            r.ReadOnly = Properties.ReadOnly;
        }
        public override string DisplayText => (Inner as RichTextBox)?.Text ?? "";
    }

    /// <summary>A label whose text may hold links.</summary>
    public class HypertextLabel : LabelControl
    {
        public RepositoryItemHypertextLabel Properties { get; } = new RepositoryItemHypertextLabel();
    }

    public class HScrollBar : System.Windows.Forms.HScrollBar
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
    }

    public class XtraPaintEventArgs : PaintEventArgs
    {
        public XtraPaintEventArgs(Graphics g, Rectangle clip) : base(g, clip) { Cache = new GraphicsCache(g); }
        public GraphicsCache Cache { get; }
    }
    public delegate void XtraPaintEventHandler(object sender, XtraPaintEventArgs e);

    public class SplitGroupPanelCollapsedEventArgs : EventArgs
    {
        public SplitGroupPanelCollapsedEventArgs(bool collapsed) { Collapsed = collapsed; }
        public bool Collapsed { get; }
    }
    public delegate void SplitGroupPanelCollapsedEventHandler(object sender, SplitGroupPanelCollapsedEventArgs e);
}
