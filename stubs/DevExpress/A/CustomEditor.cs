// Stand-in for DevExpress (editor registration, view info and painters of in-place editors; AnyControlEdit): a registered
// editor's painter draws a grid cell from a view info made by its repository item.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator
{
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }

    /// <summary>An editor by name: its control, repository item and view info types and its painter.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
        { Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public BaseEditPainter Painter { get; }
        public bool DesignTimeVisible { get; }
    }

    public class EditorClassInfoCollection : List<EditorClassInfo>
    {
        public EditorClassInfo this[string name] => Find(e => e.Name == name);
        /// <summary>A second registration of a name replaces the first.</summary>
        public new void Add(EditorClassInfo info) { RemoveAll(e => e.Name == info.Name); base.Add(info); }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public interface IHeightAdaptable
    {
        int CalcHeight(GraphicsCache cache, int width);
    }

    /// <summary>What a painter draws: the item, the value and the bounds.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public virtual object EditValue { get; set; }
        public virtual string DisplayText => Item.GetDisplayText(EditValue);
        public Rectangle Bounds { get; set; }
        public virtual void CalcViewInfo(Graphics g, MouseButtons buttons, Point mousePosition, Rectangle bounds) { Bounds = bounds; }
    }

    public class AnyControlEditViewInfo : BaseEditViewInfo
    {
        public AnyControlEditViewInfo(RepositoryItem item) : base(item) { }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs : ObjectInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) : base(cache, bounds, ObjectState.Normal) { ViewInfo = viewInfo; }
        public BaseEditViewInfo ViewInfo { get; }
    }

    /// <summary>Draws an editor's value in its view info's bounds: a check box for a check item, else the display text.</summary>
    public class BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info) => DrawContent(info);
        protected virtual void DrawContent(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo;
            var a = vi.Item.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) info.Graphics.FillRectangle(b, vi.Bounds);
            if (vi.Item is RepositoryItemCheckEdit)
            {
                int s = Math.Min(13, Math.Min(vi.Bounds.Width, vi.Bounds.Height));
                var st = vi.EditValue is bool v && v || Equals(vi.EditValue, 1) || "Y".Equals(vi.EditValue) ? ButtonState.Checked : ButtonState.Normal;
                if (s > 0) ControlPaint.DrawCheckBox(info.Graphics, vi.Bounds.X + (vi.Bounds.Width - s) / 2, vi.Bounds.Y + (vi.Bounds.Height - s) / 2, s, s, st | ButtonState.Flat);
                return;
            }
            var h = a.TextOptions.HAlignment;
            var f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(info.Graphics, vi.DisplayText, a.Font, vi.Bounds, a.ForeColor.IsEmpty ? SystemColors.ControlText : a.ForeColor, f);
        }
    }

    /// <summary>Draws the item's Control as it looks, sized to the bounds.</summary>
    public class AnyControlEditPainter : BaseEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            var c = (info.ViewInfo.Item as RepositoryItemAnyControl)?.Control;
            var r = info.ViewInfo.Bounds;
            if (c == null || r.Width <= 0 || r.Height <= 0) return;
            c.Size = r.Size;
            using (var bm = new Bitmap(r.Width, r.Height)) { c.DrawToBitmap(bm, new Rectangle(Point.Empty, r.Size)); info.Graphics.DrawImage(bm, r.Location); }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        /// <summary>The editor's name under which it is registered: the item's type name without "RepositoryItem".</summary>
        public virtual string EditorTypeName => GetType().Name.StartsWith("RepositoryItem") ? GetType().Name.Substring(14) : GetType().Name;

        /// <summary>Takes another item's display settings.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            ReadOnly = item.ReadOnly;
            NullText = item.NullText;
            DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            var a = item.Appearance;
            if (a.Options.UseFont) Appearance.Font = a.Font;
            if (a.Options.UseForeColor) Appearance.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) Appearance.BackColor = a.BackColor;
            Appearance.TextOptions.HAlignment = a.TextOptions.HAlignment;
        }

        EditorClassInfo Registered => EditorRegistrationInfo.Default.Editors[EditorTypeName];

        /// <summary>A view info of the registered type (its constructor takes the item), else a plain one.</summary>
        public virtual BaseEditViewInfo CreateViewInfo()
        {
            var t = Registered?.ViewInfoType;
            return t == null ? new BaseEditViewInfo(this)
                : (BaseEditViewInfo)Activator.CreateInstance(t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        public virtual BaseEditPainter CreatePainter() => Registered?.Painter ?? new BaseEditPainter();

        /// <summary>True when a registered painter of the program's own draws this item's cells.</summary>
        internal bool HasOwnPainter => Registered?.Painter != null;
    }

    public class RepositoryItemAnyControl : RepositoryItem
    {
        Control control;
        public Control Control { get => control; set { control = value; OnChanged(); } }
        public override string EditorTypeName => "AnyControlEdit";
    }
}

namespace DevExpress.XtraEditors.CustomEditor
{
    /// <summary>An editor showing the Properties.Control; its repository item is of the type registered under its name.</summary>
    public class AnyControlEdit : BaseEdit
    {
        BaseEditViewInfo viewInfo;
        protected override RepositoryItem CreateRepositoryItem()
        {
            var t = EditorRegistrationInfo.Default.Editors[EditorTypeName]?.PropertiesType;
            return t != null ? (RepositoryItem)Activator.CreateInstance(t) : new RepositoryItemAnyControl();
        }
        public new RepositoryItemAnyControl Properties => (RepositoryItemAnyControl)base.Properties;
        public override string EditorTypeName => "AnyControlEdit";
        protected internal BaseEditViewInfo ViewInfo => viewInfo ?? (viewInfo = Properties.CreateViewInfo());
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var c = Properties.Control;
            if (c != null && c.Parent != this) { c.Dock = DockStyle.Fill; Controls.Add(c); }
        }
    }
}
