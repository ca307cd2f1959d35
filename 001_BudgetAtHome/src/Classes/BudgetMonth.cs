/*
 * Holds one person's budget for one period: its rows, totals and balances, plus four per-category
 * sums in TEKBErtekek with matching row counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BudgetAtHome.Classes
{
	public class BudgetMonth
	{
		public DateTime DFrom { get; set; }
		public DateTime DTo { get; set; }
		public long SzemelyId { get; set; }
		public double Ertek { get; set; }
		public double Osszesen { get; set; }
		public double ValosEgyenleg { get; set; } // 0
		public DateTime ValosEgyenlegDatum { get; set; } // MinValue
		public double GongyoltEgyenleg { get; set; } // 0
		public double[] TEKBErtekek { get; set; }
		public int[] TEKBRowCount { get; set; } // int[4]
		public int Index { get; set; }
		public int ListIndex { get; set; }

		public int RowCount
		{
			get
			{
				return Rows.Count;
			}
		}

		public List<BudgetCell> Rows { get; set; }

		/// <summary>
		/// Sum of the four category values, which the summary rows in BudgetFunctions read.
		/// </summary>
		public double TervEsetiOsszesen
		{
			get { return TEKBErtekek.Sum(); }
		}

		public BudgetMonth()
		{
			DFrom = DateTime.MinValue;
			DTo = DateTime.MinValue;
			SzemelyId = 0;
			Ertek = 0;
			Osszesen = 0;
			ValosEgyenleg = 0;
			ValosEgyenlegDatum = DateTime.MinValue;
			GongyoltEgyenleg = 0;
			Rows = new List<BudgetCell>();
			// Both arrays get four slots, matching the category indices 0 to 3 that
			// BudgetFunctions reads.
			TEKBErtekek = new double[4];
			TEKBRowCount = new int[4];
			Index = 0;
			ListIndex = 0;
		}
	}
}
