// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid): the grid view, its options and events, on the GridControl's DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridEditingMode { Default, Inplace, InplaceHideCurrentRow, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GroupDrawMode { Default, Standard, Office, Office2003 }
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }
    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class GridViewAppearances : ColumnViewAppearances
    {
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HotTrackedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject SelectedCell { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public bool ShowFooter { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowPreviewLines { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowBands { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public GridEditingMode EditingMode { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool SmartVertScrollBar { get; set; } = true;
        public DefaultBoolean AllowFixedGroups { get; set; }
        public DevExpress.Utils.Drawing.HyperlinkClickMode HyperlinkClickMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public string CheckBoxSelectorField { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowChangeBandParent { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public int MRUFilterListPopupCount { get; set; }
        public int MRUFilterListCount { get; set; }
        public int MRUColumnFilterListCount { get; set; }
        public int ColumnFilterPopupRowCount { get; set; }
        public int ColumnFilterPopupMaxRecordsCount { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowExpandCollapseItems { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
        public bool UseAdvVertNavigation { get; set; } = true;
        public bool UseAdvHorzNavigation { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool PrintVertLines { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintPreview { get; set; }
    }

    public class GridOptionsHint
    {
        public bool ShowFooterHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowCellHints { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
        public DefaultBoolean ShowOnF2Key { get; set; }
        public DefaultBoolean ShowOnEnterKey { get; set; }
        public DefaultBoolean ShowOnDoubleClick { get; set; }
        public DefaultBoolean ShowUpdateCancelPanel { get; set; }
        public string FormCaptionFormat { get; set; }
        public int PopupEditFormWidth { get; set; } = 700;
        public bool UseEditorColRowSpan { get; set; } = true;
    }

    public class GridOptionsFind : ColumnViewOptionsFind
    {
        public DevExpress.Data.Filtering.FilterCondition Condition { get; set; }
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DevExpress.Export.ClipboardMode ClipboardMode { get; set; }
    }

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; }
        public string NewItemRowText { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public int HorzScrollStep { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>The horizontal scroll position in pixels.</summary>
        public int LeftCoord { get => Grid?.HorizontalScrollingOffset ?? 0; set { if (Grid != null) Grid.HorizontalScrollingOffset = Math.Max(0, value); } }
        public event EventHandler LeftCoordChanged;
        internal override void OnHorzScroll() => LeftCoordChanged?.Invoke(this, EventArgs.Empty);
        public int TopRowIndex { get => Grid?.FirstDisplayedScrollingRowIndex ?? 0; set { if (Grid != null && value >= 0 && value < Grid.Rows.Count) try { Grid.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { } } }
        public int GroupCount { get; set; }
        public int FixedLineWidth { get; set; } = 2;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public GridColumn AutoFillColumn { get; set; }
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// Here PaintAppearance is the very same object as Appearance, so a change to either shows
        /// in both. In DevExpress it is a separate set of appearances that the view builds for
        /// painting.
        /// </summary>
        public GridViewAppearances PaintAppearance => Appearance;
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public bool IsEditFormVisible => Application.OpenForms.OfType<DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormForm>().Any(f => f.View == this);
        public DevExpress.XtraEditors.XtraForm CustomizationForm { get; private set; }
        public object FocusedValue { get => GetFocusedValue(); set => SetFocusedValue(value); }
        public GridColumnReadOnlyCollection SortedColumns => new GridColumnReadOnlyCollection(this, SortInfo.Select(s => s.Column));
        public ActiveFilterInfo ActiveFilter => new ActiveFilterInfo(this);
        /// <summary>
        /// Invalidates the whole view here, not just the footer area as DevExpress does.
        /// </summary>
        public void InvalidateFooter() => Invalidate();
        /// <summary>
        /// The saved file holds only each column's FieldName, VisibleIndex and Width in this stub's
        /// own XML shape. DevExpress also stores sorting, grouping, filters and view options in its
        /// own layout format, so layout files from the two do not match.
        /// </summary>
        public void SaveLayoutToXml(string path) => new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("View", Columns.Select(c =>
            new System.Xml.Linq.XElement("Column", new System.Xml.Linq.XAttribute("FieldName", c.FieldName), new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex), new System.Xml.Linq.XAttribute("Width", c.Width))))).Save(path);
        public void RestoreLayoutFromXml(string path)
        {
            if (!System.IO.File.Exists(path)) return;
            foreach (var x in System.Xml.Linq.XDocument.Load(path).Root.Elements("Column"))
            {
                var c = Columns.ColumnByFieldName((string)x.Attribute("FieldName"));
                if (c == null) continue;
                c.VisibleIndex = (int)x.Attribute("VisibleIndex");
                c.Width = (int)x.Attribute("Width");
            }
        }
        public event EventHandler ShowCustomizationForm, HideCustomizationForm;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// Always null in this stub. DevExpress gives the column whose header is currently pressed
        /// with the mouse.
        /// </summary>
        public GridColumn PressedColumn => null;

        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        /// <summary>
        /// CustomDrawRowIndicator, CustomRowCellEdit, CustomRowCellEditForEditing, CalcRowHeight,
        /// ShowGridMenu, GroupRowExpanded, GroupRowCollapsed, CustomDrawGroupRow,
        /// CustomDrawFooterCell, CustomDrawColumnHeader, ColumnWidthChanged and CellMerge are
        /// declared but never raised in this class, so their handlers never run. DevExpress raises
        /// them while laying out, painting, editing and resizing.
        /// </summary>
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event InitNewRowEventHandler InitNewRow;
        public event ShowingPopupEditFormEventHandler ShowingPopupEditForm;
        public event EditFormPreparedEventHandler EditFormPrepared;
        public event EditFormHiddenEventHandler EditFormHidden;
        public event CustomRowCellEditEventHandler CustomRowCellEdit, CustomRowCellEditForEditing;
        public event RowHeightEventHandler CalcRowHeight;
        public event GridMenuEventHandler ShowGridMenu;
        public event RowEventHandler GroupRowExpanded, GroupRowCollapsed;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event ColumnEventHandler ColumnWidthChanged;
        public event CellMergeEventHandler CellMerge;

        internal override bool Editable2 => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        internal override bool MultiSelect2 => OptionsSelection.MultiSelect;
        internal override bool CheckSelect => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        internal override string CheckSelectField => string.IsNullOrEmpty(OptionsSelection.CheckBoxSelectorField) ? null : OptionsSelection.CheckBoxSelectorField;

        protected override void OnInitNewRow(int rowHandle) => InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));

        /// <summary>
        /// Only data cells, row headers (reported as the row indicator) and column headers are told
        /// apart. Every other point counts as EmptyRow. DevExpress reports many more areas, such as
        /// group rows, footers and the group panel, each under its own GridHitTest value.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt, View = this };
            var g = Grid;
            if (g == null) return hi;
            var t = g.HitTest(pt.X, pt.Y);
            hi.Column = ColumnAt(t.ColumnIndex);
            if (t.Type == DataGridViewHitTestType.Cell) { hi.RowHandle = t.RowIndex; hi.HitTest = GridHitTest.RowCell; }
            else if (t.Type == DataGridViewHitTestType.RowHeader) { hi.RowHandle = t.RowIndex; hi.HitTest = GridHitTest.RowIndicator; }
            else if (t.Type == DataGridViewHitTestType.ColumnHeader) hi.HitTest = GridHitTest.Column;
            else hi.HitTest = GridHitTest.EmptyRow;
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public object GetViewInfo() => new GridViewInfo(this);

        /// <summary>
        /// These three are empty in this stub, since the DataGridView behind it has no group rows
        /// or detail views. DevExpress expands or collapses every group row, and opens the detail
        /// of a master row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandMasterRow(int rowHandle) { }
        /// <summary>
        /// Both methods return their argument unchanged, so a visible index and a row handle are
        /// treated as the same number. In DevExpress they differ once rows are grouped: group rows
        /// get negative handles, and collapsed groups hide rows from the visible order.
        /// </summary>
        public int GetVisibleRowHandle(int rowVisibleIndex) => rowVisibleIndex;
        public int GetVisibleIndex(int rowHandle) => rowHandle;
        public void SelectCell(int rowHandle, GridColumn column) { var g = Grid; int c = g == null ? -1 : g.Columns.Cast<DataGridViewColumn>().Where(x => x.Tag == column).Select(x => x.Index).FirstOrDefault(); if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count && c >= 0) g[c, rowHandle].Selected = true; }
        /// <summary>A small list of the columns with check boxes that show or hide them.</summary>
        public void ShowCustomization(Point location) { ShowCustomization(); CustomizationForm.Location = location; }
        public void ShowCustomization()
        {
            if (CustomizationForm != null) return;
            var f = new DevExpress.XtraEditors.XtraForm { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, Size = new Size(220, 300), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (var c in Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm)) list.Items.Add(new ColumnItem(c), c.Visible);
            list.ItemCheck += (s, e) => ((ColumnItem)list.Items[e.Index]).Column.Visible = e.NewValue == CheckState.Checked;
            f.Controls.Add(list);
            f.FormClosed += (s, e) => { CustomizationForm = null; HideCustomizationForm?.Invoke(this, EventArgs.Empty); };
            CustomizationForm = f;
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
            f.Show(GridControl?.FindForm());
        }
        public void HideCustomization() => CustomizationForm?.Close();

        class ColumnItem
        {
            public ColumnItem(GridColumn c) { Column = c; }
            public GridColumn Column;
            public override string ToString() => Column.CustomizationCaption ?? Column.Caption;
        }
        public void FocusInvalidRow() => FocusedRowHandle = GridControl.InvalidRowHandle;

        /// <summary>Shows the focused row's visible columns in a plain popup form with update and cancel buttons.</summary>
        public void ShowEditForm()
        {
            int handle = FocusedRowHandle;
            if (!IsValidRowHandle(handle)) return;
            var form = new DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormForm(this, handle);
            ShowingPopupEditForm?.Invoke(this, new ShowingPopupEditFormEventArgs(form, handle));
            EditFormPrepared?.Invoke(this, new EditFormPreparedEventArgs(form, handle, form.BindableControls));
            form.ShowDialog(GridControl?.FindForm());
            EditFormHidden?.Invoke(this, new EditFormHiddenEventArgs(handle, form.DialogResult == DialogResult.OK ? EditFormHiddenResult.Update : EditFormHiddenResult.Cancel));
        }
        public void CloseEditForm() { foreach (var f in Application.OpenForms.OfType<DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormForm>().Where(f => f.View == this).ToList()) f.Close(); }

        internal override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            var col = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || (RowStyle == null && RowCellStyle == null)) return;
            var a = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, a));
            if (col != null) RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col), a));   // not for the check-box selector
            if (a.Options.UseBackColor || !a.BackColor.IsEmpty) { e.CellStyle.BackColor = a.BackColor; e.CellStyle.SelectionBackColor = ControlPaint.Dark(a.BackColor, 0.1f); }
            if (!a.ForeColor.IsEmpty) { e.CellStyle.ForeColor = a.ForeColor; e.CellStyle.SelectionForeColor = a.ForeColor; }
            if (a.Options.UseFont) e.CellStyle.Font = a.Font;
        }

        internal override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var g = Grid;
            var pt = g.PointToClient(Control.MousePosition);
            var me = new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta);
            var hi = CalcHitInfo(pt);
            var col = ColumnAt(e.ColumnIndex);
            // A check editor over a column that is not bool (e.g. "Y"/"N") toggles between its checked and unchecked values, as a check box cell does.
            if (e.Button == MouseButtons.Left && col?.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ce && col.ColumnType != typeof(bool)
                && !(g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && Editable2 && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly && !ce.ReadOnly)
                SetRowCellValue(e.RowIndex, col, Equals(Convert.ToString(GetRowCellValue(e.RowIndex, col)), Convert.ToString(ce.ValueChecked)) ? ce.ValueUnchecked : ce.ValueChecked);
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, col, GetRowCellValue(e.RowIndex, col), hi));
            RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex, hi));
        }

        /// <summary>
        /// Every selection change is reported as a single Refresh with index -1. DevExpress usually
        /// names the row that was added to or removed from the selection.
        /// </summary>
        internal override void OnSelectionChanged() => SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(CollectionChangeAction.Refresh, -1));

        internal override bool OnValidatingEditor(DataGridViewCellValidatingEventArgs e)
        {
            if (ValidatingEditor == null) return true;
            var a = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.FormattedValue);
            ValidatingEditor(this, a);
            if (!a.Valid && !string.IsNullOrEmpty(a.ErrorText)) MessageBox.Show(a.ErrorText);
            return a.Valid;
        }

        protected override void OnGridMouseUp(MouseEventArgs e)
        {
            // Without a PopupMenuShowing handler no menu appears at all, and the only menu types
            // produced are Column, Row or User. DevExpress shows its default column, group panel
            // and footer menus on its own, and also reports types such as Group and Summary.
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            var hi = CalcHitInfo(e.Location);
            if (hi.InRow && hi.RowHandle != FocusedRowHandle) FocusedRowHandle = hi.RowHandle;
            var args = new PopupMenuShowingEventArgs(hi, e.Location, new DevExpress.XtraGrid.Menu.GridViewMenu(this),
                hi.InColumnPanel ? GridMenuType.Column : hi.InRow ? GridMenuType.Row : GridMenuType.User);
            PopupMenuShowing(this, args);
            if (args.Allow) args.Menu.Show(e.Location);
        }
    }

    /// <summary>The grid's reading of a drag over a view: where the dragged rows would go.</summary>
    public class DragOverGridEventArgs : EventArgs
    {
        public static DragOverGridEventArgs GetDragOverGridEventArgs(DevExpress.Utils.DragDrop.DragOverEventArgs e) => new DragOverGridEventArgs
        {
            Source = e.Source, Target = e.Target, Data = e.Data, InsertType = e.InsertType, InsertIndicatorLocation = e.InsertIndicatorLocation,
            Action = e.Action, Cursor = e.Cursor ?? Cursors.Default,
        };
        public object Source { get; set; }
        public object Target { get; set; }
        public object Data { get; set; }
        public DevExpress.Utils.DragDrop.InsertType InsertType { get; set; }
        public object InsertIndicatorLocation { get; set; }
        public DevExpress.Utils.DragDrop.DragDropActions Action { get; set; }
        public Cursor Cursor { get; set; }
        public bool Handled { get; set; }
    }

    public class GridOptionsScrollAnnotations
    {
        public DefaultBoolean ShowSelectedRows { get; set; }
        public DefaultBoolean ShowFocusedRow { get; set; }
    }

    public class ActiveFilterInfo
    {
        readonly ColumnView view;
        internal ActiveFilterInfo(ColumnView view) { this.view = view; }
        public void Clear() => view.ActiveFilterString = "";
        public bool IsEmpty => string.IsNullOrEmpty(view.ActiveFilterString);
    }

    public class StyleFormatConditionCollection : System.Collections.Generic.List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] items) => base.AddRange(items);
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue, GridHitInfo hitInfo)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; HitInfo = hitInfo; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public GridHitInfo HitInfo { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; HitInfo = hitInfo; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : RowEventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) : base(rowHandle) { Appearance = appearance; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : RowEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) : base(rowHandle) { Column = column; CellValue = cellValue; Appearance = appearance; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, IndicatorObjectInfoArgs info, int rowHandle) : base(graphics, bounds, info.Appearance) { Info = info; RowHandle = rowHandle; }
        public IndicatorObjectInfoArgs Info { get; }
        public int RowHandle { get; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, Point point, DevExpress.XtraGrid.Menu.GridViewMenu menu, GridMenuType menuType)
        { HitInfo = hitInfo; Point = point; Menu = menu; MenuType = menuType; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; }
        public GridMenuType MenuType { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridMenuEventArgs : PopupMenuShowingEventArgs
    {
        public GridMenuEventArgs(GridHitInfo hitInfo, Point point, DevExpress.XtraGrid.Menu.GridViewMenu menu, GridMenuType menuType) : base(hitInfo, point, menu, menuType) { }
    }
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class InitNewRowEventArgs : RowEventArgs
    {
        public InitNewRowEventArgs(int rowHandle) : base(rowHandle) { }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class CustomRowCellEditEventArgs : RowEventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem item) : base(rowHandle) { Column = column; RepositoryItem = item; }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class ShowingPopupEditFormEventArgs : EventArgs
    {
        public ShowingPopupEditFormEventArgs(DevExpress.XtraEditors.XtraForm editForm, int rowHandle) { EditForm = editForm; RowHandle = rowHandle; }
        public DevExpress.XtraEditors.XtraForm EditForm { get; }
        public int RowHandle { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void ShowingPopupEditFormEventHandler(object sender, ShowingPopupEditFormEventArgs e);

    public class EditFormPreparedEventArgs : EventArgs
    {
        public EditFormPreparedEventArgs(DevExpress.XtraEditors.XtraForm editForm, int rowHandle, System.Collections.Generic.Dictionary<GridColumn, Control> bindableControls)
        { EditForm = editForm; RowHandle = rowHandle; BindableControls = bindableControls; }
        public DevExpress.XtraEditors.XtraForm EditForm { get; }
        public Control Panel => EditForm;
        public int RowHandle { get; }
        public System.Collections.Generic.Dictionary<GridColumn, Control> BindableControls { get; }
    }
    public delegate void EditFormPreparedEventHandler(object sender, EditFormPreparedEventArgs e);

    public enum EditFormHiddenResult { Update, Cancel, Close }
    public class EditFormHiddenEventArgs : EventArgs
    {
        public EditFormHiddenEventArgs(int rowHandle, EditFormHiddenResult result) { RowHandle = rowHandle; Result = result; }
        public int RowHandle { get; }
        public EditFormHiddenResult Result { get; }
    }
    public delegate void EditFormHiddenEventHandler(object sender, EditFormHiddenEventArgs e);

    public class RowHeightEventArgs : RowEventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) : base(rowHandle) { RowHeight = rowHeight; }
        public int RowHeight { get; set; }
    }
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridColumn column) : base(graphics, bounds, appearance) { Column = column; }
        public DevExpress.XtraGrid.Drawing.GridFooterCellInfoArgs Info { get; set; }
        public DevExpress.Utils.Drawing.ObjectPainter Painter { get; set; }
        public GridColumn Column { get; }
        public int RowHandle { get; set; }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridColumn column) : base(graphics, bounds, appearance) { Column = column; }
        public DevExpress.XtraGrid.Drawing.GridColumnInfoArgs Info { get; set; }
        public DevExpress.Utils.Drawing.ObjectPainter Painter { get; set; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object cellValue1, object cellValue2)
        { RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = cellValue1; CellValue2 = cellValue2; }
        public int RowHandle1 { get; }
        public int RowHandle2 { get; }
        public GridColumn Column { get; }
        public object CellValue1 { get; }
        public object CellValue2 { get; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);
}
