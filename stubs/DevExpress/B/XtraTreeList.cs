// Stand-in for DevExpress (DevExpress.XtraTreeList): a tree built from the bound list by KeyFieldName/ParentFieldName,
// shown in a plain TreeView (each node shows its visible columns' values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Imitates the DevExpress tree list by building TreeListNode objects from the bound list and
    /// mirroring each one in a WinForms TreeView node whose text joins the node's visible column
    /// values. Focus, expand state, and mouse and key events are relayed from the TreeView, while
    /// the option and filter settings are only stored and never applied.
    /// </summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum HitInfoType { None, Cell, Row, Button, StateImage, SelectImage, Column, Empty, RowIndicator }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool ShowExpandCollapseItems { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView Tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
        object dataSource;
        bool building;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            Controls.Add(Tree);
            Tree.AfterSelect += (s, e) =>
            {
                if (building) return;
                var prev = focused;
                focused = e.Node?.Tag as TreeListNode;
                if (prev != focused) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(prev, focused));
            };
            Tree.AfterExpand += (s, e) => { if (e.Node.Tag is TreeListNode n) n.expanded = true; };
            Tree.AfterCollapse += (s, e) => { if (e.Node.Tag is TreeListNode n) n.expanded = false; };
            Tree.Click += (s, e) => OnClick(e);
            Tree.DoubleClick += (s, e) => OnDoubleClick(e);
            Tree.MouseClick += (s, e) => OnMouseClick(e);
            Tree.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Tree.MouseDown += (s, e) => OnMouseDown(e);
            // The menu in these event args is never shown and Allow is never read, whereas
            // DevExpress displays the prepared menu unless a handler clears Allow.
            Tree.MouseUp += (s, e) => { OnMouseUp(e); if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs { Point = e.Location }); };   // a right click asks for the menu, as in the real tree
            Tree.MouseMove += (s, e) => OnMouseMove(e);
            Tree.KeyDown += (s, e) => OnKeyDown(e);
            Tree.KeyUp += (s, e) => OnKeyUp(e);
            Tree.KeyPress += (s, e) => OnKeyPress(e);
            Tree.DrawMode = TreeViewDrawMode.OwnerDrawText;
            Tree.DrawNode += (s, e) => DrawNode(e);
        }

        TreeListNode focused;

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string ImageIndexFieldName { get; set; }
        /// <summary>
        /// LoadNodes never reads RootValue and makes a row a root when its parent value matches no
        /// key, whereas DevExpress uses RootValue to pick the root rows.
        /// </summary>
        public object RootValue { get; set; } = 0;
        public string DataMember { get; set; }
        public object SelectImageList { get => Tree.ImageList; set => Tree.ImageList = value as ImageList; }
        public object StateImageList { get; set; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// The filter string is only stored and hides no nodes, unlike DevExpress, which filters
        /// the nodes by it.
        /// </summary>
        public string ActiveFilterString { get; set; }
        public TreeListColumn FocusedColumn { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        /// <summary>
        /// This stub never raises CustomDrawNodeCell, whereas DevExpress raises it for each cell it
        /// draws.
        /// </summary>
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() => Tree.BeginUpdate();
        public void EndUpdate() => Tree.EndUpdate();

        public object DataSource { get => dataSource; set { dataSource = value; LoadNodes(); } }

        public int AllNodesCount => Nodes.All().Count();

        public TreeListNode FocusedNode
        {
            get => focused;
            set { Tree.SelectedNode = value?.TreeNode; if (value == null && focused != null) { var p = focused; focused = null; FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(p, null)); } }
        }

        /// <summary>Builds the nodes from the bound list: rows whose parent field matches no key are roots.</summary>
        void LoadNodes()
        {
            building = true;
            var prev = focused;
            Nodes.ClearAll();
            focused = null;
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList;
            if (list != null)
            {
                var props = ListBindingHelper.GetListItemProperties(list);
                var key = props.Find(KeyFieldName, true);
                var parent = props.Find(ParentFieldName, true);
                var byKey = new Dictionary<string, TreeListNode>();
                var all = new List<Tuple<TreeListNode, string>>();
                for (int i = 0; i < list.Count; i++)
                {
                    var row = list[i];
                    var n = new TreeListNode(i, row, this);
                    string k = Convert.ToString(key?.GetValue(row));
                    if (key != null && !byKey.ContainsKey(k)) byKey[k] = n;
                    all.Add(Tuple.Create(n, Convert.ToString(parent?.GetValue(row))));
                }
                foreach (var t in all)
                {
                    if (t.Item2 != null && byKey.TryGetValue(t.Item2, out var p) && p != t.Item1) p.Nodes.Add(t.Item1);
                    else Nodes.Add(t.Item1);
                }
            }
            building = false;
            if (Tree.SelectedNode?.Tag is TreeListNode sel) focused = sel;
            else if (Nodes.Count > 0) FocusedNode = Nodes[0];
            if (prev != focused) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(prev, focused));
        }

        public void RefreshDataSource() => LoadNodes();
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        public void ClearNodes() { Nodes.ClearAll(); FocusedNode = null; }
        public void ExpandAll() => Tree.ExpandAll();
        public void CollapseAll() => Tree.CollapseAll();
        public void ClearColumnsFilter() => ActiveFilterString = "";
        /// <summary>
        /// Only the nodes are removed and the bound row stays in the data source, whereas
        /// DevExpress also deletes the bound record.
        /// </summary>
        public void DeleteNode(TreeListNode node) { if (node != null) (node.ParentNode?.Nodes ?? Nodes).Remove(node); }
        public void DeleteSelectedNodes() => DeleteNode(FocusedNode);
        /// <summary>
        /// Does nothing here, whereas DevExpress resizes the columns to fit their content.
        /// </summary>
        public void BestFitColumns() { }
        public void RefreshNode(TreeListNode node) { if (node?.TreeNode != null) node.TreeNode.Text = NodeText(node); }

        public TreeListNode FindNodeByKeyID(object keyID) => FindNodeByFieldValue(KeyFieldName, keyID);

        public TreeListNode FindNodeByFieldValue(string fieldName, object value) =>
            Nodes.All().FirstOrDefault(n => Convert.ToString(n.GetValue(fieldName)) == Convert.ToString(value));

        public TreeListNode FindNodeByID(int nodeID) => Nodes.All().FirstOrDefault(n => n.Id == nodeID);

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var tn = Tree.GetNodeAt(pt);
            var hi = new TreeListHitInfo { Node = tn?.Tag as TreeListNode, HitPoint = pt };
            hi.HitInfoType = tn == null ? HitInfoType.Empty : (Tree.HitTest(pt).Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button : HitInfoType.Cell);
            // Always the first visible column, whatever the point, whereas DevExpress reports the
            // column under the point.
            hi.Column = hi.Node == null ? null : VisibleColumns.FirstOrDefault();
            return hi;
        }

        internal List<TreeListColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal string NodeText(TreeListNode n)
        {
            var cols = VisibleColumns;
            if (cols.Count == 0) return Convert.ToString(n.GetValue(0));
            // All visible values go into one line of text, joined by two spaces, with empty values
            // dropped; DevExpress shows each column in its own cell.
            return string.Join("  ", cols.Select(c => n.GetDisplayText(c)).Where(t => t.Length > 0));
        }

        void DrawNode(DrawTreeNodeEventArgs e)
        {
            var n = e.Node.Tag as TreeListNode;
            var a = new AppearanceObject();
            bool sel = (e.State & TreeNodeStates.Selected) != 0;
            // Raised once per node with only the first visible column, whereas DevExpress raises
            // it for each cell.
            if (n != null && NodeCellStyle != null) NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(n, VisibleColumns.FirstOrDefault(), a));
            var back = sel ? (Appearance.FocusedRow.BackColor.IsEmpty ? SystemColors.Highlight : Appearance.FocusedRow.BackColor) : (a.BackColor.IsEmpty ? Tree.BackColor : a.BackColor);
            var fore = sel && Appearance.FocusedRow.BackColor.IsEmpty ? SystemColors.HighlightText : (a.ForeColor.IsEmpty ? Tree.ForeColor : a.ForeColor);
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, a.Options.UseFont ? a.Font : (e.Node.NodeFont ?? Tree.Font), e.Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public Point HitPoint { get; set; }
        public bool InRow => Node != null;
        public bool InRowCell => HitInfoType == HitInfoType.Cell;
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(Graphics graphics, Rectangle bounds, TreeListNode node, TreeListColumn column, AppearanceObject appearance)
        { Graphics = graphics; Bounds = bounds; Node = node; Column = column; Appearance = appearance; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; } = new DevExpress.Utils.Menu.DXPopupMenu();
        public Point Point { get; set; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
        public int AbsoluteIndex { get; internal set; }
        public object Tag { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public System.Windows.Forms.SortOrder SortOrder { get; set; }
        public Type UnboundType { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public new TreeListColumn Add(TreeListColumn column) { column.AbsoluteIndex = Count; base.Add(column); return column; }
        public TreeListColumn Add() => Add(new TreeListColumn());
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn ColumnByFieldName(string fieldName) => this[fieldName];
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal bool expanded;
        internal readonly TreeNode TreeNode;
        readonly object row;

        public TreeListNode(int id, object row, TreeList treeList)
        {
            Id = id;
            this.row = row;
            TreeList = treeList;
            Nodes = new TreeListNodes(treeList, this);
            TreeNode = new TreeNode { Tag = this };
            TreeNode.Text = treeList.NodeText(this);
            if (!string.IsNullOrEmpty(treeList.ImageIndexFieldName) && int.TryParse(Convert.ToString(GetValue(treeList.ImageIndexFieldName)), out int img))
                TreeNode.ImageIndex = TreeNode.SelectedImageIndex = img;
        }

        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool Checked { get => TreeNode.Checked; set => TreeNode.Checked = value; }
        public bool Visible { get; set; } = true;
        public bool Selected { get => TreeList.FocusedNode == this; set { if (value) TreeList.FocusedNode = this; } }
        public bool Expanded { get => expanded; set { expanded = value; if (value) TreeNode.Expand(); else TreeNode.Collapse(); } }
        public TreeListNode PrevNode => ParentNodes.IndexOf(this) > 0 ? ParentNodes[ParentNodes.IndexOf(this) - 1] : null;
        public TreeListNode NextNode { get { int i = ParentNodes.IndexOf(this); return i >= 0 && i < ParentNodes.Count - 1 ? ParentNodes[i + 1] : null; } }
        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
        TreeListNodes ParentNodes => ParentNode?.Nodes ?? TreeList.Nodes;

        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
        public bool Focused { get => TreeList.FocusedNode == this; set { if (value) TreeList.FocusedNode = this; } }

        public object GetValue(object column)
        {
            string field = column is TreeListColumn c ? c.FieldName : column is int i ? (i < TreeList.Columns.Count ? TreeList.Columns[i].FieldName : null) : column?.ToString();
            if (row == null || field == null) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) && drv.Row.RowState != DataRowState.Deleted ? drv[field] : null;
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }

        public void SetValue(object column, object value)
        {
            string field = column is TreeListColumn c ? c.FieldName : column?.ToString();
            if (row is DataRowView drv && drv.Row.Table.Columns.Contains(field)) drv.Row[field] = value ?? DBNull.Value;
            else TypeDescriptor.GetProperties(row).Find(field, true)?.SetValue(row, value);
            TreeList.RefreshNode(this);
        }

        public string GetDisplayText(object column)
        {
            var v = GetValue(column);
            return column is TreeListColumn c ? c.Format.GetDisplayText(v) : Convert.ToString(v);
        }

        public void ExpandAll() => TreeNode.ExpandAll();
        public void Collapse() => Expanded = false;
        public void Expand() => Expanded = true;
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeList tree;
        readonly TreeListNode owner;
        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }

        TreeNodeCollection Target => owner == null ? tree.Tree.Nodes : owner.TreeNode.Nodes;
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public TreeListNode FirstNode => list.FirstOrDefault();
        public TreeListNode LastNode => list.LastOrDefault();
        public TreeListNode ParentNode => owner;
        public int IndexOf(TreeListNode node) => list.IndexOf(node);

        internal void Add(TreeListNode node) { node.ParentNode = owner; list.Add(node); Target.Add(node.TreeNode); }

        public void Remove(TreeListNode node)
        {
            if (node == null || !list.Remove(node)) return;
            node.TreeNode.Remove();
            bool wasFocused = tree.FocusedNode == node;
            if (wasFocused) tree.FocusedNode = tree.Tree.SelectedNode?.Tag as TreeListNode;
        }

        internal void ClearAll() { list.Clear(); Target.Clear(); }
        public void Clear() => ClearAll();

        internal IEnumerable<TreeListNode> All()
        {
            foreach (var n in list)
            {
                yield return n;
                foreach (var c in n.Nodes.All()) yield return c;
            }
        }

        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList
{
    public class GetStateImageEventArgs : EventArgs { }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    /// <summary>Names the cell a tree tooltip belongs to.</summary>
    public class TreeListCellToolTipInfo
    {
        public TreeListCellToolTipInfo(DevExpress.XtraTreeList.Nodes.TreeListNode node, DevExpress.XtraTreeList.Columns.TreeListColumn column, object obj) { Node = node; Column = column; Object = obj; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; }
        public DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; }
        public object Object { get; }
    }
}
