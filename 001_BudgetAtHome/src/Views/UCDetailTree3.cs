/*
 * Totals each person's cost entries per group over the whole selected period and shows them in the
 * inherited tree grid. Each group row carries yearly, monthly and daily averages and, when a
 * comparison list is set, a percentage change against the previous period. Callers set the current
 * entries (SetKtgList), the optional comparison entries (SetPrevKtgList with
 * PrevMainDFrom/PrevMainDTo) and ActualGrouping (0, 1 or 2) before RefreshMainGridData runs. The
 * refresh rebuilds the columns, builds one BudgetMonth per person covering the full period with
 * one BudgetCell per group, and then adds person nodes and summary child nodes. PrevPeriodMode
 * depends only on whether the comparison list has any entries, and it controls both the extra
 * column and the node layout.
 */
using BudgetAtHome.Classes;
using BudgetAtHome.Dialogs;
using BudgetAtHome.Forms;
using DevExpress.Charts.Native;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace BudgetAtHome.Views
{
    public class UCDetailTree3 : UCTree2
    {
        private IContainer components;

        public static UCDetailTree3 Current { get; private set; }
        private List<Ktg> KtgList { get; set; } = new List<Ktg>();
        private List<Ktg> PrevKtgList { get; set; } = new List<Ktg>();
        /// <summary>
        /// Selects what rows are grouped by: 0 uses the fixed main type ids 1–6 (KtgFoTipusId), 1
        /// uses KtgTipusKategoriaIndex and 2 uses KtgTipus. Any other value makes
        /// RefreshMainGridData throw.
        /// </summary>
        public int ActualGrouping { get; set; }
        public DateTime PrevMainDFrom { get; set; }
        public DateTime PrevMainDTo { get; set; }
        /// <summary>
        /// True only when the comparison list has at least one entry. SetPrevKtgList turns null
        /// into an empty list, so passing null switches comparison off.
        /// </summary>
        private bool PrevPeriodMode { get { return PrevKtgList != null && PrevKtgList.Count > 0; } }

        public UCDetailTree3()
        {
            this.InitializeComponent();

            UCDetailTree3.Current = this;
            this.EgyenlegSzerkeszthetoItt = true;
            this.ViewMonthMaxIndex = 0;
            this.JobbgombosMenuElerheto = true;

            this.BdgtViewType = BudgetViewType.vtDetailGrouped;

            tlMain.Columns[0].MinWidth = 220;
            tlMain.Columns[0].Width = 220;

            this.RangeControlVisible = true;
        }

        public void SetKtgList(List<Ktg> list)
        {
            this.KtgList = list;
        }

        public void SetPrevKtgList(List<Ktg> list)
        {
            this.PrevKtgList = list ?? new List<Ktg>();
        }

        protected override int GetFocusedColIndex()
        {
            return 0;
        }

        protected override void InitCols()
        {
            var loc = Localization.Current;

            this.ViewMonthMaxIndex = 0;
            // Removes the last column until only column 0 (the tree column) remains, then appends
            // the average columns.
            for (int i = tlMain.Columns.Count - 1; i >= 1; i--)
            {
                tlMain.Columns.RemoveAt(tlMain.Columns.Count - 1);
            }

            // In comparison mode the narrow difference column is added first, so it sits directly
            // after the tree column, before the yearly, monthly and daily columns.
            if (this.PrevPeriodMode)
            {
                var col2 = this.AddMonthColumn("colDifference", "Difference", UnboundColumnType.Decimal, 4, 144);
                col2.Caption = " ";
                col2.Width = 48;
            }

            var col = this.AddMonthColumn("colMonth", "Yearly", UnboundColumnType.Decimal, 1, 144);
            col.Caption = loc.Get("$$Yearly");
            col.Width = 80;

            col = this.AddMonthColumn("colMonth", "Monthly", UnboundColumnType.Decimal, 1, 144);
            col.Caption = loc.Get("$$Monthly");
            col.Width = 80;

            col = this.AddMonthColumn("colDaily", "Daily", UnboundColumnType.Decimal, 1, 144);
            col.Caption = loc.Get("$$Daily");
            col.Width = 80;

            for (int i = 0; i < tlMain.Columns.Count; i++)
            {
                tlMain.Columns[i].Visible = true;
                tlMain.Columns[i].VisibleIndex = i;
            }

            // Column 0's header shows the selected range as year and abbreviated month names,
            // formatted with the current culture.
            tlMain.Columns[0].Caption = this.MainDFrom.ToString("yyyy. MMM") + " - " + this.MainDTo.ToString("yyyy. MMM");
            tlMain.Columns[0].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        }

        protected override void RefreshMainGridData()
        {
            var actualForm = FormMain.Current;

            if (actualForm == null)
                return;

            var loc = Localization.Current;
            var ganiLoc = loc.Get("$$GroupingElementsCaption");
            this.ViewMonthMaxIndex = 0;
            TreeListNode? szNode = null;
            BudgetCell? cell = null;

            // The period is widened to whole months: from the first day of MainDFrom's month to
            // the last day of MainDTo's month. Every filter below uses these inclusive bounds.
            var date1 = Functions.GetHonapEleje(this.MainDFrom);
            var date2 = Functions.GetHonapVege(this.MainDTo);


            // Inclusive day count, the divisor for the daily average.
            var daysInPeriod = Convert.ToDouble(Functions.DaysBetween(date1, date2) + 1);

            // Month count, the divisor for the monthly average.
            var monthsInPeriod = Convert.ToDouble(Functions.MonthsBetween(date2, date1) + 1);

            tlMain.BeginUnboundLoad();
            tlMain.Nodes.Clear();

            months.Clear();
            SaveFocusedNode();


            foreach (var szemely in DbCache.Current.szemelyList.Where((Func<Szemely, bool>)(szemely => szemely.Lathato)))
            {
                szemely.SaveExpanded();
            }

            this.InitCols();
            var szLista = DbCache.Current.GetLathatoSzemelyek(this.MainDFrom, this.MainDTo);

            foreach (var szemelyId in szLista.Select((Func<Szemely, int>)(szo => szo.Id)))
            {
                IEnumerable<int>? categoryList = null;

                // Grouping 0 always asks for all six main types, even ones with no entries; such
                // types are dropped later because no first matching entry is found.
                if (this.ActualGrouping == 0)
                    categoryList = new List<int>() { 1, 2, 3, 4, 5, 6 };

                // Groupings 1 and 2 list only the groups that actually have entries for this
                // person in the period, ordered by display name. These are deferred LINQ queries,
                // run when the foreach enumerates them.
                if (this.ActualGrouping == 1)
                    categoryList = this.KtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId)).DistinctBy((Func<Ktg, int>)(k => k.KtgTipusKategoriaIndex)).OrderBy((Func<Ktg, string>)(k => k.Ki_Megnevezes)).Select((Func<Ktg, int>)(k => k.KtgTipusKategoriaIndex));

                if (this.ActualGrouping == 2)
                    categoryList = this.KtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId)).DistinctBy((Func<Ktg, int>)(k => k.KtgTipus)).OrderBy((Func<Ktg, string>)(k => k.KtgTipusNev)).Select((Func<Ktg, int>)(k => k.KtgTipus));

                if (categoryList == null)
                    throw new InvalidOperationException("CategoryList is null.");

                // One BudgetMonth spans the whole widened period for each person. Unlike the
                // monthly view, months here holds a single entry per person.
                var newMM = new BudgetMonth()
                {
                    DFrom = date1,
                    DTo = date2,
                    SzemelyId = szemelyId
                };

                foreach (var id in categoryList)
                {
                    double kiadasMindosszesen = 0;
                    double tervMindosszesen = 0;
                    double elozoMindosszesen = 0;
                    int count = 0;
                    Ktg? ktg = null;

                    // Each grouping filters the same way (period, person, group key) and computes
                    // the period total, the comparison total over PrevMainDFrom–PrevMainDTo, the
                    // entry count and the first matching entry. The first entry supplies
                    // TEKBSorrend, KepIndex and the group name.
                    if (this.ActualGrouping == 0)
                    {
                        kiadasMindosszesen = this.KtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgFoTipusId == id)).Sum((Func<Ktg, double>)(k => k.ValosErtek));
                        tervMindosszesen = this.KtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgFoTipusId == id)).Sum((Func<Ktg, double>)(k => k.ValosErtek));
                        elozoMindosszesen = this.PrevKtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= this.PrevMainDFrom && k.ValosDatum <= this.PrevMainDTo && k.ValosSzemelyId == szemelyId && k.KtgFoTipusId == id)).Sum((Func<Ktg, double>)(k => k.ValosErtek));
                        count = this.KtgList.Count((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgFoTipusId == id));
                        ktg = this.KtgList.FirstOrDefault((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgFoTipusId == id));
                    }
                    
                    if (this.ActualGrouping == 1)
                    {
                        kiadasMindosszesen = this.KtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgTipusKategoriaIndex == id)).Sum((Func<Ktg, double>)(k => k.ValosErtek));
                        tervMindosszesen = this.KtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgTipusKategoriaIndex == id)).Sum((Func<Ktg, double>)(k => k.ValosErtek));
                        elozoMindosszesen = this.PrevKtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= this.PrevMainDFrom && k.ValosDatum <= this.PrevMainDTo && k.ValosSzemelyId == szemelyId && k.KtgTipusKategoriaIndex == id)).Sum((Func<Ktg, double>)(k => k.ValosErtek));
                        count = this.KtgList.Count((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgTipusKategoriaIndex == id));
                        ktg = this.KtgList.FirstOrDefault((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgTipusKategoriaIndex == id));
                    }

                    if (this.ActualGrouping == 2)
                    {
                        kiadasMindosszesen = this.KtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgTipus == id)).Sum((Func<Ktg, double>)(k => k.ValosErtek));
                        tervMindosszesen = this.KtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgTipus == id)).Sum((Func<Ktg, double>)(k => k.ValosErtek));
                        elozoMindosszesen = this.PrevKtgList.Where((Func<Ktg, bool>)(k => k.ValosDatum >= this.PrevMainDFrom && k.ValosDatum <= this.PrevMainDTo && k.ValosSzemelyId == szemelyId && k.KtgTipus == id)).Sum((Func<Ktg, double>)(k => k.ValosErtek));
                        count = this.KtgList.Count((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgTipus == id));
                        ktg = this.KtgList.FirstOrDefault((Func<Ktg, bool>)(k => k.ValosDatum >= date1 && k.ValosDatum <= date2 && k.ValosSzemelyId == szemelyId && k.KtgTipus == id));
                    }

                    // A group with no matching entry in the period gets no row.
                    if (ktg != null)
                    {
                        // Averages are rounded with Math.Round's default to-even midpoint rule. A
                        // total of -900 over 3 months and 90 days gives monthly -300, yearly -3600
                        // (monthly × 12, not the raw total) and daily -10.00.
                        var cMonthlySum = Math.Round(kiadasMindosszesen / monthsInPeriod, 0);
                        var cYearlySum = Math.Round(cMonthlySum * 12, 0);
                        var cDailySum = Math.Round(kiadasMindosszesen / daysInPeriod, 2);

                        newMM.TEKBRowCount[ktg.TEKBSorrend] += 1;
                        cell = new BudgetCell
                        {
                            CategoryId = ktg.KtgTipus,
                            KepIndex = ktg.KepIndex,
                            ValosDatum = date1,
                            TervValue = tervMindosszesen,
                            Value = kiadasMindosszesen,
                            YearlySum = cYearlySum,
                            MonthlySum = cMonthlySum,
                            DailySum = cDailySum,
                            SzemelyId = szemelyId,
                            TervEsetiKtgBevetelSorrendInt = 0
                        };

                        // Skipped when the previous total is zero, so no division by zero.
                        // Otherwise it is the relative change in percent: 150 now against 120
                        // before gives 150/120×100−100 = 25.0.
                        if (elozoMindosszesen != 0)
                            cell.DifferencePercent = Math.Round(kiadasMindosszesen / elozoMindosszesen * 100 - 100, 1);

                        if (this.ActualGrouping == 0)
                        {
                            // ganiLoc is a localized format string that receives the group name
                            // and the entry count. The main type id is 1-based, hence id - 1 into
                            // Const.MainCategories. Ids 1–3 get image index 9 and ids 4–6 get 8.
                            cell.Caption = String.Format(ganiLoc, loc.Get(Const.MainCategories[id - 1]), count);
                            cell.CategoryCaption = cell.Caption;
                            cell.KepIndex = id <= 3 ? 9 : 8;
                        }

                        if (this.ActualGrouping == 1)
                        {
                            cell.Caption = String.Format(ganiLoc, ktg.Ki_Megnevezes, count);
                            cell.CategoryCaption = cell.Caption;
                        }

                        if (this.ActualGrouping == 2)
                        {
                            cell.Caption = String.Format(ganiLoc, ktg.KtgTipusNev, count);
                            cell.CategoryCaption = cell.Caption;
                        }

                        // Only the first matching entry's KtgId is recorded, even though the cell
                        // totals every entry in the group.
                        cell.KtgIds.Add(ktg.KtgId);

                        newMM.Rows.Add(cell);
                    }
                }
                months.Add(newMM);
            }

            foreach (var szo in szLista)
            {
                try
                {
                    // Each BudgetMonth of this person becomes a person node. The per-row SzemelyId
                    // check keeps child rows under the right person.
                    foreach (var m in months.Where(m => m.SzemelyId == szo.Id))
                    {
                        szNode = AddNodeSzemelyGrouping(szo, m, this.PrevPeriodMode);
                        foreach (var row in m.Rows)
                        {
                            if (row.SzemelyId == szo.Id)
                                AddNodeSummaryGroup(row.Caption, szNode, 0, row, this.PrevPeriodMode);
                        }
                    }
                }
                catch (Exception) { }
            }
            tlMain.EndUnboundLoad();
            FormMain.Current.Invalidate();
            tlMain.ExpandAll();
        }

        /// <summary>
        /// Positive values are drawn with the income brush and negative values with the expense
        /// brush; zero falls back to the base view's brush.
        /// </summary>
        protected override Brush GetForeBrushByInheritedView(BudgetCell keresettcell)
        {
            if (keresettcell.Value > 0) return ColorsAndBrushes.foreBrushBevetel;
            if (keresettcell.Value < 0) return ColorsAndBrushes.foreBrushKiadas;
            return base.GetForeBrushByInheritedView(keresettcell);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
