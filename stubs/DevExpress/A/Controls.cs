// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons, item collections, enums and event types.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    /// <summary>
    /// Only some of the DevExpress button kinds are listed here (OK, Minus and SpinUp are among
    /// those missing), and in another order, so a kind's numeric value in this stub need not match
    /// the library's.
    /// </summary>
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, Close, Plus, Up, Down, Left, Right, DropDown, SpinDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Default, Checkbox, Radio, Style1, Style2, Style3, UltraFlat, UserDefined }
    public enum CheckBoxStyle { Default, Auto, CheckBox2, Custom, SvgCaption, SvgCheckBox1, SvgCheckBox2, SvgCheckBox4, SvgToggle1, SvgToggle2, SvgToggle4 }
    public enum PaintStyles { Default, Light }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchVertical }
    public enum StyleIndeterminate { Grayed, Unchecked }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    public class EditorButtonImageOptions
    {
        public bool EnableTransparency { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            // This stub stores no appearance argument, nor superTip or toolTipAnchor. DevExpress
            // applies the normal, hovered, pressed and disabled appearances and the super tip to
            // the button.
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        /// <summary>
        /// Of this overload's arguments, imageAlignment and appearance are not applied in this
        /// stub. DevExpress uses them for the button's image placement and look.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, AppearanceObject appearance)
            : this(kind, caption, width, enabled, visible, isLeft, null, shortcut, appearance, null, null, null, null, null, null, ToolTipAnchor.Default) { ImageOptions.Image = image; }
        public ButtonPredefines Kind { get; set; }
        public int Width { get; set; } = -1;
        bool enabled = true, visible = true;
        string caption = "";
        public string Caption { get => caption; set { caption = value; Changed?.Invoke(); } }
        internal Action Changed;
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index { get; internal set; }
        internal bool IsDefault;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler Changed;
        internal DevExpress.XtraEditors.Repository.RepositoryItem Owner;
        /// <summary>A designer's list (added between its editor's BeginInit and EndInit) takes the place of the default button.</summary>
        public void AddRange(EditorButton[] buttons)
        {
            if (Owner != null && Owner.Initializing) for (int i = Count - 1; i >= 0; i--) if (this[i].IsDefault) RemoveAt(i);
            foreach (var b in buttons) Add(b);
        }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Renumber(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Renumber(); }
        protected override void ClearItems() { base.ClearItems(); Renumber(); }
        void Renumber() { for (int i = 0; i < Count; i++) this[i].Index = i; Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Items of a combo, radio or checked list; Changed lets the owning editor refill its control.</summary>
    public class ItemCollectionBase<T> : Collection<T>
    {
        int updating;
        public event EventHandler Changed;
        public void AddRange(T[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void AddRange(System.Collections.ICollection items) { BeginUpdate(); foreach (T i in items) Add(i); EndUpdate(); }
        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating <= 0) { updating = 0; OnChanged(); } }
        protected void OnChanged() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ComboBoxItemCollection : ItemCollectionBase<object> { }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }
    public class RadioGroupItemCollection : ItemCollectionBase<RadioGroupItem>
    {
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value) || (this[i].Value != null && value != null && this[i].Value.ToString() == value.ToString())) return i;
            return -1;
        }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex = -1) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem(object value) : this(value?.ToString(), value) { }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }
    public class ImageComboBoxItemCollection : ItemCollectionBase<ImageComboBoxItem>
    {
        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
        public ImageComboBoxItem GetItem(object value) { foreach (var i in this) if (Equals(i.Value, value)) return i; return null; }
    }

    public class ListBoxItem
    {
        public object Value { get; set; }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : this(value, null, CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled = true)
        { Value = value; Description = description; this.checkState = checkState; Enabled = enabled; }
        public string Description { get; set; }
        CheckState checkState;
        internal EventHandler Owner;
        public CheckState CheckState { get => checkState; set { if (checkState == value) return; checkState = value; Owner?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }
    public class CheckedListBoxItemCollection : ItemCollectionBase<CheckedListBoxItem>
    {
        /// <summary>Raised when an item's CheckState changes.</summary>
        public event EventHandler ItemChanged;
        protected override void InsertItem(int index, CheckedListBoxItem item) { item.Owner = (s, e) => ItemChanged?.Invoke(s, e); base.InsertItem(index, item); }
        public void Add(object value) => base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public void Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public void Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public void Add(object value, string description, CheckState checkState, bool enabled) => Add(new CheckedListBoxItem(value, description, checkState, enabled));
        public List<object> GetCheckedValues() { var l = new List<object>(); foreach (var i in this) if (i.CheckState == CheckState.Checked) l.Add(i.Value); return l; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        /// <summary>
        /// The allowSort argument is dropped, and this stub has no AllowSort property at all.
        /// DevExpress's LookUpColumnInfo keeps it as the column's AllowSort setting.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) : this(fieldName, caption, width)
        { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }
    public class LookUpColumnInfoCollection : ItemCollectionBase<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool accept = true) { Value = value; AcceptValue = accept; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
        public bool Handled { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}
