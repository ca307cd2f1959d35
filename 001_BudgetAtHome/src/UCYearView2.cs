using System;
using BudgetAtHome.ViewsBase;
using BudgetAtHomeDesktop.Common;

namespace BudgetAtHome
{
    /// <summary>
    /// Year view: the month tree over the chosen range, at most Const.cYearViewMonthMaxIndex + 1
    /// months. The year-view settings (Evesnezet, EvesnezetEgyenlegSor, Gongyolt, ShowHighCosts,
    /// HighCostsRate) are read by UCMonthTree2 and UCTree2 on every refresh.
    /// </summary>
    public class UCYearView2 : UCMonthTree2
    {
        /// <summary>
        /// Holds the most recently constructed instance.
        /// </summary>
        public static new UCYearView2 Current { get; private set; }

        public UCYearView2()
        {
            Current = this;
            ViewMonthMaxIndex = Const.cYearViewMonthMaxIndex;
            EgyenlegSzerkeszthetoItt = false;
            JobbgombosMenuElerheto = true;
            RangeControlVisible = true;
            BdgtViewType = BudgetViewType.vtYear;

            // The calendar year until FormMain sets the range.
            MainDFrom = Functions.GetEvEleje(DateTime.Today);
            MainDTo = Functions.GetEvVege(DateTime.Today);
        }

        public override void RefreshView()
        {
            // A longer range is cut to its first cYearViewMonthMaxIndex + 1 months.
            if (Functions.MonthsBetween(MainDTo, MainDFrom) > Const.cYearViewMonthMaxIndex)
                MainDTo = Functions.GetHonapVege(MainDFrom.AddMonths(Const.cYearViewMonthMaxIndex));

            base.RefreshView();
        }
    }
}
