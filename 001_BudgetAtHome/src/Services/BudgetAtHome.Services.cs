/*
 * Two implementations of one interface turn cached cost records into a list of monthly BudgetMonth
 * objects for each visible person over a date range. Both walk monthly periods from the month of
 * dfrom and reduce the records to one per category with CategoryComparer, in a fixed order. The
 * multi-month version gives each category one summed cell; the one-month version gives a cell per
 * record plus a sub-cell per item line. Index counts periods within a person, while ListIndex
 * numbers the whole list.
 */
using BudgetAtHome.Classes;
using BudgetAtHome.Services.Abstractions;
using BudgetAtHomeDesktop.Common;
namespace BudgetAtHome.Services;
public class MultipleMonthCalculatorService : IMonthCalculatorService
{
	public List<BudgetMonth> GetMonths(DateTime dfrom, DateTime dto)
	{
		List<BudgetMonth> localBudgetMonthList = new();

		foreach (long szemelyId in DbCache.Current.GetLathatoSzemelyek(dfrom, dto).Select(szo => szo.Id))
		{
			DateTime dfrommonth = Functions.GetHonapEleje(dfrom);
			DateTime dtomonth = Functions.GetHonapVege(dfrom);

			int idx = 0;
			// The loop runs while a period's start is before dto, so a period starting exactly at
			// dto is not built.
			while (dfrommonth < dto)
			{
				BudgetMonth newBudgetMonth = new();
				List<BudgetCell> localBudgetCells = new();

				newBudgetMonth.DFrom = dfrommonth;
				newBudgetMonth.DTo = dtomonth;
				newBudgetMonth.SzemelyId = szemelyId;
				newBudgetMonth.Index = idx;

				// Sorted by TEKBSorrend, then saving costs first, then type name; the record the
				// comparer keeps supplies each cell's caption, image and ghost flag.
				var kList = DbCache.Current.ktgList.Where(ktg => (ktg.ValosSzemelyId == szemelyId) && (ktg.ValosDatum >= dfrommonth) && (ktg.ValosDatum <= dtomonth)).Distinct(new CategoryComparer())
					.OrderBy(k => k.TEKBSorrend)
					.ThenByDescending(k => k.MegtakaritasiCeluKtg)
					.ThenBy(k => k.KtgTipusNev);

				foreach (var kc in kList)
				{
					// Counts one row per category in that category's TEKBSorrend bucket.
					newBudgetMonth.TEKBRowCount[kc.TEKBSorrend] += 1;

					// This query runs again for the Any check and for the loop below, matching on
					// KtgTipus and TEKBSorrend instead of the comparer.
					var ktgListByCategory = DbCache.Current.ktgList.Where(ktg => (ktg.KtgTipus == kc.KtgTipus) && (ktg.TEKBSorrend == kc.TEKBSorrend) && (ktg.ValosSzemelyId == szemelyId) && (ktg.ValosDatum >= dfrommonth) && (ktg.ValosDatum <= dtomonth));

					BudgetCell newCell = new()
					{
						CategoryId = kc.KtgTipus,
						KepIndex = kc.KepIndex,
						Caption = kc.KtgTipusNev,
						CategoryCaption = kc.KtgTipusNev,
						TervEsetiKtgBevetelSorrendInt = kc.TEKBSorrend,
						GhostItem = kc.GhostItem,
						SzemelyId = szemelyId,
						SavingCost = ktgListByCategory.Any(k => k.MegtakaritasiCeluKtg)
					};

					foreach (var ktg in ktgListByCategory)
					{
						// The bucket total takes only real values, while the cell sums both plan
						// and real; the cell's date comes from the first record seen.
						newBudgetMonth.TEKBErtekek[kc.TEKBSorrend] += ktg.ValosErtek;
						if (newCell.ValosDatum == DateTime.MinValue) newCell.ValosDatum = ktg.ValosDatum;
						newCell.TervValue += ktg.TervErtek;
						newCell.Value += ktg.ValosErtek;
						newCell.KtgIds.Add(ktg.KtgId);
						// Item lines are linked to their record through KoltsegId.
						var ktgTetelList = DbCache.Current.ktgTetelList.Where(ktgTetel => ktgTetel.KoltsegId == ktg.KtgId);
						newCell.KtgTetelIds.AddRange(ktgTetelList.Select(k => k.Id));
					}

					localBudgetCells.Add(newCell);
				}

				newBudgetMonth.Rows.AddRange(localBudgetCells);
				localBudgetMonthList.Add(newBudgetMonth);

				dfrommonth = dfrommonth.AddMonths(1);
				dfrommonth = Functions.GetHonapEleje(dfrommonth);
				dtomonth = Functions.GetHonapVege(dfrommonth);
				idx++;
			}
		}

		// ListIndex is the position across all persons, whereas Index restarts at 0 for each
		// person.
		for (int i = 0; i < localBudgetMonthList.Count; i++)
			localBudgetMonthList[i].ListIndex = i;

		return localBudgetMonthList;
	}
}

