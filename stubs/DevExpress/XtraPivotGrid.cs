// Plain stand-in for the DevExpress.XtraPivotGrid namespaces, written from this program's callers (not the real library).
// PivotGridControl is a read-only DataGridView: one row per distinct row-field value set, one column per distinct
// column-field value set and data field, holding the sums of the data fields; FieldsCustomization moves fields between areas.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid.Localization;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// Rebuild turns the data source into a table whenever DataSource is set, the outermost
    /// EndUpdate runs, or a field-list button moves a field. Items are grouped by the formatted
    /// text of their row and column fields, and the groups are ordered by raw values. Each data
    /// column sums its field per group and adds Grand Total rows and columns. Numbers are summed as
    /// decimals and any other value counts as 1.
    /// </summary>
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotDataProcessingEngine { Default, Optimized }

    public class FormatRuleTotalTypeSettings
    {
        public bool ApplyToCustomTotalCell { get; set; }
        public bool ApplyToGrandTotalCell { get; set; }
        public bool ApplyToTotalCell { get; set; }
    }

    public class PivotGridFormatRule
    {
        public string Name { get; set; }
        public FormatConditionRuleValue Rule { get; set; }
        public FormatRuleTotalTypeSettings Settings { get; set; }
    }

    /// <summary>
    /// DataProcessingEngine is stored but never read in this stub, whereas the real control uses it
    /// to choose its data engine.
    /// </summary>
    public class PivotGridOptionsData { public PivotDataProcessingEngine DataProcessingEngine { get; set; } }

    public class PivotGridField
    {
        public PivotArea Area { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
    }

    public class PivotGridFieldCollection : List<PivotGridField> { }
    public class PivotGridFormatRuleCollection : List<PivotGridFormatRule> { }

    public class PivotGridControl : DataGridView
    {
        object dataSource;
        int updating;
        Form customization;

        public PivotGridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            BackgroundColor = Color.White;
        }

        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridFormatRuleCollection FormatRules { get; } = new PivotGridFormatRuleCollection();
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();
        public new object DataSource { get => dataSource; set { dataSource = value; Rebuild(); } }
        public void BeginUpdate() => updating++;
        public void EndUpdate() { updating = Math.Max(0, updating - 1); Rebuild(); }

        static string L(PivotGridStringId id) => PivotGridLocalizer.Active.GetLocalizedString(id);
        static object Get(object item, PivotGridField f) => TypeDescriptor.GetProperties(item).Find(f.FieldName, false)?.GetValue(item);
        static int Compare(object[] a, object[] b) => a.Zip(b, (x, y) => Comparer.Default.Compare(x, y)).FirstOrDefault(c => c != 0);

        /// <summary>A small window listing the fields, with one button per area that moves the selected field there.</summary>
        public void FieldsCustomization()
        {
            if (customization != null && !customization.IsDisposed) { customization.Activate(); return; }
            var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 64 };
            void Fill() { int i = list.SelectedIndex; list.Items.Clear(); Fields.ForEach(f => list.Items.Add(f.Caption + " - " + L(AreaId(f.Area)))); list.SelectedIndex = Math.Max(i, Fields.Count > 0 ? 0 : -1); }
            foreach (PivotArea area in new[] { PivotArea.RowArea, PivotArea.ColumnArea, PivotArea.DataArea, PivotArea.FilterArea })
            {
                var b = new Button { Text = L(AreaId(area)), AutoSize = true };
                b.Click += (s, e) => { if (list.SelectedIndex >= 0) { Fields[list.SelectedIndex].Area = area; Fill(); Rebuild(); } };
                buttons.Controls.Add(b);
            }
            customization = new Form { Text = L(PivotGridStringId.CustomizationFormCaption), Size = new Size(360, 320), FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.CenterScreen };
            customization.Controls.Add(list);
            customization.Controls.Add(buttons);
            Fill();
            customization.Show(FindForm());
        }

        static PivotGridStringId AreaId(PivotArea a) =>
            a == PivotArea.RowArea ? PivotGridStringId.RowArea : a == PivotArea.ColumnArea ? PivotGridStringId.ColumnArea : a == PivotArea.DataArea ? PivotGridStringId.DataArea : PivotGridStringId.FilterArea;

        void Rebuild()
        {
            if (updating > 0) return;
            Rows.Clear();
            base.Columns.Clear();
            var items = (dataSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            var rowFields = Fields.Where(f => f.Area == PivotArea.RowArea).ToList();
            var colFields = Fields.Where(f => f.Area == PivotArea.ColumnArea).ToList();
            var dataFields = Fields.Where(f => f.Area == PivotArea.DataArea).ToList();
            string Key(object item, List<PivotGridField> fs) => string.Join(" | ", fs.Select(f => f.CellFormat.Format(Get(item, f))));
            List<KeyValuePair<string, object[]>> KeysOf(List<PivotGridField> fs) => items.GroupBy(i => Key(i, fs))
                .Select(g => new KeyValuePair<string, object[]>(g.Key, fs.Select(f => Get(g.First(), f)).ToArray())).OrderBy(k => k.Value, Comparer<object[]>.Create(Compare)).ToList();
            var rowKeys = KeysOf(rowFields);
            var colKeys = KeysOf(colFields);
            // Cells always hold sums in this stub. The real PivotGridField has a SummaryType that
            // can pick other summaries.
            decimal Value(object v) => v is IConvertible c && !(v is string) && !(v is DateTime) && !(v is DBNull) ? Convert.ToDecimal(c) : 1;

            foreach (var f in rowFields) base.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = f.Caption, Width = Math.Max(100, f.Width), SortMode = DataGridViewColumnSortMode.NotSortable });
            var cells = new List<(string col, PivotGridField data, bool total)>();
            foreach (var c in colFields.Count > 0 ? colKeys.Select(k => k.Key).ToList() : new List<string>())
                foreach (var d in dataFields) cells.Add((c, d, false));
            foreach (var d in dataFields) cells.Add((null, d, true));
            foreach (var c in cells)
                base.Columns.Add(new DataGridViewTextBoxColumn
                {
                    HeaderText = (c.total ? L(PivotGridStringId.GrandTotal) : c.col) + (dataFields.Count > 1 ? " - " + c.data.Caption : ""),
                    Width = Math.Max(80, c.data.Width), SortMode = DataGridViewColumnSortMode.NotSortable,
                    DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight }
                });
            if (base.Columns.Count == 0)
            {
                base.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = L(PivotGridStringId.DataHeadersCustomization), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
                return;
            }
            var rowOf = items.Select(i => Key(i, rowFields)).ToList();
            var colOf = items.Select(i => Key(i, colFields)).ToList();
            var values = items.Select(i => dataFields.ToDictionary(d => d, d => Value(Get(i, d)))).ToList();
            var rowList = rowFields.Count > 0 ? rowKeys.Select(k => (KeyValuePair<string, object[]>?)k).ToList() : new List<KeyValuePair<string, object[]>?>();
            if (dataFields.Count > 0) rowList.Add(null);
            foreach (var key in rowList)
            {
                var row = Rows[Rows.Add()];
                for (int i = 0; i < rowFields.Count; i++) row.Cells[i].Value = key == null ? (i == 0 ? L(PivotGridStringId.GrandTotal) : "") : rowFields[i].CellFormat.Format(key.Value.Value[i]);
                for (int i = 0; i < cells.Count; i++)
                {
                    var c = cells[i];
                    decimal sum = Enumerable.Range(0, items.Count).Where(j => (key == null || rowOf[j] == key.Value.Key) && (c.total || colOf[j] == c.col)).Sum(j => values[j][c.data]);
                    var cell = row.Cells[rowFields.Count + i];
                    cell.Value = c.data.CellFormat.Format(sum);
                    bool total = c.total || key == null;
                    // Only Less rules are applied here, and total cells check only
                    // ApplyToGrandTotalCell. The real control handles other conditions and each
                    // total-type setting.
                    foreach (var rule in FormatRules.Where(f => f.Rule?.Condition == FormatCondition.Less && (!total || f.Settings?.ApplyToGrandTotalCell != false)))
                        if (decimal.TryParse(rule.Rule.Expression, out decimal limit) && sum < limit) cell.Style.ForeColor = rule.Rule.Appearance.ForeColor;
                }
                if (key == null) row.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            }
        }
    }
}

