/*
 * Shows one month of the budget as a tree, plus a side panel of totals for the selected month, the
 * month before it and the year around today. The constructor registers the instance as Current,
 * sets the base-class options, fills the caption labels from Localization and sets
 * MainDFrom/MainDTo from today. RefreshView narrows MainDTo to the month of MainDFrom before
 * calling the base refresh. It then computes three ThreeMonthSum objects and writes them into the
 * labels. InitCols rebuilds the tree columns, and CreateNodes uses SetNodeValues to fill one node
 * per category, plus extra nodes for sub-items.
 */
using BudgetAtHome.Classes;
using BudgetAtHome.Services.Abstractions;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Enums;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

namespace BudgetAtHome
{
    public partial class UC1MonthView : ViewsBase.UCMonthTree2
    {
        /// <summary>
        /// Each new instance overwrites this in its constructor, so it refers to the most recently
        /// constructed view.
        /// </summary>
        public static UC1MonthView Current { get; private set; }

        public UC1MonthView()
        {
            InitializeComponent();
            Current = this;
            ViewMonthMaxIndex = 0;
            colIndexDeltaRealBalance = 1;
            colIndexDeltaCumulatedBalance = 1;
            colIndexDeltaPersonSummary = 1;

            EgyenlegSzerkeszthetoItt = false;
            JobbgombosMenuElerheto = true;

            BdgtViewType = BudgetViewType.vt1Month;

            var loc = Classes.Localization.Current;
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

            MainDFrom = BudgetAtHomeDesktop.Common.Functions.GetHonapEleje(DateTime.Today);
            MainDTo = BudgetAtHomeDesktop.Common.Functions.GetHonapVege(DateTime.Today);
        }

        public override void RefreshView()
        {
            // monthTo comes from today and not from MainDFrom, so the yearly averages stay the
            // same when the user moves to another month.
            ThreeMonthSum currentMonthSum = new();
            ThreeMonthSum prevMonthSum = new();
            ThreeMonthSum wholeYearSum = new();
            DateTime monthTo = BudgetAtHomeDesktop.Common.Functions.GetHonapVege(DateTime.Today);
            // A longer range (jump to day sets half a year) is cut to the month of MainDFrom.
            MainDTo = BudgetAtHomeDesktop.Common.Functions.GetHonapVege(MainDFrom);
            // Runs after MainDTo is narrowed, so the base refresh sees a range that ends at the
            // end of MainDFrom's month.
            base.RefreshView();

            currentMonthSum.Calculate(MainDFrom, BudgetAtHomeDesktop.Common.Functions.GetHonapVege(MainDFrom));
            prevMonthSum.Calculate(MainDFrom.AddMonths(-1), BudgetAtHomeDesktop.Common.Functions.GetHonapVege(MainDFrom.AddMonths(-1)));

            wholeYearSum.Calculate(BudgetAtHomeDesktop.Common.Functions.GetEvEleje(monthTo), BudgetAtHomeDesktop.Common.Functions.GetEvVege(monthTo));

            //Az aktuális hónap adatainak kijelzése
            lHonap.Text = MainDFrom.ToString("yyyy. MMMM");
            lAktOsszKtg.Text = BudgetFunctions.GetFtString(currentMonthSum.osszktg);
            lAktTetelOsszKtg.Text = BudgetFunctions.GetTetelString(currentMonthSum.osszktgdarab);
            lAktTervKtg.Text = BudgetFunctions.GetFtString(currentMonthSum.ossztervktg);
            lAktTetelTervKtg.Text = BudgetFunctions.GetTetelString(currentMonthSum.ossztervktgdarab);
            lAktEsetiKtg.Text = BudgetFunctions.GetFtString(currentMonthSum.osszesetiktg);
            lAktTetelEsetiKtg.Text = BudgetFunctions.GetTetelString(currentMonthSum.osszesetiktgdarab);
            lAktBevetel.Text = BudgetFunctions.GetFtString(currentMonthSum.osszbevetel);
            lAktTetelBevetel.Text = BudgetFunctions.GetTetelString(currentMonthSum.osszbeveteldarab);
            lAktVarhatoEgyenleg.Text = BudgetFunctions.GetFtString(currentMonthSum.varhatoegyenleg);
            // Signed difference of this month's income and total costs, for example 300000 income
            // and 250000 costs gives a positive 50000.
            lAktEgyenleg.Text = BudgetFunctions.GetFtStringElojeles(currentMonthSum.osszbevetel - currentMonthSum.osszktg);

            //Az előző hónap adatainak kijelzése
            lElozoOsszKtg.Text = BudgetFunctions.GetFtString(prevMonthSum.osszktg);
            lElozoTervKtg.Text = BudgetFunctions.GetFtString(prevMonthSum.ossztervktg);
            lElozoEsetiKtg.Text = BudgetFunctions.GetFtString(prevMonthSum.osszesetiktg);
            lElozoBevetel.Text = BudgetFunctions.GetFtString(prevMonthSum.osszbevetel);
            // The previous month's varhatoegyenleg fills the label captioned "$$LastKnownBalance".
            lElozoIsmertEgyenleg.Text = BudgetFunctions.GetFtString(prevMonthSum.varhatoegyenleg);

            //Átlagok kijelzése
            lAktAtlagKtg.Text = BudgetFunctions.GetFtStringAtlag(wholeYearSum.osszktg / wholeYearSum.honapokszama);
            lAktAtlagTervKtg.Text = BudgetFunctions.GetFtStringAtlag(wholeYearSum.ossztervktg / wholeYearSum.honapokszama);
            lAktAtlagEsetiKtg.Text = BudgetFunctions.GetFtStringAtlag(wholeYearSum.osszesetiktg / wholeYearSum.honapokszama);
            lAktAtlagBevetel.Text = BudgetFunctions.GetFtStringAtlag(wholeYearSum.osszbevetel / Math.Abs(wholeYearSum.honapokszama));

            // Colours are set again on every refresh, with cost labels in colorKiadas and income
            // labels in colorBevetel; the balance labels keep their default colour.
            lAktOsszKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lAktTervKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lAktEsetiKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lElozoOsszKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lElozoTervKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lElozoEsetiKtg.ForeColor = ColorsAndBrushes.colorKiadas;
            lAktBevetel.ForeColor = ColorsAndBrushes.colorBevetel;
            lElozoBevetel.ForeColor = ColorsAndBrushes.colorBevetel;
        }

