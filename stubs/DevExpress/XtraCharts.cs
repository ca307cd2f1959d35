// Plain stand-in for the DevExpress.XtraCharts namespace, written from this program's callers (not the real library).
// ChartControl paints its visible series plainly: lines over the arguments, or a pie for a pie series, with a legend.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraCharts
{
    public enum DateTimeGridAlignment { Month }
    public enum DateTimeMeasureUnit { Month }
    public enum PieExplodeMode { UseFilters }
    public enum ResolveOverlappingMode { Default }
    public enum ScaleType { Numerical, DateTime }
    public enum ViewType { Spline, Pie }

    public class AxisLabel { public string TextPattern { get; set; } }
    public class NumericScaleOptions { public bool AutoGrid { get; set; } }

    public class DateTimeScaleOptions
    {
        public bool AutoGrid { get; set; }
        public DateTimeGridAlignment GridAlignment { get; set; }
        public DateTimeMeasureUnit MeasureUnit { get; set; }
    }

    public class WholeRange
    {
        public bool AutoSideMargins { get; set; }
        public double SideMarginsValue { get; set; }
    }

    public class AxisY
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class AxisX : AxisY
    {
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public WholeRange WholeRange { get; } = new WholeRange();
        public bool Interlaced { get; set; }
    }

    public class XYDiagram : ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class CrosshairOptions { public string GroupHeaderPattern { get; set; } }
    public class EmptyChartText { public string Text { get; set; } = ""; }

    public class Legend
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class LineStyle { public int Thickness { get; set; } = 2; }

    public class SeriesViewBase : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LineSeriesView : SeriesViewBase { public LineStyle LineStyle { get; } = new LineStyle(); }
    public class SplineSeriesView : LineSeriesView { public DefaultBoolean MarkerVisibility { get; set; } }

    public class PieSeriesView : SeriesViewBase
    {
        public PieExplodeMode ExplodeMode { get; set; }
        public int ExplodedDistancePercentage { get; set; }
        public bool RuntimeExploding { get; set; }
    }

    public class SeriesLabelBase { public string TextPattern { get; set; } }
    public class PieSeriesLabel : SeriesLabelBase { public ResolveOverlappingMode ResolveOverlappingMode { get; set; } }

    public class SeriesBase
    {
        public string CrosshairLabelPattern { get; set; }
        public SeriesViewBase View { get; set; } = new LineSeriesView();
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Value = values.Length > 0 ? values[0] : (double?)null; }
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Value = values.Length > 0 && values[0] is IConvertible v && !(v is DBNull) ? Convert.ToDouble(v) : (double?)null;
        }
        public object Argument { get; }
        public double? Value { get; }
    }

    public class SeriesPointCollection : List<SeriesPoint> { }

    public class Series : SeriesBase, ISupportInitialize
    {
        internal ChartControl Chart;
        bool visible = true;

        public Series() { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.Pie ? (SeriesViewBase)new PieSeriesView() : new SplineSeriesView();
            Label = viewType == ViewType.Pie ? new PieSeriesLabel() : new SeriesLabelBase();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Chart?.Invalidate(); } }
        public SeriesLabelBase Label { get; } = new SeriesLabelBase();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        /// <summary>
        /// LabelsVisibility and Label.TextPattern are never read. Line points get no value labels,
        /// and pie slices larger than 12 degrees always show a rounded percentage, while DevExpress
        /// shows point labels as these settings ask.
        /// </summary>
        public DefaultBoolean LabelsVisibility { get; set; }
        public bool ShowInLegend { get; set; } = true;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public Series this[string name] => this.FirstOrDefault(s => s.Name == name);
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Chart = chart; chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.SlateGray, Color.Crimson, Color.OliveDrab };

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
        }

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { set { Series.Clear(); Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public XYDiagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public EmptyChartText EmptyChartText { get; } = new EmptyChartText();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public void ShowRibbonPrintPreview() =>
            PlainOutput.ShowPreview((g, page) => { Draw(g, new Rectangle(50, 50, PlainOutput.PageWidth - 100, 600)); return false; });

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        void Draw(Graphics g, Rectangle r)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var shown = Series.Where(s => s.Visible && s.Points.Any(p => p.Value.HasValue)).ToList();
            using (var font = new Font("Arial", 8f))
            {
                if (shown.Count == 0)
                {
                    TextRenderer.DrawText(g, EmptyChartText.Text, font, r, Color.Gray);
                    return;
                }
                // When any shown series is a pie, only the first such series is drawn and every
                // other series, lines included, is skipped. DevExpress draws each pie series as a
                // pie of its own.
                var pie = shown.FirstOrDefault(s => s.View is PieSeriesView);
                var legend = pie != null ? pie.Points.Select(p => Convert.ToString(p.Argument)).ToList()
                    : shown.Select(s => s.ShowInLegend ? s.Name : "").ToList();
                int legendWidth = Legend.Visibility == DefaultBoolean.False ? 0 : Math.Min(r.Width / 3, 170);
                for (int i = 0; i < legend.Count && legendWidth > 0; i++)
                {
                    if (string.IsNullOrEmpty(legend[i])) continue;
                    int y = r.Y + 10 + i * 16;
                    using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillRectangle(b, r.Right - legendWidth, y + 2, 10, 10);
                    g.DrawString(legend[i], font, Brushes.Black, new RectangleF(r.Right - legendWidth + 14, y, legendWidth - 16, 16));
                }
                var plot = new Rectangle(r.X + 70, r.Y + 10, r.Width - 80 - legendWidth, r.Height - 40);
                if (plot.Width < 20 || plot.Height < 20) return;
                if (pie != null) DrawPie(g, font, pie, plot);
                else DrawLines(g, font, shown, plot);
            }
        }

        void DrawPie(Graphics g, Font font, Series s, Rectangle plot)
        {
            int d = Math.Min(plot.Width, plot.Height);
            var box = new Rectangle(plot.X + (plot.Width - d) / 2, plot.Y + (plot.Height - d) / 2, d, d);
            double total = s.Points.Sum(p => Math.Abs(p.Value ?? 0));
            float start = -90;
            for (int i = 0; i < s.Points.Count && total > 0; i++)
            {
                float sweep = (float)(360 * Math.Abs(s.Points[i].Value ?? 0) / total);
                using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, box, start, sweep);
                g.DrawPie(Pens.White, box, start, sweep);
                double mid = (start + sweep / 2) * Math.PI / 180;
                var at = new PointF(box.X + d / 2f + (float)Math.Cos(mid) * d * 0.35f - 12, box.Y + d / 2f + (float)Math.Sin(mid) * d * 0.35f - 6);
                if (sweep > 12) g.DrawString((sweep / 360).ToString("p0"), font, Brushes.White, at);
                start += sweep;
            }
        }

        void DrawLines(Graphics g, Font font, List<Series> shown, Rectangle plot)
        {
            // Only DateTime arguments are sorted, by ticks. Every other argument gets key 0 in a
            // stable sort, so it keeps the order it first appears in and comes before any dates.
            // ArgumentScaleType is never read, and X spaces arguments evenly by index. For
            // example, dates on Jan 1, Jan 2 and Mar 1 sit one equal step apart, whereas a
            // DevExpress date-time or numerical axis places them by value.
            var args = shown.SelectMany(s => s.Points.Select(p => p.Argument)).Distinct().OrderBy(a => a is DateTime t ? t.Ticks : 0).ToList();
            var values = shown.SelectMany(s => s.Points).Where(p => p.Value.HasValue).Select(p => p.Value.Value).Concat(new[] { 0.0 }).ToList();
            double min = values.Min(), max = values.Max();
            if (max - min < 1e-9) max = min + 1;
            float X(object a) => plot.X + (args.Count < 2 ? plot.Width / 2f : plot.Width * args.IndexOf(a) / (float)(args.Count - 1));
            float Y(double v) => plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
            g.DrawRectangle(Pens.Silver, plot);
            for (int i = 0; i <= 4; i++)
            {
                double v = min + (max - min) * i / 4;
                g.DrawLine(Pens.Gainsboro, plot.X, Y(v), plot.Right, Y(v));
                g.DrawString(v.ToString("n0"), font, Brushes.Black, new RectangleF(plot.X - 70, Y(v) - 7, 66, 14), new StringFormat { Alignment = StringAlignment.Far });
            }
            string pattern = Diagram?.AxisX.Label.TextPattern ?? "";
            // Only a pattern of exactly the form {A:format} is used, with the format taken from
            // between "{A:" and the closing brace. Any other pattern falls back to yyyy.MM.dd, and
            // non-date arguments ignore it. DevExpress text patterns can mix plain text with
            // several placeholders.
            string dateFormat = pattern.StartsWith("{A:") && pattern.EndsWith("}") ? pattern.Substring(3, pattern.Length - 4) : "yyyy.MM.dd";
            int step = Math.Max(1, (int)Math.Ceiling(args.Count * 70.0 / plot.Width));
            for (int i = 0; i < args.Count; i += step)
                g.DrawString(args[i] is DateTime t ? t.ToString(dateFormat) : Convert.ToString(args[i]), font, Brushes.Black, X(args[i]) - 25, plot.Bottom + 4);
            for (int i = 0; i < shown.Count; i++)
            {
                var pts = shown[i].Points.Where(p => p.Value.HasValue).OrderBy(p => args.IndexOf(p.Argument)).Select(p => new PointF(X(p.Argument), Y(p.Value.Value))).ToArray();
                var view = shown[i].View as LineSeriesView;
                using (var pen = new Pen(Palette[i % Palette.Length], view?.LineStyle.Thickness ?? 2))
                {
                    if (pts.Length > 1) g.DrawCurve(pen, pts, view is SplineSeriesView ? 0.5f : 0f);
                    if (pts.Length == 1 || (view as SplineSeriesView)?.MarkerVisibility == DefaultBoolean.True)
                        foreach (var p in pts) g.FillEllipse(pen.Brush, p.X - 3, p.Y - 3, 6, 6);
                }
            }
        }
    }
}
