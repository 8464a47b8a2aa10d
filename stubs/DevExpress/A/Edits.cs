// Stand-in for DevExpress (DevExpress.XtraEditors): the editors, each hosting the nearest Windows Forms control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the editors: holds EditValue and Properties, hosts an inner control (Inner) that shows the value.</summary>
    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;
        protected Control Inner;
        protected bool Syncing;

        public BaseEdit() : this(null) { }
        public BaseEdit(RepositoryItem item)
        {
            properties = item ?? CreateRepositoryItem();
            if (item == null) properties.OwnerEdit = this;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Inner = CreateInner();
            if (Inner != null)
            {
                Inner.Dock = DockStyle.Fill;
                Inner.KeyDown += (s, e) => OnKeyDown(e);
                Inner.KeyUp += (s, e) => OnKeyUp(e);
                Inner.KeyPress += (s, e) => OnKeyPress(e);
                Inner.Click += (s, e) => { OnClick(e); properties.RaiseClick(this); };
                Inner.DoubleClick += (s, e) => OnDoubleClick(e);
                Inner.MouseDown += (s, e) => OnMouseDown(e);
                Inner.MouseUp += (s, e) => OnMouseUp(e);
                Inner.MouseClick += (s, e) => OnMouseClick(e);
                Inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
                Inner.MouseMove += (s, e) => OnMouseMove(e);
                Inner.MouseEnter += (s, e) => OnMouseEnter(e);
                Inner.MouseLeave += (s, e) => OnMouseLeave(e);
                Inner.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
                Controls.Add(Inner);
            }
            OnPropertiesChanged();
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInner() => null;
        public RepositoryItem Properties => properties;

        public object OldEditValue { get; private set; }
        /// <summary>The value an in-place editor opens with (no events).</summary>
        internal void InitEditValue(object value) { editValue = OldEditValue = value; UpdateInnerSafe(); }
        public bool IsModified { get; set; }
        /// <summary>
        /// Only stored here and never shown, where the library draws an error icon beside the
        /// editor while ErrorText is set.
        /// </summary>
        public string ErrorText { get; set; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public bool InplaceType { get; set; }
        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }
        public virtual string EditorTypeName => GetType().Name;
        public virtual void Clear() => EditValue = null;

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }

        [Bindable(true)]
        public virtual object EditValue { get => editValue; set => SetEditValue(value); }

        /// <summary>Takes a new value (from code or the inner control): EditValueChanging may cancel it; then the control is updated and EditValueChanged raised.</summary>
        protected bool SetEditValue(object value)
        {
            if (Equals(editValue, value)) return true;
            var e = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, e);
            if (e.Cancel) { UpdateInnerSafe(); return false; }
            OldEditValue = editValue;
            editValue = e.NewValue;
            IsModified = true;
            UpdateInnerSafe();
            OnEditValueChanged();
            return true;
        }
        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this);
            base.OnTextChanged(EventArgs.Empty);
        }
        void UpdateInnerSafe() { if (Syncing) return; Syncing = true; try { UpdateInner(); } finally { Syncing = false; } }
        /// <summary>Shows EditValue in the inner control.</summary>
        protected virtual void UpdateInner() { }

        public override string Text { get => DisplayText; set => EditValue = value; }
        public virtual string DisplayText => properties.GetDisplayText(editValue);

        /// <summary>Properties changed (ReadOnly, items, appearance...): refresh the inner control.</summary>
        internal protected virtual void OnPropertiesChanged()
        {
            if (Inner == null) return;
            var a = properties.Appearance;
            if (a.Options.UseFont) Inner.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) Inner.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) Inner.BackColor = a.BackColor; // the inner box takes no see-through colour
            UpdateInnerSafe();
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled && !(this is MemoEdit)) { e.Handled = e.SuppressKeyPress = true; Parent?.SelectNextControl(this, true, true, true, true); }
        }
        public new bool Focused => base.Focused || ContainsFocus;
        public virtual void SelectAll() { }
        public virtual void Reset() => EditValue = null;
        public bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        /// <summary>
        /// An empty body here: message and key are ignored, where the library feeds the key to the
        /// editor as if it had been typed.
        /// </summary>
        public void SendKey(object message, KeyPressEventArgs e) { }
        public virtual string GetDisplayText(object value) => properties.GetDisplayText(value);
    }

    /// <summary>The box a TextEdit types in.</summary>
    public class TextBoxMaskBox : TextBox { }

    public class TextEdit : BaseEdit
    {
        public TextEdit() { }
        public TextEdit(RepositoryItemTextEdit item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override Size DefaultSize => new Size(100, 20);
        /// <summary>Raised when the mouse wheel spins the value.</summary>
        public event SpinEventHandler Spin;
        protected override Control CreateInner()
        {
            var t = new TextBoxMaskBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            t.TextChanged += (s, e) => { if (!Syncing) { Syncing = true; try { if (!SetEditValue(ParseText(t.Text))) UpdateInner(); } finally { Syncing = false; } } };
            t.Enter += (s, e) => { if (Editing != Shown) { Syncing = true; t.Text = Editing; Syncing = false; } };
            t.Leave += (s, e) => { Syncing = true; UpdateInner(); Syncing = false; };
            return t;
        }
        /// <summary>The box the text is typed in (null for editors that show their value another way).</summary>
        public TextBoxMaskBox MaskBox => Inner as TextBoxMaskBox;
        string Editing => EditValue == null || EditValue == DBNull.Value ? "" : EditValue is IFormattable && Properties.EditFormat.FormatString != "" ? Properties.EditFormat.GetDisplayText(EditValue) : EditValue.ToString();
        string Shown => MaskBox?.Text;
        /// <summary>
        /// The text is taken as typed: Properties.Mask and MaskSettings are not applied to input
        /// here, whereas the library's masks restrict what can be typed and convert it to the
        /// mask's value type.
        /// </summary>
        protected virtual object ParseText(string text) => text;
        protected override void UpdateInner()
        {
            if (MaskBox == null) return;
            string s = MaskBox.Focused ? Editing : DisplayText;
            if (MaskBox.Text != s) MaskBox.Text = s;
        }
        protected internal override void OnPropertiesChanged()
        {
            if (MaskBox != null)
            {
                MaskBox.ReadOnly = Properties.ReadOnly;
                // MaxLength 0 gives the TextBox default of 32767 characters, a cap the library's
                // TextEdit does not have, since 0 there means no limit.
                MaskBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                MaskBox.PasswordChar = Properties.PasswordChar;
                MaskBox.CharacterCasing = Properties.CharacterCasing;
                MaskBox.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
                var h = Properties.Appearance.TextOptions.HAlignment;
                MaskBox.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            base.OnPropertiesChanged();
        }
        public int SelectionStart { get => MaskBox?.SelectionStart ?? 0; set { if (MaskBox != null) MaskBox.SelectionStart = value; } }
        public int SelectionLength { get => MaskBox?.SelectionLength ?? 0; set { if (MaskBox != null) MaskBox.SelectionLength = value; } }
        public string SelectedText { get => MaskBox?.SelectedText ?? ""; set { if (MaskBox != null) MaskBox.SelectedText = value; } }
        public void Select(int start, int length) => MaskBox?.Select(start, length);
        public override void SelectAll() => MaskBox?.SelectAll();
        public void DeselectAll() => MaskBox?.DeselectAll();
        public void ScrollToCaret() => MaskBox?.ScrollToCaret();
        public void Copy() => MaskBox?.Copy();
        public void Paste() => MaskBox?.Paste();
        public void Cut() => MaskBox?.Cut();
        public void Undo() => MaskBox?.Undo();
    }

    /// <summary>A text box with buttons on its right (Properties.Buttons).</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public ButtonEdit() { Controls.Add(strip); strip.SendToBack(); RebuildButtons(); }
        public ButtonEdit(RepositoryItemButtonEdit item) : base(item) { Controls.Add(strip); strip.SendToBack(); RebuildButtons(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        /// <summary>Buttons the inner control already draws (a combo's arrow) are not added again.</summary>
        protected virtual bool ShowsButton(EditorButton b) => true;
        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
        }
        protected virtual void OnButtonClick(EditorButton button) => PerformClick(button);
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (MaskBox != null) MaskBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            if (MaskBox != null && Properties.TextEditStyle == TextEditStyles.DisableTextEditor) MaskBox.ReadOnly = true;
            RebuildButtons();
        }
        void RebuildButtons()
        {
            if (strip == null) return;
            strip.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible || !ShowsButton(b)) continue;
                var eb = b;
                var img = b.ImageOptions.Image;
                Func<bool> glyph = () => Glyph(eb);
                var btn = new Label   // a label, not a button: Mono draws no text on a button lower than its text and margins (a 19 px calendar combo)
                {
                    TextAlign = ContentAlignment.MiddleCenter,
                    Text = img != null ? "" : Sign(b),
                    Image = img, Enabled = b.Enabled, Margin = Padding.Empty, TabStop = false,
                    Width = b.Width > 0 ? b.Width : Math.Max(20, !glyph() ? 20 : TextRenderer.MeasureText(b.Caption, Font).Width + 8),
                    Height = Math.Max(Height, 18)
                };
                eb.Changed = () => { btn.Enabled = eb.Enabled; btn.Visible = eb.Visible; if (img == null && glyph()) btn.Text = eb.Caption; };
                btn.Click += (s, e) => { if (!Properties.ReadOnly || eb.Kind == ButtonPredefines.Glyph || !(this is PopupBaseEdit)) OnButtonClick(eb); };   // read-only blocks the text and a drop-down, not a button edit's buttons
                strip.Controls.Add(btn);
            }
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (strip != null) foreach (Control c in strip.Controls) c.Height = Height; }
        /// <summary>What a button shows: a caption shows only on a Glyph button; the others draw their kind's sign.</summary>
        static bool Glyph(EditorButton b) => b.Kind == ButtonPredefines.Glyph && !string.IsNullOrEmpty(b.Caption);
        internal static string Sign(EditorButton b) => Glyph(b) ? b.Caption : b.Kind == ButtonPredefines.Ellipsis ? "…" : b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown ? "▼" : b.Kind == ButtonPredefines.Plus ? "+" : b.Kind == ButtonPredefines.Delete || b.Kind == ButtonPredefines.Close ? "×" : b.Kind == ButtonPredefines.Up ? "▲" : b.Kind == ButtonPredefines.Down || b.Kind == ButtonPredefines.SpinDown ? "▼" : b.Kind == ButtonPredefines.Left ? "◀" : b.Kind == ButtonPredefines.Right ? "▶" : "";
    }

    /// <summary>Editors with a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        public PopupBaseEdit() { }
        public PopupBaseEdit(RepositoryItemPopupBase item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected override bool ShowsButton(EditorButton b) => b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown;
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        public virtual bool IsPopupOpen => Inner is ComboBox c && c.DroppedDown;
        /// <summary>
        /// Only a ComboBox inner control opens: for an editor hosting another control (a DateEdit's
        /// picker) ShowPopup does nothing and IsPopupOpen stays false, unlike the library, which
        /// opens that editor's popup.
        /// </summary>
        public virtual void ShowPopup() { if (Inner is ComboBox c && Properties.RaiseQueryPopUp(this)) c.DroppedDown = true; }
        public virtual void ClosePopup() { if (Inner is ComboBox c) c.DroppedDown = false; }
        /// <summary>
        /// The same as ClosePopup here, so CloseUp still passes the current EditValue; the
        /// library's CancelPopup closes without taking the popup's value.
        /// </summary>
        public void CancelPopup() => ClosePopup();
        /// <summary>The drop-down window (null: the inner ComboBox draws its own list).</summary>
        public Form PopupWindow => null;
        /// <summary>A ComboBox showing the list; its drop-down raises QueryPopUp/Popup and CloseUp/Closed.</summary>
        protected ComboBox CreateCombo()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            c.DropDown += (s, e) => { if (!Properties.RaiseQueryPopUp(this)) BeginInvoke((Action)(() => c.DroppedDown = false)); else Properties.RaisePopup(this); };
            c.DropDownClosed += (s, e) => { Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue)); Properties.RaiseClosed(this); };
            return c;
        }
    }

    /// <summary>A combo of Properties.Items; EditValue is the selected item (or the typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() { }
        public ComboBoxEdit(RepositoryItemComboBox item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        /// <summary>
        /// Handlers are added to SelectedIndexChanged, so they run exactly when it does; text typed
        /// into the box changes EditValue through TextUpdate without raising either, while the
        /// library keeps SelectedValueChanged as an event of its own.
        /// </summary>
        public event EventHandler SelectedValueChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event DrawItemEventHandler DrawItem { add => Properties.DrawItem += value; remove => Properties.DrawItem -= value; }
        protected ComboBox Combo => (ComboBox)Inner;
        protected override Control CreateInner()
        {
            var c = CreateCombo();
            c.SelectedIndexChanged += (s, e) => { if (!Syncing) { Syncing = true; try { SetEditValue(ItemValue(c.SelectedIndex)); } finally { Syncing = false; } Properties.RaiseSelectedIndexChanged(this); } };
            c.TextUpdate += (s, e) => { if (!Syncing) { Syncing = true; try { SetEditValue(c.Text); } finally { Syncing = false; } } };
            c.DrawItem += (s, e) => Properties.RaiseDrawItem(this, e);
            return c;
        }
        /// <summary>The items shown, and the value each stands for.</summary>
        protected virtual IList ItemList => Properties.Items;
        protected virtual object ItemValue(int index) => index >= 0 && index < ItemList.Count ? ItemList[index] : null;
        protected int IndexOfValue(object value)
        {
            for (int i = 0; i < ItemList.Count; i++) { var v = ItemValue(i); if (Equals(v, value) || v != null && value != null && v.ToString() == value.ToString() && !(value is string) == !(v is string)) return i; }
            return -1;
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Inner is ComboBox c && !Syncing)
            {
                Syncing = true;
                try
                {
                    c.BeginUpdate(); c.Items.Clear();
                    foreach (var i in ItemList) c.Items.Add(i ?? "");
                    c.EndUpdate();
                    c.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                    c.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                    c.DrawMode = Properties.HasDrawItem ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
                    // A read-only combo is disabled here, so it greys out and cannot take the
                    // focus, where the library's read-only editor stays enabled and only blocks
                    // changes.
                    c.Enabled = !Properties.ReadOnly || Properties.AllowDropDownWhenReadOnly == DefaultBoolean.True;
                }
                finally { Syncing = false; }
            }
            base.OnPropertiesChanged();
        }
        protected override void UpdateInner()
        {
            var c = Combo; if (c == null) return;
            int i = IndexOfValue(EditValue);
            if (c.SelectedIndex != i) c.SelectedIndex = i;
            if (i < 0 && c.DropDownStyle == ComboBoxStyle.DropDown) c.Text = DisplayText;
        }
        public override string DisplayText { get { int i = IndexOfValue(EditValue); return i >= 0 ? Convert.ToString(ItemList[i]) : base.DisplayText; } }
        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set { if (value == SelectedIndex) return; SetEditValue(ItemValue(value)); Properties.RaiseSelectedIndexChanged(this); }
        }
        public object SelectedItem { get { int i = SelectedIndex; return i >= 0 ? ItemList[i] : null; } set => SelectedIndex = ItemList.IndexOf(value); }
        public override void SelectAll() => Combo?.SelectAll();
    }

    /// <summary>
    /// Items are listed as text only, with no image drawn beside them, unlike the library's image
    /// combo.
    /// </summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() { }
        public ImageComboBoxEdit(RepositoryItemImageComboBox item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList ItemList => Properties.Items;
        protected override object ItemValue(int index) => index >= 0 && index < Properties.Items.Count ? Properties.Items[index].Value : null;
        public new ImageComboBoxItem SelectedItem { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; } set => SelectedIndex = Properties.Items.IndexOf(value); }
    }

    /// <summary>A combo over the rows of Properties.DataSource: shows DisplayMember, EditValue is ValueMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        IList rows = new ArrayList();
        public LookUpEditBase() { }
        public LookUpEditBase(RepositoryItemLookUpEditBase item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public event ProcessNewValueEventHandler ProcessNewValue { add => Properties.ProcessNewValue += value; remove => Properties.ProcessNewValue -= value; }
        protected override Control CreateInner()
        {
            var c = CreateCombo();
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.SelectedIndexChanged += (s, e) => { if (!Syncing) { Syncing = true; try { if (!SetEditValue(c.SelectedIndex >= 0 ? RepositoryItemLookUpEditBase.GetFieldValue(rows[c.SelectedIndex], Properties.ValueMember) : null)) UpdateInner(); } finally { Syncing = false; } } };
            return c;
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Inner is ComboBox c && !Syncing)
            {
                Syncing = true;
                try
                {
                    rows = Properties.GetRows();
                    c.BeginUpdate(); c.Items.Clear();
                    foreach (var r in rows) c.Items.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetFieldValue(r, Properties.DisplayMember)));
                    c.EndUpdate();
                    // As in ComboBoxEdit, read-only disables the list here unless
                    // AllowDropDownWhenReadOnly is True.
                    c.Enabled = !Properties.ReadOnly || Properties.AllowDropDownWhenReadOnly == DefaultBoolean.True;
                }
                finally { Syncing = false; }
            }
            base.OnPropertiesChanged();
        }
        public int ItemIndex
        {
            get { for (int i = 0; i < rows.Count; i++) { var v = RepositoryItemLookUpEditBase.GetFieldValue(rows[i], Properties.ValueMember); if (Equals(v, EditValue) || v != null && EditValue != null && v.ToString() == EditValue.ToString()) return i; } return -1; }
            set => EditValue = value >= 0 && value < rows.Count ? RepositoryItemLookUpEditBase.GetFieldValue(rows[value], Properties.ValueMember) : null;
        }
        protected override void UpdateInner()
        {
            if (!(Inner is ComboBox c)) return;
            if (c.Items.Count != Properties.GetRows().Count) { Syncing = false; OnPropertiesChanged(); Syncing = true; }
            int i = ItemIndex;
            if (c.SelectedIndex != i) c.SelectedIndex = i;
        }
        public override string Text { get => DisplayText; set { var k = Properties.GetKeyValueByDisplayText(value); EditValue = k; } }
        public object GetSelectedDataRow() { int i = ItemIndex; return i >= 0 ? rows[i] : null; }
        public object GetColumnValue(string fieldName) => RepositoryItemLookUpEditBase.GetFieldValue(GetSelectedDataRow(), fieldName);
    }

    /// <summary>
    /// The drop-down here is LookUpEditBase's plain list of DisplayMember texts, not the library's
    /// popup grid with columns and headers.
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() { }
        public LookUpEdit(RepositoryItemLookUpEdit item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    /// <summary>DateTimePicker-based date editor; EditValue is a DateTime or null (shown blank).</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() { }
        public DateEdit(RepositoryItemDateEdit item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public event EventHandler DateTimeChanged { add => Properties.DateTimeChanged += value; remove => Properties.DateTimeChanged -= value; }
        protected DateTimePicker Picker => Inner as DateTimePicker;
        /// <summary>
        /// The calendar is the DateTimePicker's own: opening or closing it raises none of
        /// QueryPopUp, Popup, CloseUp or Closed, which the library raises for its calendar popup.
        /// </summary>
        protected override Control CreateInner()
        {
            var p = NewPicker(); p.Format = DateTimePickerFormat.Custom;
            p.ValueChanged += (s, e) => { if (!Syncing) { Syncing = true; try { SetEditValue(PickerValue(p.Value)); } finally { Syncing = false; } } };
            p.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !Properties.ReadOnly) EditValue = null; };
            return p;
        }
        protected virtual DateTimePicker NewPicker() => new DateTimePicker();
        protected virtual DateTime PickerValue(DateTime v) => v.Date;
        protected virtual string PickerFormat
        {
            get
            {
                string f = Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
                return string.IsNullOrEmpty(f) || f.Length == 1 ? "yyyy-MM-dd" : f;
            }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseDateTimeChanged(this); }
        protected override void UpdateInner()
        {
            var p = Picker; if (p == null) return;
            p.CustomFormat = EditValue is DateTime ? PickerFormat : " ";
            // Read-only disables the picker here, greying it out, where the library keeps a
            // read-only DateEdit enabled.
            p.Enabled = !Properties.ReadOnly;
            if (EditValue is DateTime d && d >= p.MinDate && d <= p.MaxDate && p.Value != d) p.Value = d;
        }
        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value is string s ? (DateTime.TryParse(s, out var d) ? (object)d : null) : value == DBNull.Value ? null : value;
        }
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        /// <summary>
        /// Typed DateTime here and equal to DateTime; the library's DateTimeOffset property is a
        /// DateTimeOffset.
        /// </summary>
        public DateTime DateTimeOffset => DateTime;
    }

    /// <summary>A time picker; as the real one, it opens on today's 00:00 rather than empty.</summary>
    public class TimeEdit : DateEdit
    {
        public TimeEdit() { InitEditValue(DateTime.Today); }
        /// <summary>
        /// The item given is ignored: base(null) makes a new repository item, a
        /// RepositoryItemDateEdit, since TimeEdit does not override CreateRepositoryItem, so
        /// settings on the item never reach this editor, unlike the library, which uses the item
        /// passed.
        /// </summary>
        public TimeEdit(RepositoryItemTimeEdit item) : base(null) { InitEditValue(DateTime.Today); }
        protected override DateTime PickerValue(DateTime v) => v;
        protected override string PickerFormat
        {
            get { string m = Properties.MaskSettings.MaskExpression ?? Properties.Mask.EditMask; return string.IsNullOrEmpty(m) || m.Length == 1 ? "HH:mm" : m; }
        }
        protected override Control CreateInner() { var p = (DateTimePicker)base.CreateInner(); p.ShowUpDown = true; return p; }
        protected override DateTimePicker NewPicker() => new TimePicker();
        /// <summary>Typed as into the real editor's HH:mm mask: two digits, or one and a ':', move on to the next part ("0930" and "9:30" are 09:30; Mono's picker kept the hour).</summary>
        class TimePicker : DateTimePicker
        {
            int digits;
            protected override void OnMouseDown(MouseEventArgs e) { digits = 0; base.OnMouseDown(e); }
            protected override void OnKeyDown(KeyEventArgs e) { if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) digits = 0; base.OnKeyDown(e); }
            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                base.OnKeyPress(e);
                if (char.IsDigit(e.KeyChar) ? ++digits == 2 : e.KeyChar == ':' && digits == 1) OnKeyDown(new KeyEventArgs(Keys.Right));
            }
        }
        /// <summary>The picker's own arrows are the time's spin buttons: no button beside them narrows the box over its minutes.</summary>
        protected override bool ShowsButton(EditorButton b) => false;
        public DateTime Time { get => DateTime; set => DateTime = value; }
        /// <summary>The time as its mask shows it ("HH:mm" where none is set), unless a display format is given.</summary>
        public override string DisplayText => EditValue is DateTime d && string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? d.ToString(PickerFormat) : base.DisplayText;
    }

    /// <summary>NumericUpDown-based number editor; EditValue is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        class Spinner : NumericUpDown
        {
            public SpinEdit Owner;
            public override void UpButton() { var e = new SpinEventArgs(true); Owner.Properties.RaiseSpin(Owner, e); if (!e.Handled) base.UpButton(); }
            public override void DownButton() { var e = new SpinEventArgs(false); Owner.Properties.RaiseSpin(Owner, e); if (!e.Handled) base.DownButton(); }
            public void Commit() => ValidateEditText();
        }
        public SpinEdit() { }
        public SpinEdit(RepositoryItemSpinEdit item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public event SpinEventHandler Spin { add => Properties.Spin += value; remove => Properties.Spin -= value; }
        public event EventHandler ValueChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }
        /// <summary>
        /// Every button in Properties.Buttons is hidden, including any added besides the spin pair;
        /// the NumericUpDown's arrows stand in for the spin buttons, where the library shows each
        /// button of the collection.
        /// </summary>
        protected override bool ShowsButton(EditorButton b) => false;
        // the number typed is taken before Leave, as the real editor posts it (a grid cell's editor is closed on Leave)
        protected override void OnLeave(EventArgs e) { (Inner as Spinner)?.Commit(); base.OnLeave(e); }
        protected override Control CreateInner()
        {
            var n = new Spinner { Owner = this, Maximum = decimal.MaxValue, Minimum = decimal.MinValue };
            n.ValueChanged += (s, e) => { if (!Syncing) { Syncing = true; try { SetEditValue(n.Value); } finally { Syncing = false; } } };
            return n;
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Inner is NumericUpDown n)
            {
                bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
                n.Minimum = limited ? Properties.MinValue : decimal.MinValue;
                n.Maximum = limited ? Properties.MaxValue : decimal.MaxValue;
                n.Increment = Properties.Increment;
                // NumericUpDown.ReadOnly only blocks typing, and Spinner.UpButton and DownButton
                // do not check it, so a read-only SpinEdit still spins here, unlike the library's.
                n.ReadOnly = Properties.ReadOnly;
                n.ThousandsSeparator = (Properties.MaskSettings.MaskExpression ?? Properties.Mask.EditMask ?? "").StartsWith("n", StringComparison.OrdinalIgnoreCase);
                string m = Properties.MaskSettings.MaskExpression ?? Properties.Mask.EditMask;
                // Only the mask's first and last characters are read, where the library applies
                // the whole numeric mask: "n2" gives a thousands separator and 2 places, "n" gives
                // 0 places, and no mask gives 2 places for a float value or 0 otherwise, capped at
                // 10.
                n.DecimalPlaces = m != null && m.Length > 1 && char.IsDigit(m[m.Length - 1]) ? Math.Min(10, m[m.Length - 1] - '0') : Properties.IsFloatValue && string.IsNullOrEmpty(m) ? 2 : 0;
            }
            base.OnPropertiesChanged();
        }
        protected override void UpdateInner()
        {
            if (Inner is NumericUpDown n) { var v = Value; if (v < n.Minimum) v = n.Minimum; if (v > n.Maximum) v = n.Maximum; if (n.Value != v) n.Value = v; }
        }
        public override object EditValue { get => base.EditValue; set => base.EditValue = value == null || value == DBNull.Value ? (object)0m : Convert.ToDecimal(value is string s && s == "" ? 0 : value); }
        public decimal Value { get => EditValue == null ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { }
        public MemoEdit(RepositoryItemMemoEdit item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Control CreateInner() { var t = (TextBox)base.CreateInner(); t.Multiline = true; t.AcceptsReturn = true; return t; }
        protected internal override void OnPropertiesChanged()
        {
            if (MaskBox != null) { MaskBox.ScrollBars = Properties.ScrollBars; MaskBox.WordWrap = Properties.WordWrap; MaskBox.AcceptsTab = Properties.AcceptsTab; }
            base.OnPropertiesChanged();
        }
        public string[] Lines { get => MaskBox.Lines; set => Text = string.Join(Environment.NewLine, value); }
    }

    /// <summary>CheckBox-based editor: EditValue is ValueChecked / ValueUnchecked / ValueGrayed.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() { }
        public CheckEdit(RepositoryItemCheckEdit item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit { };
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged;
        protected override Size DefaultSize => new Size(75, 19);
        protected CheckBox Box => (CheckBox)Inner;
        protected override Control CreateInner()
        {
            var b = new CheckBox { AutoCheck = false };
            b.Click += (s, e) => { if (!Properties.ReadOnly) Toggle(); };
            return b;
        }
        protected internal virtual void Toggle()
        {
            if (Properties.RadioGroupIndex >= 0) { if (!Checked) Checked = true; return; }
            CheckState = Properties.AllowGrayed ? (CheckState == CheckState.Unchecked ? CheckState.Checked : CheckState == CheckState.Checked ? CheckState.Indeterminate : CheckState.Unchecked)
                : Checked ? CheckState.Unchecked : CheckState.Checked;
        }
        bool IsValue(object a, object b) => Equals(a, b) || a != null && b != null && a.ToString() == b.ToString();
        public CheckState CheckState
        {
            get => IsValue(EditValue, Properties.ValueChecked) ? CheckState.Checked : IsValue(EditValue, Properties.ValueUnchecked) || !Properties.AllowGrayed ? CheckState.Unchecked : CheckState.Indeterminate;
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
        }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public override object EditValue { get => base.EditValue ?? (Properties.AllowGrayed ? null : Properties.ValueUnchecked); set => base.EditValue = value; }
        protected override void OnEditValueChanged()
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls) if (c != this && c is CheckEdit ce && ce.Properties.RadioGroupIndex == Properties.RadioGroupIndex && ce.Checked) ce.Checked = false;
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            Properties.RaiseCheckStateChanged(this);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void UpdateInner() { if (Inner is CheckBox b) { b.CheckState = CheckState; b.Text = Properties.Caption; } }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected internal override void OnPropertiesChanged()
        {
            if (Inner is CheckBox b)
            {
                var h = Properties.Appearance.TextOptions.HAlignment;
                b.TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                b.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A group of RadioButtons, one per Properties.Items; EditValue is the selected item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        int selectedIndex = -1;
        public RadioGroup() { }
        public RadioGroup(RepositoryItemRadioGroup item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        protected override Control CreateInner() => new Panel();
        protected internal override void OnPropertiesChanged()
        {
            if (Inner is Panel p && !Syncing)
            {
                p.SuspendLayout(); p.Controls.Clear();
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    int idx = i;
                    var rb = new RadioButton { Text = Properties.Items[i].Description, Enabled = Properties.Items[i].Enabled, AutoCheck = false, Tag = idx };
                    rb.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = idx; };
                    rb.KeyDown += (s, e) => OnKeyDown(e);
                    p.Controls.Add(rb);
                }
                p.ResumeLayout();
                LayoutItems();
            }
            base.OnPropertiesChanged();
        }
        void LayoutItems()
        {
            if (!(Inner is Panel p) || p.Controls.Count == 0) return;
            // Columns 0: as many columns as the widest item fits across, in a group tall enough for more than one row (수가설정's kinds)
            int n = p.Controls.Count, rowH = Math.Max(p.Font.Height + 6, 20), widest = p.Controls.Cast<Control>().Max(c => c.PreferredSize.Width);
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : p.ClientSize.Height >= 2 * rowH ? Math.Max(1, Math.Min(n, p.ClientSize.Width / Math.Max(1, widest))) : n, rowsN = (n + cols - 1) / cols;
            int w = Math.Max(1, p.ClientSize.Width / cols), h = Math.Max(1, p.ClientSize.Height / rowsN);
            for (int i = 0; i < n; i++) p.Controls[i].SetBounds(i % cols * w + 2, i / cols * h, w - 2, Math.Min(h, rowH));
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutItems(); }
        protected override void UpdateInner() => UpdateRadios();
        /// <summary>The item picked while EditValue is its Value (items may share one, e.g. none given), else the first item of EditValue.</summary>
        int IndexOf(object value) => selectedIndex >= 0 && selectedIndex < Properties.Items.Count && Equals(Properties.Items[selectedIndex].Value, value) ? selectedIndex : Properties.Items.GetItemIndexByValue(value);
        public int SelectedIndex
        {
            get => IndexOf(EditValue);
            set
            {
                if (value == SelectedIndex) return;
                selectedIndex = value;
                object v = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                if (!Equals(v, EditValue)) SetEditValue(v);
                else { UpdateRadios(); Properties.RaiseSelectedIndexChanged(this); }
            }
        }
        void UpdateRadios() { int i = SelectedIndex; if (Inner is Panel p) foreach (RadioButton rb in p.Controls) rb.Checked = (int)rb.Tag == i; }
        protected override void OnEditValueChanged()
        {
            int old = IndexOf(OldEditValue);
            base.OnEditValueChanged();
            if (old != SelectedIndex) { UpdateRadios(); Properties.RaiseSelectedIndexChanged(this); }
        }
    }

    /// <summary>PictureBox-based editor; EditValue is the Image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit() { }
        public PictureEdit(RepositoryItemPictureEdit item) : base(item) { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public event EventHandler ImageChanged;
        protected override Control CreateInner() => new PictureBox();
        protected internal override void OnPropertiesChanged()
        {
            // Every mode but Stretch and Clip becomes Zoom, so a Squeeze image smaller than the
            // box is enlarged here, where the library's Squeeze shows it at its own size.
            if (Inner is PictureBox p) p.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            base.OnPropertiesChanged();
        }
        public Image Image
        {
            get => EditValue as Image ?? (EditValue is byte[] b && b.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(b)) : null);
            set => EditValue = value;
        }
        protected override void UpdateInner() { if (Inner is PictureBox p) p.Image = Image; }
        public ViewInfo.PictureEditViewInfo GetViewInfo() => new ViewInfo.PictureEditViewInfo(this);
        /// <summary>
        /// Never raised here: this PictureEdit shows no context menu, while the library raises the
        /// event before its menu opens.
        /// </summary>
        public event Events.PopupMenuShowingEventHandler PopupMenuShowing;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ImageChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A text box showing the checked items; its drop-down is a CheckedListBox of Properties.Items.
    /// EditValue is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        public CheckedComboBoxEdit() { Properties.Items.ItemChanged += (s, e) => SyncFromItems(); }
        public CheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit item) : base(item) { Properties.Items.ItemChanged += (s, e) => SyncFromItems(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        public event Controls.ItemCheckEventHandler ItemCheck;
        protected override bool ShowsButton(EditorButton b) => true;
        protected override Control CreateInner() { var t = (TextBox)base.CreateInner(); t.ReadOnly = true; t.Click += (s, e) => ShowPopup(); return t; }
        protected override void OnButtonClick(EditorButton button) { if (button.Kind == ButtonPredefines.Combo) ShowPopup(); else base.OnButtonClick(button); }
        void FillFromDataSource()
        {
            if (Properties.DataSource == null || Properties.Items.Count > 0) return;
            foreach (var r in Properties.GetRows())
                Properties.Items.Add(new CheckedListBoxItem(RepositoryItemLookUpEditBase.GetFieldValue(r, Properties.ValueMember), Convert.ToString(RepositoryItemLookUpEditBase.GetFieldValue(r, Properties.DisplayMember))));
        }
        string Sep => Properties.SeparatorChar + " ";
        void SyncFromItems()
        {
            if (Syncing) return;
            var vals = new System.Collections.Generic.List<string>();
            foreach (var i in Properties.Items) if (i.CheckState == CheckState.Checked) vals.Add(Convert.ToString(i.Value));
            Syncing = true; try { SetEditValue(string.Join(Sep, vals)); } finally { Syncing = false; }
            UpdateInner();
        }
        int itemCount;
        protected override void UpdateInner()
        {
            FillFromDataSource();
            var set = new System.Collections.Generic.HashSet<string>();
            if (EditValue != null) foreach (var v in EditValue.ToString().Split(Properties.SeparatorChar)) set.Add(v.Trim());
            bool old = Syncing; Syncing = true;
            if (Properties.Items.Count != itemCount)
            {   // items added checked (as a designer adds them) join the edit value
                int before = set.Count;
                foreach (var i in Properties.Items) if (i.CheckState == CheckState.Checked) set.Add(Convert.ToString(i.Value));
                itemCount = Properties.Items.Count;
                if (set.Count > before) SetEditValue(string.Join(Sep, Properties.Items.Select(i => Convert.ToString(i.Value)).Where(set.Contains)));
            }
            foreach (var i in Properties.Items) i.CheckState = set.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
            if (MaskBox != null) MaskBox.Text = DisplayText;
            Syncing = old;
        }
        public override string DisplayText
        {
            get
            {
                var l = new System.Collections.Generic.List<string>();
                foreach (var i in Properties.Items) if (i.CheckState == CheckState.Checked) l.Add(i.ToString());
                return string.Join(Sep, l);
            }
        }
        public override bool IsPopupOpen => dropDown != null && dropDown.Visible;
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Properties.RaiseQueryPopUp(this)) return;
            FillFromDataSource();
            // The list has no Select All item and no OK or Cancel buttons, which the library's
            // popup shows by default; each check is written to Properties.Items as soon as it is
            // made, through BeginInvoke because ItemCheck fires before the list's own state
            // changes.
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
            foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState);
            list.Width = Math.Max(Width, 120);
            list.Height = Math.Min(Properties.DropDownRows, Math.Max(1, list.Items.Count)) * list.ItemHeight + 4;
            list.ItemCheck += (s, e) => BeginInvoke((Action)(() =>
            {
                Properties.Items[e.Index].CheckState = list.GetItemCheckState(e.Index);
                ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, list.GetItemCheckState(e.Index)));
            }));
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = list.Size });
            dropDown.Closed += (s, e) => { Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue)); Properties.RaiseClosed(this); };
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
        }
        public override void ClosePopup() => dropDown?.Close();
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; }
        /// <summary>The drop-down window (the list is shown in a ToolStripDropDown, so none).</summary>
        public Form GetPopupEditForm() => null;
        public void SetEditValue(object value) => EditValue = value;
    }
}