public class OneMonthCalculatorService : IMonthCalculatorService
{
	public List<BudgetMonth> GetMonths(DateTime dfrom, DateTime dto)
	{
		List<BudgetMonth> localBudgetMonthList = new();

		foreach (long szemelyId in DbCache.Current.GetLathatoSzemelyek(dfrom, dto).Select(szo => szo.Id))
		{
			DateTime dfrommonth = Functions.GetHonapEleje(dfrom);
			// Each period, the first included, ends at its own month end.
			DateTime dtomonth = Functions.GetHonapVege(dfrom);

			int idx = 0;
			while (dfrommonth < dto)
			{
				BudgetMonth newBudgetMonth = new();
				List<BudgetCell> localBudgetCells = new();

				newBudgetMonth.DFrom = dfrommonth;
				newBudgetMonth.DTo = dtomonth;
				newBudgetMonth.SzemelyId = szemelyId;
				newBudgetMonth.Index = idx;

				var kList = DbCache.Current.ktgList
					.Where(ktg => (ktg.ValosSzemelyId == szemelyId) && (ktg.ValosDatum >= dfrommonth) && (ktg.ValosDatum <= dtomonth))
					.Distinct(new CategoryComparer())
					.OrderBy(k => k.TEKBSorrend)
					.ThenByDescending(k => k.MegtakaritasiCeluKtg)
					.ThenBy(k => k.KtgTipusNev);

				foreach (var kc in kList)
				{
					var ktgListByCategory = DbCache.Current.ktgList.Where(ktg => (ktg.KtgTipus == kc.KtgTipus) && (ktg.TEKBSorrend == kc.TEKBSorrend) && (ktg.ValosSzemelyId == szemelyId) && (ktg.ValosDatum >= dfrommonth) && (ktg.ValosDatum <= dtomonth));

					foreach (var ktg in ktgListByCategory)
					{
						// Each record adds one row, and each of its item lines adds another below,
						// so the count matches the cells added. A category with two records, the
						// first having three item lines, counts 5.
						newBudgetMonth.TEKBRowCount[kc.TEKBSorrend] += 1;
						// Only record values reach the bucket total; item-line values are not
						// added.
						newBudgetMonth.TEKBErtekek[kc.TEKBSorrend] += ktg.ValosErtek;

						BudgetCell newCell = new()
						{
							CategoryId = kc.KtgTipus,
							KepIndex = kc.KepIndex,
							Caption = kc.KtgTipusNev,
							CategoryCaption = kc.KtgTipusNev,
							TervEsetiKtgBevetelSorrendInt = kc.TEKBSorrend,
							GhostItem = kc.GhostItem,
							SzemelyId = szemelyId,
							SavingCost = ktgListByCategory.Any(k => k.MegtakaritasiCeluKtg),
							ValosDatum = ktg.ValosDatum,
							TervValue = ktg.TervErtek,
							Value = ktg.ValosErtek,
							Megjegyzes = ktg.Megjegyzes
						};

						newCell.KtgIds.Add(ktg.KtgId);
						localBudgetCells.Add(newCell);

						// The record's cell lists the ids of all its item lines, and each item
						// line is also added as its own cell right after it.
						var ktgTetelList = DbCache.Current.ktgTetelList.Where(ktgTetel => ktgTetel.KoltsegId == ktg.KtgId);
						newCell.KtgTetelIds.AddRange(ktgTetelList.Select(k => k.Id));

						foreach (var ktgTetel in ktgTetelList)
						{
							newBudgetMonth.TEKBRowCount[kc.TEKBSorrend] += 1;
							// A sub-cell has an empty caption, uses the item value as both plan
							// and real, and carries the parent record's KtgId.
							BudgetCell newCellKtgTetel = new()
							{
								CategoryId = kc.KtgTipus,
								KepIndex = kc.KepIndex,
								Caption = string.Empty,
								CategoryCaption = kc.KtgTipusNev,
								TervEsetiKtgBevetelSorrendInt = kc.TEKBSorrend,
								GhostItem = kc.GhostItem,
								SzemelyId = szemelyId,
								SavingCost = ktgListByCategory.Any(k => k.MegtakaritasiCeluKtg),
								ValosDatum = ktgTetel.Datum,
								TervValue = ktgTetel.Ertek,
								Value = ktgTetel.Ertek,
								Megjegyzes = string.Empty,
								SubItem = true
							};
							newCellKtgTetel.KtgIds.Add(ktg.KtgId);
							localBudgetCells.Add(newCellKtgTetel);
						}
					}
				}

				newBudgetMonth.Rows.AddRange(localBudgetCells);
				localBudgetMonthList.Add(newBudgetMonth);

				dfrommonth = dfrommonth.AddMonths(1);
				dfrommonth = Functions.GetHonapEleje(dfrommonth);
				dtomonth = Functions.GetHonapVege(dfrommonth);
				idx++;
			}
		}

		for (int i = 0; i < localBudgetMonthList.Count; i++)
			localBudgetMonthList[i].ListIndex = i;

		return localBudgetMonthList;
	}
}
