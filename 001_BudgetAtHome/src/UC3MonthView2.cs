/*
 * A three-month budget view built on UCMonthTree2. The constructor localizes the static captions
 * and sets the MainDFrom–MainDTo window around today, and RefreshView fills the value labels.
 * RefreshView computes three ThreeMonthSum totals: one for the month after MainDFrom, one for the
 * MainDFrom month itself, and one for the whole year of the former. It then formats these totals
 * into the labels and colors the cost and income amounts.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BudgetAtHome.Classes;
using BudgetAtHome.ViewsBase;

namespace BudgetAtHome
{
    public partial class UC3MonthView2 : UCMonthTree2
    {
        /// <summary>
        /// Set by every constructor call, so it refers to the most recently created instance.
        /// </summary>
        public static UC3MonthView2 Current { get; private set; }
        private int EgyenlegSor
        {
            get;
            set;
        }

        public UC3MonthView2()
        {
            InitializeComponent();

            Current = this;
            this.ViewMonthMaxIndex = 2;
            this.EgyenlegSzerkeszthetoItt = false;
            // Copied once at construction from DataModule settings.
            this.EgyenlegSor = DataModule.Current.Settings.EvesnezetEgyenlegSor;
            this.JobbgombosMenuElerheto = true;
            this.BdgtViewType = BudgetViewType.vt3Month;
            Localization loc = BudgetAtHome.Classes.Localization.Current;

            // Cleared so that no month caption shows until RefreshView writes one.
            lHonap.Text = string.Empty;
            labelControl13.Text = loc.Get("$$TotalCosts");
            labelControl2.Text = loc.Get("$$Planned2");
            labelControl3.Text = loc.Get("$$Occasional2");
            labelControl4.Text = loc.Get("$$TotalIncome");
            lEgyenleg.Text = loc.Get("$$SummaryOfCurrentMonth");
            labelControl5.Text = loc.Get("$$ExpectableBalance");
            labelControl6.Text = loc.Get("$$PreviousMonth");
            labelControl11.Text = loc.Get("$$TotalCosts");
            labelControl10.Text = loc.Get("$$Planned2");
            labelControl9.Text = loc.Get("$$Occasional2");
            labelControl8.Text = loc.Get("$$TotalIncome");
            labelControl7.Text = loc.Get("$$LastKnownBalance");

            // If today falls in month M, MainDFrom is derived from a date in M−1 and MainDTo from
            // a date in M+1. The window thus spans three months with today's month in the middle.
            this.MainDFrom = BudgetAtHomeDesktop.Common.Functions.GetHonapEleje(DateTime.Today.AddMonths(-1));
            this.MainDTo = BudgetAtHomeDesktop.Common.Functions.GetHonapVege(DateTime.Today.AddMonths(1));
        }

        public override void RefreshView()
        {
            ThreeMonthSum AktSum = new ThreeMonthSum();
            ThreeMonthSum ElozoSum = new ThreeMonthSum();
            ThreeMonthSum EvesSum = new ThreeMonthSum();

            // Taken from MainDFrom before base.RefreshView runs, while the previous-month sum and
            // the title read MainDFrom again after it.
            DateTime AktHonap = MainDFrom.AddMonths(1);

            base.RefreshView();

            AktSum.Calculate(AktHonap, BudgetAtHomeDesktop.Common.Functions.GetHonapVege(AktHonap));
            ElozoSum.Calculate(MainDFrom, BudgetAtHomeDesktop.Common.Functions.GetHonapVege(MainDFrom));
            EvesSum.Calculate(BudgetAtHomeDesktop.Common.Functions.GetEvEleje(AktHonap), BudgetAtHomeDesktop.Common.Functions.GetEvVege(AktHonap));

            // The "MMMM" part is rendered with the current culture's month name.
            lHonap.Text = MainDFrom.AddMonths(1).ToString("yyyy. MMMM");

            lAktOsszKtg.Text = BudgetFunctions.GetFtString(AktSum.osszktg);
            lAktTetelOsszKtg.Text = BudgetFunctions.GetTetelString(AktSum.osszktgdarab);
            lAktTervKtg.Text = BudgetFunctions.GetFtString(AktSum.ossztervktg);
            lAktTetelTervKtg.Text = BudgetFunctions.GetTetelString(AktSum.ossztervktgdarab);
            lAktEsetiKtg.Text = BudgetFunctions.GetFtString(AktSum.osszesetiktg);
            lAktTetelEsetiKtg.Text = BudgetFunctions.GetTetelString(AktSum.osszesetiktgdarab);
            lAktBevetel.Text = BudgetFunctions.GetFtString(AktSum.osszbevetel);
            lAktTetelBevetel.Text = BudgetFunctions.GetTetelString(AktSum.osszbeveteldarab);
            lAktVarhatoEgyenleg.Text = BudgetFunctions.GetFtString(AktSum.varhatoegyenleg);
            // Unlike the other amounts, this uses the signed formatter on income minus costs. For
            // example, income 300 000 and costs 250 000 pass 50 000, and costs above income pass a
            // negative value.
            lAktEgyenleg.Text = BudgetFunctions.GetFtStringElojeles(AktSum.osszbevetel - AktSum.osszktg);

            lElozoOsszKtg.Text = BudgetFunctions.GetFtString(ElozoSum.osszktg);
            lElozoTervKtg.Text = BudgetFunctions.GetFtString(ElozoSum.ossztervktg);
            lElozoEsetiKtg.Text = BudgetFunctions.GetFtString(ElozoSum.osszesetiktg);
            lElozoBevetel.Text = BudgetFunctions.GetFtString(ElozoSum.osszbevetel);
            lElozoIsmertEgyenleg.Text = BudgetFunctions.GetFtString(ElozoSum.varhatoegyenleg);

            // Per-month averages over the calendar year containing AktHonap. For example, a year
            // cost total of 1 200 000 with honapokszama 12 gives 100 000.
            lAktAtlagKtg.Text = BudgetFunctions.GetFtStringAtlag(EvesSum.osszktg / EvesSum.honapokszama);
            lAktAtlagTervKtg.Text = BudgetFunctions.GetFtStringAtlag(EvesSum.ossztervktg / EvesSum.honapokszama);
            lAktAtlagEsetiKtg.Text = BudgetFunctions.GetFtStringAtlag(EvesSum.osszesetiktg / EvesSum.honapokszama);
            lAktAtlagBevetel.Text = BudgetFunctions.GetFtStringAtlag(EvesSum.osszbevetel / Math.Abs(EvesSum.honapokszama));

            //szintek szerint szinezzuk a labeleket
            lAktOsszKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            // Cost labels of both months use colorKiadas and the two income labels use
            // colorBevetel. Item-count, balance and average labels are not recolored here.
            lAktTervKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lAktEsetiKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lElozoOsszKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lElozoTervKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lElozoEsetiKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lAktBevetel.ForeColor = ColorsAndBrushes.colorBevetel;
            lElozoBevetel.ForeColor = ColorsAndBrushes.colorBevetel;
        }

        
    }
}
