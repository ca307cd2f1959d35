/*
 * Base for pivot-grid views. The constructor builds the grid and sets the Hungarian pivot
 * localizer. InitForm runs the base setup, then RefreshView, which calls the empty virtual
 * RefreshMainGridData for subclasses to fill.
 */
using BudgetAtHome.Classes;
using DevExpress.XtraPivotGrid.Localization;
using System.Windows.Forms;

namespace BudgetAtHome.ViewsBase
{
    public partial class UCPivotBase : UCAlap
    {
        public UCPivotBase()
        {
            InitializeComponent();
            PivotGridLocalizer.Active = new HungarianGridLocalizer();
        }

        public override void InitForm()
        {
            base.InitForm();
            RefreshView();
        }

        public override void RefreshView()
        {
            RefreshMainGridData();
        }

        protected virtual void RefreshMainGridData()
        {
        }
    }
}
