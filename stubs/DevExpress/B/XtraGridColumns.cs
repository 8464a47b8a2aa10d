// Stand-in for DevExpress (DevExpress.XtraGrid.Columns): grid columns by FieldName with Caption, Visible and ColumnEdit.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; }
        public int VisibleIndex { get; set; }
        public string Caption { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public bool UseEditorColRowSpan { get; set; } = true;
    }

    public class GridColumnImageOptions
    {
        public System.Drawing.StringAlignment Alignment { get; set; }
        public System.Drawing.Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class GridColumn : Component
    {
        string caption, fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection();
        }

        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed(); } }
        public string ToolTip { get; set; }
        public bool Visible
        {
            get => visible;
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = View?.VisibleColumns.Count ?? 0; if (!value) visibleIndex = -1; Changed(); }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public object Tag { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public GridColumnSummaryItemCollection Summary { get; }
        public GridColumnSummaryItem SummaryItem => Summary.OfType<GridColumnSummaryItem>().FirstOrDefault();
        public int ColumnHandle => AbsoluteIndex;
        public string CustomizationCaption { get; set; }
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        /// <summary>The column's total over the view's rows (sum, count, least, greatest or average of the item's field), in the item's display format.</summary>
        public string SummaryText
        {
            get
            {
                var item = SummaryItem;
                if (item == null || View == null || item.SummaryType == SummaryItemType.None || item.SummaryType == SummaryItemType.Custom) return item?.SummaryValue?.ToString() ?? "";
                string name = string.IsNullOrEmpty(item.FieldName) ? FieldName : item.FieldName;
                var values = Enumerable.Range(0, View.RowCount).Select(i => View.GetRowCellValue(i, name)).Where(v => v != null && v != DBNull.Value).ToList();
                var numbers = item.SummaryType == SummaryItemType.Count ? null : values.Select(v => Convert.ToDecimal(v)).ToList();
                item.SummaryValue = item.SummaryType == SummaryItemType.Count ? values.Count : numbers.Count == 0 ? 0m
                    : item.SummaryType == SummaryItemType.Sum ? numbers.Sum() : item.SummaryType == SummaryItemType.Min ? numbers.Min()
                    : item.SummaryType == SummaryItemType.Max ? numbers.Max() : numbers.Average();
                return string.Format(string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat, item.SummaryValue);
            }
        }
        public FixedStyle Fixed { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public string FieldNameSortGroup { get; set; }
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public Type UnboundDataType { get; set; }
        public string UnboundExpression { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public ColumnView View { get; internal set; }
        public int GroupIndex { get; set; } = -1;

        public Type ColumnType
        {
            get
            {
                if (UnboundDataType != null) return UnboundDataType;
                var pd = View?.GetProperty(FieldName);
                return pd?.PropertyType ?? typeof(object);
            }
        }

        /// <summary>
        /// BestFit does nothing in this stub, so Width stays as set; in DevExpress, it resizes the
        /// column to fit its header and cell contents.
        /// </summary>
        public void BestFit() { }

        void Changed() => View?.ColumnsChanged();

        public override string ToString() => Caption;
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public ColumnView View => view;

        public new GridColumn Add(GridColumn column)
        {
            column.View = view;
            base.Add(column);
            view.ColumnsChanged();
            return column;
        }

        public GridColumn Add() => Add(new GridColumn());

        public GridColumn AddField(string fieldName) => Add(new GridColumn { FieldName = fieldName });

        public GridColumn AddVisible(string fieldName, string caption = null) => Add(new GridColumn { FieldName = fieldName, Caption = caption, Visible = true });

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) { c.View = view; base.Add(c); }
            view.ColumnsChanged();
        }

        public new void Remove(GridColumn column)
        {
            base.Remove(column);
            view.ColumnsChanged();
        }

        public new void Clear()
        {
            base.Clear();
            view.ColumnsChanged();
        }

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
    }

    /// <summary>A list of some of a view's columns (e.g. the sorted ones).</summary>
    public class GridColumnReadOnlyCollection : List<GridColumn>
    {
        public GridColumnReadOnlyCollection(ColumnView view, IEnumerable<GridColumn> columns) : base(columns) { View = view; }
        public ColumnView View { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void ClearSorting() => view.ClearSorting();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class TileViewColumn : GridColumn { }
}
