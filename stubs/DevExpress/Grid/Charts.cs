// Stand-in for DevExpress.XtraCharts: a ChartControl that draws its series as grouped bars over their
// arguments, each series reading its DataSource by ArgumentDataMember and summing by SummaryFunction
// (such as "SUM([Total])").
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
    public class Series : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Only SeriesSerializable sets this field. A series added through Series.Add keeps it
        /// null, so changes to its bound list or its DataSource do not redraw the chart, whereas a
        /// DevExpress chart updates when a series' bound data changes.
        /// </summary>
        internal ChartControl chart;
        object dataSource;
        public string Name { get; set; } = "";
        /// <summary>The rows to chart; the chart redraws when they change.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (value is IBindingList bl) bl.ListChanged += OnListChanged;
                chart?.Invalidate();
            }
        }
        void OnListChanged(object sender, ListChangedEventArgs e) { chart?.Invalidate(); }
        public string ArgumentDataMember { get; set; } = "";
        public string SummaryFunction { get; set; } = "";

        /// <summary>The bars: the data source grouped by argument, each group summed (or counted, averaged...).</summary>
        internal List<KeyValuePair<string, double>> Values()
        {
            var list = DataSource == null ? new object[0] : ListBindingHelper.GetList(DataSource) as IList ?? new object[0];
            var props = ListBindingHelper.GetListItemProperties(list);
            var m = Regex.Match(SummaryFunction ?? "", @"^\s*(\w+)\s*\(\s*\[?([^\]\)]*)\]?\s*\)\s*$");
            string func = m.Success ? m.Groups[1].Value.ToUpper() : "SUM";
            PropertyDescriptor arg = props.Find(ArgumentDataMember ?? "", true), val = m.Success ? props.Find(m.Groups[2].Value, true) : null;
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
        public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
    }

    public class RangeSettings { public bool AutoSideMargins { get; set; } = true; }
    public class AxisBase
    {
        /// <summary>
        /// This value is stored but never read by the drawing here. DevExpress uses it to choose
        /// the panes in which the axis is shown.
        /// </summary>
        public string VisibleInPanesSerializable { get; set; } = "";
        /// <summary>
        /// No code here reads AutoSideMargins, so the bars always fill the plot from edge to edge,
        /// whereas DevExpress adds side margins to the axis range when it is set.
        /// </summary>
        public RangeSettings WholeRange { get; } = new RangeSettings();
    }
    public class Diagram : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class XYDiagram : Diagram
    {
        public AxisBase AxisX { get; } = new AxisBase();
        public AxisBase AxisY { get; } = new AxisBase();
    }

    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };
        public ChartControl() { DoubleBuffered = true; SetStyle(ControlStyles.ResizeRedraw, true); BackColor = Color.White; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); foreach (var s in value) s.chart = this; Invalidate(); } }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var series = Series.Select(s => new { s, v = s.Values() }).ToList();
            var args = series.SelectMany(x => x.v.Select(p => p.Key)).Distinct().ToList();
            var plot = new RectangleF(60, 10, Width - 75, Height - 70);
            if (plot.Width <= 10 || plot.Height <= 10) return;
            var all = series.SelectMany(x => x.v.Select(p => p.Value)).DefaultIfEmpty(0).ToList();
            double max = all.Max(), min = Math.Min(0, all.Min());
            if (max <= min) max = min + 1;
            Func<double, float> y = v => plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
            for (int i = 0; i <= 5; i++)
            {
                double v = min + (max - min) * i / 5; float yy = y(v);
                g.DrawLine(Pens.Gainsboro, plot.Left, yy, plot.Right, yy);
                g.DrawString(v.ToString("#,0.##"), Font, Brushes.Black, 2, yy - 7);
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom); g.DrawLine(Pens.Black, plot.Left, y(0), plot.Right, y(0));
            float slot = plot.Width / Math.Max(1, args.Count), bar = slot * 0.8f / Math.Max(1, series.Count);
            for (int a = 0; a < args.Count; a++)
            {
                g.DrawString(args[a], Font, Brushes.Black, new RectangleF(plot.Left + a * slot, plot.Bottom + 3, slot, 30), new StringFormat { Alignment = StringAlignment.Center });
                for (int s = 0; s < series.Count; s++)
                {
                    var p = series[s].v.FirstOrDefault(q => q.Key == args[a]);
                    if (p.Key == null) continue;
                    float y1 = y(p.Value), y0 = y(0);
                    using (var b = new SolidBrush(Palette[s % Palette.Length])) g.FillRectangle(b, plot.Left + a * slot + slot * 0.1f + s * bar, Math.Min(y0, y1), bar - 1, Math.Abs(y0 - y1));
                }
            }
            float lx = plot.Left;   // legend: one swatch and name per series
            for (int s = 0; s < series.Count; s++)
            {
                using (var b = new SolidBrush(Palette[s % Palette.Length])) g.FillRectangle(b, lx, Height - 18, 12, 12);
                g.DrawString(series[s].s.Name, Font, Brushes.Black, lx + 15, Height - 19); lx += 30 + g.MeasureString(series[s].s.Name, Font).Width;
            }
        }
    }
}
