using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using BudgetAtHomeDesktop.Enums;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

namespace BudgetAtHome
{
    /// <summary>
    /// Base of the tree views. tlMain holds one row per node; column 0 is the caption column and
    /// the derived views add the others with AddMonthColumn. The derived views put their data into
    /// months, and every BudgetCell shown in a row gets that row's node id in NodeId, so a cell is
    /// found back from its node and the month of its column.
    /// </summary>
    public partial class UCTree2 : UCAlap
    {
        /// <summary>
        /// The tree that was created or entered last.
        /// </summary>
        public static UCTree2 Current { get; private set; }

        protected List<BudgetMonth> months = new List<BudgetMonth>();

        /// <summary>
        /// Shift of the value column of the balance and person summary rows from the month's
        /// second column.
        /// </summary>
        protected int colIndexDeltaRealBalance;
        protected int colIndexDeltaCumulatedBalance;
        protected int colIndexDeltaPersonSummary;

        public int ViewMonthMaxIndex { get; set; }
        public bool EgyenlegSzerkeszthetoItt { get; set; }
        public bool JobbgombosMenuElerheto { get; set; }
        public int DetailLevel { get; set; }
        public int DetailLevelEgyenleg { get; set; }

        private int focusedNodeId = -1;
        private int focusedColumnIndex;
        private static readonly Brush backBrushHighValueCost = new SolidBrush(ColorsAndBrushes.backBrushHighValueCost);

        public UCTree2()
        {
            InitializeComponent();
            Current = this;

            Localization loc = Localization.Current;
            miEdit.Text = loc.Get("$$EditValue");
            miDelete.Text = loc.Get("$$Delete");
            miDeleteFromThis.Text = loc.Get("$$DeleteFromThis");
            miDeleteKtgTipus.Text = loc.Get("$$DeleteWholeRow");
        }

        #region Public

        /// <summary>
        /// The cell under the focused node and column, or null (person, group and balance rows).
        /// </summary>
        public BudgetCell FocusedCell
        {
            get { return GetCell(tlMain.FocusedNode, tlMain.FocusedColumn == null ? -1 : GetFocusedColIndex()); }
        }

        /// <summary>
        /// The cost of the focused cell; a cell of several costs asks which one is meant. Null for
        /// balances, ghost items and empty cells.
        /// </summary>
        public Ktg SelectFocusedKtg()
        {
            BudgetCell cell = FocusedCell;
            if (!IsEditable(cell) || cell.CellType != CellType.Ktg)
                return null;
            if (cell.CellCounter == 1)
                return DbCache.Current.ktgList.GetKtgById(cell.KtgIds[0]);

            FormKtgValaszt formKtgValaszt = new FormKtgValaszt();
            formKtgValaszt.Location = Control.MousePosition;
            formKtgValaszt.InitForm(cell);
            return formKtgValaszt.ShowDialog() == DialogResult.OK ? formKtgValaszt.selectedBudgetObject : null;
        }

        /// <summary>
        /// Opens the focused cell: a balance in FormUjEgyenleg (where balances are editable), a
        /// cost in FormKtgBefizet.
        /// </summary>
        public void ShowFocusedCell()
        {
            BudgetCell cell = FocusedCell;
            if (!IsEditable(cell))
                return;
            if (cell.CellType == CellType.Ktg)
            {
                ShowKtgBefizet(0);
                return;
            }

            Egyenleg egyenleg = GetEgyenleg(cell);
            if (egyenleg == null)
                return;
            FormUjEgyenleg formUjEgyenleg = new FormUjEgyenleg();
            formUjEgyenleg.InitForm(egyenleg);
            formUjEgyenleg.ShowDialog();
            FormMain.Current.RefreshAfterDialog();
        }

