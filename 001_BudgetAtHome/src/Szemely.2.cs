/*
 * Holds one record read from a database row, together with tree-list nodes and remembered expanded
 * states so that a rebuilt tree can reopen the same nodes. GetByDataRow maps row columns onto the
 * properties. SaveExpanded copies each assigned node's Expanded flag into its matching field
 * before a refresh. CalculateSzemelyAborted checks the cached ktgList for entries in a date range.
 */
using BudgetAtHome.Classes;
using DevExpress.XtraTreeList.Nodes;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Linq;

namespace BudgetAtHome
{
	public class Szemely : BaseObject
	{
		public int Id { get; set; }

		public string Nev { get; set; }

		public int Sorrend { get; set; }

		public int Nem { get; set; }

		public bool Torolt { get; set; }

		public bool Lathato { get; set; }

		public long PhoneUserId { get; set; }

		public double[] szemelyGongyTomb { get; private set; } = new double[100];

		/// <summary>
		/// Initial states used until SaveExpanded reads a node: nodeSzemely, nodeTK and nodeTB
		/// start open, while nodeEK and nodeEB start closed.
		/// </summary>
		public bool nodeSzemelyExpanded { get; private set; } = true;

		public bool nodeTKExpanded { get; private set; } = true;

		public bool nodeEKExpanded { get; private set; } = false;

		public bool nodeTBExpanded { get; private set; } = true;

		public bool nodeEBExpanded { get; private set; } = false;

		public TreeListNode nodeSzemely { get; private set; }
		public TreeListNode nodeTK { get; private set; }
		public TreeListNode nodeEK { get; private set; }
		public TreeListNode nodeTB { get; private set; }
		public TreeListNode nodeEB { get; private set; }

		public Szemely()
		{
			Id = 0;
			Nev = string.Empty;
			Sorrend = 0;
			Nem = 0;
			Torolt = false;
			Lathato = true;
			PhoneUserId = 0;
		}

		/// <summary>
		/// Before refresh. node save
		/// </summary>
		public void SaveExpanded()
		{
			// A null node leaves its stored flag unchanged, so the default or last saved state is
			// kept.
			if (nodeSzemely != null)       
				this.nodeSzemelyExpanded = nodeSzemely.Expanded;

			if (nodeTK != null)
				this.nodeTKExpanded = nodeTK.Expanded;

			if (nodeTB != null)
				this.nodeTBExpanded = nodeTB.Expanded;

			if (nodeEK != null)
				this.nodeEKExpanded = nodeEK.Expanded;

			if (nodeEB != null)
				this.nodeEBExpanded = nodeEB.Expanded;
		}


		public static Szemely GetByDataRow(DataRow row)
		{
			return new Szemely()
			{
				Id = ValueFunctions.GetValueInt(row, "SZ_ID"),
				Nev = ValueFunctions.GetValue(row, "SZ_NEV"),
				Sorrend = ValueFunctions.GetValueInt(row, "SZ_SORREND"),
				Nem = ValueFunctions.GetValueInt(row, "SZ_NEM"),
				PhoneUserId = ValueFunctions.GetValueLong(row, "SZ_PHONEUSERID"),
				Lathato = true, // default visible
				Torolt = ValueFunctions.GetValueInt(row, "SZ_TOROLT") == 1
			};
		}



        public bool CalculateSzemelyAborted(DateTime pDFrom, DateTime pDTo)
        {
            // Both date bounds are inclusive, so an entry dated exactly pDTo counts.
            var found = DbCache.Current.ktgList.Where(b => b.ValosSzemelyId == Id && b.ValosDatum >= pDFrom && b.ValosDatum <= pDTo).Any();

            // True only for a deleted record with no entries in the range. A deleted record with
            // one entry in the range returns false.
            return (Torolt && !found);
        }
    }
}
