/*
 * Static helpers that build budget grid rows from lists of BudgetMonth, turn dates and amounts
 * into localized text, and open modal dialogs. The row builders share one layout: pMaxIndex*2
 * cells, where slot 0 holds a label, each odd slot i holds the value of month i/2, and even slots
 * stay null. Settings read from DataModule decide whether the value slots are filled. Person rows
 * find a month by counting only that person's entries in list order.
 */
using BudgetAtHome;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BudgetAtHome.Classes
{
	public static class BudgetFunctions
	{
		/// <summary>
		/// Picks the suffix from the day number alone. DateTime.Day is always 1 to 31, so the empty
		/// default is never reached.
		/// </summary>
		public static string GetRagozasTolTol(DateTime dateTime)
		{
			switch (dateTime.Day)
			{
				case 1:
				case 4:
				case 5:
				case 7:
				case 9:
				case 10:
				case 11:
				case 12:
				case 14:
				case 15:
				case 17:
				case 19:
				case 21:
				case 22:
				case 24:
				case 25:
				case 27:
				case 29:
				case 31:
				{
					return "-től";
				}
				case 2:
				case 3:
				case 6:
				case 8:
				case 13:
				case 16:
				case 18:
				case 20:
				case 23:
				case 26:
				case 28:
				case 30:
				{
					return "-tól";
				}
				default:
				{
					return "";
				}
			}
		}
		
		/// <summary>
		/// Uses the same day split as GetRagozasTolTol, but both suffixes come from the
		/// localization table.
		/// </summary>
		public static string GetRagozasAnEn(DateTime dateTime)
		{
			switch (dateTime.Day)
			{
				case 1:
				case 4:
				case 5:
				case 7:
				case 9:
				case 10:
				case 11:
				case 12:
				case 14:
				case 15:
				case 17:
				case 19:
				case 21:
				case 22:
				case 24:
				case 25:
				case 27:
				case 29:
				case 31:
				{
					return Localization.Current.Get("$$DatumRagozas_En");
				}
				case 2:
				case 3:
				case 6:
				case 8:
				case 13:
				case 16:
				case 18:
				case 20:
				case 23:
				case 26:
				case 28:
				case 30:
				{
					return Localization.Current.Get("$$DatumRagozas_An");
				}
				default:
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Returns true only when the dialog closes with OK; pMode is passed through to InitForm.
		/// </summary>
		public static bool Confirm(string pCaption, int pMode = 2)
		{
			FormDialog F = new FormDialog();
			F.InitForm(pCaption, pMode);
			return F.ShowDialog() == DialogResult.OK;
		}

		public static void Information(string pCaption)
		{
			FormDialog F = new FormDialog();
			F.InitFormAsInformationDialog(pCaption);
			F.ShowDialog();
		}

		/// <summary>
		/// Values are filled only when Evesnezet is 2; otherwise only the label is set. For
		/// pMaxIndex 3 the row has 6 cells, and cells 1, 3 and 5 take this person's months 0, 1 and
		/// 2.
		/// </summary>
		public static object[] GetCostArray(Szemely szo, string pFirstColumn, int pMaxIndex, NodeCategory nodeCategory, List<BudgetMonth> cols)
		{
			int evesnezet = DataModule.Current.Settings.Evesnezet;

			object[] array = new object[pMaxIndex * 2];
			array[0] = pFirstColumn;
			for (int i = 1; i < (pMaxIndex * 2); i++)
            {
				array[i] = null;

				if ((i % 2 == 1) && ((evesnezet == 2)))
				{
					array[i] = GetNodeCategoryValues(szo.Id, i / 2, cols, nodeCategory);
				}
			}
			return array;
		}

		/// <summary>
		/// Returns the category value of the index-th month that belongs to szoId, counting only
		/// that person's entries. If the person has fewer months, it returns 0.
		/// </summary>
		static double GetNodeCategoryValues(int szoId, int index, List<BudgetMonth> cols, NodeCategory nodeCategory)
		{
			int c = 0;
			int ic = 0;
			double result = 0;
			for (c = 0; c < cols.Count; c++)
			{
				if (cols[c].SzemelyId == szoId)
				{
					if (ic == index)
					{
						result = cols[c].TEKBErtekek[(int)nodeCategory];
					}

					ic += 1;
				}
			}
			return result;
		}

		public static object[] GetKtgBevetArrayOsszesitett(string pFirstColumn, int pMaxIndex, List<BudgetMonth> cols)
		{
			int evesnezet = DataModule.Current.Settings.Evesnezet;

			object[] array = new object[pMaxIndex * 2];
			array[0] = pFirstColumn;
			for (int i = 1; i < (pMaxIndex * 2); i++)
            {
				array[i] = null;

				if ((i % 2 == 1) && ((evesnezet == 2)))
				{
					// Indexes cols directly, not per person, so cols needs at least pMaxIndex
					// entries here. The four category values are summed by hand.
					array[i] = cols[i / 2].TEKBErtekek[0] + cols[i / 2].TEKBErtekek[1] + cols[i / 2].TEKBErtekek[2] + cols[i / 2].TEKBErtekek[3];
				}
			}
			return array;
		}

		public static object[] GetSzemelyArray(Szemely szo, int pMaxIndex, List<BudgetMonth> cols)
		{
			var egyenlegSor = DataModule.Current.Settings.EvesnezetEgyenlegSor;

			object[] array = new object[pMaxIndex * 2];
			// With the balance row switched off, the row stays all null. Slot 0 is never set here,
			// so the row has no label.
			if (egyenlegSor == 0)
			{
				return array;
            }

			for (int i = 1; i < (pMaxIndex * 2); i++)
			{
				array[i] = null;

				if ((i % 2 == 1))
				{
					array[i] = GetTervEsetiByIndex(szo.Id, i / 2, cols);
				}
			}
			return array;
		}

		public static object[] GetOsszesitettSzemelyArray(bool isTopRow, int monthsCount, List<BudgetMonth> cols, int indexDelta = 0)
		{
			var evesnezetEgyenlegSor = DataModule.Current.Settings.EvesnezetEgyenlegSor;

			object[] array = new object[(monthsCount * 2) + indexDelta];
			// Only the top row gets values. For month slot i, it sums the totals of every month
			// whose ListIndex modulo monthsCount is i, so with 12 months, ListIndex 13 adds to
			// slot 1. The value goes to 2i+1+indexDelta, while the null goes to 2i without the
			// shift.
			if (evesnezetEgyenlegSor == 0 || !isTopRow)
			{
				return array;
			}

			for (int i = 0; i < monthsCount; i++)
			{
				double value = cols
					.Where(c => c.ListIndex % monthsCount == i)
					.Sum(c => c.TervEsetiOsszesen);

				array[i * 2] = null;
				array[(i * 2) + 1 + indexDelta] = value;
			}

			return array;
		}

		static double GetTervEsetiByIndex(int szoId, int index, List<BudgetMonth> cols)
		{
			int c = 0;
			int ic = 0;
			double result = 0;
			for (c = 0; c < cols.Count; c++)
			{
				if (cols[c].SzemelyId == szoId)
				{
					if (ic == index)
					{
						result = cols[c].TervEsetiOsszesen;
					}

					ic += 1;
				}
			}
			return result;
		}

		public static object[] GetSzemelyArrayHistoric(string pFirstColumn, int pMaxIndex, List<BudgetMonth> cols)
		{
			object[] array = new object[2];
			array[0] = pFirstColumn;
			// Always returns a two-cell row with the label and the first month's Osszesen;
			// pMaxIndex is not used.
			if (cols.Any())
			{
				array[1] = cols[0].Osszesen;
			}
			return array;
		}

		public static void FillComboWithMonths(ComboBoxEdit pCombo, DateTime pDate)
		{
			pCombo.Properties.Items.Clear();
			// Adds 25 entries, from 12 months before pDate to 12 after, so index 12 is pDate's own
			// month.
			for (int i = -12; i <= 12; i++)
			{
				pCombo.Properties.Items.Add(pDate.AddMonths(i).ToString("yyyy. MMMM"));
			}
			pCombo.SelectedIndex = 12;
		}

		public static string GetFtString(double pValue)
		{
			return pValue.ToString(Localization.Current.NumFormat) + Localization.Current.Get("$$FormattedValue");
		}

		public static string GetFtStringElojeles(double pValue)
		{
			string elojel = "";
			// Only positive values get a plus sign. Negatives carry the minus from formatting, and
			// zero has no sign.
			if (pValue > 0)
			{
				elojel = "+";
			}
			return elojel + pValue.ToString(Localization.Current.NumFormat) + Localization.Current.Get("$$FormattedValue");
		}

		public static string GetFtStringAtlag(double pValue)
		{
			return pValue.ToString(Localization.Current.NumFormat) + Localization.Current.Get("$$FormattedValuePerMonth");
		}

		public static string GetTetelString(int pValue)
		{
			// n0 gives a whole number with group separators, which is inserted into the localized
			// item-count text.
			return string.Format(Localization.Current.Get("$$ItemsCount"), pValue.ToString("n0"));
		}
	}
}
