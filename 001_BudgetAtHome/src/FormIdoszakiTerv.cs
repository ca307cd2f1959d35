/*
 * Compares planned entries between two date ranges. The constructor builds one row control per
 * person and cost type from the entries in the base range, stacked down the scroll area.
 * PastChanged reloads the entries, sums ValosErtek per person and type, and pushes each sum and
 * the range into the matching rows. FutureChanged copies the target range into every row. The set
 * of rows is fixed at construction, so later range changes only update existing rows. The defaults
 * are the previous calendar year as base and the current year as target.
 */
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public partial class FormIdoszakiTerv : DevExpress.XtraEditors.XtraForm
    {
        public FormIdoszakiTerv()
        {
            InitializeComponent();

            int top = 0;
            bool filter = false;
            List<int> ktgLista = new List<int>();
            rmSmallCategories = ResourceHelper.GetRmSmallCategories();

            int actYear = DateTime.Today.Year;
            ucPast.DFrom = new DateTime(actYear - 1, 1, 1);
            ucPast.DTo = new DateTime(actYear - 1, 12, 31);
            ucPast.Disable();

            ucFuture.DFrom = new DateTime(actYear, 1, 1);
            ucFuture.DTo = new DateTime(actYear, 12, 31);
            ucPast.ChangedEvent = PastChanged;
            ucFuture.ChangedEvent = FutureChanged;
            ktglist.RefreshList();

            foreach (Szemely szo in DbCache.Current.szemelyList)
            {
                // People are included when visible or when the main form is in view-all mode;
                // deleted people are skipped only when they have no matching entries.
                if (szo.Lathato || FormMain.Current.ViewAllMode)
                {
                    filter = false;
                    // Only planned entries of this person dated within the base range, both ends
                    // inclusive, are used.
                    IEnumerable<Ktg> list = ktglist.Where(b => b.ValosSzemelyId == szo.Id && b.Tervezett && (b.ValosDatum >= ucPast.DFrom) && (b.ValosDatum <= ucPast.DTo));
                    if (szo.Torolt && !list.Any()) filter = true;
                    // The type list is cleared for each person, so the same cost type gives a
                    // separate row for each person who has it.
                    ktgLista.Clear();
                    if (!filter)
                    {
                        foreach (Ktg kgv in list)
                        {
                            // One row per distinct type: a person with entries of types 3, 3 and 7
                            // gets two rows.
                            if (ktgLista.IndexOf(kgv.KtgTipus) < 0)
                            {
                                ktgLista.Add(kgv.KtgTipus);
                                UCIdoszakiTerv uc = new UCIdoszakiTerv();
                                uc.Name = "";
                                uc.Parent = xtraScroll;
                                uc.Top = top;
                                uc.Left = 0;
                                uc.DFromFuture = ucFuture.DFrom;
                                uc.DToFuture = ucFuture.DTo;
                                uc.OsszesenPast = 0;
                                uc.KtgTipus = kgv.KtgTipus;
                                uc.SzemelyId = kgv.ValosSzemelyId;
                                uc.Megnevezes = kgv.KtgTipusNev;
                                uc.pbIkon.BackgroundImage = (System.Drawing.Image)rmSmallCategories.GetObject(kgv.KepResourceName);
                                // Rows are stacked by adding up heights, so each new row starts
                                // where the previous one ends.
                                top = top + uc.Height;
                                uccontrollista.Add(uc);
                            }
                        }
                    }
                }
            }
            // Fills the totals of the rows just built, which start at 0.
            PastChanged(this, EventArgs.Empty);

            Localization lc = Localization.Current;
            this.Text = lc.Get("$$CostPlanner");
            labelControl1.Text = lc.Get("$$PeriodBasedOn");
            labelControl2.Text = lc.Get("$$TargetPeriod");
        }
        private void PastChanged(object sender, EventArgs e)
        {
            bool filter = false;
            List<int> ktgLista = new List<int>();

            double total = 0;
            // The entries are reloaded on every change. The Where query is lazy, so list is
            // evaluated again at each enumeration below.
            ktglist.RefreshList();
            foreach (Szemely szo in DbCache.Current.szemelyList)
            {
                if (szo.Lathato || FormMain.Current.ViewAllMode)
                {

                    filter = false;
                    IEnumerable<Ktg> list = ktglist.Where(b => b.ValosSzemelyId == szo.Id && (b.Tervezett) && (b.ValosDatum >= ucPast.DFrom) && (b.ValosDatum <= ucPast.DTo));
                    if (szo.Torolt && !list.Any()) filter = true;
                    ktgLista.Clear();
                    if (!filter)
                    {
                        foreach (Ktg kgv in list)
                        {
                            if (ktgLista.IndexOf(kgv.KtgTipus) < 0)
                            {
                                ktgLista.Add(kgv.KtgTipus);
                                // Sums all entries of this person with the same type; values 100
                                // and 50 for type 3 give 150.
                                total = 0;
                                foreach (Ktg kgv2 in list)
                                {
                                    if (kgv.KtgTipus == kgv2.KtgTipus)
                                    {
                                        total = total + kgv2.ValosErtek;
                                    }
                                }
                                // Rows are matched by person and type. A row whose pair has no
                                // entries in the new range is not matched, so it keeps its
                                // previous total and dates.
                                foreach (UCIdoszakiTerv uc in uccontrollista)
                                {
                                    if (uc.SzemelyId == kgv.ValosSzemelyId && uc.KtgTipus == kgv.KtgTipus)
                                    {
                                        uc.DFromPast = ucPast.DFrom;
                                        uc.DToPast = ucPast.DTo;
                                        uc.OsszesenPast = total;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the target range into every row, whatever its person or type.
        /// </summary>
        private void FutureChanged(object sender, EventArgs e)
        {
            foreach (UCIdoszakiTerv uc in uccontrollista)
            {
                uc.DFromFuture = ucFuture.DFrom;
                uc.DToFuture = ucFuture.DTo;
            }
        }
    }
}
