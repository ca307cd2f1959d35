/*
 * Shows each cost entry (Ktg) on its own tree row, under the person it belongs to, month by month.
 * Callers pass the entries in through SetKtgList before a refresh. RefreshMainGridData then clears
 * the inherited months list and fills it with one BudgetMonth per person per calendar month,
 * placing each entry into the month its ValosDatum falls in. It then turns every person and the
 * rows of that person's months into tree nodes. InitCols runs inside each refresh, so the columns
 * are rebuilt on every load.
 */
using BudgetAtHome.Dialogs;
using BudgetAtHome.Forms;
using FirebirdSql.Data.FirebirdClient;
using BudgetAtHome.Classes;
using DevExpress.Charts.Native;
using DevExpress.DataAccess.Native.Data;
using DevExpress.Utils;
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
using System.Windows.Forms;

namespace BudgetAtHome.Views
{
    public class UCDetailTree2 : UCTree2
    {
        private IContainer components;

        /// <summary>
        /// Set by the most recent constructor call, so it points to the last instance created.
        /// </summary>
        public static UCDetailTree2 Current { get; private set; }
        /// <summary>
        /// Starts empty, so a refresh before SetKtgList produces person nodes with no entry rows.
        /// </summary>
        private List<Ktg> KtgList { get; set; } = new List<Ktg>();

        public UCDetailTree2()
        {
            this.InitializeComponent();

            UCDetailTree2.Current = this;
            this.EgyenlegSzerkeszthetoItt = true;
            this.ViewMonthMaxIndex = 0;
            this.JobbgombosMenuElerheto = true;

            this.BdgtViewType = BudgetViewType.vtDetail;

            tlMain.Columns[0].MinWidth = 270;
            tlMain.Columns[0].Width = 270;

            this.RangeControlVisible = true;
        }

        /// <summary>
        /// Keeps the caller's list as it is; the entries are only read on the next
        /// RefreshMainGridData.
        /// </summary>
        public void SetKtgList(List<Ktg> list)
        {
            this.KtgList = list;
        }

        protected override int GetFocusedColIndex()
        {
            return 0;
        }

        protected override void InitCols()
        {
            this.ViewMonthMaxIndex = 0;
            // Removes the last column Count-1 times, which leaves only column 0, the tree's
            // caption column.
            for (int i = tlMain.Columns.Count - 1; i >= 1; i--)
            {
                tlMain.Columns.RemoveAt(tlMain.Columns.Count - 1);
            }

            var col = this.AddMonthColumn("colMonth", "Month", UnboundColumnType.Decimal, 1, 144);
            // Gives every column a blank caption and shows the columns in their collection order.
            for (int i = 0; i < tlMain.Columns.Count; i++)
            {
                tlMain.Columns[i].Caption = " ";
                tlMain.Columns[i].Visible = true;
                tlMain.Columns[i].VisibleIndex = i;
            }
            tlMain.Columns[1].Caption = " ";
        }

        protected override void RefreshMainGridData()
        {
            if (FormMain.Current == null)
                return;

            this.ViewMonthMaxIndex = 0;
            TreeListNode szNode = null;
            BudgetCell cell = null;

            // Node adds are wrapped in BeginUnboundLoad/EndUnboundLoad, so the tree is not
            // refreshed once for every node added.
            tlMain.BeginUnboundLoad();
            tlMain.Nodes.Clear();

            months.Clear();
            // The focused node and each person's expanded state are saved before InitCols and the
            // node rebuild discard them.
            SaveFocusedNode();

            foreach (var szemely in DbCache.Current.szemelyList.Where(szemely => szemely.Lathato))
            {
                szemely.SaveExpanded();
            }

            this.InitCols();
            var szLista = DbCache.Current.GetLathatoSzemelyek(this.MainDFrom, this.MainDTo);

            // Each person gets a chain of calendar months. The loop starts at the month containing
            // MainDFrom and continues while the month start is before MainDTo. A range starting
            // mid-month and ending midway through the second month after it gives three
            // BudgetMonth entries; if MainDTo is exactly a month start, that month is left out.
            foreach (var szemelyId in szLista.Select(szo => szo.Id))
            {
                var d1 = Functions.GetHonapEleje(this.MainDFrom);
                var d2 = Functions.GetHonapVege(this.MainDFrom);

                while (d1 < this.MainDTo)
                {
                    var bm = new BudgetMonth();
                    bm.DFrom = d1;
                    bm.DTo = d2;
                    bm.SzemelyId = szemelyId;

                    foreach (var ktg in this.KtgList.Where(ktg => ktg.ValosSzemelyId == szemelyId))
                    {
                        // The bounds are inclusive. Only an entry whose date falls within that
                        // month's start and end becomes a row.
                        if (ktg.ValosDatum >= d1 && ktg.ValosDatum <= d2)
                        {
                            // TEKBRowCount keeps a per-month tally, indexed by the entry's
                            // TEKBSorrend.
                            bm.TEKBRowCount[ktg.TEKBSorrend] += 1;
                            cell = new BudgetCell
                            {
                                CategoryId = ktg.KtgTipus,
                                KepIndex = ktg.KepIndex,
                                Caption = ktg.ValosDatum.ToString("yyyy. MM. dd.") + ", " + ktg.KtgTipusNev,
                                CategoryCaption = ktg.KtgTipusNev
                            };

                            if (cell.ValosDatum == DateTime.MinValue)
                                cell.ValosDatum = ktg.ValosDatum;

                            if (String.IsNullOrEmpty(cell.Megjegyzes))
                                cell.Megjegyzes = ktg.Megjegyzes;

                            cell.TervValue += ktg.TervErtek;
                            cell.Value += ktg.ValosErtek;
                            cell.KtgIds.Add(ktg.KtgId);
                            cell.SzemelyId = szemelyId;
                            cell.TervEsetiKtgBevetelSorrendInt = 0;

                            // The cell also collects the ids of every ktgTetel item whose
                            // KoltsegId matches this entry.
                            foreach (var ktgTetel in DbCache.Current.ktgTetelList.Where(ktgTetel => ktgTetel.KoltsegId == ktg.KtgId))
                                cell.KtgTetelIds.Add(ktgTetel.Id);

                            bm.Rows.Add(cell);
                        }
                    }
                    months.Add(bm);

                    // Goes back to the first day of the next month before taking its end, so d2
                    // always belongs to the same month as d1.
                    d1 = d1.AddMonths(1);
                    d1 = Functions.GetHonapEleje(d1);
                    d2 = Functions.GetHonapVege(d1);
                }
            }

            // Because months holds the BudgetMonths of every person, it is filtered by SzemelyId
            // so that each person node gets only its own rows.
            foreach (var szo in szLista)
            {
                try
                {
                    szNode = AddNodeSzemelyHistoric(szo, months);

                    foreach (var m in months.Where(m => m.SzemelyId == szo.Id))
                    {
                        foreach (var row in m.Rows)
                        {
                            AddNodeKoltseg(row.Caption, szNode, 0, row);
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
