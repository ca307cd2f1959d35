/*
 * A WinForms row control that shows one category's past total with its monthly and daily averages
 * and, in edit mode, projects a future total from an increase or decrease given as a percentage or
 * a fixed amount. Setting the past dates and total recomputes the past labels, while the future
 * dates and the four edit controls drive RefreshFutureLabels through the shared change handler.
 * The OK button writes the projected monthly value for the person and category over the future
 * range in one Firebird transaction, then Disable sets Enabled to false. From then on every
 * guarded setter ignores new values, so the row stays frozen.
 */
using DevExpress.XtraBars;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public partial class UCIdoszakiTerv : UserControl
    {
        /// <summary>
        /// Backing field for EditMode; Disable changes control visibility without touching it.
        /// </summary>
        private bool editMode;
        private DateTime _dfromfuture;
        private DateTime _dtofuture;
        private DateTime _dfrompast;
        private DateTime _dtopast;
        /// <summary>
        /// Switches between the view layout, which shows only the edit button and the past figures,
        /// and the edit layout, which shows the editors, the projected labels and OK/Cancel.
        /// Entering edit mode recomputes the projection, so the editors' current values show at
        /// once.
        /// </summary>
        public bool EditMode
        {
            get
            {
                return editMode;
            }
            set
            {
                editMode = value;
                btnEdit.Visible = !(value);
                cbHavi.Visible = (value);
                cbMuvelet.Visible = (value);
                ceModErtek.Visible = (value);
                cbSzlkMod.Visible = (value);
                labelHaviJovo.Visible = (value);
                labelNapiJovo.Visible = (value);
                labelOsszJovo.Visible = (value);
                lSum2.Visible = (value);
                lDay2.Visible = (value);
                lMonth2.Visible = (value);
                btnSave.Visible = (value);
                btnCancel.Visible = (value);
                if (value)
                {
                    RefreshFutureLabels();
                }
            }
        }
        /// <summary>
        /// Past total for the whole past range; Havi, Napi and the per-period projection all derive
        /// from it.
        /// </summary>
        private double osszesenpast;
        
        public DateTime DFromFuture
        {
            get
            {
                return _dfromfuture;
            }
            set
            {
                // Once Disable has run, Enabled is false and the assignment is silently dropped,
                // as in the other guarded setters.
                if (this.Enabled)
                {
                    _dfromfuture = value;
                    RefreshFutureLabels();
                }
            }
        }
        public DateTime DToFuture
        {
            get
            {
                return _dtofuture;
            }
            set
            {
                if (this.Enabled)
                {
                    _dtofuture = value;
                    RefreshFutureLabels();
                }
            }
        }
        public DateTime DFromPast
        {
            get
            {
                return _dfrompast;
            }
            set
            {
                if (Enabled)
                {
                    _dfrompast = value;
                    RefreshPastLabels();
                }
            }
        }
        public DateTime DToPast
        {
            get
            {
                return _dtopast;
            }
            set
            {
                if (Enabled)
                {
                    _dtopast = value;
                    RefreshPastLabels();
                }
            }
        }

        public double OsszesenPast
        {
            get
            {
                return osszesenpast;
            }
            set
            {
                if (Enabled)
                {
                    osszesenpast = value;
                    RefreshPastLabels();
                }
            }
        }
        public double Havi
        {
            get
            {
                // The later date is passed first, because MonthsBetween subtracts its second
                // argument from its first. For example, 2020-01-15 to 2020-03-10 gives 12*0 +
                // (3-1) + 1 = 3 months, so a total of 300 gives 100. Day-of-month is ignored.
                int monthsbetween = MonthsBetween(DToPast,DFromPast);
                if (monthsbetween != 0)
                {
                    return OsszesenPast / Convert.ToDouble(monthsbetween);
                }
                else
                {
                    // A zero count arises when the end month is exactly one month before the start
                    // month; returning 0 avoids a division by zero.
                    return 0;
                }                              
            }
        }
        public double Napi
        {
            get
            {
                // The day span is not inclusive: Jan 1 to Jan 31 gives 30 days. With both dates
                // unset the span is 0 and Napi is 0.
                int daysbetween = DaysBetween(DFromPast,DToPast);
                if (daysbetween != 0)
                {
                    return OsszesenPast / Convert.ToDouble(daysbetween);
                }
                else
                {
                    return 0;
                }
            }
        }

        /* Módosított mezőket ezek azonosítják */
        public double HaviJovo
        {
            get
            {
                // Average over the future range, derived from the projected total, so it reflects
                // the chosen mode and amount.
                int monthsbetween = MonthsBetween(DToFuture, DFromFuture);
                if (monthsbetween != 0)
                {
                    return OsszesenJovo / Convert.ToDouble(monthsbetween);
                }
                else
                {
                    return 0;
                }
            }
        }
        public double NapiJovo
        {
            get
            {
                int daysbetween = DaysBetween(DFromFuture, DToFuture);
                if (daysbetween != 0)
                {
                    return OsszesenJovo / Convert.ToDouble(daysbetween);
                }
                else
                {
                    return 0;
                }
            }
        }
        public double OsszesenJovo
        {
            get
            {
                // In the monthly mode the past monthly average is adjusted and multiplied by the
                // number of future months. Otherwise the whole past total is adjusted once, and
                // the month count is forced to 1.
                double result = 0;
                int monthsbetween = MonthsBetween(DToFuture, DFromFuture);
                double _havi = Havi;
                if (!(ModositasHaviSzintu))
                {
                    monthsbetween = 1;
                    _havi = osszesenpast;
                }
                // Example: Havi 100, value 10, increase, future span 3 months. Percent mode gives
                // (100 + 1*10*1)*3 = 330, and fixed-amount mode gives (100 + 10)*3 = 330 as well.
                // In the per-period mode with a past total of 300 and 10 percent, the result is
                // 300 + 30 = 330.
                if (ModositasSzazalekos)
                {
                    result = (_havi + ((_havi / 100) * Convert.ToDouble(ceModErtek.Value) * ModositasIrany)) * Convert.ToDouble(monthsbetween);
                }
                else
                    result = (_havi + (Convert.ToDouble(ceModErtek.Value) * ModositasIrany)) * Convert.ToDouble(monthsbetween);
                return result;
            }                    
        }
        public bool ModositasHaviSzintu
        {
            get
            {
                // Any index other than 0, including -1 when nothing is selected, selects the
                // per-period mode. The constructor's item order must keep the monthly option
                // first.
                return cbHavi.SelectedIndex == 0;
            }
        }
        public double ModositasIrany
        {
            get
            {
                // pozitív 1-gyel
                return (cbMuvelet.SelectedIndex == 0 ? 1 : -1);
            }
        }
        public bool ModositasSzazalekos
        {
            get
            {
                // Index 0 treats ceModErtek as a percentage of the base; any other index adds it
                // as an amount.
                return cbSzlkMod.SelectedIndex == 0;
            }
        }
        public string Megnevezes
        {
            get
            {
                return labelMegnevezes.Text;
            }
            set
            {
                if (Enabled)
                {
                    labelMegnevezes.Text = value;
                }
            }
        }
        /// <summary>
        /// Category and person ids used only as parameters of the update in btnSave_Click.
        /// </summary>
        public int KtgTipus { get; set; }
        public int SzemelyId { get; set; }
        public UCIdoszakiTerv()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that every edit control starts hidden.
            EditMode = false;

            btnEdit.Text = Classes.Localization.Current.Get("$$EditValue");
            btnSave.Text = Classes.Localization.Current.Get("$$OK");
            btnCancel.Text = Classes.Localization.Current.Get("$$Cancel");
            lMonth1.Text = String.Format(Classes.Localization.Current.Get("$$ValuePerMonth"), ".-");
            lMonth2.Text = lMonth1.Text;
            lDay1.Text = String.Format(Classes.Localization.Current.Get("$$ValuePerDay"), ".-");
            lDay2.Text = lDay1.Text;
            lSum1.Text = String.Format(Classes.Localization.Current.Get("$$ValueSummary"), ".-");
            lSum2.Text = lSum1.Text;
            // The designer's texts and items are replaced with localized ones. The item order must
            // stay as added, because the Modositas properties test SelectedIndex 0.
            cbHavi.Properties.Items.Clear();
            cbHavi.Properties.Items.Add(Classes.Localization.Current.Get("$$PlanningItemMonthy"));
            cbHavi.Properties.Items.Add(Classes.Localization.Current.Get("$$PlanningItemForPeriod"));
            cbMuvelet.Properties.Items.Clear();
            cbMuvelet.Properties.Items.Add(Classes.Localization.Current.Get("$$PlanningIncrease"));
            cbMuvelet.Properties.Items.Add(Classes.Localization.Current.Get("$$PlanningDecrease"));
            cbSzlkMod.Properties.Items.Clear();
            cbSzlkMod.Properties.Items.Add(Classes.Localization.Current.Get("$$PlanningPercentally"));
            cbSzlkMod.Properties.Items.Add(String.Format(Classes.Localization.Current.Get("$$PlanningScalar"),".-"));
            labelDisabled.Text = Classes.Localization.Current.Get("$$PlanningItemHasBeenModified");
            // The value editor's display, edit and mask formats follow the localized number
            // format, which replaces the designer's fixed formats.
            ceModErtek.Properties.DisplayFormat.FormatString = BudgetAtHome.Classes.Localization.Current.NumFormat;
            ceModErtek.Properties.EditFormat.FormatString = BudgetAtHome.Classes.Localization.Current.NumFormat;
            ceModErtek.Properties.Mask.EditMask = BudgetAtHome.Classes.Localization.Current.NumFormat;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditMode = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            EditMode = false;
        }

        // Months between két dátum között (zárt intervallumban számítok!)
        public int MonthsBetween(DateTime startDate, DateTime endDate)
        {
            // Example: start 2021-02, end 2020-11 gives 12*1 + (2-11) + 1 = 4 months (Nov, Dec,
            // Jan, Feb). If the start is earlier than the end, the result is zero or negative.
            return 12 * (startDate.Year - endDate.Year) + (startDate.Month - endDate.Month) + 1;
        }
        // Days between két dátum között
        public int DaysBetween(DateTime startDate, DateTime endDate)
        {
            // Convert.ToInt32 rounds fractional days to the nearest integer, with ties going to
            // even.
            return Convert.ToInt32((endDate - startDate).TotalDays);
        }
        public void RefreshPastLabels()
        {
            labelHaviMult.Text = Havi.ToString(BudgetAtHome.Classes.Localization.Current.NumFormat);
            // The monthly figure is colored by sign: red below zero, green above zero, black at
            // exactly zero.
            if (Havi < 0)
            {
                labelHaviMult.ForeColor = Color.FromArgb(160, 0, 0);
            }
            else if (Havi > 0)
            {
                labelHaviMult.ForeColor = Color.FromArgb(0, 160, 0);
            }
            else
            {
                labelHaviMult.ForeColor = Color.Black;
            }
            // The daily figure always uses one decimal place, unlike the other labels.
            labelNapiMult.Text = Napi.ToString("n1");
            labelOsszMult.Text = osszesenpast.ToString(BudgetAtHome.Classes.Localization.Current.NumFormat);            
        }
        public void RefreshFutureLabels()
        {
            // Each projected property is recomputed on every access, so the monthly value and the
            // total here are each evaluated more than once.
            labelHaviJovo.Text = HaviJovo.ToString(BudgetAtHome.Classes.Localization.Current.NumFormat);
            if (HaviJovo < 0)
            {
                labelHaviJovo.ForeColor = Color.FromArgb(160, 0, 0);
            }
            else if (HaviJovo > 0)
            {
                labelHaviJovo.ForeColor = Color.FromArgb(0, 160, 0);
            }
            else
            {
                labelHaviJovo.ForeColor = Color.Black;
            }
            labelNapiJovo.Text = NapiJovo.ToString("n1");
            labelOsszJovo.Text = OsszesenJovo.ToString(BudgetAtHome.Classes.Localization.Current.NumFormat);
        }
        /// <summary>
        /// The designer wires this handler to the three combo boxes' SelectedIndexChanged and to
        /// the value editor's EditValueChanged, so any edit refreshes the projection.
        /// </summary>
        private void cbHavi_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshFutureLabels();
        }
        private void Disable()
        {
            // Setting Enabled to false makes every guarded setter a no-op, so later date or total
            // changes no longer alter this row.
            Enabled = false;
            btnEdit.Visible = false;
            btnSave.Visible = false;
            btnCancel.Visible = false;
            cbHavi.Visible = false;
            cbMuvelet.Visible = false;
            ceModErtek.Visible = false;
            cbSzlkMod.Visible = false;
            labelDisabled.Visible = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FirebirdSql.Data.FirebirdClient.FbTransaction transaction = null;
            // Nem kell folytatni, ha a modosert nem adtak meg
            if (ceModErtek.Value == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Classes.Localization.Current.Get("$$EnterValueToModifyPlanning"));
                return;
            }
            // Meggyőződés
            if (Classes.BudgetFunctions.Confirm(String.Format(Classes.Localization.Current.Get("$$AreYouSureToModifyCategoryMonthlyPlan"),Megnevezes), 2))
            {
                try
                {
                    transaction = DataModule.Current.dbConn.BeginTransaction();
                    FirebirdSql.Data.FirebirdClient.FbCommand updateCommand = new FirebirdSql.Data.FirebirdClient.FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_UPDTERVKTG,DataModule.Current.dbConn, transaction);
                    // The sign of the projected monthly value is dropped, so a negative projection
                    // is stored as its absolute value.
                    updateCommand.Parameters.AddWithValue("PUJTERVERTEK", Math.Abs(HaviJovo));
                    updateCommand.Parameters.AddWithValue("PSZEMELYID", SzemelyId);
                    updateCommand.Parameters.AddWithValue("PTIPUSID", KtgTipus);
                    updateCommand.Parameters.AddWithValue("PDFROM", DFromFuture);
                    updateCommand.Parameters.AddWithValue("PDTO", DToFuture);
                    updateCommand.ExecuteNonQuery();
                    transaction.Commit();
                    DevExpress.XtraEditors.XtraMessageBox.Show(Classes.Localization.Current.Get("$$ModifyingWasSuccessful"), "BudgetAtHome");
                    // Disable is reached only after Commit succeeds, so a failed save leaves the
                    // row editable for another try.
                    Disable();
                }
                catch (Exception ex)
                {
                    // The transaction is null if BeginTransaction itself threw; otherwise the
                    // update is rolled back before the error message is shown.
                    if (transaction != null)
                        transaction.Rollback();
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(BudgetAtHome.Classes.Localization.Current.Get("$$ErrorWithException"), ex.Message), "BudgetAtHome");
                }
            }
        }
    }
}