        protected override void InitCols()
        {
            //először mindent kitörlök
            for (int i = tlMain.Columns.Count - 1; i >= 1; i--)
            {
                tlMain.Columns.RemoveAt(tlMain.Columns.Count - 1);
            }

            // These three are added after the kept first column, so their positions depend on that
            // column surviving the loop above.
            AddMonthColumn("colMonthDate", "Date", UnboundColumnType.DateTime, ColType.Date, 144);
            AddMonthColumn("colMonth", "Month", UnboundColumnType.Decimal, ColType.Value, 144);
            AddMonthColumn("colMonthMemo", "Memo", UnboundColumnType.String, ColType.Comment, 300);

            // Every column gets a blank caption and a visible index equal to its position; only
            // column 2 is then given a caption.
            for (int i = 0; i < tlMain.Columns.Count; i++)
            {
                tlMain.Columns[i].Caption = " ";
                tlMain.Columns[i].Visible = true;
                tlMain.Columns[i].VisibleIndex = i;
            }

            DateTime d = MainDFrom;
            // Shows the year and abbreviated month of MainDFrom, so the caption follows the month
            // in effect when InitCols runs.
            tlMain.Columns[2].Caption = d.ToString("yyyy. MMM");
        }

        protected override void SetNodeValues(TreeListNode node, BudgetCell cell, int ind)
        {
            // Fills four consecutive columns starting at ind with the caption, date, value and
            // memo, so callers must leave room for all four.
            node.SetValue(ind, cell.Caption);
            node.SetValue(ind + 1, cell.ValosDatum);
            node.SetValue(ind + 2, cell.Value);
            node.SetValue(ind + 3, cell.Megjegyzes);
        }

        protected override IMonthCalculatorService? GetMonthCalculatorService()
        {
            return new BudgetAtHome.Services.OneMonthCalculatorService();
        }

        protected override void CreateNodes(TreeListNode pParent, long szemelyId, NodeCategory nodeCategory)
        {
            // Creates one node per distinct category id for this person and node category.
            List<long> catidlist = GetCatIdListDistinct(szemelyId, nodeCategory);
            for (int k = 0; k < catidlist.Count; k++)
            {
                TreeListNode parent = tlMain.AppendNode(Functions.GetEmptyArray(string.Empty, ViewMonthMaxIndex), pParent);
                // Tag is 5000 plus the person id, for example person 3 gives 5003; sub-item nodes
                // get the same tag.
                parent.Tag = 5000 + szemelyId;
                foreach (BudgetMonth month in months.Where(m => m.SzemelyId == szemelyId))
                {
                    // OrderBy puts non-sub-item cells (false) first, so they write into the
                    // category's first node before any sub-item node is made.
                    foreach (BudgetCell bdgCell in month.Rows.Where(r => r.TervEsetiKtgBevetelSorrendInt == (int)nodeCategory && r.CategoryId == catidlist[k]).OrderBy(r => r.SubItem))
                    {

                        // Each sub-item gets a new sibling node under pParent, and parent is
                        // reassigned, so later cells of the category write into that newest node.
                        if (bdgCell.SubItem)
                        {
                            parent = tlMain.AppendNode(Functions.GetEmptyArray(string.Empty, ViewMonthMaxIndex), pParent);
                            parent.Tag = 5000 + szemelyId;
                        }
                        // The column offset is month.Index * 2; for Index 0, SetNodeValues writes
                        // columns 0 to 3.
                        SetNodeValues(parent, bdgCell, month.Index * 2);
                        // Records the category position and the node id each cell was written
                        // into.
                        bdgCell.RowIndex = k;
                        bdgCell.NodeId = parent.Id;
                    }
                }
            }
        }

    }
}
