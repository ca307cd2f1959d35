using System;
using System.Linq;
using BudgetAtHome.Views;
using BudgetAtHomeDesktop.Common;

namespace BudgetAtHome
{
    /// <summary>
    /// Year detail view: the yearly, monthly and daily sums of each category of the range (the
    /// calendar year, set by FormMain), per person.
    /// </summary>
    public class UCYearDetailView : UCDetailTree3
    {
        /// <summary>
        /// Holds the most recently constructed instance.
        /// </summary>
        public static new UCYearDetailView Current { get; private set; }

        public UCYearDetailView()
        {
            Current = this;
            BdgtViewType = BudgetViewType.vtYearDetail;
            // Grouped by category.
            ActualGrouping = 2;
            tlMain.Columns[0].MinWidth = 270;
            tlMain.Columns[0].Width = 270;

            MainDFrom = Functions.GetEvEleje(DateTime.Today);
            MainDTo = Functions.GetEvVege(DateTime.Today);
        }

        public override void RefreshView()
        {
            SetKtgList(DbCache.Current.ktgList.Where(k => k.ValosDatum >= MainDFrom && k.ValosDatum <= MainDTo && !k.GhostItem).ToList());
            base.RefreshView();
        }
    }
}