        /// <summary>
        /// FormKtgBefizet on the focused cost; pBelsoMod 0 pays it, 4 reschedules it.
        /// </summary>
        public void ShowKtgBefizet(int pBelsoMod)
        {
            Ktg ktg = SelectFocusedKtg();
            if (ktg == null)
                return;
            FormKtgBefizet formKtgBefizet = new FormKtgBefizet();
            formKtgBefizet.InitForm(ktg, FormOpenMode.omEdit, pBelsoMod);
            formKtgBefizet.ShowDialog();
            FormMain.Current.RefreshAfterDialog();
        }

        /// <summary>
        /// Deletes every cost (or the balance) of the focused cell.
        /// </summary>
        public void DeleteFocusedCell()
        {
            BudgetCell cell = FocusedCell;
            if (!IsEditable(cell))
                return;
            string s = cell.CategoryCaption + " " + cell.ValosDatum.ToString(Const.cDatesFormatString) + " " + cell.Value.ToString(Localization.Current.MonthTreeValuesFormatString);
            if (!BudgetFunctions.Confirm(String.Format(Localization.Current.Get("$$ConfirmDeletionCell"), s), 2))
                return;

            if (cell.CellType == CellType.Egyenleg)
            {
                Egyenleg egyenleg = GetEgyenleg(cell);
                if (egyenleg != null)
                    DataModule.Current.DeleteEgyenlegObject(egyenleg);
            }
            else
            {
                DataModule.Current.DeleteKtgVagyEgyenleg(cell);
            }
            FormMain.Current.RefreshAfterDialog();
        }

        /// <summary>
        /// Deletes the focused cost and the later ones of its category for the person.
        /// </summary>
        public void DeleteFocusedFromThis()
        {
            Ktg ktg = SelectFocusedKtg();
            if (ktg == null || !BudgetFunctions.Confirm(Localization.Current.Get("$$ConfirmDeletion"), 2))
                return;
            DataModule.Current.DeleteAllBudgetObjectFromThis(ktg);
            FormMain.Current.RefreshAfterDialog();
        }

        /// <summary>
        /// Deletes the category of the focused cost with all of its costs.
        /// </summary>
        public void DeleteFocusedKtgTipus()
        {
            Ktg ktg = SelectFocusedKtg();
            if (ktg == null || !BudgetFunctions.Confirm(Localization.Current.Get("$$ConfirmDeletion"), 2))
                return;
            DataModule.Current.DeleteFullKtgTipusId(ktg.KtgTipus);
            FormMain.Current.RefreshAfterDialog();
        }

        public override void InitForm()
        {
            base.InitForm();
            RefreshView();
        }

        /// <summary>
        /// Rebuilds the tree and focuses the row and column that were focused before.
        /// </summary>
        public override void RefreshView()
        {
            base.RefreshView();
            SaveFocusedNode();

            RefreshMainGridData();

            TreeListNode node = tlMain.FindNodeByID(focusedNodeId);
            if (node == null || !tlMain.IsHandleCreated)
                return;
            tlMain.FocusedNode = node;
            if (focusedColumnIndex < tlMain.Columns.Count)
                tlMain.FocusedColumn = tlMain.Columns[focusedColumnIndex];
        }

        /// <summary>
        /// pTag indexes Const.defaultExts and Const.fileFilters: 0 xlsx, 1 xls, 2 pdf, 3 rtf.
        /// </summary>
        public override void Export(int pTag)
        {
            using (SaveFileDialog sd = new SaveFileDialog())
            {
                sd.DefaultExt = Const.defaultExts[pTag];
                sd.Filter = Const.fileFilters[pTag];
                if (sd.ShowDialog() != DialogResult.OK)
                    return;
                switch (pTag)
                {
                    case 0: tlMain.ExportToXlsx(sd.FileName); break;
                    case 1: tlMain.ExportToXls(sd.FileName); break;
                    case 2: tlMain.ExportToPdf(sd.FileName); break;
                    case 3: tlMain.ExportToRtf(sd.FileName); break;
                }
            }
        }

        public override void Print()
        {
            tlMain.ShowRibbonPrintPreview();
        }

        #endregion

        #region Overridables

