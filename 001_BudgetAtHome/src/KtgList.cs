/*
 * Caches cost items (Ktg) loaded from the database. When the settings ask for it, it also appends
 * synthetic ghost items that estimate expected occasional costs. RefreshList reloads the rows,
 * asks DbCache to refresh its KtgTetel list, then builds the ghost items. Ghost generation takes
 * the distinct months of the loaded items and narrows them down. It then creates one averaged
 * ghost item per person and month from the non-ghost items, so it has to run after the load.
 */
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;


namespace BudgetAtHome
{ //cache and work with it
  public class KtgList : List<Ktg>
  {

    public void RefreshList()
    {
      Clear();

      foreach (DataRow row in DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETKTG).Rows)
      {
        base.Add(Ktg.GetByDataRow(row));
      }

      DbCache.Current.RefreshKtgTetelList();

      // The GhostItemsMonths > 0 check also keeps GenerateGhostItems from dividing by zero when it
      // averages.
      if (DataModule.Current.Settings.ShowGhostItems && DataModule.Current.Settings.GhostItemsMonths > 0)
      {
        GenerateOccasionalCostGhostItems();
      }

    }

    /// <summary>
    /// Returns the first item with the id, or null when none matches.
    /// </summary>
    public Ktg GetKtgById(long pId)
    {
      return this.FirstOrDefault(p => p.KtgId == pId);
    }

    public int GetFrequencyBudgetObjects(Ktg sourceItem)
    {
      // Takes the first later item of the same KtgTipus in list order, not the nearest by date.
      // Returns 0 when there is none. MonthsBetween takes the later date first.
      Ktg nextItem = this.FirstOrDefault(ktg => ktg.Esedekes > sourceItem.Esedekes && ktg.KtgTipus == sourceItem.KtgTipus);
      if (nextItem != null)
      {
        return nextItem.Esedekes.MonthsBetween(sourceItem.Esedekes);
      }
      return 0;
    }
    private void GenerateOccasionalCostGhostItems()
    {
      // Get distinct months
      var months = GetMonths();

      // Remove the months when the user filled occasional cost prevoiusly
      var incompleteMonths = RemoveFilledMonths(months);

      // Months are kept from the first day of the current month to the first day of the month
      // twelve months ahead, both ends inclusive.
      DateTime pastDate = Functions.GetHonapEleje(System.DateTime.Today);
      DateTime futureDate = Functions.GetHonapEleje(System.DateTime.Today.AddMonths(12));

      var filteredMonths = incompleteMonths //
        .Where(m => m.Date <= futureDate //
        && m.Date >= pastDate);
      
      // Append missing occasional costs
      var ghostItems = GenerateGhostItemsForAllPerson(filteredMonths);
      // ghostItems is already a finished list, so adding to this list here does not disturb the
      // lazy month queries above.
      AddRange(ghostItems);

    }

    private IEnumerable<DateTime> GetMonths()
    {

      // Lazy query over this list; it is evaluated again each time it is enumerated.
      return this.Select(ktg => ktg.ValosHonap).Distinct();
    }
    private IEnumerable<DateTime> RemoveFilledMonths(IEnumerable<DateTime> source)
    {
      List<DateTime> monthsToRemove = new List<DateTime>();
      foreach (var month in source)
      {
        // A month counts as filled when it holds a real (non-ghost) item with TEKBSorrend 1, and
        // such a month gets no ghost item.
        if ((this.Any(ktg => ktg.ValosHonap == month && ktg.TEKBSorrend == 1 && !ktg.GhostItem)))
        {

          monthsToRemove.Add(month);
        }
      }

      return source.Where(d => !monthsToRemove.Any(m => m == d));
    }

    private IEnumerable<Ktg> GenerateGhostItemsForAllPerson(IEnumerable<DateTime> months)
    {      
      List<Ktg> result = new List<Ktg>();
      // GenerateGhostItems runs once for each distinct ValosSzemelyId among the loaded items.
      var personIds = this.Select(ktg => ktg.ValosSzemelyId).Distinct();
      foreach (int personId in personIds)
      {
        var ghostItems = GenerateGhostItems(months, personId);
        result.AddRange(ghostItems);
      }
      return result;
    }
    private IEnumerable<Ktg> GenerateGhostItems(IEnumerable<DateTime> months, int personId)
    {

      var monthCount = DataModule.Current.Settings.GhostItemsMonths;
      List<Ktg> result = new List<Ktg>();
      var ghostItem = Classes.Localization.Current.Get("$$ExpectableOccasionalCosts");
      var ghostItemType = Classes.Localization.Current.Get("$$OccasionalCost");
      foreach (var month in months)
      {
        // The averaging window starts monthCount months before month and stops before month
        // itself; with monthCount 3 it covers the three preceding months.
        DateTime dfrom = Functions.GetHonapEleje(month.AddMonths(monthCount * -1));
        var previousOccasionalCosts = this.Where(ktg => ktg.ValosHonap < month && ktg.ValosHonap >= dfrom
        && ktg.ValosSzemelyId == personId
        && ktg.TEKBSorrend == 1 && ktg.KtgFoTipusId == 3 //Occasional Cost
        && !ktg.GhostItem);

        if (previousOccasionalCosts.Any())
        {

          // Divides by monthCount, not by how many months had costs: with monthCount 3 and
          // previous occasional costs of 600 falling in one month only, the ghost amount is 200.
          double monthlyCost = previousOccasionalCosts.Sum(ktg => ktg.ValosErtekIranyNelkul) / monthCount;
          // GhostItem is set here, so the non-ghost filters above never count this item as a real
          // cost.
          result.Add(new Ktg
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
            TervErtek = monthlyCost,
            Esedekes = month,
            KtgTipusNev = ghostItem,
            KtgFoTipusId = 3, //Occasional Cost
            KtgFoTipusIrany = -1, //Outgoing
            KtgFoTipusMegnevezes = ghostItemType,
            KepIndex = -1,
            GhostItem = true
          });
        }

      }
      return result;
    }

  }
}
