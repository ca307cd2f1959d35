/*
 * Gives one shared instance of each view control and maps BudgetViewType values to them. Every
 * property creates its view only when the view's static Current is null. It then returns Current,
 * so each view's constructor must set Current itself; the object built here is discarded. Get
 * picks a property by view type, and the InSet helpers and GetAsInt classify view types for
 * callers.
 */
using System.Windows;
using BudgetAtHome.Views;

namespace BudgetAtHome.Classes
{
    internal static class ViewContainer
    {
        /// <summary>
        /// The new instance is not stored here; it is found only through UCYearView2.Current, which
        /// its constructor must assign.
        /// </summary>
        public static UCYearView2 Year
        {
            get 
            {
                if (UCYearView2.Current == null)
                    new UCYearView2();
                return UCYearView2.Current; 
            }
        }
        public static UCHistoricTree2 Historic
        {
            get
            {
                if (UCHistoricTree2.Current == null)
                    new UCHistoricTree2();
                return UCHistoricTree2.Current;
            }
        }
        public static UCDiagramView Diagram
        {
            get
            {
                if (UCDiagramView.Current == null)
                    new UCDiagramView();
                return UCDiagramView.Current;
            }
        }
        public static UCDetailView2 Detail
        {
            get
            {
                if (UCDetailView2.Current == null)
                    new UCDetailView2();
                return UCDetailView2.Current;
            }
        }
        public static UCYearDetailView YearDetail
        {
            get
            {
                if(UCYearDetailView.Current == null)
                    new UCYearDetailView();
                return UCYearDetailView.Current;
            }
        }
        public static UCOraAllasView Meters
        {
            get
            {
                if (UCOraAllasView.Current == null)
                    new UCOraAllasView();
                return UCOraAllasView.Current;
            }
        }
        public static UCMikorVettuk WhenBuy
        {
            get
            {
                if (UCMikorVettuk.Current == null)
                    new UCMikorVettuk();
                return UCMikorVettuk.Current;
            }
        }
        public static UC3MonthView2 ThreeMonth
        {
            get
            {
                if (UC3MonthView2.Current == null)
                    new UC3MonthView2();
                return UC3MonthView2.Current;
            }
        }
        public static UCMegtakaritasView Savings
        {
            get
            {
                if (UCMegtakaritasView.Current == null)
                    new UCMegtakaritasView();
                return UCMegtakaritasView.Current;
            }
        }
        public static UC1MonthView OneMonth
        {
            get
            {
                if (UC1MonthView.Current == null)
                    new UC1MonthView();
                return UC1MonthView.Current;
            }
        }
        public static UCPivotView Pivot
        {
            get
            {
                if (UCPivotView.Current == null)
                    new UCPivotView();
                return UCPivotView.Current;
            }
        }
        /// <summary>
        /// True only for the historic and three-month views.
        /// </summary>
        public static bool InSet1(BudgetViewType viewType)
        {
            return (viewType == BudgetViewType.vtHistoric || viewType == BudgetViewType.vt3Month);
        }
        /// <summary>
        /// True for the year, three-month, historic and savings-type (vtMegtakaritas) views.
        /// </summary>
        public static bool InSet2(BudgetViewType viewType)
        {
            return (viewType == BudgetViewType.vtYear||
                viewType == BudgetViewType.vt3Month||
                viewType == BudgetViewType.vtHistoric||
                viewType == BudgetViewType.vtMegtakaritas);
        }
        /// <summary>
        /// Each case reads a property, so asking for a view creates it on first use.
        /// </summary>
        public static UCAlap? Get(BudgetViewType viewType)
        {
            switch (viewType)
            {
                case BudgetViewType.vtYear: { return Year; }
                case BudgetViewType.vtHistoric: { return Historic; }
                case BudgetViewType.vtDiagram: { return Diagram; }
                case BudgetViewType.vtDetail: { return Detail; }
                case BudgetViewType.vtYearDetail: { return YearDetail; }
                case BudgetViewType.vtClocks: { return Meters; }
                case BudgetViewType.vtMikorVettuk: { return WhenBuy; }
                case BudgetViewType.vt3Month: { return ThreeMonth; }
                case BudgetViewType.vtMegtakaritas: { return Savings; }
                case BudgetViewType.vt1Month: { return OneMonth; }
                case BudgetViewType.vtPivot: { return Pivot; }
            }
            // Reached by any view type without a case above.
            return null;
        }
        /// <summary>
        /// vtClocks, vtMikorVettuk and vtMegtakaritas all map to 0; every other type gives its enum
        /// number, so vtYear gives 0 only if its underlying value is 0.
        /// </summary>
        public static int GetAsInt(BudgetViewType viewType)
        {
            if (viewType == BudgetViewType.vtClocks || viewType == BudgetViewType.vtMikorVettuk || viewType == BudgetViewType.vtMegtakaritas)
                return 0;
            else
                return System.Convert.ToInt32(viewType);
        }
    }
}
