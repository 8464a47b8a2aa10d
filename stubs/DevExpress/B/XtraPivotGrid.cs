// Stand-in for DevExpress (DevExpress.XtraPivotGrid): a plain pivot of the bound list shown in a DataGridView — one row per
// distinct row-field values, one column per distinct column-field values and data field (sums), and a grand total row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotGridValueType { Value, Total, GrandTotal, CustomTotal }
    public enum PivotTotalsVisibility { AutomaticTotals, CustomTotals, None }
    public enum PivotGridHitTest { None, Value, Cell, HeadersArea }
    public enum PivotSummaryType { Count, Sum, Min, Max, Average }
    [Flags] public enum PivotGridAllowedAreas { RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8, All = 15 }

    public class PivotGridAppearances
    {
        public AppearanceObject FieldValueGrandTotal { get; } = new AppearanceObject();
        public AppearanceObject FieldValueTotal { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FieldHeader { get; } = new AppearanceObject();
        public AppearanceObject SelectedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject GrandTotalCell { get; } = new AppearanceObject();
        public AppearanceObject TotalCell { get; } = new AppearanceObject();
    }

    public class PivotGridOptionsView
    {
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
    }

    public class PivotGridFieldFilterValues
    {
        public List<object> Values { get; } = new List<object>();
        public void Clear() => Values.Clear();
    }

    public class PivotGridFieldOptions
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowDrag { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ShowGrandTotal { get; set; } = true;
    }

    public class PivotGridField : Component
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        PivotArea area;
        /// <summary>A field is not moved into an area its AllowedAreas leaves out.</summary>
        public PivotArea Area { get => area; set { if ((AllowedAreas & (PivotGridAllowedAreas)(1 << (int)value)) != 0) area = value; } }
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public int AreaIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public PivotTotalsVisibility TotalsVisibility { get; set; }
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        /// <summary>
        /// FilterValues and fields placed in the filter area are never read when the pivot is
        /// built, so they hide no rows here, unlike DevExpress, which filters on them.
        /// </summary>
        public PivotGridFieldFilterValues FilterValues { get; } = new PivotGridFieldFilterValues();
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string DisplayName => Caption ?? FieldName;
    }

    public class PivotGridFieldCollection : List<PivotGridField>
    {
        public PivotGridField this[string name] => this.FirstOrDefault(f => f.Name == name) ?? this.FirstOrDefault(f => f.FieldName == name);
        public void AddRange(PivotGridField[] fields) => base.AddRange(fields);
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
        public PivotGridField GetFieldByName(string name) => this[name];
    }

    public class PivotGridActiveFilter
    {
        readonly PivotGridControl owner;
        internal PivotGridActiveFilter(PivotGridControl owner) { this.owner = owner; }
        public void Clear() => owner.ActiveFilterString = "";
    }

    /// <summary>One shown row of the pivot: the row-field values it stands for, or the grand total.</summary>
    internal class PivotRow
    {
        public object[] Keys;
        public PivotGridValueType Type;
        public List<object> Items = new List<object>();
    }

    public class PivotGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            AutoGenerateColumns = false, BackgroundColor = SystemColors.Window, SelectionMode = DataGridViewSelectionMode.CellSelect,
        };
        object dataSource;
        string filter = "";
        List<PivotRow> rows = new List<PivotRow>();
        List<PivotGridField> rowFields = new List<PivotGridField>(), colFields = new List<PivotGridField>(), dataFields = new List<PivotGridField>();
        List<object[]> colKeys = new List<object[]>();
        int init;

        public PivotGridControl()
        {
            ActiveFilter = new PivotGridActiveFilter(this);
            Controls.Add(grid);
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) CellClick?.Invoke(this, MakeCellArgs(e.RowIndex, e.ColumnIndex)); };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) CellDoubleClick?.Invoke(this, MakeCellArgs(e.RowIndex, e.ColumnIndex)); };
            grid.CellFormatting += (s, e) => Format(e);
            grid.MouseClick += (s, e) => OnMouseClick(e);
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseUp += (s, e) => OnMouseUp(e);
            grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridActiveFilter ActiveFilter { get; }
        public string DataMember { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object DataSource { get => dataSource; set { dataSource = value; RefreshData(); } }
        public string ActiveFilterString { get => filter; set { filter = value ?? ""; RefreshData(); } }

        public event PivotCellEventHandler CellClick, CellDoubleClick;
        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;
        public event PivotCustomDrawCellEventHandler CustomDrawCell;
        /// <summary>
        /// CustomDrawFieldHeaderArea is never raised by this stub, whereas DevExpress raises it
        /// when it paints the header areas.
        /// </summary>
        public event PivotCustomDrawHeaderAreaEventHandler CustomDrawFieldHeaderArea;

        public void BeginInit() => init++;
        public void EndInit() { if (init > 0) init--; RefreshData(); }
        public void BeginUpdate() => init++;
        public void EndUpdate() => EndInit();

        public List<PivotGridField> GetFieldsByArea(PivotArea area) => Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex).ToList();

        /// <summary>The value of a row or column field at a shown row (row fields) or pivot column (column fields).</summary>
        public object GetFieldValue(PivotGridField field, int lastLevelIndex)
        {
            int i = rowFields.IndexOf(field);
            if (i >= 0) return lastLevelIndex >= 0 && lastLevelIndex < rows.Count && rows[lastLevelIndex].Type == PivotGridValueType.Value ? rows[lastLevelIndex].Keys[i] : null;
            i = colFields.IndexOf(field);
            return i >= 0 && lastLevelIndex >= 0 && lastLevelIndex < colKeys.Count ? colKeys[lastLevelIndex][i] : null;
        }

        public PivotGridHitInfo CalcHitInfo(Point pt)
        {
            var t = grid.HitTest(pt.X, pt.Y);
            var hi = new PivotGridHitInfo();
            // Column field values are shown as the headers of the DataGridView, which hit-test as
            // column headers and so give None here. DevExpress reports them as Value hits with
            // IsColumn set, and it reports header hits as HeadersArea, which this stub never
            // returns.
            if (t.Type != DataGridViewHitTestType.Cell || t.RowIndex < 0 || t.RowIndex >= rows.Count) return hi;
            var row = rows[t.RowIndex];
            if (t.ColumnIndex < rowFields.Count)
            {
                hi.HitTest = PivotGridHitTest.Value;
                hi.ValueInfo = new PivotFieldValueEventArgs(row.Type == PivotGridValueType.Value ? rowFields[t.ColumnIndex] : null,
                    row.Type == PivotGridValueType.Value ? row.Keys[t.ColumnIndex] : null, row.Type, false, t.RowIndex);
            }
            else hi.HitTest = PivotGridHitTest.Cell;
            return hi;
        }

        IEnumerable<object> Items()
        {
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList;
            if (list == null) return Enumerable.Empty<object>();
            // ActiveFilterString is applied only as a DataView row filter, and only when the bound
            // list is a DataView. A string that DataView rejects is dropped and every row is
            // shown. DevExpress instead reads the string as a criteria-language expression on any
            // source.
            if (list is DataView dv && filter.Length > 0)
            {
                try { return new DataView(dv.Table, filter, dv.Sort, DataViewRowState.CurrentRows).Cast<object>().ToList(); }
                catch (Exception) { }
            }
            return list.Cast<object>();
        }

        static object Value(object item, string field)
        {
            if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            return item == null ? null : TypeDescriptor.GetProperties(item).Find(field, true)?.GetValue(item);
        }

        static string Key(object[] keys) => string.Join("\u0001", keys.Select(k => Convert.ToString(k)));

        public void RefreshData()
        {
            if (init > 0) return;
            rowFields = GetFieldsByArea(PivotArea.RowArea);
            colFields = GetFieldsByArea(PivotArea.ColumnArea);
            dataFields = GetFieldsByArea(PivotArea.DataArea);
            var items = Items().ToList();
            var byRow = new Dictionary<string, PivotRow>();
            var cols = new Dictionary<string, object[]>();
            foreach (var item in items)
            {
                var keys = rowFields.Select(f => Value(item, f.FieldName)).ToArray();
                string k = Key(keys);
                if (!byRow.TryGetValue(k, out var r)) byRow[k] = r = new PivotRow { Keys = keys, Type = PivotGridValueType.Value };
                r.Items.Add(item);
                var ck = colFields.Select(f => Value(item, f.FieldName)).ToArray();
                cols[Key(ck)] = ck;
            }
            rows = byRow.Values.OrderBy(r => Key(r.Keys), StringComparer.Ordinal).ToList();
            var comparer = Comparer<object>.Create((a, b) => a is IComparable ca && b != null && a.GetType() == b.GetType() ? ca.CompareTo(b) : string.CompareOrdinal(Convert.ToString(a), Convert.ToString(b)));
            rows.Sort((a, b) => { for (int i = 0; i < a.Keys.Length; i++) { int c = comparer.Compare(a.Keys[i], b.Keys[i]); if (c != 0) return c; } return 0; });
            // Only the grand total row is built here. ShowRowTotals, ShowColumnTotals and
            // ShowColumnGrandTotals are never read, so there are no subtotal rows or columns and
            // no grand total column, whereas DevExpress shows these by default.
            if (OptionsView.ShowRowGrandTotals && rows.Count > 0) rows.Add(new PivotRow { Keys = new object[rowFields.Count], Type = PivotGridValueType.GrandTotal, Items = items });
            colKeys = colFields.Count == 0 ? new List<object[]> { new object[0] } : cols.Values.OrderBy(c => Key(c), StringComparer.Ordinal).ToList();

            grid.Columns.Clear();
            grid.Rows.Clear();
            foreach (var f in rowFields) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = f.DisplayName, Width = f.Width, SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (var ck in colKeys)
                foreach (var d in dataFields)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = string.Join(" | ", ck.Select(Convert.ToString).Concat(colKeys.Count > 1 || dataFields.Count > 1 ? new[] { d.DisplayName } : new string[0])), Width = d.Width, SortMode = DataGridViewColumnSortMode.NotSortable, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
            foreach (var r in grid.Columns.Count == 0 ? new List<PivotRow>() : rows)   // no row or data field: nothing to show
            {
                var values = new List<object>();
                for (int i = 0; i < rowFields.Count; i++)
                {
                    if (r.Type == PivotGridValueType.GrandTotal) { values.Add(i == 0 ? DisplayText(null, null, r.Type, "Grand Total") : ""); continue; }
                    values.Add(DisplayText(rowFields[i], r.Keys[i], r.Type, rowFields[i].ValueFormat.GetDisplayText(r.Keys[i])));
                }
                foreach (var ck in colKeys)
                {
                    string k = Key(ck);
                    var sub = colFields.Count == 0 ? r.Items : r.Items.Where(it => Key(colFields.Select(f => Value(it, f.FieldName)).ToArray()) == k).ToList();
                    foreach (var d in dataFields) values.Add(d.CellFormat.GetDisplayText(Summary(d, sub)));
                }
                grid.Rows.Add(values.ToArray());
            }
        }

        string DisplayText(PivotGridField field, object value, PivotGridValueType type, string text)
        {
            if (FieldValueDisplayText == null) return text;
            var e = new PivotFieldDisplayTextEventArgs(field, value, type, false, text);
            FieldValueDisplayText(this, e);
            return e.DisplayText;
        }

        static object Summary(PivotGridField d, List<object> items)
        {
            var vals = items.Select(i => Value(i, d.FieldName)).Where(v => v != null && v != DBNull.Value).ToList();
            if (d.SummaryType == PivotSummaryType.Count) return vals.Count;
            var nums = vals.Select(v => { try { return Convert.ToDecimal(v); } catch (Exception) { return 0m; } }).ToList();
            if (nums.Count == 0) return null;
            switch (d.SummaryType)
            {
                case PivotSummaryType.Min: return nums.Min();
                case PivotSummaryType.Max: return nums.Max();
                case PivotSummaryType.Average: return nums.Average();
                default: return nums.Sum();
            }
        }

        PivotCellEventArgs MakeCellArgs(int row, int col)
        {
            var r = rows[row];
            int dataCol = col - rowFields.Count;
            var dataField = dataCol >= 0 && dataFields.Count > 0 ? dataFields[dataCol % dataFields.Count] : null;
            var e = new PivotCellEventArgs(this, row, dataCol >= 0 && dataFields.Count > 0 ? dataCol / dataFields.Count : -1)
            {
                RowValueType = r.Type, DataField = dataField, Value = grid[col, row].Value,
                RowField = r.Type == PivotGridValueType.Value ? rowFields.LastOrDefault() : null,
                ColumnField = colFields.LastOrDefault(),
            };
            return e;
        }

        void Format(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
            var r = rows[e.RowIndex];
            var a = new AppearanceObject();
            // Only the two grand-total appearances are applied. Cell, TotalCell, FieldValue,
            // FieldHeader and the selected and focused appearances are kept but not used, unlike
            // DevExpress, which paints with all of them.
            if (r.Type == PivotGridValueType.GrandTotal)
            {
                var g = e.ColumnIndex < rowFields.Count ? Appearance.FieldValueGrandTotal : Appearance.GrandTotalCell;
                if (!g.ForeColor.IsEmpty) a.ForeColor = g.ForeColor;
                if (!g.BackColor.IsEmpty) a.BackColor = g.BackColor;
                if (g.FontStyleDelta != FontStyle.Regular) a.FontStyleDelta = g.FontStyleDelta;
            }
            // CustomDrawCell is raised from cell formatting with no Graphics or bounds, and its
            // Handled flag is ignored, so a handler can only change colours and font style. In
            // DevExpress the handler can paint the cell itself.
            if (e.ColumnIndex >= rowFields.Count && CustomDrawCell != null)
                CustomDrawCell(this, new PivotCustomDrawCellEventArgs(a, r.Type, e.RowIndex, e.ColumnIndex - rowFields.Count));
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.FontStyleDelta != FontStyle.Regular) e.CellStyle.Font = new Font(e.CellStyle.Font ?? Font, a.FontStyleDelta);
        }

        /// <summary>Writes the shown pivot as an HTML table, which spreadsheet programs open as a sheet.</summary>
        public void ExportToXls(string filePath) => Export(grid, filePath);
        /// <summary>
        /// The output is the same HTML table for an .xlsx path, whereas DevExpress writes an Office
        /// Open XML workbook.
        /// </summary>
        public void ExportToXlsx(string filePath) => Export(grid, filePath);

        internal static void Export(DataGridView g, string filePath)
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\"><tr>");
            foreach (DataGridViewColumn c in g.Columns) if (c.Visible) sb.Append("<th>").Append(WebUtility.HtmlEncode(c.HeaderText)).Append("</th>");
            sb.Append("</tr>");
            foreach (DataGridViewRow r in g.Rows)
            {
                sb.Append("<tr>");
                foreach (DataGridViewColumn c in g.Columns) if (c.Visible) sb.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(r.Cells[c.Index].FormattedValue))).Append("</td>");
                sb.Append("</tr>");
            }
            sb.Append("</table></body></html>");
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }
    }

    public class PivotGridHitInfo
    {
        public PivotGridHitTest HitTest { get; set; }
        public PivotFieldValueEventArgs ValueInfo { get; set; }
    }

    public class PivotFieldValueEventArgs : EventArgs
    {
        public PivotFieldValueEventArgs(PivotGridField field, object value, PivotGridValueType valueType, bool isColumn, int index)
        { Field = field; Value = value; ValueType = valueType; IsColumn = isColumn; MinIndex = MaxIndex = index; }
        public PivotGridField Field { get; }
        public object Value { get; }
        public PivotGridValueType ValueType { get; }
        public bool IsColumn { get; }
        public int MinIndex { get; }
        public int MaxIndex { get; }
    }

    public class PivotFieldDisplayTextEventArgs : PivotFieldValueEventArgs
    {
        public PivotFieldDisplayTextEventArgs(PivotGridField field, object value, PivotGridValueType valueType, bool isColumn, string displayText)
            : base(field, value, valueType, isColumn, -1) { DisplayText = displayText; }
        public string DisplayText { get; set; }
    }
    public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);

    public class PivotCellEventArgs : EventArgs
    {
        readonly PivotGridControl pivot;
        public PivotCellEventArgs(PivotGridControl pivot, int rowIndex, int columnIndex) { this.pivot = pivot; RowIndex = rowIndex; ColumnIndex = columnIndex; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public object Value { get; set; }
        public PivotGridField DataField { get; set; }
        public PivotGridField RowField { get; set; }
        public PivotGridField ColumnField { get; set; }
        public PivotGridValueType RowValueType { get; set; }
        public PivotGridValueType ColumnValueType { get; set; }
        public object GetFieldValue(PivotGridField field) => pivot.GetFieldValue(field, field.Area == PivotArea.ColumnArea ? ColumnIndex : RowIndex);
    }
    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);

    public class PivotCustomDrawCellEventArgs : EventArgs
    {
        public PivotCustomDrawCellEventArgs(AppearanceObject appearance, PivotGridValueType rowValueType, int rowIndex, int columnIndex)
        { Appearance = appearance; RowValueType = rowValueType; RowIndex = rowIndex; ColumnIndex = columnIndex; }
        public AppearanceObject Appearance { get; }
        public PivotGridValueType RowValueType { get; }
        public PivotGridValueType ColumnValueType { get; set; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public bool Handled { get; set; }
    }
    public delegate void PivotCustomDrawCellEventHandler(object sender, PivotCustomDrawCellEventArgs e);

    public class PivotCustomDrawHeaderAreaEventArgs : EventArgs
    {
        public PivotArea Area { get; set; }
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void PivotCustomDrawHeaderAreaEventHandler(object sender, PivotCustomDrawHeaderAreaEventArgs e);
}
