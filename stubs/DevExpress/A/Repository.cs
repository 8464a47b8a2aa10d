// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): the editors' settings ("Properties"), also usable as grid column editors.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
            AppearanceDisabled.Changed += (s, e) => OnChanged();
            AppearanceReadOnly.Changed += (s, e) => OnChanged();
        }
        /// <summary>The editor whose Properties this is (null for a grid's repository item).</summary>
        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public string AccessibleName { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public string NullText { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal bool Initializing;
        public void BeginInit() => Initializing = true;
        public void EndInit() { Initializing = false; OnChanged(); }
        protected void OnChanged() { OwnerEdit?.OnPropertiesChanged(); }

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEnter(object sender) => Enter?.Invoke(sender, EventArgs.Empty);
        internal void RaiseLeave(object sender) => Leave?.Invoke(sender, EventArgs.Empty);
        internal bool HasEnterLeave => Enter != null || Leave != null;
        internal bool HasCustomDisplayText => CustomDisplayText != null;
        internal void RaiseCustomDisplayText(object sender, CustomDisplayTextEventArgs e) => CustomDisplayText?.Invoke(sender, e);

        /// <summary>Text shown for a value: DisplayFormat, then the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            var e = new CustomDisplayTextEventArgs(editValue, DisplayFormat.GetDisplayText(editValue));
            RaiseCustomDisplayText(this, e);
            return e.DisplayText;
        }
        /// <summary>A new editor using this item as its Properties (for in-place editing).</summary>
        public virtual BaseEdit CreateEditor() => new BaseEdit(this);
        internal EventHandlerList EventList => Events;
    }

    public class ContextImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ContextImageAlignment Alignment { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar; CharacterCasing casing;
        public RepositoryItemTextEdit() { MaskSettings.Changed += (s, e) => OnChanged(); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool UseMaskAsDisplayFormat { get; set; }
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool AutoComplete { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public Padding Padding { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public override BaseEdit CreateEditor() => new TextEdit(this);

        /// <summary>Numeric masks ("n0", "###,###,##0") also format the shown value; a simple mask ("999-999") does not.</summary>
        public override string GetDisplayText(object editValue)
        {
            string mask = MaskSettings.Get("MaskManagerType") as Type == typeof(DevExpress.Data.Mask.RegExpMaskManager) ? null   // a regular expression only limits typing
                : MaskSettings.MaskExpression ?? (Mask.MaskType == MaskType.Numeric ? Mask.EditMask : null);
            bool numeric = mask != null && (System.Text.RegularExpressions.Regex.IsMatch(mask, "^[A-Za-z][0-9]{0,2}$") || mask.IndexOfAny(new[] { '0', '#' }) >= 0);
            if (string.IsNullOrEmpty(DisplayFormat.FormatString) && numeric && editValue != null && editValue != DBNull.Value
                && decimal.TryParse(editValue.ToString(), out var d))
            {
                try { editValue = d.ToString(mask.Replace("%%", "\\%")); var e = new CustomDisplayTextEventArgs(editValue, (string)editValue); RaiseCustomDisplayText(this, e); return e.DisplayText; }
                catch (FormatException) { }
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnChanged();
            Buttons.Owner = this;
            if (DefaultButton) Buttons.Add(new EditorButton { IsDefault = true });
        }
        protected virtual bool DefaultButton => true;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        public override BaseEdit CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.Combo) { IsDefault = true }); }
        protected override bool DefaultButton => false;
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool ImmediatePopup { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public int PopupWidth { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemSelected { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemHighlight { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemDisabled { get; } = new AppearanceObject();
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal bool RaiseQueryPopUp(object s) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(s, e); return !e.Cancel; }
        internal bool RaiseQueryCloseUp(object s) { var e = new CancelEventArgs(); QueryCloseUp?.Invoke(s, e); return !e.Cancel; }
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
        /// <summary>
        /// Closed always reports PopupCloseMode.Normal in this stub, whereas DevExpress passes the
        /// way the popup actually closed, such as Cancel.
        /// </summary>
        internal void RaiseClosed(object s) => Closed?.Invoke(s, new ClosedEventArgs(PopupCloseMode.Normal));
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public new bool AutoComplete { get; set; } = true;
        public DevExpress.Utils.ContextItemCollection ContextButtons { get; } = new DevExpress.Utils.ContextItemCollection();
        public event EventHandler SelectedIndexChanged;
        /// <summary>
        /// Handlers added to SelectedValueChanged are stored on SelectedIndexChanged in this stub,
        /// so they run exactly when SelectedIndexChanged is raised; in DevExpress the combo box's
        /// SelectedValueChanged and SelectedIndexChanged are two separate events.
        /// </summary>
        public event EventHandler SelectedValueChanged { add => SelectedIndexChanged += value; remove => SelectedIndexChanged -= value; }
        public event DrawItemEventHandler DrawItem;
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
        internal bool HasDrawItem => DrawItem != null;
        internal void RaiseDrawItem(object s, DrawItemEventArgs e) => DrawItem?.Invoke(s, e);
        public override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override BaseEdit CreateEditor() => new ImageComboBoxEdit(this);
        public override string GetDisplayText(object editValue) => base.GetDisplayText(Items.GetItem(editValue)?.Description ?? editValue);
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal void RaiseProcessNewValue(object s, ProcessNewValueEventArgs e) => ProcessNewValue?.Invoke(s, e);

        /// <summary>The rows of DataSource (DataTable/DataView rows as DataRowView, or list items).</summary>
        public System.Collections.IList GetRows()
        {
            var list = new System.Collections.ArrayList();
            object src = dataSource is System.Data.DataTable t ? t.DefaultView : dataSource is System.Data.DataSet ds && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : dataSource;
            if (src is System.Collections.IEnumerable en) foreach (var r in en) list.Add(r);
            return list;
        }
        public static object GetFieldValue(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            if (row is System.Data.DataRowView rv) return rv.Row.Table.Columns.Contains(field) ? rv[field] : null;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            var p = TypeDescriptor.GetProperties(row)[field];
            return p?.GetValue(row);
        }
        public object GetRowByKeyValue(object key)
        {
            foreach (var r in GetRows()) { var v = GetFieldValue(r, ValueMember); if (Equals(v, key) || (v != null && key != null && v.ToString() == key.ToString())) return r; }
            return null;
        }
        public object GetDisplayValueByKeyValue(object key) => GetFieldValue(GetRowByKeyValue(key), DisplayMember);
        public object GetKeyValueByDisplayText(string text)
        {
            foreach (var r in GetRows()) if (Convert.ToString(GetFieldValue(r, DisplayMember)) == text) return GetFieldValue(r, ValueMember);
            return null;
        }
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? GetFieldValue(rows[rowIndex], fieldName) : null;
        }
        public override string GetDisplayText(object editValue)
        {
            var row = GetRowByKeyValue(editValue);
            return base.GetDisplayText(row == null ? (editValue == null || editValue == DBNull.Value ? NullText : null) : GetFieldValue(row, DisplayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { NullText = "[EditValue is null]"; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public BestFitMode BestFitMode { get; set; }
        /// <summary>
        /// PopulateColumns has an empty body in this stub and leaves Columns as it is, whereas
        /// DevExpress fills Columns with one column per field found in DataSource.
        /// </summary>
        public void PopulateColumns() { }
        public override BaseEdit CreateEditor() => new LookUpEdit(this);
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed += (s, e) => OnChanged(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool ShowButtons { get; set; } = true;
        public override BaseEdit CreateEditor() => new CheckedComboBoxEdit(this);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { CalendarTimeProperties.Buttons.Clear(); }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public CalendarView CalendarView { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public CalendarAppearance AppearanceCalendar { get; } = new CalendarAppearance();
        public event EventHandler DateTimeChanged;
        internal void RaiseDateTimeChanged(object s) => DateTimeChanged?.Invoke(s, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new DateEdit(this);
        public override string GetDisplayText(object editValue)
        {
            string f = DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f)) f = Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "d";
            return base.GetDisplayText(editValue is DateTime d ? d.ToString(f) : editValue);
        }
    }
    public enum CalendarView { Default, Classic, Vista, TouchUI }
    public class CalendarAppearance
    {
        public AppearanceObject DayCellToday { get; } = new AppearanceObject();
        public AppearanceObject DayCellSelected { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor() => new TimeEdit(this);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public event SpinEventHandler Spin;
        internal void RaiseSpin(object s, SpinEventArgs e) => Spin?.Invoke(s, e);
        public override BaseEdit CreateEditor() => new SpinEdit(this);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public int LinesCount { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public override BaseEdit CreateEditor() => new MemoEdit(this);
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
        public Color SvgColorUnchecked { get; set; }
        public Color SvgColorGrayed { get; set; }
        public int SvgImageSize { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public bool FullFocusRect { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckStateChanged(object s) => CheckStateChanged?.Invoke(s, EventArgs.Empty);
        internal void RaiseCheckedChanged(object s) => CheckedChanged?.Invoke(s, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new CheckEdit(this);
        /// <summary>
        /// The display text in this stub is always the fixed word Checked or Unchecked, and any
        /// value other than ValueChecked, including ValueGrayed and null, gives Unchecked;
        /// DisplayValueChecked and DisplayValueUnchecked are never read, whereas DevExpress uses
        /// them as the text of those states.
        /// </summary>
        public override string GetDisplayText(object editValue) => Equals(editValue, ValueChecked) ? "Checked" : "Unchecked";
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnChanged(); } }
        public int ColumnIndent { get; set; }
        public RadioItemVertAlignment ItemVertAlignment { get; set; }
        public RadioItemHorzAlignment ItemHorzAlignment { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new RadioGroup(this);
    }

    public class PictureEditCaption
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Padding ContentPadding { get; set; }
        public Point Offset { get; set; }
        public string Text { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public PictureEditCaption Caption { get; } = new PictureEditCaption();
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public DefaultBoolean AllowZoom { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public override BaseEdit CreateEditor() => new PictureEdit(this);
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The repository items of a grid or other container.</summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }
}
