#pragma warning disable 1591

namespace BudgetAtHome.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using BudgetAtHome.ViewsBase;
    using BudgetAtHome.Classes;

    using BudgetAtHomeDesktop.Common;
    using BudgetAtHomeDesktop.Common.Model;
    using BudgetAtHomeDesktop.Enums;

    public class UCDetailTree3 : UCTree2
    {
        private IContainer components = null;

        public static new UCDetailTree3 Current { get; private set; }

        public int ActualGrouping { get; set; }

        public DateTime PrevMainDFrom { get; set; }
        public DateTime PrevMainDTo { get; set; }

        private bool PrevPeriodMode { get { return PrevKtgList != null && PrevKtgList.Count > 0; } }

        private List<Ktg> KtgList { get;  set; } = new List<Ktg>();
        private List<Ktg> PrevKtgList { get; set; } = new List<Ktg>();

        public UCDetailTree3()
            : base()
        {
            InitializeComponent();
            Current = this;

            EgyenlegSzerkeszthetoItt = true;
            ViewMonthMaxIndex = 0;
            JobbgombosMenuElerheto = true;
            BdgtViewType = BudgetAtHome.BudgetViewType.vtDetailGrouped;
            tlMain.Columns[0].MinWidth = 220;
            tlMain.Columns[0].Width = 220;
            RangeControlVisible = true;
        }

        public void SetKtgList(List<Ktg> list)
        {
            KtgList = list;
        }

        public void SetPrevKtgList(List<Ktg> list)
        {
            PrevKtgList = list ?? new List<Ktg>();
        }

        protected override int GetFocusedColIndex()
        {
            return 0;
        }

        protected override void InitCols()
        {
            Localization loc = Localization.Current;

            ViewMonthMaxIndex = 0;
            for (int i = tlMain.Columns.Count - 1; i >= 1; i--)
                tlMain.Columns.RemoveAt(tlMain.Columns.Count - 1);

            if (PrevPeriodMode)
            {
                var col = AddMonthColumn("colDifference", "Difference", DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, ColType.Difference, 144);
                col.Caption = " ";
                col.Width = 48;
            }

            var monthColumn = AddMonthColumn("colMonth", "Yearly", DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, ColType.Value, 144);
            monthColumn.Caption = loc.Get("$$Yearly");
            monthColumn.Width = 80;

            monthColumn = AddMonthColumn("colMonth", "Monthly", DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, ColType.Value, 144);
            monthColumn.Caption = loc.Get("$$Monthly");
            monthColumn.Width = 80;

            monthColumn = AddMonthColumn("colDaily", "Daily", DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, ColType.Value, 144);
            monthColumn.Caption = loc.Get("$$Daily");
            monthColumn.Width = 80;

            for (int i = 0; i < tlMain.Columns.Count; i++)
            {
                tlMain.Columns[i].Visible = true;
                tlMain.Columns[i].VisibleIndex = i;
            }

            tlMain.Columns[0].Caption = MainDFrom.ToString("yyyy. MMM") + " - " + MainDTo.ToString("yyyy. MMM");
            tlMain.Columns[0].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        protected override void RefreshMainGridData()
        {
            if (FormMain.Current == null)
                return;

            Localization loc = Localization.Current;
            String csCaption = loc.Get("$$GroupingElementsCaption");

            DateTime d1;
            DateTime d2;
            double days;
            double monthCount;
            int rowCount;
            Ktg ktg;
            DevExpress.XtraTreeList.Nodes.TreeListNode parentNode;
            BudgetCell cell;

            ViewMonthMaxIndex = 0;

            d1 = Functions.GetHonapEleje(MainDFrom);
            d2 = Functions.GetHonapVege(MainDTo);

            days = Convert.ToDouble(Functions.DaysBetween(d1, d2) + 1);
            monthCount = Convert.ToDouble(Functions.MonthsBetween(d2, d1) + 1);

            tlMain.BeginUnboundLoad();
            tlMain.Nodes.Clear();
            months.Clear();

            SaveFocusedNode(null);

            foreach (var szemely in DbCache.Current.szemelyList.Where(szemely => szemely.Lathato))
            {
                szemely.SaveExpanded();
            }

            InitCols();

            parentNode = null;
            cell = null;

            // Periódus kimutatás
            var szemelyek = DbCache.Current.GetLathatoSzemelyek(MainDFrom, MainDTo);
            foreach (var szoId in szemelyek.Select(szo => szo.Id))
            {

                List<int> CategoryIdList = null;

                switch (ActualGrouping)
                {
                    case 0:
                        CategoryIdList = new List<int>() { 1, 2, 3, 4, 5, 6 };
                        break;
                    case 1:
                        CategoryIdList = (KtgList.Where(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId))
                           .DistinctBy(k => k.KtgTipusKategoriaIndex).OrderBy(k => k.Ki_Megnevezes)
                           .Select(k => k.KtgTipusKategoriaIndex).ToList();
                        break;
                    case 2:
                        CategoryIdList = (KtgList.Where(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId))
                           .DistinctBy(k => k.KtgTipus).OrderBy(k => k.KtgTipusNev)
                           .Select(k => k.KtgTipus).ToList();
                        break;
                    default:
                        throw new InvalidOperationException("CategoryList is null.");
                }

                BudgetMonth keresettEv = new BudgetMonth();
                keresettEv.DFrom = d1;
                keresettEv.DTo = d2;
                keresettEv.SzemelyId = szoId;

                // Kategóriák
                foreach (var id in CategoryIdList)
                {
                    double sum = 0;
                    double tervEvesOsszeg = 0;
                    double prevSum = 0;

                    rowCount = 0;
                    ktg = null;

                    switch (ActualGrouping)
                    {
                        case 0:
                            sum = this.KtgList.Where(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgFoTipusId == id).Sum(k => k.ValosErtek);
                            tervEvesOsszeg = this.KtgList.Where(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgFoTipusId == id).Sum(k => k.ValosErtek);
                            prevSum = PrevKtgList.Where(k => k.ValosDatum >= PrevMainDFrom && k.ValosDatum <= PrevMainDTo && k.ValosSzemelyId == szoId && k.KtgFoTipusId == id).Sum(k => k.ValosErtek);
                            rowCount = KtgList.Count(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgFoTipusId == id);
                            ktg = KtgList.FirstOrDefault(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgFoTipusId == id);
                            break;
                        case 1:
                            sum = this.KtgList.Where(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgTipusKategoriaIndex == id).Sum(k => k.ValosErtek);
                            tervEvesOsszeg = this.KtgList.Where(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgTipusKategoriaIndex == id).Sum(k => k.ValosErtek);
                            prevSum = PrevKtgList.Where(k => k.ValosDatum >= PrevMainDFrom && k.ValosDatum <= PrevMainDTo && k.ValosSzemelyId == szoId && k.KtgTipusKategoriaIndex == id).Sum(k => k.ValosErtek);
                            rowCount = KtgList.Count(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgTipusKategoriaIndex == id);
                            ktg = KtgList.FirstOrDefault(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgTipusKategoriaIndex == id);
                            break;
                        case 2:
                            sum = this.KtgList.Where(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgTipus == id).Sum(k => k.ValosErtek);
                            tervEvesOsszeg = this.KtgList.Where(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgTipus == id).Sum(k => k.ValosErtek);
                            prevSum = PrevKtgList.Where(k => k.ValosDatum >= PrevMainDFrom && k.ValosDatum <= PrevMainDTo && k.ValosSzemelyId == szoId && k.KtgTipus == id).Sum(k => k.ValosErtek);
                            rowCount = KtgList.Count(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgTipus == id);
                            ktg = KtgList.FirstOrDefault(k => k.ValosDatum >= d1 && k.ValosDatum <= d2 && k.ValosSzemelyId == szoId && k.KtgTipus == id);
                            break;
                    }

                    if (ktg != null)
                    {
                        double YearSum = Math.Round(sum / monthCount, 0);
                        double monthlySum = Math.Round(YearSum * 12, 0);
                        double daySum = Math.Round(sum / days, 2);
                        keresettEv.TEKBRowCount[ktg.TEKBSorrend]++;


                        cell = new BudgetCell()
                        {
                            CategoryId = ktg.KtgTipus,
                            KepIndex = ktg.KepIndex,
                            ValosDatum = d1,
                            TervValue = tervEvesOsszeg,
                            Value = sum,
                            YearlySum = monthlySum,
                            MonthlySum = YearSum,
                            DailySum = daySum,
                            SzemelyId = szoId,
                            TervEsetiKtgBevetelSorrendInt = 0,
                        };
                        if (prevSum != 0)
                        {
                            cell.DifferencePercent = Math.Round(sum / prevSum * 100 - 100, 1);
                        }

                        if (ActualGrouping == 0)
                        {
                            cell.Caption = String.Format(csCaption, loc.Get(Const.MainCategories[id - 1]), rowCount);
                            cell.CategoryCaption = cell.Caption;
                            cell.KepIndex = id < 4 ? 9 : 8;
                        }
                        if (ActualGrouping == 1)
                        {
                            cell.Caption = String.Format(csCaption, ktg.Ki_Megnevezes, rowCount);
                            cell.CategoryCaption = cell.Caption;
                        }
                        if (ActualGrouping == 2)
                        {
                            cell.Caption = String.Format(csCaption, ktg.KtgTipusNev, rowCount);
                            cell.CategoryCaption = cell.Caption;
                        }
                        cell.KtgIds.Add(ktg.KtgId);
                        keresettEv.Rows.Add(cell);
                    }
                }
                months.Add(keresettEv);
            }

            // Node-ok
            foreach (var szo in szemelyek)
            {
                try
                {
                    foreach (var m in months.Where(m => m.SzemelyId == szo.Id))
                    {
                        parentNode = AddNodeSzemelyGrouping(szo, m, PrevPeriodMode);
                        foreach (BudgetCell r in m.Rows)
                        {
                            if (r.SzemelyId == szo.Id)
                            {
                                AddNodeSummaryGroup(r.Caption, parentNode, 0, r, PrevPeriodMode);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }


            tlMain.EndUnboundLoad();
            FormMain.Current.Invalidate();
            tlMain.ExpandAll();
        }

        protected override Brush GetForeBrush(BudgetCell keresettcell)
        {
            if (keresettcell.Value > 0)
                return ColorsAndBrushes.foreBrushBevetel;
            if (keresettcell.Value < 0)
                return ColorsAndBrushes.foreBrushKiadas;

            return base.GetForeBrush(keresettcell);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
    }
}
#pragma warning restore 1591