namespace DevExpress.XtraPivotGrid.Localization
{
    public class PivotGridLocalizer
    {
        static PivotGridLocalizer active = new PivotGridLocalizer();
        public static PivotGridLocalizer Active { get => active; set => active = value ?? new PivotGridLocalizer(); }
        public virtual string Language => "English";

        /// <summary>
        /// Apart from the grand total and field-list captions, ids give their enum names here, with
        /// a space added before Area. The real localizer gives English captions instead.
        /// </summary>
        public virtual string GetLocalizedString(PivotGridStringId id) =>
            id == PivotGridStringId.GrandTotal ? "Grand Total" : id == PivotGridStringId.CustomizationFormCaption ? "Field List"
            : id.ToString().EndsWith("Area") ? id.ToString().Replace("Area", " Area") : id.ToString();
    }

    public enum PivotGridStringId
    {
        ColumnArea, ColumnHeadersCustomization, CustomizationFormAddTo, CustomizationFormCaption, CustomizationFormFilterArea,
        CustomizationFormText, DataArea, DataHeadersCustomization, FilterArea, FilterHeadersCustomization, GrandTotal,
        PopupMenuCollapse, PopupMenuCollapseAll, PopupMenuExpand, PopupMenuExpandAll, RowArea, RowHeadersCustomization, Total,
        TotalFormat, TotalFormatSum
    }
}