        /// <summary>
        /// Position of the focused column among the columns after the caption column.
        /// </summary>
        protected virtual int GetFocusedColIndex()
        {
            return 0;
        }

        protected virtual void InitCols()
        {
        }

        protected virtual void RefreshMainGridData()
        {
        }

        protected virtual Brush GetForeBrush(BudgetCell cell)
        {
            return cell.CellType == CellType.Egyenleg ? ColorsAndBrushes.foreBrushEgyenleg : ColorsAndBrushes.foreBrushNormal;
        }

        /// <summary>
        /// Writes the cell's caption at ind and its value at ind + 1; month i starts at 2i.
        /// </summary>
        protected virtual void SetNodeValues(TreeListNode node, BudgetCell cell, int ind)
        {
            node.SetValue(ind, cell.Caption);
            node.SetValue(ind + 1, cell.Value);
        }

        /// <summary>
        /// One row per category of the person's cells of this kind, with the category's cell of
        /// every month.
        /// </summary>
        protected virtual void CreateNodes(TreeListNode parent, long szemelyId, NodeCategory cat)
        {
            List<long> catIdList = GetCatIdListDistinct(szemelyId, cat);
            for (int k = 0; k < catIdList.Count; k++)
            {
                TreeListNode node = tlMain.AppendNode(Functions.GetEmptyArray(string.Empty, tlMain.Columns.Count), parent);
                node.Tag = 5000 + szemelyId;
                foreach (BudgetMonth month in months.Where(m => m.SzemelyId == szemelyId))
                {
                    foreach (BudgetCell cell in month.Rows.Where(r => r.TervEsetiKtgBevetelSorrendInt == (int)cat && r.CategoryId == catIdList[k]))
                    {
                        SetNodeValues(node, cell, month.Index * 2);
                        cell.RowIndex = k;
                        cell.NodeId = node.Id;
                    }
                }
            }
        }

        #endregion

        #region Node helpers

        /// <summary>
        /// With ShowHighCosts an occasional cell is marked when it is at least HighCostsRate
        /// percent of the person's occasional items of that kind in the month.
        /// </summary>
        protected void CreateNodesOccasional(TreeListNode parent, long szemelyId, NodeCategory cat)
        {
            Model.Settings settings = DataModule.Current.Settings;
            if (settings.ShowHighCosts)
            {
                foreach (BudgetMonth month in months.Where(m => m.SzemelyId == szemelyId && m.TEKBRowCount[(int)cat] > 1))
                {
                    double limit = Math.Abs(month.TEKBErtekek[(int)cat]) * settings.HighCostsRate / 100;
                    foreach (BudgetCell cell in month.Rows.Where(r => r.TervEsetiKtgBevetelSorrendInt == (int)cat))
                        cell.HighValueCost = Math.Abs(cell.Value) >= limit;
                }
            }
            CreateNodes(parent, szemelyId, cat);
        }

        /// <summary>
        /// All four kinds under one node, in their fixed order.
        /// </summary>
        protected void CreateNodesCumulated(TreeListNode parent, long szemelyId)
        {
            foreach (NodeCategory cat in Enum.GetValues(typeof(NodeCategory)))
                CreateNodes(parent, szemelyId, cat);
        }

        /// <summary>
        /// The visible persons' balance at the end of every month.
        /// </summary>
        protected void CreateNodeRealBalance(TreeListNode parent)
        {
            object[] values = Functions.GetEmptyArray(Localization.Current.Get("$$Balance"), tlMain.Columns.Count);
            for (int i = 0; i < ViewMonthMaxIndex; i++)
            {
                int col = (i * 2) + 1 + colIndexDeltaRealBalance;
                if (col < values.Length)
                    values[col] = DataModule.Current.GetAllVisibleEgyenlegAtDate(Functions.GetHonapVege(Functions.GetHonapEleje(MainDFrom).AddMonths(i)));
            }
            TreeListNode node = tlMain.AppendNode(values, parent);
            node.Tag = Const.cValosSumNodeTag;
        }

