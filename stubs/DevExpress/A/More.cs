// Stand-in for DevExpress (DevExpress.XtraEditors): split container, lists, progress/track bars, toggle, links, search box and message box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels with a movable splitter between them (a SplitContainer underneath).</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = System.Windows.Forms.FixedPanel.Panel1 };
        SplitCollapsePanel collapsePanel;
        int wanted = -1;   // a position set while the control was too small for it (as in a constructor): taken once it fits
        public SplitContainerControl()
        {
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Panel1.Dock = Panel2.Dock = DockStyle.Fill;
            split.SplitterMoved += (s, e) => SplitterMoved?.Invoke(this, EventArgs.Empty);
            Controls.Add(split);
        }
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public event EventHandler SplitterMoved;
        public event SplitGroupPanelCollapsedEventHandler SplitGroupPanelCollapsed;
        public bool Horizontal { get => split.Orientation == Orientation.Vertical; set => split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public int SplitterPosition
        {
            get => split.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? (Horizontal ? split.Width : split.Height) - split.SplitterDistance - split.SplitterWidth : split.SplitterDistance;
            set { wanted = value; ApplyPosition(); }
        }
        void ApplyPosition()
        {
            split.Size = ClientSize;
            try { split.SplitterDistance = split.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? Math.Max(0, (Horizontal ? split.Width : split.Height) - wanted - split.SplitterWidth) : wanted; } catch (InvalidOperationException) { } catch (ArgumentException) { }
            if (SplitterPosition == wanted) wanted = -1;
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (wanted >= 0) ApplyPosition(); }
        public SplitFixedPanel FixedPanel { get => (SplitFixedPanel)split.FixedPanel; set => split.FixedPanel = (System.Windows.Forms.FixedPanel)value; }
        public SplitCollapsePanel CollapsePanel { get => collapsePanel; set => collapsePanel = value; }
        public bool Collapsed
        {
            get => IsPanelCollapsed;
            set
            {
                if (value == IsPanelCollapsed) return;
                if (collapsePanel == SplitCollapsePanel.Panel2) split.Panel2Collapsed = value; else split.Panel1Collapsed = value;
                SplitGroupPanelCollapsed?.Invoke(this, new SplitGroupPanelCollapsedEventArgs(value));
            }
        }
        public bool IsPanelCollapsed => split.Panel1Collapsed || split.Panel2Collapsed;
        public SplitPanelVisibility PanelVisibility
        {
            get => split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
            set { split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(DrawItemEventArgs e, object item) { Graphics = e.Graphics; Bounds = e.Bounds; Index = e.Index; State = e.State; Item = item; Cache = new GraphicsCache(e.Graphics); }
        public Graphics Graphics { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public int Index { get; }
        public DrawItemState State { get; }
        public object Item { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>A list (ListBox underneath) of Items or of the rows of DataSource.</summary>
    public class BaseListBoxControl : BaseStyleControl
    {
        protected readonly ListBox List;
        public BaseListBoxControl()
        {
            List = CreateList();
            List.Dock = DockStyle.Fill;
            List.IntegralHeight = false;
            List.SelectedIndexChanged += (s, e) => { SelectedIndexChanged?.Invoke(this, e); SelectedValueChanged?.Invoke(this, e); };
            List.Click += (s, e) => OnClick(e);
            List.DoubleClick += (s, e) => OnDoubleClick(e);
            List.MouseClick += (s, e) => OnMouseClick(e);
            List.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            List.MouseDown += (s, e) => OnMouseDown(e);
            List.MouseUp += (s, e) => OnMouseUp(e);
            List.MouseMove += (s, e) => OnMouseMove(e);
            List.KeyDown += (s, e) => OnKeyDown(e);
            List.DrawItem += (s, e) =>
            {
                var a = new ListBoxDrawItemEventArgs(e, e.Index >= 0 && e.Index < List.Items.Count ? List.Items[e.Index] : null);
                e.DrawBackground();
                if (e.Index >= 0) TextRenderer.DrawText(e.Graphics, List.GetItemText(List.Items[e.Index]), PaintFont, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : PaintForeColor, Flags(Appearance.TextOptions, HorzAlignment.Near, VertAlignment.Center));
                drawItem?.Invoke(this, a);
            };
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseFont) List.Font = Appearance.Font; if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) List.BackColor = Appearance.BackColor; if (Appearance.Options.UseForeColor) List.ForeColor = Appearance.ForeColor; };
            Controls.Add(List);
        }
        protected virtual ListBox CreateList() => new ListBox();
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        /// <summary>
        /// The default item text is always painted before the handler runs, and Handled is never
        /// read, so a handler can only paint over it. In DevExpress, setting Handled suppresses the
        /// default painting.
        /// </summary>
        public event ListBoxDrawItemEventHandler DrawItem { add { drawItem += value; List.DrawMode = DrawMode.OwnerDrawFixed; } remove => drawItem -= value; }
        ListBoxDrawItemEventHandler drawItem;
        /// <summary>
        /// AppearanceSelected, HighlightedItemStyle, ItemPadding and ItemAutoHeight are kept as
        /// set, but nothing here reads them. In DevExpress they change how items are painted and
        /// sized.
        /// </summary>
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public HighlightStyle HighlightedItemStyle { get; set; }
        public Padding ItemPadding { get; set; }
        public bool ItemAutoHeight { get; set; }
        /// <summary>
        /// Descending gives the same ascending sort as Ascending, because ListBox sorts only one
        /// way. DevExpress sorts Descending in reverse order.
        /// </summary>
        public SortOrder SortOrder { get => List.Sorted ? SortOrder.Ascending : SortOrder.None; set => List.Sorted = value != SortOrder.None; }
        public object DataSource { get => List.DataSource; set => List.DataSource = value is System.Data.DataTable t ? t.DefaultView : value; }
        public string DisplayMember { get => List.DisplayMember; set => List.DisplayMember = value; }
        public string ValueMember { get => List.ValueMember; set => List.ValueMember = value; }
        public object SelectedValue { get => List.DataSource != null && !string.IsNullOrEmpty(List.ValueMember) ? List.SelectedValue : List.SelectedItem; set { if (List.DataSource != null) List.SelectedValue = value; else List.SelectedItem = value; } }
        public object SelectedItem { get => List.SelectedItem; set => List.SelectedItem = value; }
        public int SelectedIndex { get => List.SelectedIndex; set => List.SelectedIndex = value; }
        public int ItemCount => List.Items.Count;
        public int ItemHeight { get => List.ItemHeight; set => List.ItemHeight = value; }
        public bool MultiColumn { get => List.MultiColumn; set => List.MultiColumn = value; }
        public int ColumnWidth { get => List.ColumnWidth; set => List.ColumnWidth = value; }
        public SelectionMode SelectionMode { get => List.SelectionMode; set => List.SelectionMode = value; }
        public void SetSelected(int index, bool value) { if (index >= 0 && index < List.Items.Count) List.SetSelected(index, value); }
        public string GetItemText(int index) => index >= 0 && index < List.Items.Count ? List.GetItemText(List.Items[index]) : string.Empty;
        public object GetItemValue(int index) => List.DataSource != null && !string.IsNullOrEmpty(List.ValueMember) ? Repository.RepositoryItemLookUpEditBase.GetFieldValue(List.Items[index], List.ValueMember) : List.Items[index];
        public int FindItem(object value) { for (int i = 0; i < ItemCount; i++) if (Equals(GetItemValue(i), value)) return i; return -1; }
        /// <summary>The first item from startIndex (searching down or up) for which the predicate sets IsFound.</summary>
        public int FindItem(int startIndex, bool downDirection, Action<ListBoxFindItemArgs> predicate)
        {
            for (int i = startIndex; i >= 0 && i < ItemCount; i += downDirection ? 1 : -1)
            {
                var a = new ListBoxFindItemArgs { ItemValue = GetItemValue(i) };
                predicate(a);
                if (a.IsFound) return i;
            }
            return -1;
        }
        public int IndexFromPoint(Point p) => List.IndexFromPoint(p);
        public object GetViewInfo() => new ViewInfo.BaseListBoxViewInfo(this);
    }

    public class ListBoxItemCollection : IEnumerable
    {
        readonly ListBox list;
        internal ListBoxItemCollection(ListBox list) { this.list = list; }
        public int Count => list.Items.Count;
        public object this[int index] { get => list.Items[index]; set => list.Items[index] = value; }
        public int Add(object item) => list.Items.Add(item);
        public void AddRange(object[] items) => list.Items.AddRange(items);
        public void Insert(int index, object item) => list.Items.Insert(index, item);
        public void Remove(object item) => list.Items.Remove(item);
        public void RemoveAt(int index) => list.Items.RemoveAt(index);
        public void Clear() => list.Items.Clear();
        public bool Contains(object item) => list.Items.Contains(item);
        public int IndexOf(object item) => list.Items.IndexOf(item);
        public void BeginUpdate() => list.BeginUpdate();
        public void EndUpdate() => list.EndUpdate();
        public IEnumerator GetEnumerator() => list.Items.GetEnumerator();
    }

    public class ListBoxFindItemArgs
    {
        public object ItemValue { get; set; }
        public bool IsFound { get; set; }
    }

    public class ListBoxControl : BaseListBoxControl
    {
        public ListBoxControl() { Items = new ListBoxItemCollection(List); }
        public ListBoxItemCollection Items { get; }
    }

    /// <summary>A checked list (CheckedListBox underneath) of CheckedListBoxItems.</summary>
    public class CheckedListBoxControl : BaseListBoxControl
    {
        public CheckedListBoxControl()
        {
            Items.Changed += (s, e) => { List.Items.Clear(); foreach (var i in Items) ((CheckedListBox)List).Items.Add(i, i.CheckState); };
            ((CheckedListBox)List).ItemCheck += (s, e) =>
            {
                Items[e.Index].CheckState = e.NewValue;
                BeginInvoke((Action)(() => ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue))));
            };
        }
        protected override ListBox CreateList() => new CheckedListBox { CheckOnClick = true };
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public event Controls.ItemCheckEventHandler ItemCheck;
        public bool CheckOnClick { get => ((CheckedListBox)List).CheckOnClick; set => ((CheckedListBox)List).CheckOnClick = value; }
        public CheckStyles CheckStyle { get; set; }
        public void SetItemChecked(int index, bool value) { Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked; ((CheckedListBox)List).SetItemChecked(index, value); }
        public bool GetItemChecked(int index) => Items[index].CheckState == CheckState.Checked;
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
    }

    /// <summary>The panel a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
        public PopupContainerControl() { Visible = false; }   // shown only in its editor's drop-down: the real control is hidden on the form at run time
    }

    /// <summary>A text box whose drop-down shows Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        public PopupContainerEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event QueryResultValueEventHandler QueryResultValue;
        protected override bool ShowsButton(EditorButton b) => true;
        protected override Control CreateInner() { var t = (TextBox)base.CreateInner(); t.ReadOnly = Properties?.TextEditStyle != TextEditStyles.Standard; return t; }
        protected override void OnButtonClick(EditorButton button) { if (button.Kind == ButtonPredefines.Combo) ShowPopup(); else base.OnButtonClick(button); }
        public override bool IsPopupOpen => dropDown != null && dropDown.Visible;
        public override void ShowPopup()
        {
            var pc = Properties.PopupControl;
            if (pc == null || !Properties.RaiseQueryPopUp(this)) return;
            pc.OwnerEdit = this;
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = Properties.CloseOnOuterMouseClick };
            dropDown.Items.Add(new ToolStripControlHost(pc) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = pc.Size });
            dropDown.Closing += (s, e) => { if (!Properties.RaiseQueryCloseUp(this)) e.Cancel = true; };
            dropDown.Closed += (s, e) =>
            {
                var q = new QueryResultValueEventArgs { Value = EditValue };
                QueryResultValue?.Invoke(this, q);
                EditValue = q.Value;
                Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue));
                Properties.RaiseClosed(this);
            };
            Properties.RaisePopup(this);
            pc.Visible = true;
            dropDown.Show(this, new Point(0, Height));
        }
        public override void ClosePopup() => dropDown?.Close();
    }

    /// <summary>A ProgressBar; Position is the value.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        /// <summary>
        /// ProgressKind, ShowTitle and PercentView are not read, so the bar is always horizontal
        /// and shows no text. DevExpress can draw the bar vertically and show the position as a
        /// title.
        /// </summary>
        protected override Control CreateInner() => new ProgressBar();
        protected internal override void OnPropertiesChanged()
        {
            if (Inner is ProgressBar p) { p.Minimum = Properties.Minimum; p.Maximum = Math.Max(Properties.Minimum, Properties.Maximum); p.Step = Properties.Step; }
            base.OnPropertiesChanged();
        }
        protected override void UpdateInner() { if (Inner is ProgressBar p) p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, Position)); }
        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        public void PerformStep() => Position += Properties.Step;
        public void Increment(int value) => Position += value;
    }

    /// <summary>A TrackBar; Value is the value.</summary>
    public class TrackBarControl : BaseEdit
    {
        public TrackBarControl() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTrackBar();
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        /// <summary>
        /// ShowLabels, Labels and LabelAppearance are not read, so no labels are drawn by the
        /// ticks. DevExpress draws the Labels when ShowLabels is set.
        /// </summary>
        protected override Control CreateInner()
        {
            var t = new TrackBar { TickStyle = TickStyle.BottomRight };
            t.ValueChanged += (s, e) => { if (!Syncing) { Syncing = true; try { SetEditValue(t.Value); } finally { Syncing = false; } } };
            return t;
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Inner is TrackBar t) { t.Minimum = Properties.Minimum; t.Maximum = Math.Max(Properties.Minimum, Properties.Maximum); t.SmallChange = Math.Max(1, Properties.SmallChange); t.LargeChange = Math.Max(1, Properties.LargeChange); }
            base.OnPropertiesChanged();
        }
        protected override void UpdateInner() { if (Inner is TrackBar t) t.Value = Math.Max(t.Minimum, Math.Min(t.Maximum, Value)); }
        public int Value { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        public event EventHandler ValueChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }
    }

    /// <summary>An on/off switch (a CheckBox drawn as a button); IsOn is the value.</summary>
    public class ToggleSwitch : BaseEdit
    {
        public ToggleSwitch() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public event EventHandler Toggled;
        public bool ShowToolTips { get; set; }
        /// <summary>
        /// The switch is drawn as a push button showing OnText or OffText. EditorToThumbWidthRatio
        /// and ContentAlignment are kept but not applied, unlike DevExpress, which draws a sliding
        /// thumb and uses them to size and place it.
        /// </summary>
        protected override Control CreateInner()
        {
            var b = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, TextAlign = ContentAlignment.MiddleCenter, AutoCheck = false };
            b.Click += (s, e) => { if (!Properties.ReadOnly) Toggle(); };
            return b;
        }
        public void Toggle() => IsOn = !IsOn;
        public bool IsOn { get => EditValue is bool b && b; set => EditValue = value; }
        protected override void UpdateInner() { if (Inner is CheckBox b) { b.Checked = IsOn; b.Text = IsOn ? Properties.OnText : Properties.OffText; } }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Toggled?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A line that separates controls.</summary>
    public class SeparatorControl : BaseControl
    {
        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, false); SetStyle(ControlStyles.ResizeRedraw, true); Padding = new Padding(9); }
        public Orientation LineOrientation { get; set; }
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public int LineThickness { get; set; } = 1;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(LineColor, LineThickness))
                if (LineOrientation == Orientation.Vertical) e.Graphics.DrawLine(p, Width / 2, Padding.Top, Width / 2, Height - Padding.Bottom);
                else e.Graphics.DrawLine(p, Padding.Left, Height / 2, Width - Padding.Right, Height / 2);
        }
    }

    /// <summary>A label drawn as a link.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; }
        public LinkBehavior LinkBehavior { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        public RepositoryItemHypertextLabel Properties { get; } = new RepositoryItemHypertextLabel();
        public event HyperlinkClickEventHandler HyperlinkClick;
        /// <summary>
        /// HyperlinkClick is raised for any click on the label, with only Text set and Link left
        /// null. DevExpress raises it for a click on a link inside the text and fills Link with
        /// that link's target.
        /// </summary>
        protected override void OnClick(EventArgs e) { base.OnClick(e); HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text }); }
    }

    /// <summary>A text box that opens its text as a link on click.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() { }
        /// <summary>
        /// OpenLink is never raised here, and clicking opens nothing. DevExpress raises OpenLink
        /// and then opens the edit value as a link unless Handled is set.
        /// </summary>
        public event OpenLinkEventHandler OpenLink;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
    }

    /// <summary>A text box used to search.</summary>
    public class SearchControl : ButtonEdit
    {
        /// <summary>
        /// Typing here filters nothing. The DevExpress SearchControl passes its text as a search to
        /// the control bound to it as its client.
        /// </summary>
        public SearchControl() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchControl();
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
        public HorizontalAlignment TextAlign { get => MaskBox?.TextAlign ?? HorizontalAlignment.Left; set { if (MaskBox != null) MaskBox.TextAlign = value; } }
    }

    /// <summary>A color chooser: the button opens a ColorDialog; EditValue is the Color.</summary>
    public class ColorPickEdit : ButtonEdit
    {
        public ColorPickEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        /// <summary>
        /// The button opens the standard ColorDialog, and ShowWebColors, ShowSystemColors and
        /// AutomaticColor are not read. DevExpress shows a drop-down color palette instead.
        /// </summary>
        protected override void OnButtonClick(EditorButton button)
        {
            using (var d = new ColorDialog { Color = Color }) if (d.ShowDialog(this) == DialogResult.OK) EditValue = d.Color;
            base.OnButtonClick(button);
        }
        public Color Color { get => EditValue is Color c ? c : EditValue is int argb ? Color.FromArgb(argb) : Color.Empty; set => EditValue = value; }
        protected override void UpdateInner() { base.UpdateInner(); if (MaskBox != null) MaskBox.BackColor = Color.IsEmpty || Color.A < 255 ? SystemColors.Window : Color; }
        public override string DisplayText => Color.IsEmpty ? "" : Color.IsNamedColor ? Color.Name : $"{Color.R}, {Color.G}, {Color.B}";
    }

    public class WindowsFormsSettings
    {
        /// <summary>
        /// The body is empty here. DevExpress reads the application's settings, such as the skin,
        /// from the configuration file.
        /// </summary>
        public static void LoadApplicationSettings() { }
    }

    // ---- message box ----
    public class XtraMessageBoxAutoCloseOptions
    {
        public int Delay { get; set; }
        public bool ShowTimerOnDefaultButton { get; set; }
    }

    public class XtraMessageBoxForm : XtraForm { }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraMessageBoxForm form, Dictionary<DialogResult, SimpleButton> buttons) { Form = form; Buttons = buttons; }
        public XtraMessageBoxForm Form { get; }
        public Dictionary<DialogResult, SimpleButton> Buttons { get; }
    }

    public class XtraMessageBoxClosedArgs : EventArgs
    {
        public XtraMessageBoxClosedArgs(DialogResult result) { Result = result; }
        public DialogResult Result { get; }
    }

    public class XtraMessageBoxArgs
    {
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public int DefaultButtonIndex { get; set; }
        /// <summary>
        /// Show never displays Icon. The DevExpress message box draws it beside the text.
        /// </summary>
        public Icon Icon { get; set; }
        public IWin32Window Owner { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraMessageBoxAutoCloseOptions AutoCloseOptions { get; } = new XtraMessageBoxAutoCloseOptions();
        public event EventHandler<XtraMessageShowingArgs> Showing;
        public event EventHandler<XtraMessageBoxClosedArgs> Closed;
        internal void RaiseShowing(XtraMessageShowingArgs e) => Showing?.Invoke(this, e);
        internal void RaiseClosed(DialogResult r) => Closed?.Invoke(this, new XtraMessageBoxClosedArgs(r));
    }

    /// <summary>A message box form: the text, then a row of buttons; Delay closes it with the default button.</summary>
    public static class XtraMessageBox
    {
        static string Name(DialogResult r) => r == DialogResult.OK ? "OK" : r == DialogResult.Cancel ? "Cancel" : r == DialogResult.Yes ? "Yes" : r == DialogResult.No ? "No" : r.ToString();
        static Font Delta(Font f, AppearanceObject a) => a.FontSizeDelta == 0 && a.FontStyleDelta == FontStyle.Regular ? f : new Font(f.FontFamily, f.Size + a.FontSizeDelta, f.Style | a.FontStyleDelta);

        public static DialogResult Show(string text) => Show(new XtraMessageBoxArgs { Text = text });
        public static DialogResult Show(string text, string caption) => Show(new XtraMessageBoxArgs { Text = text, Caption = caption });
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var form = new XtraMessageBoxForm { Text = args.Caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, AutoScaleMode = AutoScaleMode.None })
            {
                var buttons = new Dictionary<DialogResult, SimpleButton>();
                foreach (var r in args.Buttons ?? new[] { DialogResult.OK }) buttons[r] = new SimpleButton { Text = Name(r), DialogResult = r, Width = 90, Height = 28 };
                args.RaiseShowing(new XtraMessageShowingArgs(form, buttons));
                var baseFont = args.Appearance.Options.UseFont ? args.Appearance.Font : form.Font;
                var label = new Label { Text = args.Text ?? "", AutoSize = true, MaximumSize = new Size(600, 0), Font = Delta(baseFont, form.Appearance), Location = new Point(20, 20) };
                form.Controls.Add(label);
                var size = label.GetPreferredSize(new Size(600, 0));
                int bw = 0, bh = 0;
                foreach (var b in buttons.Values) { b.Font = Delta(form.Font, b.Appearance); bw += b.Width + 8; bh = Math.Max(bh, b.Height); }
                int w = Math.Max(size.Width + 40, bw + 32), x = (w - bw) / 2 + 4, y = 20 + size.Height + 20;
                var list = new List<SimpleButton>(buttons.Values);
                foreach (var b in list) { b.Location = new Point(x, y); x += b.Width + 8; form.Controls.Add(b); }
                form.ClientSize = new Size(w, y + bh + 16);
                var def = args.DefaultButtonIndex >= 0 && args.DefaultButtonIndex < list.Count ? list[args.DefaultButtonIndex] : list.Count > 0 ? list[0] : null;
                if (def != null) { form.AcceptButton = def; form.ActiveControl = def; }
                if (buttons.TryGetValue(DialogResult.Cancel, out var cancel)) form.CancelButton = cancel;
                else if (buttons.TryGetValue(DialogResult.No, out var no)) form.CancelButton = no;
                Timer timer = null;
                if (args.AutoCloseOptions.Delay > 0 && def != null)
                {
                    int left = args.AutoCloseOptions.Delay;
                    string text = def.Text;
                    timer = new Timer { Interval = 1000 };
                    timer.Tick += (s, e) =>
                    {
                        left -= 1000;
                        if (left <= 0) { timer.Stop(); form.DialogResult = def.DialogResult; form.Close(); }
                        else if (args.AutoCloseOptions.ShowTimerOnDefaultButton) def.Text = $"{text} ({(left + 999) / 1000})";
                    };
                    if (args.AutoCloseOptions.ShowTimerOnDefaultButton) def.Text = $"{text} ({(left + 999) / 1000})";
                    timer.Start();
                }
                var result = args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
                timer?.Dispose();
                args.RaiseClosed(result);
                return result;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class OpenLinkEventArgs : EventArgs { public object EditValue { get; set; } public bool Handled { get; set; } }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
    public enum ProgressKind { Horizontal, Vertical }
}

namespace DevExpress.Utils
{
    public class HyperlinkClickEventArgs : EventArgs { public string Text { get; set; } public string Link { get; set; } }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseListBoxViewInfo
    {
        readonly BaseListBoxControl owner;
        public BaseListBoxViewInfo(BaseListBoxControl owner) { this.owner = owner; }
        public int ColumnWidth => owner.MultiColumn && owner.ColumnWidth > 0 ? owner.ColumnWidth : owner.ClientSize.Width;
        public int ColumnCount => owner.MultiColumn && ColumnWidth > 0 ? Math.Max(1, (owner.ItemCount * owner.ItemHeight + owner.ClientSize.Height - 1) / Math.Max(1, owner.ClientSize.Height)) : 1;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        public override BaseEdit CreateEditor() => new PopupContainerEdit();
    }
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public DevExpress.XtraEditors.Controls.ProgressKind ProgressKind { get; set; }
        public bool PercentView { get; set; } = true;
    }
    public class TrackBarLabel
    {
        public TrackBarLabel() { }
        public TrackBarLabel(string label, int value) { Label = label; Value = value; }
        public string Label { get; set; }
        public int Value { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class TrackBarLabelCollection : System.Collections.ObjectModel.Collection<TrackBarLabel>
    {
        public void AddRange(TrackBarLabel[] labels) { foreach (var l in labels) Add(l); }
    }
    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public bool ShowLabels { get; set; }
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public override BaseEdit CreateEditor() => new TrackBarControl();
    }
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public float EditorToThumbWidthRatio { get; set; }
        public HorzAlignment ContentAlignment { get; set; }
        public override BaseEdit CreateEditor() => new ToggleSwitch();
    }
    public class RepositoryItemHypertextLabel : RepositoryItem { }
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { protected override bool DefaultButton => false; }
    public class RepositoryItemSearchControl : RepositoryItemButtonEdit { protected override bool DefaultButton => false; }
    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
        public bool ShowWebColors { get; set; } = true;
        public bool ShowSystemColors { get; set; } = true;
        public Color AutomaticColor { get; set; }
        public override BaseEdit CreateEditor() => new ColorPickEdit();
    }
}
