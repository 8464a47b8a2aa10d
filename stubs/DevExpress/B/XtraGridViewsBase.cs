// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Base): views that work on the GridControl's bound list (DataView, IList).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ScrollVisibility { Never, Auto, Always }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public string LevelName { get; set; }
        /// <summary>
        /// Always true here; in DevExpress a view is editable only as far as its OptionsBehavior
        /// allows.
        /// </summary>
        public bool Editable => true;
        /// <summary>
        /// Always false and null here, as no master-detail clones exist; in DevExpress a detail
        /// view has a parent view.
        /// </summary>
        public bool IsDetailView => false;
        public BaseView ParentView => null;
        /// <summary>
        /// Always false here, even between BeginInit and EndInit, where DevExpress reports true.
        /// </summary>
        public bool IsLoading => false;
        public int RowCount => (this as ColumnView)?.DataRowCountInternal ?? 0;
        public int DetailHeight { get; set; } = 350;
        public bool SynchronizeClones { get; set; } = true;
        protected int initCount;

        /// <summary>
        /// DataSourceChanged and Layout, and MouseWheel below, are never raised by this class,
        /// though DevExpress raises each of them.
        /// </summary>
        public event EventHandler Click, DoubleClick, GotFocus, LostFocus, DataSourceChanged, Layout;
        public event MouseEventHandler MouseDown, MouseUp, MouseMove, MouseWheel;
        public event EventHandler MouseEnter, MouseLeave;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;

        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseMouseEnter(EventArgs e) => MouseEnter?.Invoke(this, e);
        internal void RaiseMouseLeave(EventArgs e) => MouseLeave?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseGotFocus(EventArgs e) => GotFocus?.Invoke(this, e);
        internal void RaiseLostFocus(EventArgs e) => LostFocus?.Invoke(this, e);

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0) initCount--; }
        public virtual void BeginUpdate() => initCount++;
        public virtual void EndUpdate() => EndInit();
        /// <summary>
        /// Does nothing here; DevExpress holds back data processing until EndDataUpdate.
        /// </summary>
        public virtual void BeginDataUpdate() { }
        public virtual void EndDataUpdate() => RefreshData();
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() => GridControl?.Invalidate(true);
        public void Invalidate() => GridControl?.Invalidate(true);
        public void Focus() => GridControl?.Focus();
        public bool IsFocusedView => GridControl != null && GridControl.ContainsFocus;
        /// <summary>
        /// Here the editor is closed as well; DevExpress's PostEditor saves the editor's value and
        /// leaves it open.
        /// </summary>
        public bool PostEditor() => (this as ColumnView)?.CloseEditor() ?? true;
    }

    /// <summary>A view over the bound list: row handles are positions in the list as shown.</summary>
    public class ColumnView : BaseView
    {
        int focused = GridControl.InvalidRowHandle;
        bool rebuilding;
        DataGridView wired;
        readonly Dictionary<Tuple<object, string>, object> unbound = new Dictionary<Tuple<object, string>, object>();

        public ColumnView() { Columns = CreateColumns(); SortInfo = new GridColumnSortInfoCollection(this); }
        protected virtual GridColumnCollection CreateColumns() => new GridColumnCollection(this);
        public ColumnView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; }
        public object DataSource => GridControl?.List;
        internal IList List => filtered ?? GridControl?.List;
        internal DataGridView Grid => GridControl?.Grid;
        public new int RowCount => List?.Count ?? 0;
        internal int DataRowCountInternal => RowCount;
        public int DataRowCount => RowCount;
        /// <summary>
        /// Setting this here only records the column: FocusedColumnChanged is not raised, and the
        /// grid's current cell moves only at the next row focus; in DevExpress, setting it raises
        /// the event and focuses the cell.
        /// </summary>
        public GridColumn FocusedColumn { get; set; }
        /// <summary>The filter (DataView row-filter syntax) holds for the data bound now and later: a DataView takes it as
        /// its RowFilter; a list of objects is shown as the items that pass it.</summary>
        public string ActiveFilterString
        {
            get => GridControl?.List is DataView dv ? dv.RowFilter : filter;
            set { filter = value ?? ""; if (GridControl?.List is DataView dv) dv.RowFilter = filter; else GridControl?.RefreshDataSource(); }
        }
        string filter = "";
        IList filtered;

        static IList Filter(IList list, string filter)
        {
            var props = ListBindingHelper.GetListItemProperties(list).Cast<PropertyDescriptor>().ToList();
            var t = new DataTable();
            foreach (var p in props) t.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var item in list) t.Rows.Add(props.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            var index = new Dictionary<DataRow, int>();
            for (int i = 0; i < t.Rows.Count; i++) index[t.Rows[i]] = i;
            return new FilteredList(ListBindingHelper.GetListItemProperties(list), t.Select(filter).Select(r => list[index[r]]));
        }

        class FilteredList : List<object>, ITypedList
        {
            readonly PropertyDescriptorCollection props;
            public FilteredList(PropertyDescriptorCollection props, IEnumerable<object> items) : base(items) { this.props = props; }
            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) => props;
            public string GetListName(PropertyDescriptor[] listAccessors) => "";
        }
        /// <summary>
        /// The filtering here never reads this: switching it off leaves ActiveFilterString applied,
        /// whereas DevExpress then shows every row. Only ClearColumnsFilter checks it.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => checkEdit ?? Grid?.EditingControl?.Tag as DevExpress.XtraEditors.BaseEdit;
        public bool IsEditing => Grid?.IsCurrentCellInEditMode ?? false;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        public GridColumnSortInfoCollection SortInfo { get; }
        public int SortedColumnsCount => SortInfo.Count;
        public object EditingValue { get => Grid?.CurrentCell?.EditedFormattedValue; set { if (Grid?.CurrentCell != null) Grid.CurrentCell.Value = value; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event EventHandler RowCountChanged, ColumnPositionChanged;
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event RowObjectEventHandler RowUpdated;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CancelEventHandler ShowingEditor;
        /// <summary>
        /// EndSorting is never raised by this class, even after a header click sorts the grid,
        /// unlike in DevExpress.
        /// </summary>
        public event EventHandler ShownEditor, HiddenEditor, ColumnFilterChanged, EndSorting;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        internal PropertyDescriptor GetProperty(string field)
        {
            var list = List;
            if (list == null || string.IsNullOrEmpty(field)) return null;
            return ListBindingHelper.GetListItemProperties(list).Find(field, true);
        }

        public bool IsValidRowHandle(int rowHandle) { rowHandle = Index(rowHandle); return rowHandle >= 0 && rowHandle < RowCount; }
        /// <summary>A row added by AddNewRow has the new-item row's handle until it is updated or left, as in the real view.</summary>
        object newItem;
        int Index(int rowHandle) => rowHandle == GridControl.NewItemRowHandle && newItem != null ? List.IndexOf(newItem) : rowHandle;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        /// <summary>
        /// Always false here, as rows are never grouped; DevExpress gives group rows negative
        /// handles.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public bool IsFirstRow => FocusedRowHandle == 0;
        public bool IsLastRow => FocusedRowHandle == RowCount - 1;

        public int FocusedRowHandle
        {
            get => focused >= RowCount ? (RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle) : focused;
            set { if (!IsValidRowHandle(value)) value = RowCount > 0 && value >= RowCount ? RowCount - 1 : value; SetFocus(value, true); }
        }

        void SetFocus(int handle, bool moveGrid)
        {
            int prev = focused;
            focused = handle;
            if (handle != GridControl.NewItemRowHandle) newItem = null;
            if (moveGrid) MoveGrid(Index(handle));
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        void MoveGrid(int handle)
        {
            var g = Grid;
            if (g == null || wired != g || handle < 0 || handle >= g.Rows.Count) return;
            // the focused cell is in the view's focused column, the first one until another is focused, as in the real view
            var cols = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Tag is GridColumn).ToList();
            var col = cols.FirstOrDefault(c => c.Tag == FocusedColumn) ?? cols.FirstOrDefault();
            if (col == null) return;
            FocusedColumn = (GridColumn)col.Tag;
            if (g.CurrentCell != null && g.CurrentCell.RowIndex == handle && g.CurrentCell.ColumnIndex == col.Index) return;
            try { rebuilding = true; g.CurrentCell = g.Rows[handle].Cells[col.Index]; } catch (InvalidOperationException) { } finally { rebuilding = false; }
        }

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[Index(rowHandle)] : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public int GetDataSourceRowIndex(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row is DataRowView drv) return drv.Row.Table.Rows.IndexOf(drv.Row);
            return row == null ? -1 : filtered != null ? GridControl.List.IndexOf(row) : rowHandle;
        }
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(FocusedRowHandle);

        public int GetRowHandle(int dataSourceIndex)
        {
            var list = List;
            if (list is DataView dv)
            {
                if (dataSourceIndex < 0 || dataSourceIndex >= dv.Table.Rows.Count) return GridControl.InvalidRowHandle;
                var r = dv.Table.Rows[dataSourceIndex];
                for (int i = 0; i < dv.Count; i++) if (dv[i].Row == r) return i;
                return GridControl.InvalidRowHandle;
            }
            return dataSourceIndex >= 0 && dataSourceIndex < RowCount ? dataSourceIndex : GridControl.InvalidRowHandle;
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < RowCount; i++) if (Equals(GetRowCellValue(i, fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (row is DataRowView drv)
            {
                if (drv.Row.Table.Columns.Contains(fieldName)) return drv.Row.RowState == DataRowState.Deleted ? null : drv[fieldName];
            }
            else
            {
                var pd = GetProperty(fieldName);
                if (pd != null) return pd.GetValue(row);
            }
            unbound.TryGetValue(Tuple.Create(row, fieldName), out object v);
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null && CustomUnboundColumnData != null)
            {
                var e = new CustomColumnDataEventArgs(col, GetDataSourceRowIndex(rowHandle), v, true);
                CustomUnboundColumnData(this, e);
                v = e.Value;
            }
            return v;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView drv && drv.Row.Table.Columns.Contains(fieldName))
                drv.Row[fieldName] = value ?? DBNull.Value;
            else
            {
                var pd = row is DataRowView ? null : GetProperty(fieldName);
                // A field that is missing or read-only is kept in this view's own table instead,
                // and CustomUnboundColumnData is not raised with IsSetData, as DevExpress does for
                // an unbound column.
                if (pd != null && !pd.IsReadOnly) pd.SetValue(row, To(value, pd.PropertyType));
                else unbound[Tuple.Create(row, fieldName)] = value;
                RefreshRow(Index(rowHandle));
            }
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, col, value));   // a field with no column changes quietly, as in the real view
        }

        /// <summary>A value given for a field of another type is converted to the field's type (a decimal to an int field).</summary>
        static object To(object value, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value || t.IsInstanceOfType(value) || !(value is IConvertible)) return value == DBNull.Value ? null : value;
            try { return Convert.ChangeType(value, t); } catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return value; }
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public object GetFocusedValue() => GetRowCellValue(FocusedRowHandle, FocusedColumn);
        public void SetFocusedValue(object value) => SetRowCellValue(FocusedRowHandle, FocusedColumn, value);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object v = GetRowCellValue(rowHandle, column);
            var text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(v) : column.DisplayFormat.GetDisplayText(v);
            var e = new CustomColumnDisplayTextEventArgs(column, v, text, GetDataSourceRowIndex(rowHandle));
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        public string GetFocusedDisplayText() => GetRowCellDisplayText(FocusedRowHandle, FocusedColumn);

        public void SelectRow(int rowHandle) { if (CheckSelect) Tick(rowHandle, true); else { var g = Grid; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = true; } }
        public void UnselectRow(int rowHandle) { if (CheckSelect) Tick(rowHandle, false); else { var g = Grid; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = false; } }
        public void SelectAll() { if (CheckSelect) for (int i = 0; i < RowCount; i++) Tick(i, true); else Grid?.SelectAll(); }
        public void ClearSelection() { if (CheckSelect) for (int i = 0; i < RowCount; i++) Tick(i, false); else Grid?.ClearSelection(); }
        public bool IsRowSelected(int rowHandle)
        {
            if (CheckSelect) return CheckSelectField != null ? IsChecked(GetRowCellValue(rowHandle, CheckSelectField), true) : ticked.Contains(Key(GetRow(rowHandle)));
            var g = Grid; return g != null && rowHandle >= 0 && rowHandle < g.Rows.Count && g.Rows[rowHandle].Selected;
        }
        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>Check-box selection (GridMultiSelectMode.CheckBoxRowSelect): a row is selected by ticking its box in the
        /// selector column; the tick is kept in CheckBoxSelectorField (true/"True") when one is named.</summary>
        internal virtual bool CheckSelect => false;
        internal virtual string CheckSelectField => null;
        readonly HashSet<object> ticked = new HashSet<object>();
        static readonly object Selector = new object();
        static object Key(object row) => row is DataRowView drv ? drv.Row : row;
        static bool IsChecked(object value, object valueChecked) => Equals(value, valueChecked) || value != null && valueChecked != null && value.ToString() == valueChecked.ToString();

        void Tick(int rowHandle, bool on)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (CheckSelectField != null)
            {
                var t = GetProperty(CheckSelectField)?.PropertyType;
                SetRowCellValue(rowHandle, CheckSelectField, t == typeof(string) ? on.ToString() : (object)on);
            }
            else if (on) ticked.Add(Key(GetRow(rowHandle)));
            else ticked.Remove(Key(GetRow(rowHandle)));
            RefreshRow(rowHandle);
        }

        /// <summary>A left click on a check box: the selector ticks its row; a check column's value is toggled through an
        /// in-place CheckEdit of the column's editor (its CheckedChanged handlers see it as sender), posted when they are done
        /// or when they close the editor.</summary>
        DevExpress.XtraEditors.CheckEdit checkEdit;
        int checkRow;
        GridColumn checkColumn;

        void ClickCheck(int row, int index)
        {
            var dc = Grid.Columns[index];
            if (!(dc is DataGridViewCheckBoxColumn) || !IsValidRowHandle(row)) return;
            if (dc.Tag == Selector) { Tick(row, !IsRowSelected(row)); OnSelectionChanged(); return; }
            var col = (GridColumn)dc.Tag;
            var item = col.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ?? new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            if (!Editable2 || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly || item.ReadOnly) return;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            checkEdit = (DevExpress.XtraEditors.CheckEdit)item.CreateEditor();
            checkEdit.InitEditValue(GetRowCellValue(row, col));
            checkRow = row;
            checkColumn = col;
            try { checkEdit.Toggle(); } finally { PostCheck(); }
        }

        /// <summary>A cell whose editor picks from a list (look-up, combo box) is edited in that editor placed over the cell, as
        /// the real grid's in-place editor (상세수납's 의사, 수납구분, 카드사 could only be typed as codes): the value picked is posted.</summary>
        bool EditInPlace(int row, int index)
        {
            var col = ColumnAt(index);
            var item = col?.ColumnEdit;
            // a list editor, or one whose Enter/Leave the form follows (the treatment plan marks an amount edited there), is edited in its own editor over the cell
            if (!(item is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase || item is DevExpress.XtraEditors.Repository.RepositoryItemComboBox || item != null && item.HasEnterLeave)) return false;
            if (item.ReadOnly) return true;
            var g = Grid;
            var ed = item.CreateEditor();
            ed.InitEditValue(GetRowCellValue(row, col));
            ed.Bounds = g.GetCellDisplayRectangle(index, row, false);
            EventHandler changed = (s, e) => { if (s == ed) SetRowCellValue(row, col, ed.EditValue); };
            item.EditValueChanged += changed;
            ed.Leave += (s, e) => { item.EditValueChanged -= changed; g.BeginInvoke((MethodInvoker)(() => { g.Controls.Remove(ed); ed.Dispose(); })); };
            g.Controls.Add(ed);
            ed.Focus();
            return true;
        }

        void PostCheck()
        {
            var ed = checkEdit;
            if (ed == null) return;
            checkEdit = null;
            if (!Equals(ed.EditValue, GetRowCellValue(checkRow, checkColumn))) SetRowCellValue(checkRow, checkColumn, ed.EditValue);
            RefreshRow(checkRow);
            ed.Dispose();
        }

        public int[] GetSelectedRows()
        {
            if (CheckSelect) return Enumerable.Range(0, RowCount).Where(IsRowSelected).ToArray();
            var g = Grid;
            var rows = g == null ? new int[0] : g.Rows.Cast<DataGridViewRow>().Where(r => r.Selected).Select(r => r.Index).OrderBy(i => i).ToArray();
            if (rows.Length == 0 && IsValidRowHandle(FocusedRowHandle) && (g == null || g.Rows.Count == 0)) rows = new[] { FocusedRowHandle };
            return rows;
        }

        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row is DataRowView drv) drv.Row.Delete();
            else if (row != null && !List.IsFixedSize && !List.IsReadOnly) List.RemoveAt(rowHandle);
            RefreshData();
        }

        public void DeleteSelectedRows()
        {
            foreach (int h in GetSelectedRows().OrderByDescending(i => i)) DeleteRow(h);
        }

        public virtual void AddNewRow()
        {
            var list = List;
            int handle = GridControl.InvalidRowHandle;
            rebuilding = true;   // the grid follows the added row; it is focused below, once InitNewRow has filled it
            try
            {
                if (list is DataView dv)
                {
                    var r = dv.Table.NewRow();
                    dv.Table.Rows.Add(r);
                    for (int i = 0; i < dv.Count; i++) if (dv[i].Row == r) handle = i;
                }
                else if (list is IBindingList bl && bl.AllowNew) { bl.AddNew(); handle = bl.Count - 1; }
                RefreshData();
            }
            finally { rebuilding = false; }
            if (handle != GridControl.InvalidRowHandle) { newItem = list[handle]; OnInitNewRow(GridControl.NewItemRowHandle); FocusedRowHandle = GridControl.NewItemRowHandle; }
        }

        protected virtual void OnInitNewRow(int rowHandle) { }

        bool posting;
        public bool CloseEditor() { PostCheck(); var g = Grid; return g == null || posting || g.EndEdit(); }
        public void HideEditor() => Grid?.CancelEdit();
        public void ShowEditor() => Grid?.BeginEdit(true);
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            var e = new ValidateRowEventArgs(FocusedRowHandle, GetFocusedRow());
            // ValidateRow is raised only from this method here, not when the user leaves an edited
            // row as in DevExpress. An invalid row just makes this return false, and ErrorText is
            // never shown, whereas DevExpress reports it and keeps the row focused.
            ValidateRow?.Invoke(this, e);
            if (!e.Valid) return false;
            Manager?.EndCurrentEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(FocusedRowHandle, GetFocusedRow()));
            if (focused == GridControl.NewItemRowHandle) SetFocus(Index(focused), false);
            return true;
        }
        public void CancelUpdateCurrentRow() => Grid?.CancelEdit();

        public void MoveFirst() => FocusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveLastVisible() => MoveLast();
        public void MoveNext() { if (FocusedRowHandle < RowCount - 1) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        /// <summary>
        /// Here the row is scrolled to the top of the list; DevExpress scrolls only as far as the
        /// row needs to come into view.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { var g = Grid; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count && !g.Rows[rowHandle].Displayed) try { g.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { } }
        public void MoveBy(int delta) => FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, FocusedRowHandle + delta));

        /// <summary>
        /// Nothing is cleared here: ActiveFilterString and a DataView's RowFilter stay as they are,
        /// and ColumnFilterChanged is raised only for a DataView. DevExpress removes the column
        /// filters.
        /// </summary>
        public void ClearColumnsFilter() { if (List is DataView dv && ActiveFilterEnabled) ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// The DataGridView's own sort, set by a header click, is left in place, whereas DevExpress
        /// shows the rows in data order again.
        /// </summary>
        public void ClearSorting() { SortInfo.Clear(); foreach (var c in Columns) c.SortOrder = DevExpress.Data.ColumnSortOrder.None; }
        public void BestFitColumns() => Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        /// <summary>
        /// The argument is ignored: both overloads size the columns to the displayed cells only,
        /// while DevExpress measures beyond the visible rows when it is false.
        /// </summary>
        public void BestFitColumns(bool visibleRowsOnly) => BestFitColumns();
        public void RefreshRow(int rowHandle) { var g = Grid; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.InvalidateRow(rowHandle); }

        public void PopulateColumns()
        {
            Columns.Clear();
            var list = List;
            if (list == null) return;
            int i = 0;
            // Captions are the bare property names here; DevExpress splits a name into words for
            // the caption, so "UnitPrice" becomes "Unit Price".
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list))
                Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.Name, VisibleIndex = i++ });
        }

        public override void EndInit() { base.EndInit(); if (initCount == 0) ColumnsChanged(); }

        public override void RefreshData()
        {
            var g = Grid;
            if (g == null || GridControl.DataSource == null || g.BindingContext == null || posting) { g?.Invalidate(); return; }   // while an edit is posted, rebinding would post it again
            // the row being edited is ended first, as the real view does: its values become the row's current ones (DataTable.Select sees them);
            // none is when the manager still stands past the list's end (the last item gone from a plain list), where Mono's manager would throw
            if (Manager is CurrencyManager cm) { if (cm.Position < cm.Count) cm.EndCurrentEdit(); cm.Refresh(); }
            g.Invalidate();
        }

        CurrencyManager Manager { get { var g = Grid; return g?.BindingContext == null || GridControl.DataSource == null ? null : (filtered != null ? g.BindingContext[filtered] : g.BindingContext[GridControl.Bound, GridControl.DataMember]) as CurrencyManager; } }

        internal void ColumnsChanged()
        {
            if (initCount == 0 && GridControl != null && GridControl.MainView == this && wired == GridControl.Grid) BuildColumns();
        }

        /// <summary>Binds the DataGridView to the grid's data and this view's visible columns.</summary>
        internal void Rebuild()
        {
            var g = Grid;
            if (g == null) return;
            if (wired != g) Wire(g);
            rebuilding = true;
            ticked.Clear();
            try
            {
                g.DataSource = null;
                var list = GridControl.List;
                if (Columns.Count == 0 && list != null && this is DevExpress.XtraGrid.Views.Grid.GridView gv && !(this is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView) && gv.OptionsBehavior.AutoPopulateColumns) PopulateColumns();   // as the real view: a view with no columns shows the data's
                if (list is DataView dv && filter != "") dv.RowFilter = filter;
                filtered = list != null && !(list is DataView) && filter != "" ? Filter(list, filter) : null;
                BuildColumns();
                Watch(filtered ?? list);
                g.DataMember = filtered != null ? "" : GridControl.DataMember;
                g.DataSource = filtered ?? GridControl.Bound;
            }
            finally { rebuilding = false; }
            int count = RowCount;
            int handle = count == 0 ? GridControl.InvalidRowHandle : (focused >= 0 && focused < count ? focused : 0);
            SetFocus(handle, true);
        }

        /// <summary>The editor closes when rows go from the bound list, as the real grid's does (Mono's grid kept it drawn over a
        /// row that was gone and then threw on leaving its cell); the list is watched before the grid binds it, so this comes first.</summary>
        IBindingList watched;
        void Watch(IList list)
        {
            if (!(list is IBindingList bl) || bl == watched) return;
            if (watched != null) watched.ListChanged -= ListChanged;
            (watched = bl).ListChanged += ListChanged;
        }
        void ListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset) Grid?.CancelEdit(); }

        internal virtual bool Editable2 => true;
        internal virtual bool MultiSelect2 => false;

        void BuildColumns()
        {
            var g = Grid;
            g.Columns.Clear();
            g.ReadOnly = !Editable2;
            g.MultiSelect = MultiSelect2;
            g.ColumnHeadersVisible = !(this is DevExpress.XtraGrid.Views.Tile.TileView);   // tiles show their values, no column headings
            if (CheckSelect) g.Columns.Add(new DataGridViewCheckBoxColumn { Width = 30, ReadOnly = true, Tag = Selector, SortMode = DataGridViewColumnSortMode.NotSortable });
            var tile = this as DevExpress.XtraGrid.Views.Tile.TileView;   // a tile shows the columns of its template's elements, its visible columns when it has no template
            foreach (var c in tile != null && tile.TileTemplate.Count > 0 ? tile.TileTemplate.Select(t => t.Column).Where(c => c != null).ToList() : VisibleColumns)
            {
                var type = c.ColumnType;
                bool check = type == typeof(bool) || c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
                DataGridViewColumn dc = check ? new DataGridViewCheckBoxColumn() : c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit
                    ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.DataPropertyName = c.FieldName;
                dc.HeaderText = c.Caption;
                dc.Width = Math.Max(c.Width, 5);
                dc.Tag = c;
                dc.ReadOnly = check || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;   // a check box is toggled by ClickCheck
                // Columns never freeze here; DevExpress keeps a column with a Fixed setting at the
                // view's left or right edge.
                dc.Frozen = false;
                dc.SortMode = c.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                if (!string.IsNullOrEmpty(c.DisplayFormat.FormatString) && !c.DisplayFormat.FormatString.Contains("{0")) dc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                dc.DefaultCellStyle.Alignment = Align(c.AppearanceCell.TextOptions.HAlignment);
                dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.TextOptions.HAlignment, c.AppearanceHeader.TextOptions.VAlignment);
                g.Columns.Add(dc);
            }
            if (tile != null) g.RowTemplate.Height = tile.OptionsTiles.ItemSize.Height;
            if (this is DevExpress.XtraGrid.Views.Grid.GridView gv)
            {
                // a taller column panel keeps its height (상세수납 puts its rate box and card/cash buttons in its lower half)
                if (gv.ColumnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = gv.ColumnPanelRowHeight; }
                // a taller row height is kept (the treatment plan's list draws a plan's status, date and name on two lines); a smaller one leaves the text's height, as the real grid does
                if (gv.RowHeight > g.RowTemplate.Height) g.RowTemplate.Height = gv.RowHeight;
                // the columns share the view's width in the proportions of theirs, as the real view's ColumnAutoWidth lays them out (a fixed-width column keeps its own)
                if (gv.OptionsView.ColumnAutoWidth) foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag is GridColumn c && !c.OptionsColumn.FixedWidth) { dc.FillWeight = dc.Width; dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; }
            }
        }

        /// <summary>
        /// Only Top among the vertical alignments has an effect. Shifting a middle value right by
        /// four bits gives its top value (MiddleRight 64 gives TopRight 4), while Center and Bottom
        /// stay middle, unlike DevExpress, where Bottom draws at the bottom. A Default horizontal
        /// alignment gives left here, where DevExpress right-aligns numbers.
        /// </summary>
        static DataGridViewContentAlignment Align(HorzAlignment h, VertAlignment v = VertAlignment.Default) =>
            (DataGridViewContentAlignment)((int)(h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft)
                >> (v == VertAlignment.Top ? 4 : 0));

        internal GridColumn ColumnAt(int dgvColumn)
        {
            var g = Grid;
            return g != null && dgvColumn >= 0 && dgvColumn < g.Columns.Count ? g.Columns[dgvColumn].Tag as GridColumn : null;
        }

        void Wire(DataGridView g)
        {
            wired = g;
            g.CurrentCellChanged += (s, e) =>
            {
                if (rebuilding || g.CurrentCell == null) return;
                var col = ColumnAt(g.CurrentCell.ColumnIndex);
                if (col != null && col != FocusedColumn) { var prev = FocusedColumn; FocusedColumn = col; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, col)); }
                if (g.CurrentCell.RowIndex != Index(focused)) SetFocus(g.CurrentCell.RowIndex, false);
            };
            g.CellValueChanged += (s, e) =>
            {   // raised while the edit is being posted: a CloseEditor in the handlers has nothing more to post
                if (rebuilding || e.RowIndex < 0) return;
                posting = true;
                try { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, ColumnAt(e.ColumnIndex), g[e.ColumnIndex, e.RowIndex].Value)); }
                finally { posting = false; }
            };
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (g.CurrentCell != null && CellValueChanging != null)
                    CellValueChanging(this, new CellValueChangedEventArgs(g.CurrentCell.RowIndex, ColumnAt(g.CurrentCell.ColumnIndex), g.CurrentCell.EditedFormattedValue));
                if (g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            g.CellBeginEdit += (s, e) => { var ce = new CancelEventArgs(); ShowingEditor?.Invoke(this, ce); e.Cancel = ce.Cancel || EditInPlace(e.RowIndex, e.ColumnIndex); };
            g.EditingControlShowing += (s, e) => ShownEditor?.Invoke(this, EventArgs.Empty);
            g.CellEndEdit += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            g.DataError += (s, e) => e.ThrowException = false;
            g.DataBindingComplete += (s, e) => { if (Index(focused) >= 0 && Index(focused) < g.Rows.Count) MoveGrid(Index(focused)); RowCountChanged?.Invoke(this, EventArgs.Empty); };
            g.ColumnDisplayIndexChanged += (s, e) => { if (!rebuilding) ColumnPositionChanged?.Invoke(this, EventArgs.Empty); };
            g.CellFormatting += (s, e) => OnCellFormatting(e);
            g.CellPainting += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && g.Columns[e.ColumnIndex].Tag == Selector) { PaintCheck(e, IsRowSelected(e.RowIndex)); return; }
                if (e.RowIndex == -1 && e.ColumnIndex >= 0 && ColumnAt(e.ColumnIndex)?.AppearanceHeader.TextOptions.VAlignment == VertAlignment.Top)
                {   // Mono centres a header's caption whatever its alignment: a caption set to the top is drawn there
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                    var a = e.CellStyle.Alignment;
                    TextRenderer.DrawText(e.Graphics, e.FormattedValue?.ToString(), e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -2, -2), e.CellStyle.ForeColor, TextFormatFlags.Top | TextFormatFlags.EndEllipsis
                        | (a == DataGridViewContentAlignment.TopCenter ? TextFormatFlags.HorizontalCenter : a == DataGridViewContentAlignment.TopRight ? TextFormatFlags.Right : TextFormatFlags.Left));
                    e.Handled = true;
                    return;
                }
                var col = e.RowIndex < 0 ? null : ColumnAt(e.ColumnIndex);
                if (col == null) return;
                bool own = g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn || col.ColumnEdit != null && col.ColumnEdit.HasOwnPainter || Buttons(col) != null;
                if (CustomDrawCell != null)
                {   // as the real grid: the handler draws over the cell's background, and unless it handles the cell its text is drawn over that, in the appearance it set
                    bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                    if (!own) e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | (selected ? DataGridViewPaintParts.SelectionBackground : 0));
                    var a = new AppearanceObject { ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, BackColor = e.CellStyle.BackColor, Font = e.CellStyle.Font };
                    var fore = a.ForeColor; var back = a.BackColor;
                    var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, e.RowIndex, col, e.Value, e.FormattedValue?.ToString());
                    CustomDrawCell(this, args);
                    if (args.Handled) { e.Handled = true; return; }
                    if (!own)
                    {
                        if (a.BackColor != back && !selected) { e.CellStyle.BackColor = a.BackColor; e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border); }   // a back colour the handler set
                        if (a.ForeColor != fore) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = a.ForeColor;
                        if (a.Font != null) e.CellStyle.Font = a.FontStyleDelta == FontStyle.Regular ? a.Font : new Font(a.Font, a.Font.Style | a.FontStyleDelta);
                        e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentForeground);
                        e.Handled = true;
                        return;
                    }
                }
                if (g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                    PaintCheck(e, IsChecked(GetRowCellValue(e.RowIndex, col), (col.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)?.ValueChecked ?? true));
                else if (col.ColumnEdit != null && col.ColumnEdit.HasOwnPainter) PaintWithEditor(col.ColumnEdit, e);
                else if (Buttons(col) is DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit be && (col.ShowButtonMode == ShowButtonModeEnum.ShowAlways || e.RowIndex == FocusedRowHandle)) PaintButtons(be, e);
            };
            g.Click += (s, e) => RaiseClick(e);
            g.DoubleClick += (s, e) => RaiseDoubleClick(e is MouseEventArgs ? e : new MouseEventArgs(Control.MouseButtons, 2, g.PointToClient(Control.MousePosition).X, g.PointToClient(Control.MousePosition).Y, 0));
            g.MouseDown += (s, e) => RaiseMouseDown(e);
            g.MouseUp += (s, e) => { RaiseMouseUp(e); OnGridMouseUp(e); };
            g.MouseMove += (s, e) => RaiseMouseMove(e);
            g.MouseEnter += (s, e) => RaiseMouseEnter(e);
            g.MouseLeave += (s, e) => RaiseMouseLeave(e);
            g.KeyDown += (s, e) => RaiseKeyDown(e);
            g.KeyUp += (s, e) => RaiseKeyUp(e);
            g.KeyPress += (s, e) => RaiseKeyPress(e);
            g.GotFocus += (s, e) => RaiseGotFocus(e);
            g.LostFocus += (s, e) => RaiseLostFocus(e);
            g.CellMouseClick += (s, e) => { if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0) { ClickCheck(e.RowIndex, e.ColumnIndex); if (ClickButton(e.RowIndex, e.ColumnIndex, e.Location)) return; } OnCellMouseClick(e); };
            g.SelectionChanged += (s, e) => { if (!rebuilding) OnSelectionChanged(); };
            g.CellValidating += (s, e) => { if (g.IsCurrentCellInEditMode) e.Cancel = !OnValidatingEditor(e); };
            g.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) OnHorzScroll(); };
            WireDrag(g);
        }

        /// <summary>Row drag and drop for a view given a DragDropBehavior: the dragged data is the selected row handles.</summary>
        void WireDrag(DataGridView g)
        {
            Point down = Point.Empty;
            DevExpress.Utils.DragDrop.DragDropBehavior Behavior() => DevExpress.Utils.Behaviors.BehaviorManager.Find<DevExpress.Utils.DragDrop.DragDropBehavior>(this);
            g.MouseDown += (s, e) => down = e.Button == MouseButtons.Left && g.HitTest(e.X, e.Y).RowIndex >= 0 ? e.Location : Point.Empty;
            g.MouseMove += (s, e) =>
            {
                var b = Behavior();
                if (down.IsEmpty || e.Button != MouseButtons.Left || b == null || !b.AllowDrag) return;
                if (Math.Abs(e.X - down.X) < SystemInformation.DragSize.Width && Math.Abs(e.Y - down.Y) < SystemInformation.DragSize.Height) return;
                down = Point.Empty;
                g.AllowDrop = b.AllowDrop;
                g.DoDragDrop(new DataObject(typeof(int[]).FullName, new DragRows { View = this, Rows = GetSelectedRows() }), DragDropEffects.Move);
            };
            DevExpress.Utils.DragDrop.DragOverEventArgs Args(DragEventArgs e, DevExpress.Utils.DragDrop.DragOverEventArgs a)
            {
                var rows = e.Data.GetData(typeof(int[]).FullName) as DragRows;
                var pt = g.PointToClient(new Point(e.X, e.Y));
                var t = g.HitTest(pt.X, pt.Y);
                a.Data = rows?.Rows; a.Source = rows?.View; a.Target = this; a.Location = pt; a.Cursor = Cursors.Default;
                a.Action = rows == null ? DevExpress.Utils.DragDrop.DragDropActions.None : DevExpress.Utils.DragDrop.DragDropActions.Move;
                a.InsertType = t.RowIndex < 0 ? DevExpress.Utils.DragDrop.InsertType.After
                    : pt.Y < g.GetRowDisplayRectangle(t.RowIndex, false).Top + g.Rows[t.RowIndex].Height / 2 ? DevExpress.Utils.DragDrop.InsertType.Before : DevExpress.Utils.DragDrop.InsertType.After;
                return a;
            }
            g.DragOver += (s, e) =>
            {
                var b = Behavior();
                if (b == null || !b.AllowDrop) { e.Effect = DragDropEffects.None; return; }
                var a = Args(e, new DevExpress.Utils.DragDrop.DragOverEventArgs());
                b.Events?.RaiseDragOver(b, a);
                e.Effect = a.Action == DevExpress.Utils.DragDrop.DragDropActions.None || a.InsertType == DevExpress.Utils.DragDrop.InsertType.None ? DragDropEffects.None : DragDropEffects.Move;
            };
            g.DragDrop += (s, e) =>
            {
                var b = Behavior();
                if (b == null) return;
                b.Events?.RaiseDragDrop(b, (DevExpress.Utils.DragDrop.DragDropEventArgs)Args(e, new DevExpress.Utils.DragDrop.DragDropEventArgs()));
            };
            g.HandleCreated += (s, e) => { var b = Behavior(); if (b != null) g.AllowDrop = b.AllowDrop; };
        }

        class DragRows
        {
            public ColumnView View;
            public int[] Rows;
        }

        /// <summary>A check box drawn for the cell's value (the grid's own check-box cell reads only bool values).</summary>
        static void PaintCheck(DataGridViewCellPaintingEventArgs e, bool on)
        {
            var r = e.CellBounds;
            using (var b = new SolidBrush((e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(b, r);
            e.Paint(r, DataGridViewPaintParts.Border);
            ControlPaint.DrawCheckBox(e.Graphics, new Rectangle(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13), on ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            e.Handled = true;
        }

        /// <summary>A column whose editor is registered with a painter: the cell is drawn by that painter from the editor's view info.</summary>
        void PaintWithEditor(DevExpress.XtraEditors.Repository.RepositoryItem item, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            try
            {
                var vi = item.CreateViewInfo();
                vi.EditValue = GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex));
                vi.CalcViewInfo(e.Graphics, MouseButtons.None, Point.Empty, e.CellBounds);
                item.CreatePainter().Draw(new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(vi, new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics), e.CellBounds));
            }
            catch (Exception) { e.PaintContent(e.ClipBounds); }
            e.Handled = true;
        }

        /// <summary>A column edited by a plain button editor shows the editor's buttons in its cells (all of them with ShowAlways,
        /// else the focused row's), over the cell's width when its text box is hidden; a left click on one presses it through an
        /// in-place editor of the item, whose ButtonClick handlers see that editor as sender, as the real grid's editor raises it
        /// (the editor takes that click: no RowCellClick).</summary>
        static DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Buttons(GridColumn col) =>
            col?.ColumnEdit?.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) ? (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)col.ColumnEdit : null;

        static List<Tuple<DevExpress.XtraEditors.Controls.EditorButton, Rectangle>> ButtonBounds(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit item, Rectangle cell)
        {
            var buttons = item.Buttons.Where(b => b.Visible).ToList();
            int x = cell.Right;
            return buttons.AsEnumerable().Reverse().Select(b =>
            {
                int w = item.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor ? cell.Width / buttons.Count : b.Width > 0 ? b.Width : 20;
                x -= w;
                return Tuple.Create(b, new Rectangle(x, cell.Y, w, cell.Height));
            }).ToList();
        }

        static void PaintButtons(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit item, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.ClipBounds, item.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor ? DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground : DataGridViewPaintParts.All);
            foreach (var b in ButtonBounds(item, Rectangle.Inflate(e.CellBounds, -1, -1)))
            {
                ControlPaint.DrawButton(e.Graphics, b.Item2, b.Item1.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                TextRenderer.DrawText(e.Graphics, DevExpress.XtraEditors.ButtonEdit.Sign(b.Item1), e.CellStyle.Font, b.Item2, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Handled = true;
        }

        bool ClickButton(int row, int index, Point at)
        {
            var col = ColumnAt(index);
            var item = Buttons(col);
            if (item == null || !IsValidRowHandle(row) || !Editable2 || !col.OptionsColumn.AllowEdit) return false;
            var cell = Grid.GetCellDisplayRectangle(index, row, false);
            var b = ButtonBounds(item, new Rectangle(0, 0, cell.Width, cell.Height)).FirstOrDefault(t => t.Item2.Contains(at))?.Item1;
            if (b == null || !b.Enabled) return false;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return false;
            var value = GetRowCellValue(row, col);
            Grid.BeginInvoke((MethodInvoker)(() =>
            {   // once the grid's own click is done with the cell, which the handlers may take away (the row deleted, the list read again)
                using (var ed = (DevExpress.XtraEditors.ButtonEdit)item.CreateEditor())
                {
                    ed.InitEditValue(value);
                    ed.PerformClick(b);
                }
            }));
            return true;
        }

        protected virtual void OnGridMouseUp(MouseEventArgs e) { }
        internal virtual void OnHorzScroll() { }
        internal virtual void OnSelectionChanged() { }
        internal virtual bool OnValidatingEditor(DataGridViewCellValidatingEventArgs e) => true;
        internal virtual void OnCellMouseClick(DataGridViewCellMouseEventArgs e) { }

        internal virtual void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || e.RowIndex < 0) return;
            if (GetProperty(col.FieldName) == null) e.Value = GetRowCellValue(e.RowIndex, col);
            if (col.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit)
            {   // a picture kept as bytes shows as the image
                e.Value = e.Value is byte[] b && b.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(b)) : e.Value as Image;
                e.FormattingApplied = true;
                return;
            }
            if (col.ColumnEdit != null && string.IsNullOrEmpty(col.DisplayFormat.FormatString) && !(col.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) && !(e.Value is bool))
            {
                e.Value = col.ColumnEdit.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            if ((col.DisplayFormat.FormatString ?? "").Contains("{0") && !e.FormattingApplied && e.Value != null && e.Value != DBNull.Value)
            {   // a composite format ("{0:N0}분") that the cell style's Format can't take
                e.Value = col.DisplayFormat.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            if (CustomColumnDisplayText != null)
            {
                var a = new CustomColumnDisplayTextEventArgs(col, e.Value, col.DisplayFormat.GetDisplayText(e.Value), GetDataSourceRowIndex(e.RowIndex));
                CustomColumnDisplayText(this, a);
                e.Value = a.DisplayText;
                e.FormattingApplied = true;
            }
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle) { Row = row; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        /// <summary>
        /// These are fixed values here, as there are no group rows; DevExpress fills them when the
        /// text is asked for a group row.
        /// </summary>
        public int GroupRowHandle => 0;
        public bool IsForGroupRow => false;
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance) { Graphics = graphics; Bounds = bounds; Appearance = appearance; }
        public Graphics Graphics { get; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache => new DevExpress.Utils.Drawing.GraphicsCache(Graphics);
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
        /// <summary>
        /// Draws nothing here; DevExpress's DefaultDraw paints the element as it would look without
        /// the handler.
        /// </summary>
        public void DefaultDraw() { }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(graphics, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        /// <summary>
        /// Never set here; DevExpress passes the cell's view info.
        /// </summary>
        public object Cell { get; set; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle) : base(graphics, bounds, appearance) { RowHandle = rowHandle; }
        /// <summary>
        /// Never set here; DevExpress passes the row's view info.
        /// </summary>
        public object Info { get; set; }
        public int RowHandle { get; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class ColumnViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; }
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowSearchNavButtons { get; set; } = true;
        public string FindNullPrompt { get; set; }
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
    }
}
