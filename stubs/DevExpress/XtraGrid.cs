// Plain stand-in for the DevExpress.XtraGrid namespaces, written from this program's callers (not the real library).
// GridControl is a read-only DataGridView in virtual mode that shows its GridView's columns for the rows of DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : List<BaseView> { }

    public class GridControl : DataGridView
    {
        object dataSource;
        GridView view;

        public GridControl()
        {
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = Color.White;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// A view that is not a GridView is accepted but stored as null, so the grid shows nothing;
        /// DevExpress accepts any BaseView as MainView.
        /// </summary>
        public BaseView MainView { get => view; set { view = value as GridView; if (view != null) view.GridControl = this; } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public new object DataSource { get => dataSource; set { dataSource = value; RefreshData(); } }

        internal IList List => dataSource is IListSource s ? s.GetList() : dataSource as IList;
        GridColumn Col(int index) => base.Columns[index].Tag as GridColumn;

        /// <summary>Rebuilds the visible columns in VisibleIndex order and the row count.</summary>
        internal void RefreshData()
        {
            base.RowCount = 0;
            base.Columns.Clear();
            if (view == null) return;
            ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
            foreach (var c in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
                base.Columns.Add(new DataGridViewTextBoxColumn
                {
                    HeaderText = c.Caption, Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable, FillWeight = Math.Max(1, c.Width),
                    AutoSizeMode = c.OptionsColumn.FixedWidth ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.NotSet,
                    Width = c.OptionsColumn.FixedWidth ? c.Width : 100
                });
            base.RowCount = base.Columns.Count > 0 ? List?.Count ?? 0 : 0;
        }

        /// <summary>The value from the row's field or property, else from CustomUnboundColumnData; converted to UnboundType.</summary>
        internal object GetValue(int row, GridColumn col)
        {
            object item = List[row], v = null;
            var drv = item as DataRowView;
            PropertyDescriptor p;
            // Any column whose FieldName is not found in the row falls back to
            // CustomUnboundColumnData, whatever its UnboundType; DevExpress raises that event only
            // for columns whose UnboundType is not Bound.
            if (drv != null && drv.Row.Table.Columns.Contains(col.FieldName)) v = drv.Row[col.FieldName];
            else if (drv == null && (p = TypeDescriptor.GetProperties(item).Find(col.FieldName, false)) != null) v = p.GetValue(item);
            else v = view.RaiseUnboundData(col, row, true, null);
            var type = col.UnboundType == Data.UnboundColumnType.Decimal ? typeof(decimal) : col.UnboundType == Data.UnboundColumnType.DateTime ? typeof(DateTime)
                : col.UnboundType == Data.UnboundColumnType.Integer ? typeof(int) : col.UnboundType == Data.UnboundColumnType.String ? typeof(string) : null;
            try { return type != null && v is IConvertible && !(v is DBNull) ? Convert.ChangeType(v, type) : v; }
            catch (FormatException) { return v; }
        }

        void SetValue(int row, GridColumn col, object value)
        {
            object item = List[row];
            PropertyDescriptor p;
            if (item is DataRowView drv && drv.Row.Table.Columns.Contains(col.FieldName)) drv.Row[col.FieldName] = value;
            else if ((p = TypeDescriptor.GetProperties(item).Find(col.FieldName, false)) != null && !p.IsReadOnly) p.SetValue(item, value);
            else view.RaiseUnboundData(col, row, false, value);
        }

        internal string GetText(int row, GridColumn col)
        {
            object v = GetValue(row, col);
            return col.ColumnEdit is RepositoryItemCheckEdit check ? (IsChecked(check, v) ? "X" : "") : col.ColumnEdit is RepositoryItemImageComboBox ? "" : col.DisplayFormat.Format(v);
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < (List?.Count ?? 0)) e.Value = GetText(e.RowIndex, Col(e.ColumnIndex));
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || view == null || e.RowIndex >= (List?.Count ?? 0)) return;
            var col = Col(e.ColumnIndex);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var a = new RowCellCustomDrawEventArgs(e.RowIndex, col, GetValue(e.RowIndex, col), Convert.ToString(e.FormattedValue), e.CellBounds, e.Graphics,
                new GridCellInfo { State = selected ? GridRowCellState.Selected : GridRowCellState.Default });
            a.Appearance.BackColor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            a.Appearance.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            a.Appearance.Font = e.CellStyle.Font;
            a.Appearance.TextOptions.HAlignment = col.AppearanceCell.TextOptions.HAlignment;
            view.RaiseCustomDrawCell(a);
            e.Handled = true;
            if (a.Handled) return;
            var b = e.CellBounds;
            using (var back = new SolidBrush(a.Appearance.BackColor)) e.Graphics.FillRectangle(back, b);
            e.Graphics.DrawLine(Pens.Gainsboro, b.Left, b.Bottom - 1, b.Right - 1, b.Bottom - 1);
            var inner = new Rectangle(b.X + 2, b.Y + 1, b.Width - 4, b.Height - 3);
            var edit = col.ColumnEdit;
            if (edit is RepositoryItemCheckEdit check)
                ControlPaint.DrawCheckBox(e.Graphics, b.X + (b.Width - 13) / 2, b.Y + (b.Height - 13) / 2, 13, 13, IsChecked(check, a.CellValue) ? ButtonState.Checked : ButtonState.Normal);
            else if (edit is RepositoryItemButtonEdit button)
            {
                ControlPaint.DrawButton(e.Graphics, inner, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, button.Buttons.Count > 0 && button.Buttons[0].Kind == ButtonPredefines.Delete ? "X" : "...", Font, inner, Color.Black);
            }
            else if (edit is RepositoryItemImageComboBox images && images.GetImage(a.CellValue) is Image image)
                e.Graphics.DrawImage(image, b.X + (b.Width - image.Width) / 2, b.Y + (b.Height - image.Height) / 2, image.Width, image.Height);
            else
                using (var fore = new SolidBrush(edit is RepositoryItemHyperLinkEdit ? Color.Blue : a.Appearance.ForeColor))
                using (var font = edit is RepositoryItemHyperLinkEdit ? new Font(a.Appearance.Font, FontStyle.Underline) : null)
                using (var format = a.Appearance.GetStringFormat())
                {
                    if (a.Appearance.TextOptions.HAlignment == HorzAlignment.Default && a.CellValue is IFormattable && !(a.CellValue is DateTime)) format.Alignment = StringAlignment.Far;
                    e.Graphics.DrawString(a.DisplayText, font ?? a.Appearance.Font, fore, inner, format);
                }
        }

        static bool IsChecked(RepositoryItemCheckEdit check, object v) =>
            string.Equals(Convert.ToString(v), Convert.ToString(check.ValueChecked));

        /// <summary>A click on an editor cell toggles a check box, or raises the button / link click of its repository item.</summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Col(e.ColumnIndex);
            if (col.ColumnEdit is RepositoryItemCheckEdit check && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly)
            {
                SetValue(e.RowIndex, col, IsChecked(check, GetValue(e.RowIndex, col)) ? check.ValueUnchecked : check.ValueChecked);
                InvalidateRow(e.RowIndex);
                check.RaiseEditValueChanged(this);
            }
            else if (col.ColumnEdit is RepositoryItemButtonEdit button && button.Buttons.Count > 0) button.RaiseButtonClick(this, button.Buttons[0]);
            else if (col.ColumnEdit is RepositoryItemHyperLinkEdit link) link.RaiseClick(this);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Right && hit.RowIndex >= 0 && hit.ColumnIndex >= 0) CurrentCell = this[hit.ColumnIndex, hit.RowIndex];
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); view?.RaiseMouseUp(e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); view?.RaiseDoubleClick(e); }

        string[] Headers => base.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
        List<string[]> TextRows => Enumerable.Range(0, RowCount).Select(r => base.Columns.Cast<DataGridViewColumn>().Select(c => GetText(r, (GridColumn)c.Tag)).ToArray()).ToList();

        /// <summary>
        /// All four export methods pass the same headers and display texts to
        /// PlainOutput.WriteTable, whatever the file extension; DevExpress writes each format in
        /// its own layout.
        /// </summary>
        public void ExportToXlsx(string path) => PlainOutput.WriteTable(path, Headers, TextRows);
        public void ExportToXls(string path) => PlainOutput.WriteTable(path, Headers, TextRows);
        public void ExportToPdf(string path) => PlainOutput.WriteTable(path, Headers, TextRows);
        public void ExportToRtf(string path) => PlainOutput.WriteTable(path, Headers, TextRows);
        /// <summary>
        /// Shows the same text table instead of the ribbon print preview that DevExpress opens.
        /// </summary>
        public void ShowRibbonPrintPreview() => PlainOutput.ShowTable(Headers, TextRows);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        /// <summary>
        /// Visible and VisibleIndex are independent here: a column is shown only when Visible is
        /// true, and a VisibleIndex below zero just sorts it last. In DevExpress they are linked,
        /// and a VisibleIndex of -1 hides the column.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public Data.UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Only adding or clearing columns rebuilds the grid. Removing or replacing a single column
    /// does not, unlike DevExpress, where any change to the column collection updates the view.
    /// </summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Items.Add(c); view.Changed(); }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); view.Changed(); }
        protected override void ClearItems() { base.ClearItems(); view.Changed(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component { }

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int row, bool get, object value) { Column = column; ListSourceRowIndex = row; IsGetData = get; Value = value; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(int row, GridColumn column, object value, string text, Rectangle bounds, Graphics graphics, object cell)
        { RowHandle = row; Column = column; CellValue = value; DisplayText = text; Bounds = bounds; Graphics = graphics; Cell = cell; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; }
        public Graphics Graphics { get; }
        public object Cell { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public enum GridAnimationType { Default, AnimateFocusedItem }
    [Flags] public enum GridRowCellState { Default = 0, Selected = 1 }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, Never }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardCaptionCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public string CardCaption { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        public GridRowCellState State { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
        /// <summary>
        /// Editable is false by default here and the grid never reads it, since the grid is always
        /// read-only apart from check-box clicks. In DevExpress, Editable defaults to true.
        /// </summary>
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// These options default to false here and none of them is read. In DevExpress the moving,
    /// resizing, filtering, grouping and sorting options default to true. The grid's columns are
    /// never sortable here, whatever AllowSort holds.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowSort { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool SmartDetailExpand { get; set; }
    }

    public class GridOptionsEditForm
    {
        public DefaultBoolean ShowOnF2Key { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowFindButton { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; }
        public bool ShowSplitItem { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public bool MultiSelect { get; set; }
    }

    /// <summary>
    /// Only ShowColumnHeaders is read, on each rebuild of the grid. Options such as ShowGroupPanel
    /// and ShowIndicator default to false here and have no effect; in DevExpress both default to
    /// true.
    /// </summary>
    public class GridOptionsView
    {
        public GridAnimationType AnimationType { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowIndicator { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowViewCaption { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    /// <summary>The columns, options and events of a GridControl; row handles are indexes into the DataSource list.</summary>
    public class GridView : BaseView, ISupportInitialize
    {
        GridControl grid;
        bool initializing;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridControl GridControl { get => grid; set { grid = value; Changed(); } }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseUp;

        /// <summary>
        /// With no current cell this gives -1, as does a view with no grid. DevExpress returns
        /// GridControl.InvalidRowHandle in that case, so a test for that constant never matches
        /// here.
        /// </summary>
        public int FocusedRowHandle => grid?.CurrentCellAddress.Y ?? -1;
        public GridColumn FocusedColumn => grid?.CurrentCell?.OwningColumn.Tag as GridColumn;
        public int SelectedRowsCount => grid?.SelectedRows.Count ?? 0;

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public DataRow GetDataRow(int i)
        {
            var list = grid?.List;
            return list == null || i < 0 || i >= list.Count ? null : list[i] is DataRowView drv ? drv.Row : list[i] as DataRow;
        }

        /// <summary>Cell edits are written to the data source at once, so there is nothing left to post.</summary>
        public void PostEditor() { }

        internal void Changed() { if (!initializing) grid?.RefreshData(); }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

        internal object RaiseUnboundData(GridColumn col, int row, bool get, object value)
        {
            var e = new CustomColumnDataEventArgs(col, row, get, value);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        void ISupportInitialize.BeginInit() => initializing = true;
        void ISupportInitialize.EndInit() { initializing = false; Changed(); }
    }
}
