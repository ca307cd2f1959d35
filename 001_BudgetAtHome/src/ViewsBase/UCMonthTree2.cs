/*
 * Builds a month-by-month budget tree: a column set covering MainDFrom to MainDTo, then one row
 * per person with cost and income groups beneath it. RefreshMainGridData drives the rebuild. It
 * clears the tree inside an unbound load, saves focus and expansion, calls InitCols, gets the
 * months from GetMonthCalculatorService and passes them to BuildNodes. ViewMonthMaxIndex and the
 * months field are shared state set here and read by the column and node builders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Enums;
using DevExpress.XtraTreeList.Data;
using BudgetAtHome;
using BudgetAtHome.Classes;
using BudgetAtHome.Services;
using BudgetAtHome.Services.Abstractions;
using System.Drawing;

namespace BudgetAtHome.ViewsBase
{
    public partial class UCMonthTree2 : UCTree2
    {
        public UCMonthTree2()
        {
            InitializeComponent();
        }

        protected override int GetFocusedColIndex()
        {
            // Column 0 is the one InitCols keeps, and InitCols sets VisibleIndex equal to
            // position, so subtracting one gives a month-side index: VisibleIndex 3 yields 2, and
            // column 0 yields -1.
            return Convert.ToInt32(tlMain.FocusedColumn.VisibleIndex) - 1;
        }

        protected override void InitCols()
        {
            // Adding one counts both ends of the range, giving one value column per month in the
            // loops below.
            ViewMonthMaxIndex = Functions.MonthsBetween(MainDTo, MainDFrom) + 1;
            // Removes every column except index 0, always taking the last so indices stay valid as
            // the count shrinks.
            for (int i = tlMain.Columns.Count - 1; i >= 1; i--)
                tlMain.Columns.RemoveAt(tlMain.Columns.Count - 1);

            // Each month gets a value column, and each month after the first is preceded by a
            // category column. For 3 months the columns are 0 (kept), 1 value, 2 category, 3
            // value, 4 category, 5 value.
            for (int szam = 0; szam < ViewMonthMaxIndex; szam++)
            {
                if (szam != 0)
                    AddMonthColumn("colMonthCategory", "MonthCategory", UnboundColumnType.String, ColType.Category, 144);
                AddMonthColumn("colMonth", "Month", UnboundColumnType.Decimal, ColType.Value, 144);
            }

            // Sequential VisibleIndex values make display order match collection order, which
            // GetFocusedColIndex and the header loop rely on.
            for (int i = 0; i < tlMain.Columns.Count; i++)
            {
                tlMain.Columns[i].Caption = " ";
                tlMain.Columns[i].Visible = true;
                tlMain.Columns[i].VisibleIndex = i;
            }

            // Hónapok fejlécei 
            for (int i = 1; i <= ViewMonthMaxIndex; i++)
            {
                // With the layout above, the value column of month i sits at 2i-1: i=1 gives 1,
                // i=3 gives 5.
                TreeListColumn column = tlMain.Columns[(i * 2) - 1];
                DateTime date = MainDFrom;
                date = date.AddMonths(i - 1);
                column.Caption = date.ToString("yyyy. MMM");
            }
        }


        protected override void RefreshMainGridData()
        {
            // Without a main form there is nothing to invalidate, so the whole rebuild is skipped.
            if (FormMain.Current == null)
                return;

            ViewMonthMaxIndex = Functions.MonthsBetween(MainDTo, MainDFrom) + 1;

            // Clearing and rebuilding happen between BeginUnboundLoad and EndUnboundLoad so the
            // tree list takes the changes as one batch.
            tlMain.BeginUnboundLoad();
            tlMain.Nodes.Clear();
            SaveFocusedNode(null);

            foreach (Szemely sz in DbCache.Current.szemelyList.Where(sz => sz.Lathato))
                sz.SaveExpanded();

            InitCols();

            IMonthCalculatorService monthCalculatorService = GetMonthCalculatorService();

            // The months field set here is passed to every node builder in BuildNodes.
            months = monthCalculatorService.GetMonths(MainDFrom, MainDTo);

            BuildNodes();

            tlMain.EndUnboundLoad();

            FormMain.Current.Invalidate();

            // This runs after the load ends, so every node ends up expanded.
            tlMain.ExpandAll();
        }

        protected override Brush GetForeBrush(BudgetCell keresettcell)
        {
            // Ghost cells take precedence over any sort order. Otherwise orders 2–3 get the income
            // brush, 0–1 the expense brush, and any other value falls back to the base class.
            if (keresettcell.GhostItem)
                return ColorsAndBrushes.foreBrushGhostItem;
            // szürke

            if (keresettcell.TervEsetiKtgBevetelSorrendInt == 2 || keresettcell.TervEsetiKtgBevetelSorrendInt == 3)
                return ColorsAndBrushes.foreBrushBevetel;

            if (keresettcell.TervEsetiKtgBevetelSorrendInt == 0 || keresettcell.TervEsetiKtgBevetelSorrendInt == 1)
                return ColorsAndBrushes.foreBrushKiadas;

            return base.GetForeBrush(keresettcell);
        }

        protected void BuildNodes()
        {
            TreeListNode trlSzemelyRow;
            TreeListNode nodeTervKoltseg = null;
            TreeListNode nodeSebesMultKoltseg = null;
            TreeListNode nodeTervBevetel = null;
            TreeListNode nodeSebesMultBevetel = null;
            IEnumerable<Szemely> szemelyek = DbCache.Current.GetLathatoSzemelyek(MainDFrom, MainDTo);
            foreach (Szemely sz in szemelyek)
            {
                // Setting value 2 shows person rows as balance; any other value shows cost.
                SzemelyRowViewMode szemelyRowViewMode = DataModule.Current.Settings.EvesnezetEgyenlegSor == 2 ? SzemelyRowViewMode.Balance : SzemelyRowViewMode.Cost;
                // Only the first person in the sequence is marked expanded. The array is rebuilt
                // from the sequence on every pass.
                bool expanded = sz == szemelyek.ToArray()[0];
                trlSzemelyRow = AddNodeSzemely(sz, months, szemelyRowViewMode, expanded);

                // A non-zero Evesnezet gives four groups per person: planned and occasional costs
                // and incomes. Zero gives one cumulated group under the planned-costs caption.
                if (DataModule.Current.Settings.Evesnezet != 0)
                {
                    nodeTervKoltseg = AddNodeKoltsegBevetel(Localization.Current.Get("$$PlannableCosts"), trlSzemelyRow, NodeCategory.NodePlannedCost, months, sz); // tervezett költségek csoport node-ja                
                    CreateNodes(nodeTervKoltseg, sz.Id, NodeCategory.NodePlannedCost);

                    nodeSebesMultKoltseg = AddNodeKoltsegBevetel(Localization.Current.Get("$$OccasionalCosts"), trlSzemelyRow, NodeCategory.NodeOccasionalCost, months, sz);
                    CreateNodesOccasional(nodeSebesMultKoltseg, sz.Id, NodeCategory.NodeOccasionalCost);

                    nodeTervBevetel = AddNodeKoltsegBevetel(Localization.Current.Get("$$PlannableIncomes"), trlSzemelyRow, NodeCategory.NodePlannedIncome, months, sz);
                    CreateNodes(nodeTervBevetel, sz.Id, NodeCategory.NodePlannedIncome);

                    nodeSebesMultBevetel = AddNodeKoltsegBevetel(Localization.Current.Get("$$OccasionalIncomes"), trlSzemelyRow, NodeCategory.NodeOccasionalIncome, months, sz);
                    CreateNodesOccasional(nodeSebesMultBevetel, sz.Id, NodeCategory.NodeOccasionalIncome);
                }
                else
                {
                    nodeTervKoltseg = AddNodeKoltsegBevetelOsszesitett(Localization.Current.Get("$$PlannableCosts"), trlSzemelyRow, months);
                    CreateNodesCumulated(nodeTervKoltseg, sz.Id);
                }
            }

            // The balance rows are added once, after all persons. The cumulative balance row is
            // added only when Gongyolt is set.
            CreateNodeRealBalance(null);
            if (DataModule.Current.Settings.Gongyolt)
                CreateNodeCumulatedBalance(null);
        }

        /// <summary>
        /// Virtual so a derived view can supply a different month calculation; the default is
        /// MultipleMonthCalculatorService.
        /// </summary>
        protected virtual IMonthCalculatorService GetMonthCalculatorService()
        {
            return new MultipleMonthCalculatorService();
        }
    }
}
