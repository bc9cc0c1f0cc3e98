// Stand-in for the DevExpress report engine: lays an XtraReport out over its rows into pages of bricks:
// margins, page header and footer on each page, report header and footer once, group headers and
// footers where the group fields change, one detail band per row, summaries, bindings and print events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraReports.UI
{
    internal class ReportWriter
    {
        class Item { public XRControl Control; public RectangleF Rect; }
        class Context
        {
            public XtraReportBase Report; public List<GroupHeaderBand> Groups; public int[] Start, End;
            public int Level(Band band) { return band is GroupBand g ? Groups.FindIndex(h => h.Level == g.Level) : band is DetailBand ? Groups.Count - 1 : -1; }
        }

        readonly XtraReport report; readonly bool flat;
        readonly SizeF size; readonly float left, top, width, pageBottom, contentBottom;
        readonly PageHeaderBand pageHeader; readonly PageFooterBand pageFooter; readonly TopMarginBand topMargin; readonly BottomMarginBand bottomMargin;
        readonly List<Page> pages = new List<Page>();
        readonly List<int> pageRows = new List<int>();
        readonly Dictionary<int, Tuple<GroupHeaderBand, Context>> repeat = new Dictionary<int, Tuple<GroupHeaderBand, Context>>();
        Context rootContext;
        Page page; float y;
        int col; float rowTop, rowHeight, colTop = -1, colBottom; // multi-column detail

        public ReportWriter(XtraReport report, bool flat = false)
        {
            this.report = report; this.flat = flat;
            var m = report.Margins ?? new Margins(0, 0, 0, 0);
            left = flat ? 0 : m.Left; top = flat ? 0 : m.Top;
            width = report.PageWidth - (flat ? 0 : (m.Left + m.Right));
            size = flat ? new SizeF(width, 100000) : new SizeF(report.PageWidth, report.PageHeight);
            pageBottom = flat ? size.Height : size.Height - m.Bottom;
            if (!flat)
            {
                pageHeader = report.Bands.OfType<PageHeaderBand>().FirstOrDefault(); pageFooter = report.Bands.OfType<PageFooterBand>().FirstOrDefault();
                topMargin = report.Bands.OfType<TopMarginBand>().FirstOrDefault(); bottomMargin = report.Bands.OfType<BottomMarginBand>().FirstOrDefault();
            }
            contentBottom = pageBottom - (pageFooter != null && pageFooter.Visible ? pageFooter.HeightF : 0);
        }

        public List<Page> Run()
        {
            rootContext = Open(report);
            StartPage(!report.Bands.OfType<ReportHeaderBand>().Any());
            WriteBody(rootContext);
            FinishPage();
            return pages;
        }

        /// <summary>Lays a subreport out as one tall page and gives its bricks and height.</summary>
        public static Tuple<List<Brick>, float> Flat(XtraReport sub)
        {
            var w = new ReportWriter(sub, true);
            var p = w.Run();
            return Tuple.Create(p.SelectMany(x => x.Bricks).ToList(), w.y);
        }

        // ---- pages ----
        void StartPage(bool withPageHeader)
        {
            page = new Page(size); pages.Add(page); y = top; pageRows.Clear(); col = 0; colTop = -1; rowHeight = 0;
            if (flat) return;
            if (topMargin != null) { var items = Prepare(topMargin, rootContext); if (items != null) Put(topMargin, items, left, 0); }
            if (withPageHeader) WritePageHeader(false);
        }
        void WritePageHeader(bool afterReportHeader)
        {
            if (pageHeader == null) return;
            if (afterReportHeader && (pageHeader.PrintOn == PrintOnPages.NotWithReportHeader || pageHeader.PrintOn == PrintOnPages.NotWithReportHeaderAndFooter)) return;
            Write(pageHeader, rootContext, true);
            foreach (var g in repeat.OrderBy(p => p.Key).Select(p => p.Value).ToList()) Write(g.Item1, g.Item2, true);
        }
        void FinishPage()
        {
            Flush();
            if (flat) return;
            if (pageFooter != null) { var items = Prepare(pageFooter, rootContext); if (items != null) Put(pageFooter, items, left, contentBottom); }
            if (bottomMargin != null) { var items = Prepare(bottomMargin, rootContext); if (items != null) Put(bottomMargin, items, left, pageBottom); }
        }
        void NewPage() { FinishPage(); StartPage(true); }

        // ---- data ----
        /// <summary>Reads, sorts and groups a report's rows.</summary>
        Context Open(XtraReportBase r)
        {
            IList rows = XtraReportBase.Rows(r.DataSource, r.DataMember);
            var groups = r.Bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
            rows = Sort(r, rows, groups, r.Bands.OfType<DetailBand>().FirstOrDefault());
            r.rows = rows; r.current = rows.Count > 0 ? 0 : -1;
            var ctx = new Context { Report = r, Groups = groups, Start = new int[groups.Count], End = new int[groups.Count] };
            for (int i = 0; i < groups.Count; i++) ctx.End[i] = rows.Count - 1;
            return ctx;
        }

        void WriteBody(Context ctx)
        {
            var r = ctx.Report; var rows = r.rows; var groups = ctx.Groups;
            var detail = r.Bands.OfType<DetailBand>().FirstOrDefault();
            var footers = r.Bands.OfType<GroupFooterBand>().ToList();
            Func<int, GroupFooterBand> footer = lvl => footers.FirstOrDefault(f => f.Level == groups[lvl].Level);
            var header = r.Bands.OfType<ReportHeaderBand>().FirstOrDefault();
            Write(header, ctx);
            if (r == report && header != null && !flat) WritePageHeader(true);
            if (rows.Count == 0)
            {
                // an empty data source still prints its group bands once and the detail band as often as the report says
                foreach (var g in groups) Write(g, ctx);
                for (int n = 0; n < r.ReportPrintOptions.DetailCountOnEmptyDataSource; n++) Write(detail, ctx);
                for (int lvl = groups.Count - 1; lvl >= 0; lvl--) Write(footer(lvl), ctx);
            }
            for (int i = 0; i < rows.Count; i++)
            {
                r.current = i;
                int changed = i == 0 ? 0 : Changed(r, groups, rows[i - 1], rows[i]);
                for (int lvl = changed; lvl < groups.Count; lvl++)
                {
                    ctx.Start[lvl] = i; ctx.End[lvl] = GroupEnd(r, groups, rows, i, lvl);
                    var g = groups[lvl];
                    if (g.GroupUnion == GroupUnion.WholePage && !flat && y > top + 1)
                    {
                        float need = (g.HeightF + (detail?.HeightF ?? 0) * (ctx.End[lvl] - i + 1) + (footer(lvl)?.HeightF ?? 0));
                        if (y + need > contentBottom && need < contentBottom - top) NewPage();
                    }
                    Write(g, ctx);
                    if (g.RepeatEveryPage) repeat[r == report ? lvl : 1000 + lvl] = Tuple.Create(g, ctx);
                }
                if (r == report) pageRows.Add(i);
                Write(detail, ctx);
                int next = i == rows.Count - 1 ? 0 : Changed(r, groups, rows[i], rows[i + 1]);
                for (int lvl = groups.Count - 1; lvl >= next; lvl--)
                {
                    repeat.Remove(r == report ? lvl : 1000 + lvl);
                    Write(footer(lvl), ctx);
                }
            }
            if (rows.Count > 0) r.current = rows.Count - 1;
            // a group footer without a group header of its level closes all the rows, once
            foreach (var f in footers.Where(f => !groups.Any(g => g.Level == f.Level))) Write(f, ctx);
            Write(r.Bands.OfType<ReportFooterBand>().FirstOrDefault(), ctx);
        }

        /// <summary>Orders the rows by the group fields, outer group first, each as its sort order says (a field
        /// without one keeps the rows' order), then within a group by the detail band's sort fields; equal rows keep
        /// the order they came in.</summary>
        static IList Sort(XtraReportBase r, IList rows, List<GroupHeaderBand> groups, DetailBand detail)
        {
            var keys = groups.SelectMany(g => g.GroupFields).Concat(detail?.SortFields ?? new GroupFieldCollection())
                .Where(f => f.SortOrder != XRColumnSortOrder.None && !string.IsNullOrEmpty(f.FieldName)).ToList();
            if (keys.Count == 0 || rows.Count < 2) return rows;
            IOrderedEnumerable<object> q = null;
            var all = rows.Cast<object>();
            foreach (var f in keys)
            {
                Func<object, object> key = o => r.GetColumnValue(o, f.FieldName);
                bool desc = f.SortOrder == XRColumnSortOrder.Descending;
                q = q == null ? (desc ? all.OrderByDescending(key, Cmp) : all.OrderBy(key, Cmp)) : (desc ? q.ThenByDescending(key, Cmp) : q.ThenBy(key, Cmp));
            }
            return q.ToList();
        }
        static readonly IComparer<object> Cmp = Comparer<object>.Create((a, b) =>
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            if (IsNumeric(a) && IsNumeric(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        });
        static bool IsNumeric(object o) { return o is int || o is long || o is short || o is decimal || o is double || o is float || o is byte; }

        static int Changed(XtraReportBase r, List<GroupHeaderBand> groups, object a, object b)
        {
            for (int lvl = 0; lvl < groups.Count; lvl++)
                foreach (var f in groups[lvl].GroupFields)
                    if (!Equals(r.GetColumnValue(a, f.FieldName), r.GetColumnValue(b, f.FieldName))) return lvl;
            return groups.Count;
        }
        static int GroupEnd(XtraReportBase r, List<GroupHeaderBand> groups, IList rows, int i, int lvl)
        {
            while (i + 1 < rows.Count && Changed(r, groups, rows[i], rows[i + 1]) > lvl) i++;
            return i;
        }

        // ---- bands ----
        void Write(Band band, Context ctx, bool noBreak = false)
        {
            if (band == null) return;
            var items = Prepare(band, ctx);
            if (items == null) return;
            float h = Height(band, items);
            var d = band as DetailBand;
            if (d != null && d.MultiColumn.Mode != MultiColumnMode.None && !flat) { Columns(d, items, h); return; }
            Flush();
            // A band that does not fit below y moves whole to the next page, and one taller than
            // the page still prints in one piece past the footer line. DevExpress can instead
            // split a band's content across pages unless the band's KeepTogether is set.
            if (!flat && !noBreak && y + h > contentBottom && y > top + 1) NewPage();
            Put(band, items, left, y);
            y += h;
        }

        void Columns(DetailBand d, List<Item> items, float h)
        {
            var mc = d.MultiColumn;
            float sp = mc.ColumnSpacing, cw;
            int count;
            if (mc.Mode == MultiColumnMode.UseColumnWidth) { cw = mc.ColumnWidth > 0 ? mc.ColumnWidth : d.WidthF; count = Math.Max(1, (int)((width + sp) / (cw + sp))); }
            else { count = Math.Max(1, mc.ColumnCount); cw = (width - sp * (count - 1)) / count; }
            if (mc.Layout == ColumnLayout.AcrossThenDown)
            {
                if (col == 0) { if (y + h > contentBottom && y > top + 1) NewPage(); rowTop = y; rowHeight = 0; }
                Put(d, items, left + col * (cw + sp), rowTop);
                rowHeight = Math.Max(rowHeight, h); col++;
                y = rowTop + rowHeight;
                if (col == count) { col = 0; rowHeight = 0; }
            }
            else
            {
                if (colTop < 0) { colTop = y; colBottom = y; }
                if (y + h > contentBottom && y > colTop + 1)
                {
                    col++; y = colTop;
                    if (col == count) { NewPage(); colTop = y; colBottom = y; col = 0; }
                }
                Put(d, items, left + col * (cw + sp), y);
                y += h; colBottom = Math.Max(colBottom, y);
            }
        }
        void Flush()
        {
            if (colTop >= 0) y = Math.Max(y, colBottom);
            col = 0; rowHeight = 0; colTop = -1;
        }

        /// <summary>Binds a band's controls to the current row, then fires BeforePrint for the band and its controls
        /// (so each handler sees every control's text for this row); null when the band doesn't print.</summary>
        List<Item> Prepare(Band band, Context ctx)
        {
            if (ctx != null) BindAll(band, band, ctx);
            var e = new PrintEventArgs();
            band.OnBeforePrint(e);
            if (e.Cancel || !band.Visible) return null;
            var items = new List<Item>();
            Collect(band, band, ctx, PointF.Empty, items);
            return items;
        }

        void Collect(XRControl parent, Band band, Context ctx, PointF origin, List<Item> items)
        {
            foreach (var c in parent.Controls.ToList())
            {
                var e = new PrintEventArgs();
                c.OnBeforePrint(e);
                if (e.Cancel || !c.Visible) continue;
                var r = new RectangleF(origin.X + c.LocationF.X, origin.Y + c.LocationF.Y, c.WidthF, c.HeightF);
                items.Add(new Item { Control = c, Rect = r });
                if (c.Controls.Count > 0) Collect(c, band, ctx, r.Location, items);
            }
        }
        void BindAll(XRControl parent, Band band, Context ctx)
        {
            foreach (var c in parent.Controls.ToList()) { Bind(c, band, ctx); if (c.Controls.Count > 0) BindAll(c, band, ctx); }
        }
        /// <summary>Band height, grown where labels' text needs more room (CanGrow) or shrunk where empty labels may shrink.</summary>
        float Height(Band band, List<Item> items)
        {
            float h = band.HeightF, origBottom = 0, newBottom = 0;
            var shift = new List<Tuple<RectangleF, float>>();
            foreach (var it in items.Where(i => i.Control.Parent == band).OrderBy(i => i.Rect.Top))
            {
                float off = shift.Where(s => s.Item1.Bottom <= it.Rect.Top + 0.5f).Select(s => s.Item2).DefaultIfEmpty(0).Max();
                float grow = Grow(it);
                it.Rect.Y += off;
                MoveChildren(items, it.Control, off);
                if (grow != 0) it.Rect.Height += grow;
                shift.Add(Tuple.Create(new RectangleF(it.Rect.X, it.Rect.Y - off, it.Rect.Width, it.Rect.Height - grow), off + grow));
                origBottom = Math.Max(origBottom, it.Rect.Bottom - off - grow); newBottom = Math.Max(newBottom, it.Rect.Bottom);
            }
            if (Math.Abs(newBottom - origBottom) > 0.01f) h = Math.Max(0, Math.Max(newBottom, h + newBottom - origBottom));
            return h;
        }
        static void MoveChildren(List<Item> items, XRControl c, float off)
        {
            if (off == 0) return;
            foreach (var it in items.Where(i => i.Control.Parent == c)) { it.Rect.Y += off; MoveChildren(items, it.Control, off); }
        }
        float Grow(Item it)
        {
            var c = it.Control;
            if (c is XRSubreport s && s.ReportSource != null)
            {
                // The subreport is laid out on one flat page 100000 units tall, and the band grows
                // by its full height, so its content always stays in one block. DevExpress can let
                // a subreport's content flow across several pages.
                var sub = Flat(s.ReportSource);
                subreports[s] = sub;
                return Math.Max(0, sub.Item2 - it.Rect.Height);
            }
            if (!(c is XRLabel l) || c is XRPageInfo || l.Angle != 0) return 0;
            if (string.IsNullOrEmpty(c.Text)) return c.CanShrink ? -it.Rect.Height : 0;
            if (!c.CanGrow) return 0;
            var pad = Pad(c);
            float need = Render.Measure(c.Text, c.Font, it.Rect.Width - pad.Left - pad.Right).Height + pad.Top + pad.Bottom;
            return need > it.Rect.Height + 0.5f ? need - it.Rect.Height : 0;
        }
        readonly Dictionary<XRSubreport, Tuple<List<Brick>, float>> subreports = new Dictionary<XRSubreport, Tuple<List<Brick>, float>>();

        static RectangleF Pad(XRControl c)
        {
            var p = c.Padding; float u = 100f / (p.Dpi > 0 ? p.Dpi : 100f);
            return RectangleF.FromLTRB(p.Left * u, p.Top * u, p.Right * u, p.Bottom * u);
        }

        /// <summary>Places a band's controls on the page at (x, y): fires PrintOnPage, makes the bricks, fires AfterPrint.</summary>
        void Put(Band band, List<Item> items, float x, float yy)
        {
            int index = pages.Count - 1;
            // every PrintOnPage handler runs before the band's bricks are made, so what a handler
            // changes on another control of the band (its text, its symbology) prints
            var shown = items.Where(it => it.Control.FirePrintOnPage(index, pages.Count)).ToList();
            foreach (var it in shown)
            {
                Brick(it.Control, new RectangleF(x + it.Rect.X, yy + it.Rect.Y, it.Rect.Width, it.Rect.Height));
                it.Control.OnAfterPrint(EventArgs.Empty);
            }
            band.OnAfterPrint(EventArgs.Empty);
        }

        void Brick(XRControl c, RectangleF r)
        {
            if (c is XRLine line)
            {
                float cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                var b = new Brick { IsLine = true, ForeColor = c.ForeColor, LineWidth = line.LineWidth, LineStyle = line.LineStyle };
                switch (line.LineDirection)
                {
                    case LineDirection.Vertical: b.P1 = new PointF(cx, r.Top); b.P2 = new PointF(cx, r.Bottom); break;
                    case LineDirection.Slant: b.P1 = new PointF(r.Left, r.Bottom); b.P2 = new PointF(r.Right, r.Top); break;
                    case LineDirection.BackSlant: b.P1 = new PointF(r.Left, r.Top); b.P2 = new PointF(r.Right, r.Bottom); break;
                    default: b.P1 = new PointF(r.Left, cy); b.P2 = new PointF(r.Right, cy); break;
                }
                page.Bricks.Add(b);
                return;
            }
            if (c is XRSubreport s)
            {
                if (subreports.TryGetValue(s, out var sub))
                    foreach (var b in sub.Item1) { var copy = b.Clone(); copy.Rect.Offset(r.X, r.Y); copy.P1 = new PointF(b.P1.X + r.X, b.P1.Y + r.Y); copy.P2 = new PointF(b.P2.X + r.X, b.P2.Y + r.Y); page.Bricks.Add(copy); }
                return;
            }
            var brick = new Brick { Rect = r, Font = c.Font, ForeColor = c.ForeColor, BackColor = c.BackColor, BorderColor = c.BorderColor, Borders = c.Borders, BorderWidth = c.BorderWidth, Alignment = c.TextAlignment, WordWrap = c.WordWrap || c.Multiline };
            var pad = Pad(c);
            if (c is XRPictureBox pic) { brick.Image = pic.Image ?? LoadImage(pic.ImageUrl); brick.Sizing = pic.Sizing; }
            else if (c is XRBarCode bar) { brick.Image = bar.Draw(r.Size); brick.Sizing = ImageSizeMode.StretchImage; }
            else if (c is XRPageInfo pi) { brick.Late = (p, n) => PageInfoText(pi, p, n); brick.Text = PageInfoText(pi, pages.Count - 1, pages.Count); }
            else if (c is XRLabel l) { brick.Text = c.Text ?? ""; brick.Angle = l.Angle; }
            if (brick.Text != null && (pad.Left + pad.Right + pad.Top + pad.Bottom) > 0)
            {
                // the box (background, borders) keeps the full rectangle; the text sits inside the padding
                if (brick.BackColor.A > 0 || brick.Borders != BorderSide.None) page.Bricks.Add(new Brick { Rect = r, BackColor = brick.BackColor, Borders = brick.Borders, BorderColor = brick.BorderColor, BorderWidth = brick.BorderWidth });
                brick.BackColor = Color.Transparent; brick.Borders = BorderSide.None;
                brick.Rect = RectangleF.FromLTRB(r.Left + pad.Left, r.Top + pad.Top, r.Right - pad.Right, r.Bottom - pad.Bottom);
            }
            page.Bricks.Add(brick);
        }
        /// <summary>
        /// ImageUrl is read only as an existing local file path, and any error while loading gives
        /// no image. DevExpress's XRPictureBox can also load an image from a web address.
        /// </summary>
        static Image LoadImage(string url) { try { return !string.IsNullOrEmpty(url) && File.Exists(url) ? Image.FromFile(url) : null; } catch (Exception) { return null; } }

        static string PageInfoText(XRPageInfo pi, int page, int count)
        {
            string f = pi.Format;
            int n = page + 1;
            switch (pi.PageInfo)
            {
                case PageInfo.Number: return string.Format(string.IsNullOrEmpty(f) ? "{0}" : f, n);
                case PageInfo.NumberOfTotal: return string.Format(string.IsNullOrEmpty(f) ? "{0} / {1}" : f, n, count);
                case PageInfo.Total: return string.Format(string.IsNullOrEmpty(f) ? "{0}" : f, count);
                case PageInfo.RomNumber: return Roman(n);
                case PageInfo.DateTime: return string.Format(string.IsNullOrEmpty(f) ? "{0}" : f, DateTime.Now);
                case PageInfo.UserName: return string.Format(string.IsNullOrEmpty(f) ? "{0}" : f, Environment.UserName);
                default: return pi.Text;
            }
        }
        static string Roman(int n)
        {
            var s = ""; var v = new[] { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 }; var t = new[] { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            for (int i = 0; i < v.Length; i++) while (n >= v[i]) { s += t[i]; n -= v[i]; }
            return s;
        }

        // ---- bindings and summaries ----
        void Bind(XRControl c, Band band, Context ctx)
        {
            var r = ctx.Report;
            foreach (var b in c.DataBindings)
            {
                if (b.PropertyName.Equals("Text", StringComparison.OrdinalIgnoreCase) && Running(c)) continue;
                object row = r.GetCurrentRow();
                if (row == null && b.DataSource != null && !ReferenceEquals(b.DataSource, r.DataSource)) row = XtraReportBase.Rows(b.DataSource, null).Cast<object>().FirstOrDefault();
                var value = r.GetColumnValue(row, b.DataMember);
                if (b.PropertyName.Equals("Text", StringComparison.OrdinalIgnoreCase)) c.Text = Format(value, b.FormatString);
                else Set(c, b.PropertyName, value);
            }
            if (Running(c)) c.Text = Summary(c, band, ctx);
        }
        static bool Running(XRControl c) { var s = c.SummaryInfo; return s != null && s.Running != SummaryRunning.None; }

        static void Set(XRControl c, string name, object value)
        {
            var p = c.GetType().GetProperty(name);
            if (p == null || !p.CanWrite) return;
            try
            {
                if (p.PropertyType == typeof(Image) && value is byte[] bytes) value = bytes.Length == 0 ? null : Image.FromStream(new MemoryStream(bytes));
                else if (value != null && !p.PropertyType.IsInstanceOfType(value)) value = p.PropertyType == typeof(string) ? Convert.ToString(value) : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                p.SetValue(c, value, null);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is ArgumentException) { }
        }

        internal static string Format(object value, string format)
        {
            if (value == null) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, format.Contains("{0") ? format : "{0:" + format + "}", value); }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>A label's summary over the rows of its group, page or report, with the summary events the code handles.</summary>
        string Summary(XRControl c, Band band, Context ctx)
        {
            var s = c.SummaryInfo; var r = ctx.Report;
            int n = r.rows.Count, cur = Math.Max(0, r.current), lvl = ctx.Level(band);
            IEnumerable<int> range;
            bool detailLike = band is DetailBand || band is GroupFooterBand;
            switch (s.Running)
            {
                case SummaryRunning.Group when lvl >= 0:
                    range = Enumerable.Range(ctx.Start[lvl], Math.Max(0, (band is DetailBand ? cur : ctx.End[lvl]) - ctx.Start[lvl] + 1)); break;
                case SummaryRunning.Page:
                    range = pageRows.Concat(band is DetailBand && !pageRows.Contains(cur) && r == report ? new[] { cur } : new int[0]).ToList(); break;
                default:
                    int end = detailLike ? cur : band is GroupHeaderBand && lvl >= 0 ? ctx.End[lvl] : n - 1;
                    range = Enumerable.Range(0, Math.Max(0, Math.Min(end, n - 1) + 1)); break;
            }
            if (n == 0) range = new int[0];
            var binding = c.DataBindings["Text"];
            var values = new ArrayList();
            int saved = r.current;
            c.FireSummaryReset();
            foreach (int i in range)
            {
                r.current = i;
                var v = binding == null ? null : r.GetColumnValue(r.rows[i], binding.DataMember);
                if (v != null || !s.IgnoreNullValues) values.Add(v);
                c.FireSummaryRowChanged();
            }
            r.current = saved;
            var e = new SummaryGetResultEventArgs(values);
            object result = c.FireSummaryGetResult(e) || s.Func == SummaryFunc.Custom ? e.Result : Compute(s, values, cur - range.DefaultIfEmpty(0).First() + 1);
            return Format(result, !string.IsNullOrEmpty(s.FormatString) ? s.FormatString : binding?.FormatString);
        }

        static object Compute(XRSummary s, IList values, int recordNumber)
        {
            var all = values.Cast<object>().ToList();
            var nums = all.Select(Number).Where(v => v.HasValue).Select(v => v.Value).ToList();
            switch (s.Func)
            {
                case SummaryFunc.Count: return all.Count(v => v != null);
                case SummaryFunc.DCount: return all.Where(v => v != null).Distinct().Count();
                case SummaryFunc.Avg: return nums.Count == 0 ? (object)null : nums.Average();
                case SummaryFunc.DAvg: return nums.Count == 0 ? (object)null : nums.Distinct().Average();
                case SummaryFunc.DSum: return nums.Distinct().Sum();
                case SummaryFunc.Min: return all.Where(v => v != null).OrderBy(v => v, Cmp).FirstOrDefault();
                case SummaryFunc.Max: return all.Where(v => v != null).OrderByDescending(v => v, Cmp).FirstOrDefault();
                case SummaryFunc.RecordNumber: return recordNumber;
                case SummaryFunc.Median:
                    if (nums.Count == 0) return null;
                    var sorted = nums.OrderBy(x => x).ToList(); int m = sorted.Count / 2;
                    return sorted.Count % 2 == 1 ? sorted[m] : (sorted[m - 1] + sorted[m]) / 2;
                case SummaryFunc.Var: case SummaryFunc.VarP: case SummaryFunc.StdDev: case SummaryFunc.StdDevP:
                case SummaryFunc.DVar: case SummaryFunc.DVarP: case SummaryFunc.DStdDev: case SummaryFunc.DStdDevP:
                    {
                        var d = (s.Func.ToString().StartsWith("D") ? nums.Distinct() : nums).Select(x => (double)x).ToList();
                        bool pop = s.Func.ToString().EndsWith("P"); if (d.Count < (pop ? 1 : 2)) return null;
                        double mean = d.Average(), var = d.Sum(x => (x - mean) * (x - mean)) / (pop ? d.Count : d.Count - 1);
                        return s.Func.ToString().Contains("StdDev") ? Math.Sqrt(var) : var;
                    }
                default: return nums.Sum();
            }
        }
        static decimal? Number(object v)
        {
            if (v == null) return null;
            if (v is string str) return decimal.TryParse(str, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? d : (decimal?)null;
            if (v is TimeSpan ts) return (decimal)ts.TotalHours;
            try { return v is IConvertible && !(v is DateTime) && !(v is bool) ? Convert.ToDecimal(v, CultureInfo.CurrentCulture) : (decimal?)null; }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return null; }
        }
    }
}
