/*
 * Loads every entry into this list. When the settings allow it, the list also appends estimated
 * ghost entries for months that have no real entry of rank 1. Each estimate averages one person's
 * earlier KtgFoTipusId 3 entries over GhostItemsMonths months. Ghost generation reads the entries
 * already in the list, so it has to run after loading.
 */
using System.Data;

namespace BudgetAtHome
{
    public class KtgList : List<Ktg>
    {
        public void RefreshList()
        {
            this.Clear();
            DataTable dt = DataModule.Current.GetDataTableBySql(Sql.SQL_GETKTG);
            foreach (DataRow row in dt.Rows)
            {
                this.Add(Ktg.GetByDataRow(row));
            }
            DbCache.Current.RefreshKtgTetelList();

            // The GhostItemsMonths > 0 test also keeps the later average from dividing by zero,
            // which would give Infinity or NaN rather than throw.
            if (DataModule.Current.Settings.ShowGhostItems && DataModule.Current.Settings.GhostItemsMonths > 0)
            {
                GenerateOccasionalCostGhostItems();
            }
        }

        public Ktg GetKtgById(long pId)
        {
            return this.FirstOrDefault(p => p.KtgId == pId);
        }

        public int GetFrequencyBudgetObjects(Ktg sourceItem)
        {
            // Takes the first later entry of the same KtgTipus in list order, so the result is the
            // gap to the nearest later date only if the list is sorted by Esedekes; with no such
            // entry the result is 0.
            Ktg t = this.FirstOrDefault(ktg => ktg.Esedekes > sourceItem.Esedekes && ktg.KtgTipus == sourceItem.KtgTipus);

            if (t != null)
            {
                return Functions.MonthsBetween(sourceItem.Esedekes, t.Esedekes);
            }

            return 0;
        }

        private void GenerateOccasionalCostGhostItems()
        {
            // Candidate months come only from existing entries, so a month with no entries at all
            // never gets a ghost entry.
            var months = GetMonths();
            var filteredMonths = RemoveFilledMonths(months);
            var pastDate = Functions.GetHonapEleje(DateTime.Today);
            var futureDate = Functions.GetHonapEleje(DateTime.Today.AddMonths(12));

            // Keeps months from the current month's start through twelve months ahead, both ends
            // inclusive.
            var filteredMonthsInPeriod = filteredMonths.Where(m => m.Date <= futureDate && m.Date >= pastDate);

            IEnumerable<Ktg> newItems = GenerateGhostItemsForAllPerson(filteredMonthsInPeriod);

            // The new entries are first collected into a separate list. The lazy queries above
            // still enumerate this list, and adding to it during that enumeration would throw
            // InvalidOperationException.
            AddRange(newItems);
        }

        private IEnumerable<DateTime> GetMonths()
        {
            return this.Select(ktg => ktg.ValosHonap).Distinct();
        }

        private IEnumerable<DateTime> RemoveFilledMonths(IEnumerable<DateTime> source)
        {
            var monthsToRemove = new List<DateTime>();
            foreach (var month in source)
            {
                // Ghost entries are excluded so that they never mark a month as filled.
                if (this.Any(ktg => ktg.ValosHonap == month && ktg.TEKBSorrend == 1 && ktg.GhostItem == false))
                {
                    monthsToRemove.Add(month);
                }
            }

            return source.Where(d => !monthsToRemove.Any(m => m == d));
        }

        private IEnumerable<Ktg> GenerateGhostItemsForAllPerson(IEnumerable<DateTime> months)
        {
            var res = new List<Ktg>();
            var personIds = this.Select(ktg => ktg.ValosSzemelyId).Distinct();
            foreach (var personId in personIds)
            {
                IEnumerable<Ktg> ghotsItemsByPerson = GenerateGhostItems(months, personId);
                res.AddRange(ghotsItemsByPerson);
            }
            return res;
        }

        private IEnumerable<Ktg> GenerateGhostItems(IEnumerable<DateTime> months, int personId)
        {
            var yearPrevMonthCount = DataModule.Current.Settings.GhostItemsMonths;
            var res = new List<Ktg>();
            var ktgName = Classes.Localization.Current.Get("$$ExpectableOccasionalCosts");
            var ktgTypeName = Classes.Localization.Current.Get("$$OccasionalCost");
            foreach (var month in months)
            {
                // With 12 months and a June target, the window starts at the previous June; the
                // target month itself is excluded by the < month test.
                var dfrom = Functions.GetHonapEleje(month.AddMonths(-1 * (yearPrevMonthCount)));

                var kts = this.Where(ktg => ktg.ValosHonap < month && ktg.ValosHonap >= dfrom && ktg.ValosSzemelyId == personId && ktg.TEKBSorrend == 1 && ktg.KtgFoTipusId == 3 && ktg.GhostItem == false);
                if (kts.Any())
                {
                    // Divides by the full window length, not by the number of months that had
                    // entries: entries of 600 and 1800 over 12 months give 200.
                    var terv = kts.Sum(ktg => ktg.ValosErtekIranyNelkul) / yearPrevMonthCount;
                    // KtgFoTipusId 3 with direction -1 makes ValosErtek negative, and GhostItem
                    // true keeps the entry out of later filled-month and averaging checks.
                    res.Add(new Ktg()
                    {
                        Honap = month,
                        HonapVege = Functions.GetHonapVege(month),
                        KtgId = 0,
                        KtgTipus = 0,
                        SzemelyId = personId,
                        ValosSzemelyId = personId,
                        BSzlaId = 1,
                        ValosBSzlaId = 1,
                        TenySzemelyId = personId,
                        TenyBSzlaId = 1,
                        TervErtek = terv,
                        Esedekes = month,
                        KtgTipusNev = ktgName,
                        KtgFoTipusId = 3,
                        KtgFoTipusIrany = -1,
                        KtgFoTipusMegnevezes = ktgTypeName,
                        KepIndex = -1,
                        GhostItem = true
                    });
                }
            }
            return res;
        }
    }
}
