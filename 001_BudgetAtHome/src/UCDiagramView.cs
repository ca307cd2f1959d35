/*
 * Draws one chart over the months of the main date range, with the kind of chart chosen by a row
 * of check buttons built from the DiagramTypes values. The constructor creates the buttons and
 * checks the one that matches the saved setting. Checking another button stores its value in the
 * settings, saves them and redraws. RefreshView gathers the visible persons' non-ghost entries for
 * the range, builds the series for the selected type and then swaps them into the chart. The line
 * series share one setup in NewLineSeries, while the Savings type reads its rows from a separate
 * SQL query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using BudgetAtHomeDesktop.Enums;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace BudgetAtHome
{
    /// <summary>
    /// Diagram view: one chart of the range's months, chosen by the buttons on top (DiagramTypes);
    /// the choice is kept in Settings.DiagramView.
    /// </summary>
    public class UCDiagramView : UCAlap
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently created instance.
        /// </summary>
        public static UCDiagramView Current { get; private set; }

        public UCDiagramView()
        {
            InitializeComponent();
            Current = this;
            BdgtViewType = BudgetViewType.vtDiagram;
            RangeControlVisible = true;

            // One button per diagram type; the caption key is the type's name.
            foreach (DiagramTypes diagramType in Enum.GetValues(typeof(DiagramTypes)))
            {
                CheckButton cb = new CheckButton();
                cb.Text = Localization.Current.Get("$$" + diagramType);
                cb.Tag = (int)diagramType;
                // Buttons that share GroupIndex 1 act as one group, so checking one unchecks the
                // others.
                cb.GroupIndex = 1;
                cb.Parent = panelTop;
                cb.Top = 3;
                // Each button is placed by its enum value: for example, value 2 gives Left 295,
                // and the width of 140 leaves a 5-pixel gap before the next button.
                cb.Left = 5 + ((int)diagramType * 145);
                cb.Width = 140;
                // The check state is set before the handler is attached, so marking the saved type
                // does not trigger a save or a redraw.
                cb.Checked = (int)diagramType == DataModule.Current.Settings.DiagramView;
                cb.CheckedChanged += new EventHandler(cbDiagramType_CheckedChanged);
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            RefreshView();
        }

        public override void RefreshView()
        {
            base.RefreshView();

            Localization loc = Localization.Current;
            // Starting at the first day of MainDFrom's month makes the first month complete;
            // adding one to MonthsBetween gives both end months a point.
            DateTime start = Functions.GetHonapEleje(MainDFrom);
            int monthCount = Functions.MonthsBetween(MainDTo, MainDFrom) + 1;
            int[] szemelyIds = DbCache.Current.GetLathatoSzemelyek(MainDFrom, MainDTo).Select(sz => sz.Id).ToArray();
            // All types except Savings work from this list: entries between the month start and
            // MainDTo, limited to the visible persons' ids, with ghost items left out.
            List<Ktg> ktgList = DbCache.Current.ktgList.Where(k => k.ValosDatum >= start && k.ValosDatum <= MainDTo && szemelyIds.Contains(k.ValosSzemelyId) && !k.GhostItem).ToList();
            List<Series> seriesList = new List<Series>();

            switch ((DiagramTypes)DataModule.Current.Settings.DiagramView)
            {
                case DiagramTypes.CostsAndIncomes:
                    {
                        List<DiagramSum> sums = new List<DiagramSum>();
                        for (int i = 0; i < monthCount; i++)
                        {
                            DateTime honap = start.AddMonths(i);
                            // Each month's entries are matched by comparing ValosHonap with honap
                            // for equality; the cost sum is sign-flipped and the income sum is
                            // used as it is.
                            sums.Add(new DiagramSum
                            {
                                Honap = honap,
                                Koltseg = -ktgList.Where(k => k.ValosHonap == honap && k.Kiadas).Sum(k => k.ValosErtek),
                                Bevetel = ktgList.Where(k => k.ValosHonap == honap && k.Bevetel).Sum(k => k.ValosErtek)
                            });
                        }
                        Series koltseg = NewLineSeries(loc.Get("$$Cost"));
                        Series bevetel = NewLineSeries(loc.Get("$$Income"));
                        foreach (DiagramSum sum in sums)
                        {
                            koltseg.Points.Add(new SeriesPoint(sum.Honap, new double[] { sum.Koltseg }));
                            bevetel.Points.Add(new SeriesPoint(sum.Honap, new double[] { sum.Bevetel }));
                        }
                        seriesList.Add(koltseg);
                        seriesList.Add(bevetel);
                        break;
                    }
                case DiagramTypes.RealBalance:
                case DiagramTypes.RealBalanceChange:
                    {
                        // Balance at each month end; the change is taken from the previous month end.
                        bool change = DataModule.Current.Settings.DiagramView == (int)DiagramTypes.RealBalanceChange;
                        Series series = NewLineSeries(loc.Get("$$" + (DiagramTypes)DataModule.Current.Settings.DiagramView));
                        // The seed is the balance on the day before start, so the first month's
                        // change is measured against the previous month end; for example, balances
                        // of 1000 and then 1200 plot a change of 200.
                        double previous = DataModule.Current.GetAllVisibleEgyenlegAtDate(start.AddDays(-1));
                        for (int i = 0; i < monthCount; i++)
                        {
                            // Each point is the balance on the last day of its month, but it is
                            // plotted at the month's first day so it lines up with the other
                            // series.
                            double egyenleg = DataModule.Current.GetAllVisibleEgyenlegAtDate(Functions.GetHonapVege(start.AddMonths(i)));
                            series.Points.Add(new SeriesPoint(start.AddMonths(i), new double[] { change ? egyenleg - previous : egyenleg }));
                            previous = egyenleg;
                        }
                        seriesList.Add(series);
                        break;
                    }
                case DiagramTypes.Categories:
                    {
                        // Costs of the range per category, largest first.
                        Series series = new Series(loc.Get("$$Categories"), ViewType.Pie);
                        // The groups are sorted ascending by their raw sums, and each slice is
                        // drawn with the sum's sign flipped.
                        foreach (var group in ktgList.Where(k => k.Kiadas).GroupBy(k => k.Ki_Megnevezes).OrderBy(g => g.Sum(k => k.ValosErtek)))
                        {
                            series.Points.Add(new SeriesPoint(group.Key, new double[] { -group.Sum(k => k.ValosErtek) }));
                        }
                        // Each slice is labelled with its share of the whole pie, shown as a whole
                        // percentage.
                        series.Label.TextPattern = "{VP:p0}";
                        seriesList.Add(series);
                        break;
                    }
                case DiagramTypes.CostsStacked:
                    {
                        // Planned costs, and planned plus occasional costs above them.
                        Series tervezett = NewLineSeries(loc.Get("$$PlannableCosts"));
                        Series eseti = NewLineSeries(loc.Get("$$OccasionalCosts"));
                        for (int i = 0; i < monthCount; i++)
                        {
                            DateTime honap = start.AddMonths(i);
                            double tervezettKoltseg = -ktgList.Where(k => k.ValosHonap == honap && k.Kiadas && k.Tervezett).Sum(k => k.ValosErtek);
                            double esetiKoltseg = -ktgList.Where(k => k.ValosHonap == honap && k.Kiadas && k.Eseti).Sum(k => k.ValosErtek);
                            tervezett.Points.Add(new SeriesPoint(honap, new double[] { tervezettKoltseg }));
                            // The second line is cumulative: planned costs of 300 plus occasional
                            // costs of 100 plot at 400, so the gap between the two lines shows the
                            // occasional part.
                            eseti.Points.Add(new SeriesPoint(honap, new double[] { tervezettKoltseg + esetiKoltseg }));
                        }
                        seriesList.Add(tervezett);
                        seriesList.Add(eseti);
                        break;
                    }
                case DiagramTypes.Savings:
                    {
                        // One line per person and currency.
                        DataTable dt = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETMEGTAKARITASOK);
                        // Rows are grouped by person name and currency joined with a space, and
                        // points are added in the order the query returns them; the range and
                        // visible-person filters do not apply to these rows.
                        foreach (var group in dt.Rows.Cast<DataRow>().GroupBy(r => ValueFunctions.GetValue(r, "SZEMELYNEV") + " " + ValueFunctions.GetValue(r, "M_DEVIZANEM")))
                        {
                            Series series = NewLineSeries(group.Key);
                            foreach (DataRow row in group)
                                series.Points.Add(new SeriesPoint(ValueFunctions.GetValueDateTime(row, "M_DATUM"), new double[] { ValueFunctions.GetValueDouble(row, "M_EGYENLEG") }));
                            seriesList.Add(series);
                        }
                        break;
                    }
            }

            // Clearing the chart first makes the new series replace the previous diagram's series
            // instead of being added to them.
            chart.Series.Clear();
            chart.Series.AddRange(seriesList.ToArray());
            chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
        }

        public override void Print()
        {
            chart.ShowRibbonPrintPreview();
        }

        private Series NewLineSeries(string name)
        {
            Series series = new Series(name, ViewType.Spline);
            // A date-time argument scale spaces the points by their actual month dates.
            series.ArgumentScaleType = ScaleType.DateTime;
            series.ValueScaleType = ScaleType.Numerical;
            // The crosshair shows the series name and the value in the localized currency format.
            series.CrosshairLabelPattern = "{S}: {V:" + Localization.Current.CurrFormat + "}";
            return series;
        }

        private void cbDiagramType_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton cb = sender as CheckButton;
            // Unchecking a button also raises this event; returning early means only the newly
            // checked button saves and redraws.
            if (!cb.Checked)
                return;
            // Tag holds the DiagramTypes value as an int, set when the button was created.
            DataModule.Current.Settings.DiagramView = Convert.ToInt32(cb.Tag);
            DataModule.Current.SaveSettings();
            RefreshView();
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        private PanelControl panelTop;
        private ChartControl chart;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelTop = new PanelControl();
            chart = new ChartControl();
            ((ISupportInitialize)(panelTop)).BeginInit();
            ((ISupportInitialize)(chart)).BeginInit();
            SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelTop.Dock = DockStyle.Top;
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(900, 30);
            // 
            // chart
            // 
            chart.Dock = DockStyle.Fill;
            chart.Name = "chart";
            // 
            // UCDiagramView
            // 
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(chart);
            Controls.Add(panelTop);
            Name = "UCDiagramView";
            Size = new System.Drawing.Size(900, 600);
            ((ISupportInitialize)(panelTop)).EndInit();
            ((ISupportInitialize)(chart)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
