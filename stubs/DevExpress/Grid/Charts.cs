// Stand-in for DevExpress.XtraCharts: a ChartControl that draws its series as grouped bars over their
// arguments, each series reading its DataSource by ArgumentDataMember and summing by SummaryFunction
// (such as "SUM([Total])") or by its first value data member.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie, Area, Point, StackedBar, SideBySideStackedBar, Spline, Doughnut }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; }
        public double[] Values { get; }
    }
    public class SeriesPointCollection : List<SeriesPoint> { public void AddRange(SeriesPoint[] points) { base.AddRange(points); } }
    public class ValueDataMemberCollection : List<string> { public void AddRange(string[] members) { base.AddRange(members); } }

    public class Series
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
        public string Name { get; set; } = "";
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; } = "";
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public string SummaryFunction { get; set; } = "";
        public ViewType ViewType { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public string LegendText { get; set; } = "";
        public object Tag { get; set; }

        /// <summary>The points shown: given ones, or the data source grouped by argument and summed.</summary>
        internal List<KeyValuePair<string, double>> Values()
        {
            if (DataSource == null) return Points.Select(p => new KeyValuePair<string, double>(Convert.ToString(p.Argument), p.Values.FirstOrDefault())).ToList();
            var list = ListBindingHelper.GetList(DataSource) as IList ?? new object[0];
            var props = ListBindingHelper.GetListItemProperties(list);
            var m = Regex.Match(SummaryFunction ?? "", @"^\s*(\w+)\s*\(\s*\[?([^\]\)]*)\]?\s*\)\s*$");
            string func = m.Success ? m.Groups[1].Value.ToUpper() : "SUM", member = m.Success ? m.Groups[2].Value : ValueDataMembers.FirstOrDefault();
            PropertyDescriptor arg = props.Find(ArgumentDataMember ?? "", true), val = string.IsNullOrEmpty(member) ? null : props.Find(member, true);
            var groups = new List<KeyValuePair<string, List<double>>>();
            foreach (var row in list)
            {
                var a = Convert.ToString(arg?.GetValue(row));
                double v = 0; try { var x = val?.GetValue(row); v = x == null || x is DBNull ? 0 : Convert.ToDouble(x); } catch (Exception) { }
                var g = groups.FirstOrDefault(k => k.Key == a);
                if (g.Value == null) groups.Add(g = new KeyValuePair<string, List<double>>(a, new List<double>()));
                g.Value.Add(v);
            }
            return groups.Select(g => new KeyValuePair<string, double>(g.Key, func == "COUNT" ? g.Value.Count : func == "AVERAGE" ? g.Value.Average() : func == "MIN" ? g.Value.Min() : func == "MAX" ? g.Value.Max() : g.Value.Sum())).ToList();
        }
    }
    public class SeriesCollection : List<Series>
    {
        readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
        public new void Add(Series s) { base.Add(s); chart.Invalidate(); }
        public void AddRange(Series[] series) { base.AddRange(series); chart.Invalidate(); }
    }

    public class RangeSettings { public bool AutoSideMargins { get; set; } = true; public object MinValue { get; set; } public object MaxValue { get; set; } public bool Auto { get; set; } = true; }
    public class AxisBase
    {
        public string VisibleInPanesSerializable { get; set; } = "";
        public RangeSettings WholeRange { get; } = new RangeSettings();
        public RangeSettings VisualRange { get; } = new RangeSettings();
        public bool Visible { get; set; } = true;
    }
    public class AxisX : AxisBase { }
    public class AxisY : AxisBase { }
    public class Diagram { }
    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public bool Rotated { get; set; }
    }
    public class ChartTitle { public string Text { get; set; } = ""; }
    public class ChartTitleCollection : List<ChartTitle> { public void AddRange(ChartTitle[] titles) { base.AddRange(titles); } }
    public class Legend { public bool Visible { get; set; } = true; }

    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };
        public ChartControl() { Series = new SeriesCollection(this); DoubleBuffered = true; SetStyle(ControlStyles.ResizeRedraw, true); BackColor = Color.White; }
        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public object DataSource { get; set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }
        public void ExportToImage(string path, System.Drawing.Imaging.ImageFormat format) { using (var b = new Bitmap(Math.Max(1, Width), Math.Max(1, Height))) { DrawToBitmap(b, ClientRectangle); b.Save(path, format); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var series = Series.Where(s => s.Visible).Select(s => new { s, v = s.Values() }).ToList();
            var args = series.SelectMany(x => x.v.Select(p => p.Key)).Distinct().ToList();
            float top = 10 + Titles.Count * 20, legendH = Legend.Visible && series.Count > 0 ? 20 : 0;
            using (var f = new Font(Font.FontFamily, 11, FontStyle.Bold)) for (int i = 0; i < Titles.Count; i++) g.DrawString(Titles[i].Text, f, Brushes.Black, 10, 5 + 20 * i);
            var plot = new RectangleF(60, top, Width - 75, Height - top - 40 - legendH);
            if (plot.Width <= 10 || plot.Height <= 10) return;
            double max = series.SelectMany(x => x.v.Select(p => p.Value)).DefaultIfEmpty(0).Max(), min = Math.Min(0, series.SelectMany(x => x.v.Select(p => p.Value)).DefaultIfEmpty(0).Min());
            if (max <= min) max = min + 1;
            Func<double, float> y = v => plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
            for (int i = 0; i <= 5; i++)
            {
                double v = min + (max - min) * i / 5; float yy = y(v);
                g.DrawLine(Pens.Gainsboro, plot.Left, yy, plot.Right, yy);
                g.DrawString(v.ToString("#,0.##"), Font, Brushes.Black, 2, yy - 7);
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom); g.DrawLine(Pens.Black, plot.Left, y(0), plot.Right, y(0));
            if (args.Count == 0) return;
            float slot = plot.Width / args.Count, bar = slot * 0.8f / Math.Max(1, series.Count);
            for (int a = 0; a < args.Count; a++)
            {
                float x0 = plot.Left + a * slot + slot * 0.1f;
                g.DrawString(args[a], Font, Brushes.Black, new RectangleF(plot.Left + a * slot, plot.Bottom + 3, slot, 30), new StringFormat { Alignment = StringAlignment.Center });
                for (int s = 0; s < series.Count; s++)
                {
                    var p = series[s].v.FirstOrDefault(q => q.Key == args[a]);
                    if (p.Key == null) continue;
                    float y1 = y(p.Value), y0 = y(0);
                    using (var b = new SolidBrush(Palette[s % Palette.Length])) g.FillRectangle(b, x0 + s * bar, Math.Min(y0, y1), bar - 1, Math.Abs(y0 - y1));
                }
            }
            float lx = plot.Left;
            if (legendH > 0) for (int s = 0; s < series.Count; s++)
                {
                    using (var b = new SolidBrush(Palette[s % Palette.Length])) g.FillRectangle(b, lx, Height - 18, 12, 12);
                    var t = string.IsNullOrEmpty(series[s].s.LegendText) ? series[s].s.Name : series[s].s.LegendText;
                    g.DrawString(t, Font, Brushes.Black, lx + 15, Height - 19); lx += 30 + g.MeasureString(t, Font).Width;
                }
        }
    }
}

