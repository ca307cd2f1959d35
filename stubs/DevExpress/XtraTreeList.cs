// Plain stand-in for the DevExpress.XtraTreeList namespaces, written from this program's callers (not the real library).
// TreeList is a DataGridView in virtual mode: one row per visible node, the first shown column indented with a +/- box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>
    /// Imitates the tree list on a virtual-mode DataGridView, with nodes kept in plain lists and
    /// rows rebuilt from expanded nodes after each change; unlike the library, UnboundType is
    /// stored but never used to convert values, and every Export method hands the same header and
    /// text rows to one writer whatever format its name gives.
    /// </summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        /// <summary>
        /// Header clicks never sort here, while the library sorts nodes by a clicked column by
        /// default.
        /// </summary>
        internal readonly DataGridViewTextBoxColumn GridColumn = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable, Width = 75 };
        internal TreeList TreeList;
        bool visible;
        int visibleIndex = -1;

        public TreeListColumn() { GridColumn.Tag = this; GridColumn.Visible = false; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public Data.UnboundColumnType UnboundType { get; set; }
        public object Tag { get; set; }
        public string Caption { get => GridColumn.HeaderText; set => GridColumn.HeaderText = value; }
        public int Width { get => GridColumn.Width; set => GridColumn.Width = value; }
        public int MinWidth { get => GridColumn.MinimumWidth; set => GridColumn.MinimumWidth = Math.Max(2, value); }
        public bool Visible { get => visible; set { visible = value; TreeList?.SyncColumns(); } }
        /// <summary>
        /// Setting a non-negative VisibleIndex only orders the column here, and it stays hidden
        /// until Visible is true, whereas the library shows a column given a VisibleIndex of zero
        /// or more and hides it at -1.
        /// </summary>
        public int VisibleIndex { get => visible ? visibleIndex : -1; set { visibleIndex = value; TreeList?.SyncColumns(); } }
        /// <summary>Position in TreeList.Columns; node values are indexed by it.</summary>
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = owner;
            owner.GridColumns.Insert(index, item.GridColumn);
            owner.SyncColumns();
        }

        protected override void RemoveItem(int index)
        {
            this[index].TreeList = null;
            owner.GridColumns.RemoveAt(index);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.TreeList = null;
            owner.GridColumns.Clear();
            base.ClearItems();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly List<object> values;
        bool expanded;

        internal TreeListNode(TreeList tree, TreeListNode parent, int id, IEnumerable values)
        {
            TreeList = tree;
            ParentNode = parent;
            Id = id;
            this.values = values?.Cast<object>().ToList() ?? new List<object>();
            Nodes = new TreeListNodes(tree, this);
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public int Id { get; }
        public object Tag { get; set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public bool Expanded { get => expanded; set { expanded = value; TreeList.RefreshRows(); } }
        internal void SetExpanded(bool value) => expanded = value;

        public object GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < values.Count ? values[columnIndex] : null;
        public object GetValue(TreeListColumn column) => GetValue(column.AbsoluteIndex);
        public void SetValue(TreeListColumn column, object value) => SetValue(column.AbsoluteIndex, value);

        public void SetValue(int columnIndex, object value)
        {
            while (values.Count <= columnIndex) values.Add(null);
            values[columnIndex] = value;
            TreeList.Invalidate();
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode parent;
        internal readonly List<TreeListNode> Items = new List<TreeListNode>();

        internal TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }
        public int Count => Items.Count;
        public TreeListNode this[int index] => Items[index];

        public void Clear()
        {
            Items.Clear();
            if (parent == null) tree.ResetIds();
            tree.RefreshRows();
        }

        public IEnumerator<TreeListNode> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Items.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>Raised for every painted cell; set CellText or Appearance colours, or paint Bounds yourself and set Handled.</summary>
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        internal CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, string text, Graphics graphics, Rectangle bounds)
        { Node = node; Column = column; CellText = text; Graphics = graphics; Bounds = bounds; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object CellValue => Node.GetValue(Column.AbsoluteIndex);
        public string CellText { get; set; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class TreeList : DataGridView
    {
        const int Indent = 16;
        readonly List<TreeListNode> rows = new List<TreeListNode>();
        int loading, nextId;
        bool refreshing;
        TreeListNode lastFocused;

        public TreeList()
        {
            VirtualMode = true;
            // Cells cannot be edited here, whereas the library's tree list lets users edit cells
            // unless its options turn that off.
            ReadOnly = true;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            MultiSelect = false;
            BackgroundColor = Color.White;
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
        }

        public new TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        internal DataGridViewColumnCollection GridColumns => base.Columns;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, parentNode, nextId++, nodeData as IEnumerable);
            (parentNode?.Nodes ?? Nodes).Items.Add(node);
            RefreshRows();
            return node;
        }

        public TreeListNode FindNodeByID(int id) => All(Nodes).FirstOrDefault(n => n.Id == id);

        public void BeginUnboundLoad() => loading++;
        public void EndUnboundLoad() { loading = Math.Max(0, loading - 1); RefreshRows(); }

        public void ExpandAll()
        {
            foreach (var n in All(Nodes)) n.SetExpanded(true);
            RefreshRows();
        }

        public TreeListNode FocusedNode
        {
            get { int y = CurrentCellAddress.Y; return y >= 0 && y < rows.Count ? rows[y] : null; }
            set
            {
                for (var p = value?.ParentNode; p != null; p = p.ParentNode) p.SetExpanded(true);
                RefreshRows();
                int x = ShownX, y = value == null ? -1 : rows.IndexOf(value);
                CurrentCell = y < 0 || x < 0 ? null : this[x, y];
            }
        }

        public TreeListColumn FocusedColumn
        {
            get => CurrentCell?.OwningColumn.Tag as TreeListColumn;
            set { if (value != null && value.Visible && CurrentCellAddress.Y >= 0) CurrentCell = this[value.AbsoluteIndex, CurrentCellAddress.Y]; }
        }

        static IEnumerable<TreeListNode> All(TreeListNodes nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
        internal void ResetIds() => nextId = 0;
        int FirstShownColumn => ShownColumns.FirstOrDefault()?.AbsoluteIndex ?? -1;
        int ShownX => CurrentCellAddress.X >= 0 && base.Columns[CurrentCellAddress.X].Visible ? CurrentCellAddress.X : FirstShownColumn;

        internal void SyncColumns()
        {
            int i = 0;
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList())
            {
                c.GridColumn.Visible = true;
                c.GridColumn.DisplayIndex = i++;
            }
            foreach (var c in Columns.Where(c => !c.Visible)) c.GridColumn.Visible = false;
            Invalidate();
        }

        /// <summary>Lists the nodes under expanded parents as rows, keeping the focused node when it is still shown.</summary>
        internal void RefreshRows()
        {
            if (loading > 0 || refreshing) return;
            refreshing = true;
            var focused = lastFocused;
            rows.Clear();
            AddShown(Nodes);
            base.RowCount = base.Columns.Count > 0 ? rows.Count : 0;
            int y = focused == null ? -1 : rows.IndexOf(focused), x = ShownX;
            if (y >= 0 && x >= 0) CurrentCell = this[x, y];
            refreshing = false;
            Invalidate();
            RaiseFocusedNodeChanged();
        }

        void AddShown(TreeListNodes nodes)
        {
            foreach (var n in nodes)
            {
                rows.Add(n);
                if (n.Expanded) AddShown(n.Nodes);
            }
        }

        void RaiseFocusedNodeChanged()
        {
            var node = FocusedNode;
            if (refreshing || node == lastFocused) return;
            var old = lastFocused;
            lastFocused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            RaiseFocusedNodeChanged();
        }

        string GetText(TreeListNode node, TreeListColumn col)
        {
            var v = node.GetValue(col.AbsoluteIndex);
            return col.Format.FormatType != FormatType.None ? col.Format.Format(v) : Convert.ToString(v);
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < rows.Count) e.Value = GetText(rows[e.RowIndex], (TreeListColumn)base.Columns[e.ColumnIndex].Tag);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= rows.Count) return;
            var node = rows[e.RowIndex];
            var col = (TreeListColumn)base.Columns[e.ColumnIndex].Tag;
            var b = e.CellBounds;
            int indent = e.ColumnIndex == FirstShownColumn ? (node.Level + 1) * Indent : 0;
            bool focusedRow = e.RowIndex == CurrentCellAddress.Y, focusedCell = focusedRow && e.ColumnIndex == CurrentCellAddress.X;
            var a = new CustomDrawNodeCellEventArgs(node, col, GetText(node, col), e.Graphics, new Rectangle(b.X + indent, b.Y, b.Width - indent, b.Height));
            a.Appearance.BackColor = focusedCell ? SystemColors.Highlight : focusedRow ? Color.FromArgb(225, 235, 250) : Color.White;
            a.Appearance.ForeColor = focusedCell ? SystemColors.HighlightText : Color.Black;
            a.Appearance.Font = Font;
            CustomDrawNodeCell?.Invoke(this, a);
            e.Handled = true;
            using (var back = new SolidBrush(a.Appearance.BackColor))
                e.Graphics.FillRectangle(back, a.Handled ? new Rectangle(b.X, b.Y, indent, b.Height) : b);
            if (indent > 0 && node.HasChildren)
            {
                var box = new Rectangle(b.X + node.Level * Indent + 3, b.Y + (b.Height - 9) / 2, 8, 8);
                e.Graphics.FillRectangle(Brushes.White, box);
                e.Graphics.DrawRectangle(Pens.Gray, box);
                e.Graphics.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                if (!node.Expanded) e.Graphics.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
            }
            if (!a.Handled)
                using (var fore = new SolidBrush(a.Appearance.ForeColor))
                using (var format = a.Appearance.GetStringFormat())
                {
                    if (a.Appearance.TextOptions.HAlignment == HorzAlignment.Default && a.CellValue is IFormattable && !(a.CellValue is DateTime)) format.Alignment = StringAlignment.Far;
                    e.Graphics.DrawString(a.CellText, a.Appearance.Font, fore, new Rectangle(a.Bounds.X + 2, a.Bounds.Y, a.Bounds.Width - 4, a.Bounds.Height), format);
                }
            e.Graphics.DrawLine(Pens.Gainsboro, b.Left, b.Bottom - 1, b.Right - 1, b.Bottom - 1);
            e.Graphics.DrawLine(Pens.Gainsboro, b.Right - 1, b.Top, b.Right - 1, b.Bottom - 1);
        }

        /// <summary>A click on the +/- box expands or collapses the node; a right click focuses the cell under the mouse.</summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.RowIndex < rows.Count)
            {
                var node = rows[e.RowIndex];
                if (e.Button == MouseButtons.Right) CurrentCell = this[e.ColumnIndex, e.RowIndex];
                else if (e.ColumnIndex == FirstShownColumn && node.HasChildren && e.X >= node.Level * Indent && e.X < (node.Level + 1) * Indent)
                {
                    node.Expanded = !node.Expanded;
                    return;
                }
            }
            base.OnCellMouseDown(e);
        }

        TreeListColumn[] ShownColumns => base.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => (TreeListColumn)c.Tag).ToArray();
        string[] Headers => ShownColumns.Select(c => c.Caption).ToArray();
        List<string[]> TextRows => rows.Select(n => ShownColumns.Select((c, i) => (i == 0 ? new string(' ', n.Level * 4) : "") + GetText(n, c)).ToArray()).ToList();

        public void ExportToXlsx(string path) => PlainOutput.WriteTable(path, Headers, TextRows);
        public void ExportToXls(string path) => PlainOutput.WriteTable(path, Headers, TextRows);
        public void ExportToPdf(string path) => PlainOutput.WriteTable(path, Headers, TextRows);
        public void ExportToRtf(string path) => PlainOutput.WriteTable(path, Headers, TextRows);
        public void ExportToHtml(string path) => PlainOutput.WriteTable(path, Headers, TextRows);
        public void ShowPrintPreview() => PlainOutput.ShowTable(Headers, TextRows);
        public void ShowRibbonPrintPreview() => ShowPrintPreview();
        /// <summary>
        /// Print opens the same preview instead of sending the tree to a printer as the library
        /// does.
        /// </summary>
        public void Print() => ShowPrintPreview();
    }
}
