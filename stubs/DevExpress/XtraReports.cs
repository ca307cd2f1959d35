// Plain stand-in for the DevExpress.XtraReports namespaces, written from this program's callers (not the real library).
// The preview paints the bands' labels and lines at their positions (hundredths of an inch): top and bottom margin on
// every page, the page header at the top of each page, the detail band once per DataSource row, then the report footer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
    /// <summary>
    /// Lays the bands out and paints only labels and lines itself, unlike the library's print
    /// engine; ExpressionBindings, StyleSheet, Version, StylePriority and BeginInit/EndInit are
    /// kept or accepted but never change the preview.
    /// </summary>
    public interface IReport { }
}

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRControl
    {
        internal TextAlignment? Alignment;
        public string Name { get; set; }
        public PointFloat LocationFloat { get; set; } = new PointFloat(0, 0);
        public SizeF SizeF { get; set; }
        public DXFont Font { get; set; }
        public PaddingInfo Padding { get; set; } = new PaddingInfo(0, 0, 0, 0, 100F);
        public TextAlignment TextAlignment { get => Alignment ?? TextAlignment.TopLeft; set => Alignment = value; }
        public StylePriority StylePriority { get; } = new StylePriority();
    }

    public class XRControlCollection : List<XRControl> { }

    public class Band : XRControl
    {
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public float HeightF { get; set; }
    }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class BandCollection : List<Band> { }

    /// <summary>Remembers the data member bound to a label's Text.</summary>
    public class XRBindingCollection
    {
        internal string TextMember;
        /// <summary>
        /// Only a binding to Text is recorded, and the dataSource argument is ignored, whereas the
        /// library keeps a binding for any property.
        /// </summary>
        public void Add(string propertyName, object dataSource, string dataMember) { if (propertyName == "Text") TextMember = dataMember; }
    }

    /// <summary>Kept for the designer code; the plain preview does not evaluate expressions.</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression) { }
    }

    public class ExpressionBindingCollection : List<ExpressionBinding> { }

    public class XRLabel : XRControl
    {
        public string Text { get; set; } = "";
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
    }

    public class XRLine : XRControl { public float LineWidth { get; set; } = 1; }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
    }

    public class XRControlStyleSheet : List<XRControlStyle> { }

    public class XtraReport : Component, IReport, ISupportInitialize
    {
        public BandCollection Bands { get; } = new BandCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public object DataSource { get; set; }
        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public string Version { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal void ShowPreview()
        {
            var placed = new List<(int page, Band band, float y, object row)>();
            int page = 0, bottom = PlainOutput.PageHeight - Margins.Bottom;
            float y = Margins.Top;
            var header = Bands.OfType<PageHeaderBand>().FirstOrDefault();
            void Place(Band b, object row)
            {
                if (b == null) return;
                if (y + b.HeightF > bottom && y > Margins.Top + (header?.HeightF ?? 0)) { page++; y = Margins.Top; Place(header, null); }
                placed.Add((page, b, y, row));
                y += b.HeightF;
            }
            Place(header, null);
            foreach (var row in DataSource is IEnumerable rows ? rows.Cast<object>() : new object[] { null })
                Place(Bands.OfType<DetailBand>().FirstOrDefault(), row);
            Place(Bands.OfType<ReportFooterBand>().FirstOrDefault(), null);
            PlainOutput.ShowPreview((g, p) =>
            {
                PaintBand(g, Bands.OfType<TopMarginBand>().FirstOrDefault(), 0, null);
                PaintBand(g, Bands.OfType<BottomMarginBand>().FirstOrDefault(), bottom, null);
                foreach (var b in placed.Where(b => b.page == p)) PaintBand(g, b.band, b.y, b.row);
                return p < page;
            });
        }

        void PaintBand(Graphics g, Band band, float top, object row)
        {
            if (band == null) return;
            foreach (var c in band.Controls)
            {
                float x = Margins.Left + c.LocationFloat.X, y = top + c.LocationFloat.Y;
                if (c is XRLine line)
                    using (var pen = new Pen(Color.Black, line.LineWidth)) g.DrawLine(pen, x, y + c.SizeF.Height / 2, x + c.SizeF.Width, y + c.SizeF.Height / 2);
                if (!(c is XRLabel label)) continue;
                string member = label.DataBindings.TextMember;
                string text = member != null && row != null ? Convert.ToString(TypeDescriptor.GetProperties(row).Find(member, false)?.GetValue(row)) : label.Text;
                var align = (label.Alignment ?? band.Alignment ?? TextAlignment.TopLeft).ToString();
                using (var font = (label.Font ?? band.Font ?? new DXFont("Segoe UI", 10F)).ToFont())
                using (var format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter })
                {
                    format.Alignment = align.EndsWith("Right") ? StringAlignment.Far : align.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Near;
                    format.LineAlignment = align.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Near;
                    if (!label.WordWrap && !label.Multiline) format.FormatFlags |= StringFormatFlags.NoWrap;
                    g.DrawString(text, font, Brushes.Black, new RectangleF(x + c.Padding.Left, y + c.Padding.Top,
                        c.SizeF.Width - c.Padding.Left - c.Padding.Right, c.SizeF.Height - c.Padding.Top - c.Padding.Bottom), format);
                }
            }
        }
    }

    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport report;
        /// <summary>
        /// Any report that is not an XtraReport becomes null here, so ShowRibbonPreviewDialog then
        /// shows nothing.
        /// </summary>
        public ReportPrintTool(IReport report, bool unused) { this.report = report as XtraReport; }
        public void ShowRibbonPreviewDialog() => report?.ShowPreview();
        public void Dispose() { }
    }
}
