/*
 * Builds a tree of cost records for each visible person in the selected date range. SetKtgList
 * supplies the costs, and RefreshMainGridData rebuilds the columns, the month buckets in the
 * inherited months list, and the tree nodes. Each person gets a BudgetMonth for every calendar
 * month in the range, holding one BudgetCell per cost dated in that month. Those cells become
 * child nodes under the person's node. GetForeBrush colours each cell by the sign of its actual
 * value.
 */
using BudgetAtHome.Classes;
using BudgetAtHome.ViewsBase;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Enums;
using BudgetAtHomeDesktop.Common.Model;
using DevExpress.XtraTreeList.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BudgetAtHome.Views
{
    /// <summary>Részletes nézet fa típusú adatvezérlő komponens</summary>
    public class UCDetailTree2 : UCTree2
    {
        /// <summary>A legutóbb kijelölt TreeListView példány</summary>
        public new static UCDetailTree2 Current { get; private set; }

        /// <summary>
        /// Starts empty and is replaced through SetKtgList; a refresh filters it by person and by
        /// month.
        /// </summary>
        List<Ktg> KtgList { get; set; } = new List<Ktg>();

        /// <summary>Default konstruktor</summary>
        public UCDetailTree2()
        {
            InitializeComponent();
            // The static Current is set here, so it refers to the most recently constructed
            // instance.
            Current = this;

            EgyenlegSzerkeszthetoItt = true;

            ViewMonthMaxIndex = 0;
            JobbgombosMenuElerheto = true;
            BdgtViewType = BudgetViewType.vtDetail;
            // Column 0 is kept at 270 pixels so the date-and-type captions fit.
            tlMain.Columns[0].MinWidth = 270; // A dátumra
            tlMain.Columns[0].Width = 270; // A dátumra
            RangeControlVisible = true;
        }

        public void SetKtgList(List<Ktg> list)
        {
            // Stores the caller's list reference, so later changes to that list show up on the
            // next refresh.
            this.KtgList = list;
        }

        protected override int GetFocusedColIndex()
        {
            return 0;
        }

        /// <summary>Oszlopok felvétele kódból.</summary>
        protected override void InitCols()
        {
            ViewMonthMaxIndex = 0;

            // Removes the last column Count-1 times, leaving only column 0; for example, four
            // columns means three removals.
            for (int i = tlMain.Columns.Count - 1; i >= 1; i--)
            {
                tlMain.Columns.RemoveAt(tlMain.Columns.Count - 1);
            }

            // After this call there are exactly two columns, which is why index 1 below refers to
            // the month column.
            AddMonthColumn("colMonth", "Month", UnboundColumnType.Decimal, ColType.Value, 144);

            for (int i = 0; i < tlMain.Columns.Count; i++)
            {
                tlMain.Columns[i].Caption = " ";
                tlMain.Columns[i].Visible = true;
                tlMain.Columns[i].VisibleIndex = i;
            }

            tlMain.Columns[1].Caption = " ";
        }

        /// <summary>Lekérdezi a MainGrid-ben megjelenített adatokat az aktuális adatforrásból.</summary>
        protected override void RefreshMainGridData()
        {
            if (FormMain.Current == null)
                return;

            ViewMonthMaxIndex = 0;
            DevExpress.XtraTreeList.Nodes.TreeListNode tln1 = null;
            BudgetCell nyelt = null;

            // Nodes are rebuilt between BeginUnboundLoad and the matching EndUnboundLoad further
            // down.
            tlMain.BeginUnboundLoad();
            tlMain.Nodes.Clear();

            months.Clear();
            SaveFocusedNode(null);

            foreach (var item in DbCache.Current.szemelyList.Where(szemely => szemely.Lathato))
                item.SaveExpanded();

            InitCols();

            IEnumerable<Szemely> szoList = DbCache.Current.GetLathatoSzemelyek(MainDFrom, MainDTo);

            // For each person, walks month by month from the start of MainDFrom's month while d1 <
            // MainDTo; for example, 15 Jan to 10 Mar gives January, February and March. A
            // BudgetMonth is added even when it contains no costs.
            foreach (int id in szoList.Select(szo => szo.Id))
            {
                DateTime d1 = Functions.GetHonapEleje(MainDFrom);
                DateTime d2 = Functions.GetHonapVege(MainDFrom);

                while (d1 < MainDTo)
                {
                    BudgetMonth month = new BudgetMonth();
                    month.DFrom = d1;
                    month.DTo = d2;
                    month.SzemelyId = id;

                    foreach (Ktg ktg in KtgList.Where(ktg => ktg.ValosSzemelyId == id))
                    {
                        // Both month bounds are inclusive, and only costs whose ValosSzemelyId
                        // matches the current person reach this point.
                        if (ktg.ValosDatum >= d1 && ktg.ValosDatum <= d2)
                        {
                            // Counts the costs in this month for each TEKBSorrend position.
                            month.TEKBRowCount[ktg.TEKBSorrend]++;

                            // Each matching cost gets its own cell, captioned with its date and
                            // cost type name.
                            nyelt = new BudgetCell()
                            {
                                CategoryId = ktg.KtgTipus,
                                KepIndex = ktg.KepIndex,
                                Caption = ktg.ValosDatum.ToString("yyyy. MM. dd.") + ", " + ktg.KtgTipusNev,
                                CategoryCaption = ktg.KtgTipusNev
                            };
                            if (nyelt.ValosDatum == DateTime.MinValue) nyelt.ValosDatum = ktg.ValosDatum;
                            if (string.IsNullOrEmpty(nyelt.Megjegyzes)) nyelt.Megjegyzes = ktg.Megjegyzes;
                            nyelt.TervValue += ktg.TervErtek;
                            nyelt.Value += ktg.ValosErtek;

                            nyelt.KtgIds.Add((long)ktg.KtgId);
                            nyelt.SzemelyId = id;
                            nyelt.TervEsetiKtgBevetelSorrendInt = 0;

                            // Scans the whole item cache once per cost to collect the item ids
                            // that belong to this cost.
                            foreach (KtgTetel ktgTetel in DbCache.Current.ktgTetelList.Where(ktgTetel => ktgTetel.KoltsegId == ktg.KtgId))
                            {
                                nyelt.KtgTetelIds.Add(ktgTetel.Id);
                            }
                            month.Rows.Add(nyelt);
                        }
                    }
                    months.Add(month);
                    d1 = d1.AddMonths(1);
                    d1 = Functions.GetHonapEleje(d1);
                    d2 = Functions.GetHonapVege(d1);
                }
            }

            // Each person node receives that person's months, then one child node per cost cell;
            // an exception while adding a person moves on to the next person.
            foreach (Szemely szo in szoList)
            {
                try
                {
                    tln1 = AddNodeSzemelyHistoric(szo, months);

                    foreach (BudgetMonth m in months.Where(m => m.SzemelyId == szo.Id))
                        foreach (BudgetCell szov in m.Rows)
                            AddNodeKoltseg(szov.Caption, tln1, 0, szov);
                }
                catch (Exception) { }

            }

            // Ends the bulk load, then repaints the main form and expands every node.
            tlMain.EndUnboundLoad();
            FormMain.Current.Invalidate();
            tlMain.ExpandAll();
        }

        /// <summary>Átdefiniáljuk a cella számára használt betütípushoz felhasznált ecsetet, amennyiben szükséges.</summary>
        /// <param name="keresettcell">A keresett cella megjelenítési adatait tartalmazó objektum</param>
        protected override Brush GetForeBrush(BudgetCell keresettcell)
        {
            // A positive value uses the income brush and a negative value the expense brush, while
            // zero falls back to the base brush.
            if (keresettcell.Value > 0)
                return ColorsAndBrushes.foreBrushBevetel;
            if (keresettcell.Value < 0)
                return ColorsAndBrushes.foreBrushKiadas;
            return base.GetForeBrush(keresettcell);
        }

        #region Windows Form Designer generated code

        /// <summary>Required designer variable.</summary>
        private IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, before the base class
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
    }
}