        /// <summary>
        /// The balance before the first month plus the months' totals, cumulated.
        /// </summary>
        protected void CreateNodeCumulatedBalance(TreeListNode parent)
        {
            object[] values = Functions.GetEmptyArray(Localization.Current.Get("$$CalculatedBalance"), tlMain.Columns.Count);
            double gongyolt = DataModule.Current.GetAllVisibleEgyenlegAtDate(Functions.GetHonapEleje(MainDFrom).AddDays(-1));
            for (int i = 0; i < ViewMonthMaxIndex; i++)
            {
                gongyolt += months.Where(m => m.Index == i).Sum(m => m.TervEsetiOsszesen);
                int col = (i * 2) + 1 + colIndexDeltaCumulatedBalance;
                if (col < values.Length)
                    values[col] = gongyolt;
            }
            TreeListNode node = tlMain.AppendNode(values, parent);
            node.Tag = Const.cGongySumNodeTag;
        }

        /// <summary>
        /// Adds a column after the existing ones; its Tag holds the column type.
        /// </summary>
        protected TreeListColumn AddMonthColumn(string name, string fieldName, UnboundColumnType type, ColType colType, int width)
        {
            TreeListColumn column = tlMain.Columns.Add();
            column.Name = name;
            column.FieldName = fieldName;
            column.UnboundType = type;
            column.Tag = EnumHelper.GetTagByColType(colType);
            column.Caption = " ";
            column.Width = width;
            column.Visible = true;
            column.VisibleIndex = tlMain.Columns.Count - 1;
            return column;
        }

        /// <summary>
        /// Person row of the month views. Balance mode shows the summary of all persons in the
        /// first person's row, the other mode each person's own monthly totals.
        /// </summary>
        protected TreeListNode AddNodeSzemely(Szemely sz, List<BudgetMonth> months, SzemelyRowViewMode mode, bool isFirst)
        {
            object[] values = mode == SzemelyRowViewMode.Balance
                ? BudgetFunctions.GetOsszesitettSzemelyArray(isFirst, ViewMonthMaxIndex, months, colIndexDeltaPersonSummary)
                : BudgetFunctions.GetSzemelyArray(sz, ViewMonthMaxIndex, months);
            values[0] = sz.Nev;
            return AddSzemelyNode(values);
        }

        protected TreeListNode AddNodeKoltsegBevetel(string caption, TreeListNode parent, NodeCategory cat, List<BudgetMonth> months, Szemely sz)
        {
            TreeListNode node = tlMain.AppendNode(BudgetFunctions.GetCostArray(sz, caption, ViewMonthMaxIndex, cat, months), parent);
            node.Tag = Const.cSumNodeTag;
            return node;
        }

        protected TreeListNode AddNodeKoltsegBevetelOsszesitett(string caption, TreeListNode parent, List<BudgetMonth> months)
        {
            TreeListNode node = tlMain.AppendNode(BudgetFunctions.GetKtgBevetArrayOsszesitett(caption, ViewMonthMaxIndex, months), parent);
            node.Tag = Const.cSumNodeTag;
            return node;
        }

        protected TreeListNode AddNodeSzemelyHistoric(Szemely sz, List<BudgetMonth> months)
        {
            return AddSzemelyNode(BudgetFunctions.GetSzemelyArrayHistoric(sz.Nev, ViewMonthMaxIndex, months));
        }

        protected TreeListNode AddNodeKoltsegHonap(string caption, TreeListNode parent, int imageIndex, List<BudgetMonth> months)
        {
            TreeListNode node = tlMain.AppendNode(Functions.GetEmptyArray(caption, tlMain.Columns.Count), parent);
            node.Tag = Const.cSumNodeTag;
            return node;
        }

