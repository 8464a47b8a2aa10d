// Stand-in for DevExpress (DevExpress.XtraGrid): GridControl shows its MainView's rows in a plain DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DevExpress.XtraEditors.Container.EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window,
        };
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int init;

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.EditingControlShowing += (s, e) => { e.Control.KeyDown -= EditorKey; e.Control.KeyDown += EditorKey; };
            // The grid control raises its own mouse and key events for what happens on its rows; a right click focuses
            // the row under the mouse first, as a left click does.
            Grid.MouseDown += (s, e) =>
            {
                int row = Grid.HitTest(e.X, e.Y).RowIndex;
                if (e.Button == MouseButtons.Right && row >= 0 && mainView is ColumnView cv) cv.FocusedRowHandle = row;
                OnMouseDown(e);
            };
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
        }

        void EditorKey(object sender, KeyEventArgs e) => EditorKeyDown?.Invoke(this, e);

        public object DataSource { get => dataSource; set { dataSource = value; enumerated = null; RefreshDataSource(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; RefreshDataSource(); } }
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } RefreshDataSource(); }
        }
        public BaseView DefaultView => mainView;
        /// <summary>
        /// Setting FocusedView is ignored in this stub, and it always returns MainView; in
        /// DevExpress, FocusedView can be set, and it can be a detail view rather than the main
        /// one.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        /// <summary>
        /// Nodes added to LevelTree create no detail views in this stub; in DevExpress, they define
        /// the master-detail levels shown under master rows.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        /// <summary>
        /// UseEmbeddedNavigator shows nothing in this stub; in DevExpress, setting it to true
        /// displays the embedded data navigator at the bottom of the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public ViewRepositoryCollection Views => ViewCollection;
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public bool IsFocused => ContainsFocus;
        public DevExpress.Utils.DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public event EventHandler DataSourceChanged;
        public event KeyEventHandler EditorKeyDown;
        public BaseView GetViewAt(Point pt) => ClientRectangle.Contains(pt) ? mainView : null;
        public void ExportToXls(string filePath) => DevExpress.XtraPivotGrid.PivotGridControl.Export(Grid, filePath);
        /// <summary>
        /// ExportToXlsx writes the same output as ExportToXls in this stub; in DevExpress, it
        /// writes the Office Open XML (.xlsx) format rather than the older .xls format.
        /// </summary>
        public void ExportToXlsx(string filePath) => ExportToXls(filePath);
        /// <summary>The cells are written as shown (the text export mode of the options).</summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => ExportToXls(filePath);
        public bool ShowOnlyPredefinedDetails { get; set; }

        public void BeginInit() => init++;
        public void EndInit() { if (init > 0) init--; RefreshDataSource(); }
        public void BeginUpdate() => init++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => RefreshDataSource();

        // a plain IEnumerable (a LINQ query) is shown read-only, as its rows when first read: the rows bind that list
        internal IList List => dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList ?? (enumerated ?? (enumerated = (dataSource as IEnumerable)?.Cast<object>().ToList()));
        IList enumerated;
        internal object Bound => List != null && List == enumerated ? enumerated : dataSource;

        public void RefreshDataSource()
        {
            if (init > 0) return;
            if (mainView is ColumnView cv) cv.Rebuild();
        }
    }

    public class ControlNavigator
    {
        public string Name { get; set; }
        public Padding Margin { get; set; }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) => base.AddRange(views);
    }

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) => base.AddRange(nodes);
    }

    public enum SummaryMode { AllRows, Selection, Mixed }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public SummaryMode Mode { get; set; }
        public object SummaryValue { get; internal set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat)
        { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
    }

    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1)
        { Condition = condition; Column = column; Tag = tag; Value1 = val1; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Tag { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool ApplyToRow { get; set; }
    }
}
