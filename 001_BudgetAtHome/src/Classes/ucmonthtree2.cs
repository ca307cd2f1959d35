/*
 * Builds a month-by-month tree of budget data for each visible Szemely, using the range from
 * MainDFrom to MainDTo. RefreshMainGridData drives the work: it clears the tree and the shared
 * months list and calls InitCols to rebuild the columns. It then groups each month's Ktg records
 * into BudgetCell rows of a BudgetMonth and adds nodes under each Szemely through inherited
 * helpers. Columns alternate between a string category column and a decimal value column. Cell
 * text colour depends on the cell's GhostItem flag and its TervEsetiKtgBevetelSorrendInt.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BudgetAtHome.Classes
{
    public class UCMonthTree2 : UCTree2
    {
        private System.ComponentModel.IContainer components;

        public UCMonthTree2() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Converts the focused column's visible position into an index that skips the leading
        /// column, so focusing column 0 returns -1.
        /// </summary>
        protected override int GetFocusedColIndex()
        {
            return Convert.ToInt32(this.tlMain.FocusedColumn.VisibleIndex) - 1;
        }

        /// <summary>
        /// Rebuilds the month columns after the fixed first column. For ViewMonthMaxIndex 3 the
        /// columns become first, Month, MonthCategory, Month, MonthCategory, Month, so the value
        /// columns sit at indexes 1, 3 and 5.
        /// </summary>
        protected override void InitCols()
        {
            // One more than Functions.MonthsBetween of the range; this is the number of month
            // value columns created below.
            ViewMonthMaxIndex = Functions.MonthsBetween(MainDTo, MainDFrom) + 1;
            // Removes columns from the end until only index 0 is left; i only counts the removals.
            for (int i = tlMain.Columns.Count - 1; i >= 1; i--)
            {
                this.tlMain.Columns.RemoveAt(tlMain.Columns.Count - 1);
            }
            for (int i = 0; i < ViewMonthMaxIndex; i++)
            {
                // The first month gets only a value column, and each later month gets a category
                // column before its value column.
                if (i != 0)
                {
                    AddMonthColumn("colMonthCategory", "MonthCategory", DevExpress.XtraTreeList.Data.UnboundColumnType.String, -1, 144);

                }
                AddMonthColumn("colMonth", "Month", DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, 1, 144);

            }
            for (int i = 0; i < tlMain.Columns.Count; i++)
            {
                tlMain.Columns[i].Caption = " ";
                tlMain.Columns[i].Visible = true;


                // Makes the visible order equal the collection order, which GetFocusedColIndex and
                // the odd-index captions below rely on.
                tlMain.Columns[i].VisibleIndex = i;
            }
            for (int i = 1; i <= ViewMonthMaxIndex; i++)
            {
                // Column 2i-1 is month i's value column and is captioned with MainDFrom advanced
                // by i-1 months.
                tlMain.Columns[i * 2 - 1].Caption = MainDFrom.AddMonths(i - 1).ToString("yyyy. MMM");
            }
        }

        protected override void RefreshMainGridData()
        {
            // Without a main form the tree is left as it is.
            if (FormMain.Current == null) return;

            ViewMonthMaxIndex = Functions.MonthsBetween(MainDTo, MainDFrom) + 1;



            DevExpress.XtraTreeList.Nodes.TreeListNode n1 = null;
            DevExpress.XtraTreeList.Nodes.TreeListNode n2 = null;
            DevExpress.XtraTreeList.Nodes.TreeListNode n3 = null;
            DevExpress.XtraTreeList.Nodes.TreeListNode n4 = null;
            DevExpress.XtraTreeList.Nodes.TreeListNode n5 = null;
            // All node removal and creation happens between this call and EndUnboundLoad near the
            // end.
            tlMain.BeginUnboundLoad();
            tlMain.Nodes.Clear();
            months.Clear();
            SaveFocusedNode(null);

            foreach (var item in DbCache.Current.szemelyList.Where(sz => sz.Lathato))
            {
                item.SaveExpanded();
            }

            InitCols();
            IEnumerable<Szemely> szemelyek = DbCache.Current.GetLathatoSzemelyek(MainDFrom, MainDTo);

            foreach (long szemelyId in szemelyek.Select(szo => szo.Id))
            {

                // Each Szemely restarts the walk at the first month of MainDFrom; tmpMainDTo is
                // the end of that month.
                DateTime tmpMainDFrom = Functions.GetHonapEleje(MainDFrom);
                DateTime tmpMainDTo = Functions.GetHonapVege(MainDFrom);

                int monthIndex = 0;
                // Adds one BudgetMonth per month whose start is before MainDTo. Because monthIndex
                // restarts for every Szemely, months holds one consecutive block per Szemely.
                while (tmpMainDFrom < MainDTo)
                {
                    BudgetMonth tmpBudgetMonth = new BudgetMonth();
                    List<BudgetCell> celllist = new List<BudgetCell>();

                    tmpBudgetMonth.DFrom = tmpMainDFrom;
                    tmpBudgetMonth.DTo = tmpMainDTo;
                    tmpBudgetMonth.SzemelyId = szemelyId;
                    tmpBudgetMonth.Index = monthIndex;

                    //get unique categories from the monhly datas
                    foreach (Ktg ktg in DbCache.Current.ktgList.Where(ktg => ktg.ValosSzemelyId == szemelyId && ktg.ValosDatum >= tmpMainDFrom && ktg.ValosDatum <= tmpMainDTo).Distinct(new CategoryComparer()).OrderBy(k => k.TEKBSorrend).ThenByDescending(k => k.MegtakaritasiCeluKtg).ThenBy(k => k.KtgTipusNev))
                    {
                        // The query above yields one Ktg per distinct value under
                        // CategoryComparer, ordered by TEKBSorrend, then with MegtakaritasiCeluKtg
                        // set first, then by KtgTipusNev. Each yielded Ktg adds one row to its
                        // TEKBSorrend group.
                        tmpBudgetMonth.TEKBRowCount[ktg.TEKBSorrend]++;
                        // Selects every Ktg of this KtgTipus and TEKBSorrend for the Szemely and
                        // month. The query is lazy and runs again for Any and for the loop.
                        IEnumerable<Ktg> kat_ktg = DbCache.Current.ktgList.Where(k => k.KtgTipus == ktg.KtgTipus && k.TEKBSorrend == ktg.TEKBSorrend && k.ValosSzemelyId == szemelyId && k.ValosDatum >= tmpMainDFrom && k.ValosDatum <= tmpMainDTo);

                        //add the empty monthly data the unique categories
                        BudgetCell tmpBudgetCell = new BudgetCell
                        { 
                            CategoryId = ktg.KtgTipus, 
                            KepIndex = ktg.KepIndex, 
                            Caption = ktg.KtgTipusNev, 
                            CategoryCaption = ktg.KtgTipusNev, 
                            TervEsetiKtgBevetelSorrendInt = ktg.TEKBSorrend, 
                            GhostItem = ktg.GhostItem, 
                            SzemelyId = szemelyId,
                            SavingCost = kat_ktg.Any(k => k.MegtakaritasiCeluKtg)
                        };


                        foreach (Ktg k in kat_ktg)
                        {
                            // Keeps a running ValosErtek total per TEKBSorrend group across all
                            // categories of the month.
                            tmpBudgetMonth.TEKBErtekek[ktg.TEKBSorrend] = tmpBudgetMonth.TEKBErtekek[ktg.TEKBSorrend] + k.ValosErtek;

                            // DateTime.MinValue marks an unset date, so the cell keeps the
                            // ValosDatum of the first matching record.
                            if (tmpBudgetCell.ValosDatum == DateTime.MinValue) tmpBudgetCell.ValosDatum = k.ValosDatum;
                            tmpBudgetCell.TervValue += (k.TervErtek);
                            tmpBudgetCell.Value += (k.ValosErtek);
                            tmpBudgetCell.KtgIds.Add(k.KtgId);

                            // Collects the KtgTetel ids whose KoltsegId equals this Ktg's KtgId.
                            IEnumerable<KtgTetel> ids = DbCache.Current.ktgTetelList.Where(ktgTetel => ktgTetel.KoltsegId == k.KtgId);
                            tmpBudgetCell.KtgTetelIds.AddRange(ids.Select(k => k.Id));
                        }
                        celllist.Add(tmpBudgetCell);
                    }

                    tmpBudgetMonth.Rows.AddRange(celllist);
                    months.Add(tmpBudgetMonth);

                    tmpMainDFrom = tmpMainDFrom.AddMonths(1);
                    tmpMainDFrom = Functions.GetHonapEleje(tmpMainDFrom);
                    tmpMainDTo = Functions.GetHonapVege(tmpMainDFrom);
                    monthIndex++;
                }
            }

            // Index is the month within one Szemely's block, while ListIndex is the position in
            // the whole months list.
            for (int monthIndex = 0; monthIndex < months.Count; monthIndex++)
            {
                months[monthIndex].ListIndex = monthIndex;
            }

            foreach (Szemely szemely in szemelyek)
            {                
                // A setting value of 2 selects Egyenleg rows, and any other value selects Normal.
                BudgetAtHomeDesktop.Enums.SzemelyRowViewMode viewMode = DataModule.Current.Settings.EvesnezetEgyenlegSor == 2
                    ? BudgetAtHomeDesktop.Enums.SzemelyRowViewMode.Egyenleg
                    : BudgetAtHomeDesktop.Enums.SzemelyRowViewMode.Normal;
                // True only for the Szemely that is the same object as the first element of
                // szemelyek.
                bool isFirst = object.ReferenceEquals(szemely, szemelyek.ToArray()[0]);

                n1 = AddNodeSzemely(szemely, months, viewMode, isFirst);
                // A non-zero Evesnezet gives four group nodes per Szemely (planned and occasional
                // costs and incomes). Zero gives a single cumulated node.
                if (DataModule.Current.Settings.Evesnezet != 0)
                {
                    n2 = AddNodeKoltsegBevetel(Localization.Current.Get("$$PlannableCosts"), n1, NodeCategory.NodePlannedCost, months, szemely);
                    CreateNodes(n2, szemely.Id, NodeCategory.NodePlannedCost);
                    n3 = AddNodeKoltsegBevetel(Localization.Current.Get("$$OccasionalCosts"), n1, NodeCategory.NodeOccasionalCost, months, szemely);
                    CreateNodesOccasional(n3, szemely.Id, NodeCategory.NodeOccasionalCost);
                    n4 = AddNodeKoltsegBevetel(Localization.Current.Get("$$PlannableIncomes"), n1, NodeCategory.NodePlannedIncome, months, szemely);
                    CreateNodes(n4, szemely.Id, NodeCategory.NodePlannedIncome);
                    n5 = AddNodeKoltsegBevetel(Localization.Current.Get("$$OccasionalIncomes"), n1, NodeCategory.NodeOccasionalIncome, months, szemely);
                    CreateNodesOccasional(n5, szemely.Id, NodeCategory.NodeOccasionalIncome);
                }
                else
                {
                    n2 = AddNodeKoltsegBevetelOsszesitett(Localization.Current.Get("$$PlannableCosts"), n1, months);
                    CreateNodesCumulated(n2, szemely.Id);
                }
            }
            // Balance rows are added once at top level, after all Szemely nodes; the cumulated
            // balance row is added only when Gongyolt is set.
            CreateNodeRealBalance(null);
            if (DataModule.Current.Settings.Gongyolt)
                CreateNodeCumulatedBalance(null);
            tlMain.EndUnboundLoad();
            FormMain.Current.Invalidate();
            tlMain.ExpandAll();
        }
        /// <summary>
        /// The ghost colour takes priority over the income and cost colours. Other
        /// TervEsetiKtgBevetelSorrend values fall back to the base class.
        /// </summary>
        protected override Brush GetForeBrushByInheritedView(BudgetCell keresettcell)
        {
            if (keresettcell.GhostItem) return ColorsAndBrushes.foreBrushGhostItem;
            if (keresettcell.TervEsetiKtgBevetelSorrendInt == (int)Enums.TervEsetiKtgBevetelSorrend.bev_tervezett ||
                keresettcell.TervEsetiKtgBevetelSorrendInt == (int)Enums.TervEsetiKtgBevetelSorrend.bev_alkalmi)
                return ColorsAndBrushes.foreBrushBevetel;
            if (keresettcell.TervEsetiKtgBevetelSorrendInt == (int)Enums.TervEsetiKtgBevetelSorrend.kt_tervezett ||
                keresettcell.TervEsetiKtgBevetelSorrendInt == (int)Enums.TervEsetiKtgBevetelSorrend.kt_alkalmi)
                return ColorsAndBrushes.foreBrushKiadas;
            return base.GetForeBrushByInheritedView(keresettcell);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