        /// <summary>
        /// One row for one cell; each column gets the cell's value of its column type.
        /// </summary>
        protected TreeListNode AddNodeKoltseg(string caption, TreeListNode parent, int imageIndex, BudgetCell cell)
        {
            object[] values = Functions.GetEmptyArray(caption, tlMain.Columns.Count);
            for (int i = 1; i < values.Length; i++)
            {
                switch (EnumHelper.GetColTypeByTag(Convert.ToInt32(tlMain.Columns[i].Tag)))
                {
                    case ColType.Category: values[i] = cell.CategoryCaption; break;
                    case ColType.Value: values[i] = cell.Value; break;
                    case ColType.Gongyolt: values[i] = cell.GongyoltErtek; break;
                    case ColType.Comment: values[i] = cell.Megjegyzes; break;
                    case ColType.Difference: values[i] = cell.DifferencePercent; break;
                    case ColType.Date: values[i] = cell.ValosDatum; break;
                }
            }
            TreeListNode node = tlMain.AppendNode(values, parent);
            cell.NodeId = node.Id;
            return node;
        }

        /// <summary>
        /// Person row of the grouped sums: the totals of the period's yearly, monthly and daily
        /// columns (after the difference column in previous-period mode).
        /// </summary>
        protected TreeListNode AddNodeSzemelyGrouping(Szemely sz, BudgetMonth m, bool prevPeriodMode)
        {
            double yearly = m.Rows.Sum(r => r.YearlySum);
            double monthly = m.Rows.Sum(r => r.MonthlySum);
            double daily = m.Rows.Sum(r => r.DailySum);
            return AddSzemelyNode(prevPeriodMode
                ? new object[] { sz.Nev, null, yearly, monthly, daily }
                : new object[] { sz.Nev, yearly, monthly, daily });
        }

        protected TreeListNode AddNodeSummaryGroup(string caption, TreeListNode parent, int imageIndex, BudgetCell cell, bool prevPeriodMode)
        {
            TreeListNode node = tlMain.AppendNode(prevPeriodMode
                ? new object[] { caption, cell.DifferencePercent, cell.YearlySum, cell.MonthlySum, cell.DailySum }
                : new object[] { caption, cell.YearlySum, cell.MonthlySum, cell.DailySum }, parent);
            cell.NodeId = node.Id;
            return node;
        }

        /// <summary>
        /// Remembers the node (the focused one when null) and the focused column, so that
        /// RefreshView can focus them again.
        /// </summary>
        protected void SaveFocusedNode(TreeListNode node = null)
        {
            node = node ?? tlMain.FocusedNode;
            if (node == null)
                return;
            focusedNodeId = node.Id;
            focusedColumnIndex = tlMain.FocusedColumn == null ? 0 : tlMain.FocusedColumn.AbsoluteIndex;
        }

        /// <summary>
        /// The person's category ids of one kind, in the order of the months' rows.
        /// </summary>
        protected List<long> GetCatIdListDistinct(long szemelyId, NodeCategory cat)
        {
            return months.Where(m => m.SzemelyId == szemelyId)
                .SelectMany(m => m.Rows)
                .Where(r => r.TervEsetiKtgBevetelSorrendInt == (int)cat)
                .Select(r => r.CategoryId)
                .Distinct()
                .ToList();
        }

        #endregion

        #region Private

        private TreeListNode AddSzemelyNode(object[] values)
        {
            TreeListNode node = tlMain.AppendNode(values, null);
            node.Tag = Const.cSzemelyNodeTag;
            return node;
        }

        /// <summary>
        /// Column 0 and the first column pair belong to month 0, each later pair to the next
        /// month; views without months have month 0 only.
        /// </summary>
        private int GetMonthIndex(int colIndex)
        {
            return Math.Max(0, Math.Min((colIndex + 1) / 2, ViewMonthMaxIndex - 1));
        }

        /// <summary>
        /// The last cell of the node's row in the column's month, as that one is shown.
        /// </summary>
        private BudgetCell GetCell(TreeListNode node, int colIndex)
        {
            if (node == null)
                return null;
            int monthIndex = GetMonthIndex(colIndex);
            BudgetCell result = null;
            foreach (BudgetMonth month in months.Where(m => m.Index == monthIndex))
            {
                foreach (BudgetCell cell in month.Rows.Where(r => r.NodeId == node.Id))
                    result = cell;
            }
            return result;
        }

