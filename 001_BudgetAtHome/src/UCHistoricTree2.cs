/*
 * Builds a per-person history view in a DevExpress tree list, listing dated expense/income rows
 * and balance entries with a running balance. RefreshMainGridData first fills the inherited months
 * list with one BudgetMonth per person and calendar month, then turns it into person, month and
 * row nodes. The search variant instead builds one unbounded BudgetMonth per person holding only
 * matching expenses, and hangs those rows directly under the person node. Both rebuild the columns
 * through InitCols between BeginUnboundLoad and EndUnboundLoad, then expand the whole tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHome.ViewsBase;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using BudgetAtHomeDesktop.Enums;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace BudgetAtHome
{
    public partial class UCHistoricTree2 : UCTree2
    {
        /// <summary>
        /// Assigned in the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        public static UCHistoricTree2 Current { get; private set; }
        public UCHistoricTree2()
        {
            InitializeComponent();

            Current = this;


            EgyenlegSzerkeszthetoItt = true;
            ViewMonthMaxIndex = 0;
            JobbgombosMenuElerheto = true;
            RangeControlVisible = true;
            BdgtViewType = BudgetViewType.vtHistoric;

            // Column 0 holds the row captions (day, weekday and category name), so it gets a fixed
            // 270-pixel width.
            tlMain.Columns[0].MinWidth = 270;
            tlMain.Columns[0].Width = 270;
        }


        /// <summary>
        /// The focused column is reported as column 0 in every case.
        /// </summary>
        protected override int GetFocusedColIndex()
        {
            return 0;
        }


        /// <summary>
        /// Leaves four columns in total: column 0 plus three appended ones for the month value, the
        /// running (Gongyolt) balance and the comment.
        /// </summary>
        protected override void InitCols()
        {
            ViewMonthMaxIndex = 0;

            // Removes the last column Count-1 times, so only column 0 survives; with 5 columns,
            // indices 4, 3, 2 and 1 are removed in that order.
            for (var i = tlMain.Columns.Count - 1; i >= 1; i--)
            {
                tlMain.Columns.RemoveAt(tlMain.Columns.Count - 1);
            }

            AddMonthColumn("colMonth", "Month", DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, ColType.Value, 144);
            AddMonthColumn("colGongyoltEgyenleg", "Gongyolt", DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, ColType.Gongyolt, 144);
            AddMonthColumn("colMegjegyzes", "Megjegyzes", DevExpress.XtraTreeList.Data.UnboundColumnType.String, ColType.Comment, 400);


            // Captions are blanked, and display order is forced to match the collection index.
            for (var i = 0; i < tlMain.Columns.Count; i++)
            {
                tlMain.Columns[i].Caption = " ";
                tlMain.Columns[i].Visible = true;
                tlMain.Columns[i].VisibleIndex = i;
            }

            tlMain.Columns[1].Caption = " ";
        }


        /// <summary>
        /// Turns a balance entry into a row whose Value and GongyoltErtek both equal the recorded
        /// balance. The running total therefore restarts from that figure rather than adding to it.
        /// KtgIds carries the balance entry's Id.
        /// </summary>
        private BudgetCell GetEgyenlegAsCell(Egyenleg egy)
        {
            return new BudgetCell
            {
                Caption = $"{egy.Datum:dd. dddd}, - Egyenleg -",
                CategoryCaption = $"{egy.Datum:dd. dddd}, - Egyenleg -",
                Value = egy.EgyenlegErtek,
                SzemelyId = egy.SzemelyId,
                TervEsetiKtgBevetelSorrendInt = 0,
                CellType = CellType.Egyenleg,
                KepIndex = 185,
                Megjegyzes = egy.Megjegyzes,
                ValosDatum = egy.Datum,
                GongyoltErtek = egy.EgyenlegErtek,

                KtgIds = { egy.Id },
            };
        }


        /// <summary>
        /// Returns early when there is no main form, and otherwise rebuilds nodes, months and
        /// columns from DbCache on every call.
        /// </summary>
        protected override void RefreshMainGridData()
        {
            if (FormMain.Current is null)
                return;

            ViewMonthMaxIndex = 0;

            TreeListNode treeListNodeSzo = null;
            TreeListNode treeListNodeMonth = null;

            tlMain.BeginUnboundLoad();
            tlMain.Nodes.Clear();
            months.Clear();
            SaveFocusedNode(null);

            // Each visible person's expanded state is saved before the tree is rebuilt.
            foreach (var sz in DbCache.Current.szemelyList.Where(sz => sz.Lathato))
            {
                sz.SaveExpanded();
            }

            InitCols();
            var szList = DbCache.Current.GetLathatoSzemelyek(MainDFrom, MainDTo);

            foreach (var szemelyId in szList
                .Select(szo => szo.Id)
            )
            {
                //Havi bontás 
                DateTime DFrom = Functions.GetHonapEleje(MainDFrom);
                // The first month starts at the beginning of MainDFrom's month, so the whole month
                // is shown even when MainDFrom falls mid-month.
                DateTime DTo = Functions.GetHonapVege(MainDFrom);

                // The running balance starts from the balance on the day before the first month begins,
                // so the first row of the first month already carries everything before it.
                double gongyolt = DataModule.Current.GetEgyenlegAtDate(szemelyId, DFrom.AddDays(-1));


                // Steps one calendar month at a time while the month start is before MainDTo. For
                // example, 15 Jan to 10 Mar yields January, February and March, and March runs to
                // its last day.
                while (DFrom < MainDTo)
                {
                    //datumintervallum hava bontva
                    BudgetMonth m = new BudgetMonth() { DFrom = DFrom, DTo = DTo, SzemelyId = szemelyId };


                    //beolvassuk az intervallum havaibol a szemelyekhez tartozo kiadasokat rendezve
                    var ktgcList = DbCache.Current.ktgList
                        .Where(ktg => ktg.ValosSzemelyId == szemelyId && ktg.ValosDatum >= DFrom && ktg.ValosDatum <= DTo)
                        .OrderBy(ktg => ktg.ValosDatum)
                        .ThenBy(k2 => k2.KtgTipusNev).ToList();

                    //beolvassuk az intervallum havaibol a szemelyekhez tartozo egyenlegeket rendezve
                    var egyList = DbCache.Current.egyenlegList
                        .Where(egy => egy.SzemelyId == szemelyId && egy.Datum >= DFrom && egy.Datum <= DTo)
                        .OrderBy(egy => egy.Datum).ToList();




                    // Lower bound for balance entries not yet emitted. Before each expense, the
                    // entries dated in [ktgDatum, expense date) are inserted. These half-open
                    // intervals do not overlap, so each entry appears at most once.
                    var ktgDatum = DFrom;

                    foreach (var kc in ktgcList)
                    {
                        // Counts this month's rows per TEKBSorrend slot.
                        m.TEKBRowCount[kc.TEKBSorrend]++;

                        // With expenses on the 3rd and 10th and a balance entry on the 5th, the
                        // balance row lands between them. An entry dated on an expense's day comes
                        // after that expense.
                        foreach (var egy in egyList)
                        {
                            if (egy.Datum >= ktgDatum && egy.Datum < kc.ValosDatum)
                            {
                                m.Rows.Add(GetEgyenlegAsCell(egy));
                                // A recorded balance replaces the running total, so later rows
                                // continue from it.
                                gongyolt = egy.EgyenlegErtek;
                            }
                        }

                        ktgDatum = kc.ValosDatum;


                        //valosat rakjuk be a szumaba, mert most ezt vizsgaljuk
                        gongyolt += kc.ValosErtek;

                        var kBCell = new BudgetCell
                        {
                            CategoryId = kc.KtgTipus,
                            KepIndex = kc.KepIndex,
                            Caption = $"{kc.ValosDatum:dd. dddd}, {kc.KtgTipusNev}",
                            CategoryCaption = kc.KtgTipusNev,
                            TervValue = kc.TervErtek,
                            Value = kc.ValosErtek,
                            SzemelyId = szemelyId,
                            TervEsetiKtgBevetelSorrendInt = 0,
                            GongyoltErtek = gongyolt,
                            ValosDatum = kc.ValosDatum,
                            Megjegyzes = kc.Megjegyzes,
                        };
                        kBCell.KtgIds.Add(kc.KtgId);

                        // Attaches the ids of the expense's item records, matched by KoltsegId.
                        var qKtgTetelok = DbCache.Current.ktgTetelList.Where(ktgTetel => ktgTetel.KoltsegId == kc.KtgId);
                        kBCell.KtgTetelIds.AddRange(qKtgTetelok.Select(k => k.Id));

                        m.Rows.Add(kBCell);
                    }

                    // Appends the entries dated on or after the last expense date. When the month
                    // has no expenses, ktgDatum is still DFrom, so every balance entry of the
                    // month is appended.
                    foreach (var egy in egyList)
                    {
                        if (egy.Datum >= ktgDatum)
                        {
                            m.Rows.Add(GetEgyenlegAsCell(egy));
                            gongyolt = egy.EgyenlegErtek;
                        }
                    }


                    // gongyolt is not reset between months, so each month continues from the
                    // previous month's closing total.
                    months.Add(m);

                    // Moves to the first day of the next month and its last day.
                    DFrom = DFrom.AddMonths(1);
                    DFrom = Functions.GetHonapEleje(DFrom);
                    DTo = Functions.GetHonapVege(DFrom);
                }
            }



            // Second pass: one person node, then one node per month captioned "yyyy. MMMM", then
            // one node per row. An exception while adding one person's nodes ends that person's
            // nodes and moves on to the next person.
            foreach (Szemely szo in szList)
            {
                try
                {
                    treeListNodeSzo = AddNodeSzemelyHistoric(szo, months);

                    foreach (var m3 in months.Where(m => m.SzemelyId == szo.Id))
                    {
                        treeListNodeMonth = AddNodeKoltsegHonap(m3.DFrom.ToString("yyyy. MMMM"), treeListNodeSzo, 0, months);

                        foreach (var r3 in m3.Rows)
                        {
                            AddNodeKoltseg(r3.Caption, treeListNodeMonth, 0, r3);
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
            // Ends the batch load only after every node is added; the tree is then expanded fully.
            tlMain.EndUnboundLoad();

            FormMain.Current.Invalidate();
            tlMain.ExpandAll();
        }


        /// <summary>
        /// Shows, for each visible person, every expense whose SearchText contains the upper-cased
        /// search text, regardless of date.
        /// </summary>
        private void RefreshMainGridDataAsSearch(string searchText)
        {
            if (FormMain.Current is null)
                return;

            ViewMonthMaxIndex = 0;

            TreeListNode treeListNodeSzo = null;

            // The search text is upper-cased once and compared with a case-sensitive Contains.
            var s = searchText.ToUpper();

            tlMain.BeginUnboundLoad();
            tlMain.Nodes.Clear();
            months.Clear();
            SaveFocusedNode(null);

            foreach (var sz in DbCache.Current.szemelyList.Where(sz => sz.Lathato))
            {
                sz.SaveExpanded();
            }

            InitCols();
            // The date bounds span the full DateTime range, so the visible-person list is not
            // limited by the current period.
            var szList = DbCache.Current.GetLathatoSzemelyek(DateTime.MinValue, DateTime.MaxValue);

            foreach (var szemelyId in szList.Select(szo => szo.Id))
            {
                // One pseudo-month per person covering all dates. With an empty search text it
                // stays empty, but the person node is still added.
                var m = new BudgetMonth
                {
                    DFrom = DateTime.MinValue,
                    DTo = DateTime.MaxValue,
                    SzemelyId = szemelyId,
                };

                if (!string.IsNullOrEmpty(searchText))
                {
                    var ktgList = DbCache.Current.ktgList
                        .Where(ktg => ktg.ValosSzemelyId == szemelyId && ktg.SearchText.Contains(s))
                        .OrderBy(ktg => ktg.ValosDatum)
                        .ThenBy(k => k.KtgTipusNev);
                    foreach (var ktg in ktgList)
                    {
                        var budgetCell = new BudgetCell
                        {
                            CategoryId = ktg.KtgTipus,
                            KepIndex = ktg.KepIndex,
                            Caption = $"{ktg.ValosDatum:yyyy. MM. dd. dddd}, {ktg.KtgTipusNev}",
                            CategoryCaption = ktg.KtgTipusNev,
                        };
                        if (budgetCell.ValosDatum == DateTime.MinValue)
                            budgetCell.ValosDatum = ktg.ValosDatum;
                        if (string.IsNullOrEmpty(budgetCell.Megjegyzes))
                            budgetCell.Megjegyzes = ktg.Megjegyzes;
                        budgetCell.TervValue += ktg.TervErtek;
                        budgetCell.Value += ktg.ValosErtek;
                        budgetCell.KtgIds.Add(ktg.KtgId);
                        budgetCell.SzemelyId = szemelyId;
                        budgetCell.TervEsetiKtgBevetelSorrendInt = 0;
                        // No running balance is shown, since matching rows are not contiguous in
                        // time.
                        budgetCell.GongyoltErtek = 0d;


                        var ktgTetelok = DbCache.Current.ktgTetelList.Where(ktgTetel => ktgTetel.KoltsegId == ktg.KtgId);
                        foreach (var ktgTetel in ktgTetelok)
                        {
                            budgetCell.KtgTetelIds.Add(ktgTetel.Id);
                        }

                        m.Rows.Add(budgetCell);
                    }
                }

                months.Add(m);
            }



            foreach (Szemely szo in szList)
            {
                try
                {
                    treeListNodeSzo = AddNodeSzemelyHistoric(szo, months);

                    // Every person's pseudo-month is iterated, so rows are filtered by SzemelyId.
                    // Rows are attached directly to the person node, with no month level.
                    foreach (var m3 in months)
                    {
                        foreach (var r3 in m3.Rows.Where(r => r.SzemelyId == szo.Id))
                        {
                            AddNodeKoltseg(r3.Caption, treeListNodeSzo, 0, r3);
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
            tlMain.EndUnboundLoad();

            FormMain.Current.Invalidate();
            tlMain.ExpandAll();
        }

        /// <summary>
        /// A positive value gets the income brush and a negative value the expense brush; zero
        /// falls back to the base brush.
        /// </summary>
        protected override Brush GetForeBrush(BudgetCell keresettcell)
        {
            if (keresettcell.Value > 0)
            {
                return ColorsAndBrushes.foreBrushBevetel;
            }

            if (keresettcell.Value < 0)
            {
                return ColorsAndBrushes.foreBrushKiadas;
            }

            return base.GetForeBrush(keresettcell);
        }



        /// <summary>
        /// Public entry point that replaces the tree's contents with search results.
        /// </summary>
        public void Search(string searchText)
        {
            RefreshMainGridDataAsSearch(searchText);
        }
    }
}