        private bool IsEditable(BudgetCell cell)
        {
            return cell != null && cell.CellCounter > 0 && !cell.GhostItem && (cell.CellType == CellType.Ktg || EgyenlegSzerkeszthetoItt);
        }

        private static Egyenleg GetEgyenleg(BudgetCell cell)
        {
            return DbCache.Current.egyenlegList.FirstOrDefault(egy => egy.Id == cell.KtgIds[0]);
        }

        private static string GetCellText(object value, ColType colType)
        {
            if (value is double d)
                return d == 0 ? string.Empty : d.ToString(colType == ColType.Difference ? Const.cPercentFormatString : Localization.Current.MonthTreeValuesFormatString);
            if (value is DateTime dt)
                return dt == DateTime.MinValue ? string.Empty : dt.ToString(Const.cDatesFormatString);
            return Convert.ToString(value);
        }

        private void tlMain_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            BudgetCell cell = GetCell(e.Node, e.Column.VisibleIndex - 1);

            Brush foreBrush = ColorsAndBrushes.foreBrushNormal;
            if (cell != null)
                foreBrush = GetForeBrush(cell);
            else if (Equals(e.Node.Tag, Const.cValosSumNodeTag) || Equals(e.Node.Tag, Const.cGongySumNodeTag))
                foreBrush = ColorsAndBrushes.foreBrushEgyenleg;

            Brush backBrush = ColorsAndBrushes.backBrushNormal;
            if (e.Node == tlMain.FocusedNode && e.Column == tlMain.FocusedColumn)
                backBrush = ColorsAndBrushes.backBrushFocused;
            else if (cell != null && cell.HighValueCost)
                backBrush = backBrushHighValueCost;

            Font font = Equals(e.Node.Tag, Const.cSzemelyNodeTag) || Equals(e.Node.Tag, Const.cSumNodeTag) ? ColorsAndBrushes.boldFont : ColorsAndBrushes.normalFont;

            using (StringFormat format = e.Appearance.GetStringFormat())
            {
                if (e.CellValue is double || e.CellValue is DateTime)
                    format.Alignment = StringAlignment.Far;
                e.Graphics.FillRectangle(backBrush, e.Bounds);
                e.Graphics.DrawString(GetCellText(e.CellValue, EnumHelper.GetColTypeByTag(Convert.ToInt32(e.Column.Tag))), font, foreBrush,
                    new Rectangle(e.Bounds.X + 2, e.Bounds.Y, e.Bounds.Width - 4, e.Bounds.Height), format);
            }
            e.Handled = true;
        }

        private void tlMain_DoubleClick(object sender, EventArgs e)
        {
            ShowFocusedCell();
        }

        /// <summary>
        /// The menu acts on the cell that the right click focused.
        /// </summary>
        private void tlMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || !JobbgombosMenuElerheto || tlMain.FocusedNode == null)
                return;
            BudgetCell cell = FocusedCell;
            miEdit.Enabled = IsEditable(cell);
            miDelete.Enabled = miEdit.Enabled;
            miDeleteFromThis.Enabled = miEdit.Enabled && cell.CellType == CellType.Ktg;
            miDeleteKtgTipus.Enabled = miDeleteFromThis.Enabled;
            cmMain.Show(tlMain, e.Location);
        }

        private void tlMain_Enter(object sender, EventArgs e)
        {
            Current = this;
        }

        private void miEdit_Click(object sender, EventArgs e)
        {
            ShowFocusedCell();
        }

        private void miDelete_Click(object sender, EventArgs e)
        {
            DeleteFocusedCell();
        }

        private void miDeleteFromThis_Click(object sender, EventArgs e)
        {
            DeleteFocusedFromThis();
        }

        private void miDeleteKtgTipus_Click(object sender, EventArgs e)
        {
            DeleteFocusedKtgTipus();
        }

        #endregion
    }
}
