// Stand-in for the DevExpress printing document: pages of positioned text, lines and pictures, drawn
// with System.Drawing for preview and print, written to PDF by PDFsharp and to xls/xlsx by NPOI.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraPrinting
{
    /// <summary>One page of a document; sizes are in hundredths of an inch.</summary>
    public class Page
    {
        internal Page(SizeF size) { Size = size; }
        internal SizeF Size;
        internal readonly List<Brick> Bricks = new List<Brick>();
        /// <summary>The table rows shown on this page, when a link printed a table.</summary>
        internal List<string[]> Rows;
        public int Index { get; internal set; }
        public SizeF PageSize { get { return Size; } }
    }

    public class PageList : List<Page>
    {
        public new void Add(Page page) { base.Add(page); Renumber(); }
        public new void AddRange(IEnumerable<Page> pages) { base.AddRange(pages.ToList()); Renumber(); }
        public void Renumber() { for (int i = 0; i < Count; i++) { this[i].Index = i; foreach (var b in this[i].Bricks) if (b.Late != null) b.Text = b.Late(i, Count); } }
        public Page First { get { return Count > 0 ? this[0] : null; } }
        public Page Last { get { return Count > 0 ? this[Count - 1] : null; } }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>A positioned element of a page: text (with box), a line, or a picture.</summary>
    internal class Brick
    {
        public RectangleF Rect;
        public string Text;
        public Font Font;
        public Color ForeColor = Color.Black, BackColor = Color.Transparent, BorderColor = Color.Black;
        public BorderSide Borders;
        public float BorderWidth = 1;
        public TextAlignment Alignment;
        public bool WordWrap = true;
        public float Angle; // degrees, counterclockwise
        public Image Image;
        public ImageSizeMode Sizing;
        public bool IsLine; public PointF P1, P2; public float LineWidth = 1; public DashStyle LineStyle;
        public bool Table; // part of exported table data
        public Func<int, int, string> Late; // text known once pages are counted (page index, page count)
        public Brick Clone() { return (Brick)MemberwiseClone(); }
    }

    internal static class Paper
    {
        public static SizeF Size(PaperKind kind, bool landscape, int width = 0, int height = 0)
        {
            SizeF s;
            switch (kind)
            {
                case PaperKind.Legal: s = new SizeF(850, 1400); break;
                case PaperKind.A4: s = new SizeF(827, 1169); break;
                case PaperKind.Custom: s = new SizeF(width > 0 ? width : 850, height > 0 ? height : 1100); break;
                // In this stub every paper kind other than Legal, A4 and Custom falls back to
                // Letter size (850 by 1100 hundredths of an inch), whereas DevExpress gives each
                // paper kind its own real dimensions; for example, A3 or A5 pages come out
                // Letter-sized here.
                default: s = new SizeF(850, 1100); break;
            }
            return landscape ? new SizeF(s.Height, s.Width) : s;
        }
    }

    /// <summary>Draws pages (laid out in hundredths of an inch) on a Graphics in device pixels.</summary>
    internal static class Render
    {
        static readonly Graphics measure = CreateMeasure();
        static Graphics CreateMeasure() { var b = new Bitmap(1, 1); b.SetResolution(100, 100); var g = Graphics.FromImage(b); g.PageUnit = GraphicsUnit.Pixel; return g; }

        /// <summary>Size of text in hundredths of an inch, wrapped at a width (0: no wrap).</summary>
        public static SizeF Measure(string text, Font font, float width, StringFormat format = null)
        {
            lock (measure) return measure.MeasureString(text ?? "", font, width > 0 ? (int)Math.Ceiling(width) : int.MaxValue, format);
        }

        public static StringFormat Format(TextAlignment a, bool wrap)
        {
            var f = new StringFormat(StringFormat.GenericTypographic) { Trimming = StringTrimming.Character };
            f.FormatFlags &= ~StringFormatFlags.LineLimit;
            if (!wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            f.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            string n = a.ToString();
            f.Alignment = n.EndsWith("Center") ? StringAlignment.Center : n.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = n.StartsWith("Middle") ? StringAlignment.Center : n.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
            return f;
        }

        /// <summary>Draws a page with its top left corner at (dx, dy) hundredths of an inch.</summary>
        public static void Page(Graphics g, Page page, float dx = 0, float dy = 0)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            float k = g.DpiX / 100f, ky = g.DpiY / 100f;
            Func<RectangleF, RectangleF> px = r => new RectangleF((r.X + dx) * k, (r.Y + dy) * ky, r.Width * k, r.Height * ky);
            Func<PointF, PointF> pt = p => new PointF((p.X + dx) * k, (p.Y + dy) * ky);
            foreach (var b in page.Bricks)
            {
                if (b.IsLine)
                {
                    using (var pen = new Pen(b.ForeColor, Math.Max(1, b.LineWidth * k)) { DashStyle = b.LineStyle }) g.DrawLine(pen, pt(b.P1), pt(b.P2));
                    continue;
                }
                var r = px(b.Rect);
                if (b.BackColor.A > 0) using (var br = new SolidBrush(b.BackColor)) g.FillRectangle(br, r);
                if (b.Image != null) { var state = g.Save(); g.SetClip(r); g.DrawImage(b.Image, px(ImageRect(b.Image, b.Rect, b.Sizing))); g.Restore(state); }
                if (!string.IsNullOrEmpty(b.Text))
                    using (var br = new SolidBrush(b.ForeColor)) using (var f = Format(b.Alignment, b.WordWrap))
                    {
                        var state = g.Save(); var font = b.Font ?? Control.DefaultFont; float q;
                        if (b.Angle != 0) { g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2); g.RotateTransform(-b.Angle); }
                        // text at the size it was measured at (100 dpi), scaled as the page (a device may draw a point at another size
                        // than its resolution says), and clipped to its box as in the PDF
                        lock (measure) q = font.GetHeight(measure) / font.GetHeight(g);
                        var t = Turn(r, b.Angle); g.ScaleTransform(k * q, ky * q);
                        var box = new RectangleF(t.X / (k * q), t.Y / (ky * q), t.Width / (k * q), t.Height / (ky * q));
                        g.IntersectClip(RectangleF.Inflate(box, 1, 1));
                        g.DrawString(b.Text, font, br, box, f);
                        g.Restore(state);
                    }
                if (b.Borders != BorderSide.None)
                    using (var pen = new Pen(b.BorderColor, Math.Max(1, b.BorderWidth * k)))
                    {
                        if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                        if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                        if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                        if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
            }
        }

        /// <summary>The text box of a turned brick, centred on the origin (which the caller moves to the brick's centre).</summary>
        public static RectangleF Turn(RectangleF r, float angle)
        {
            if (angle == 0) return r;
            bool swap = Math.Abs(Math.Sin(angle * Math.PI / 180)) > 0.7;
            float w = swap ? r.Height : r.Width, h = swap ? r.Width : r.Height;
            return new RectangleF(-w / 2, -h / 2, w, h);
        }

        public static RectangleF ImageRect(Image img, RectangleF r, ImageSizeMode mode)
        {
            float w = img.Width * 100f / Math.Max(1, img.HorizontalResolution), h = img.Height * 100f / Math.Max(1, img.VerticalResolution);
            switch (mode)
            {
                case ImageSizeMode.StretchImage: return r;
                case ImageSizeMode.ZoomImage: case ImageSizeMode.Squeeze:
                    float k = Math.Min(r.Width / w, r.Height / h);
                    if (mode == ImageSizeMode.Squeeze && k > 1) k = 1;
                    return new RectangleF(r.X + (r.Width - w * k) / 2, r.Y + (r.Height - h * k) / 2, w * k, h * k);
                case ImageSizeMode.CenterImage: return new RectangleF(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
                default: return new RectangleF(r.X, r.Y, w, h);
            }
        }

        public static Bitmap ToBitmap(Page page, int dpi)
        {
            var bmp = new Bitmap(Math.Max(1, (int)(page.Size.Width * dpi / 100)), Math.Max(1, (int)(page.Size.Height * dpi / 100)));
            bmp.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); Page(g, page); }
            return bmp;
        }
    }

    /// <summary>Lays out a table (a printed grid) with page header/footer areas onto pages.</summary>
    internal class TableLayout
    {
        readonly SizeF size; readonly Margins margins; readonly PageHeaderFooter hf;
        readonly Font font = new Font("Arial", 8.25F), bold = new Font("Arial", 8.25F, FontStyle.Bold);
        public TableLayout(bool landscape, Margins margins, PageHeaderFooter hf)
        { size = Paper.Size(PaperKind.Letter, landscape); this.margins = margins ?? new Margins(100, 100, 100, 100); this.hf = hf; }

        /// <summary>Pages of a table (captions repeated on each page), or of a control's picture.</summary>
        public List<Page> Build(List<string[]> table, Control control)
        {
            var pages = new List<Page>();
            float left = margins.Left, width = size.Width - margins.Left - margins.Right, bottomY = size.Height - margins.Bottom;
            Page page = null; float y = 0;
            Action newPage = () =>
            {
                page = new Page(size); pages.Add(page); y = margins.Top;
                Areas(page, hf?.Header, 0, margins.Top);
                Areas(page, hf?.Footer, bottomY, margins.Bottom);
            };
            newPage();
            if (table.Count > 0)
            {
                int n = table.Max(r => r.Length);
                var widths = new float[n];
                foreach (var row in table.Take(500)) for (int i = 0; i < row.Length; i++) widths[i] = Math.Max(widths[i], Render.Measure(row[i], i == 0 ? bold : font, 0).Width + 8);
                float total = widths.Sum(); if (total > width) for (int i = 0; i < n; i++) widths[i] *= width / total;
                float rowH = font.GetHeight(100) + 6;
                Action<string[], Font, bool> put = (row, f, head) =>
                {
                    float x = left;
                    for (int i = 0; i < n; i++)
                    {
                        string t = i < row.Length ? row[i] : "";
                        page.Bricks.Add(new Brick { Rect = new RectangleF(x, y, widths[i], rowH), Text = t, Font = f, Borders = BorderSide.All, BorderColor = Color.Silver, BackColor = head ? Color.Gainsboro : Color.Transparent, WordWrap = false, Alignment = !head && IsNumber(t) ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft, Table = true });
                        x += widths[i];
                    }
                    (page.Rows = page.Rows ?? new List<string[]>()).Add(row);
                    y += rowH;
                };
                put(table[0], bold, true);
                foreach (var row in table.Skip(1))
                {
                    if (y + rowH > bottomY) { newPage(); put(table[0], bold, true); }
                    put(row, font, false);
                }
            }
            else if (control != null && control.Width > 0 && control.Height > 0)
            {
                using (var bmp = new Bitmap(control.Width, control.Height)) { control.DrawToBitmap(bmp, new Rectangle(Point.Empty, control.Size)); var img = new Bitmap(bmp); page.Bricks.Add(new Brick { Rect = new RectangleF(left, y, width, bottomY - y), Image = img, Sizing = ImageSizeMode.Squeeze }); y = bottomY; }
            }
            return pages;
        }

        void Areas(Page page, PageArea area, float top, float height)
        {
            var content = area?.Content.ToList() ?? new List<string>();
            var f = area?.Font ?? font;
            float w = (size.Width - margins.Left - margins.Right) / 3;
            var align = new[] { TextAlignment.TopLeft, TextAlignment.TopCenter, TextAlignment.TopRight };
            string vert = area == null || area.LineAlignment == BrickAlignment.Center ? "Middle" : area.LineAlignment == BrickAlignment.Far ? "Bottom" : "Top";
            for (int i = 0; i < Math.Min(3, content.Count); i++)
            {
                string t = content[i];
                var a = (TextAlignment)Enum.Parse(typeof(TextAlignment), vert + align[i].ToString().Substring(3));
                page.Bricks.Add(new Brick { Rect = new RectangleF(margins.Left + i * w, top, w, height), Font = f, Alignment = a, Late = (p, c) => Tokens(t, p, c) });
            }
        }

        public static string Tokens(string t, int page, int count)
        {
            return (t ?? "").Replace("[Page # of Pages #]", string.Format("{0} of {1}", page + 1, count)).Replace("[Page #]", (page + 1).ToString()).Replace("[Pages #]", count.ToString())
                .Replace("[Date Printed]", DateTime.Now.ToShortDateString()).Replace("[Time Printed]", DateTime.Now.ToShortTimeString()).Replace("[User Name]", Environment.UserName);
        }
        public static bool IsNumber(string t) { return decimal.TryParse(t, NumberStyles.Currency, CultureInfo.CurrentCulture, out _); }
    }

    /// <summary>Writes documents to files.</summary>
    internal static class Exporter
    {
        /// <summary>The document as rows of cells: a printed table's own rows, else the text of each line of bricks, left to right
        /// (a label with no text is an empty cell of its line; a line of empty cells only is left out).</summary>
        public static List<string[]> Rows(IList<Page> pages)
        {
            var rows = new List<string[]>();
            string[] head = null;
            foreach (var p in pages)
            {
                if (p.Rows != null)
                {
                    foreach (var r in p.Rows) { if (head != null && ReferenceEquals(r, head)) continue; head = head ?? r; rows.Add(r); }
                    continue;
                }
                var texts = p.Bricks.Where(b => !b.IsLine && b.Text != null).OrderBy(b => Math.Round(b.Rect.Top)).ThenBy(b => b.Rect.Left).ToList();
                var line = new List<Brick>();
                Action flush = () => { if (line.Any(x => x.Text != "")) rows.Add(line.OrderBy(x => x.Rect.Left).Select(x => x.Text).ToArray()); line.Clear(); };
                foreach (var b in texts)
                {
                    if (line.Count > 0 && Math.Abs(b.Rect.Top - line[0].Rect.Top) > 2) flush();
                    line.Add(b);
                }
                flush();
            }
            return rows;
        }

        public static void Csv(IList<Page> pages, Stream stream, string sep)
        {
            sep = sep ?? ",";
            string mark = sep.Trim().Length > 0 ? sep.Trim() : sep;
            var w = new StreamWriter(stream, new UTF8Encoding(false));
            foreach (var r in Rows(pages))
                w.WriteLine(string.Join(sep, r.Select(c => c != null && (c.Contains(mark) || c.Contains("\"") || c.Contains("\n")) ? "\"" + c.Replace("\"", "\"\"") + "\"" : c)));
            w.Flush();
        }

        public static void Excel(IList<Page> pages, string path, bool xlsx, string sheet) { using (var s = File.Create(path)) Excel(pages, s, xlsx, sheet); }
        public static void Excel(IList<Page> pages, Stream stream, bool xlsx, string sheet)
        {
            NPOI.SS.UserModel.IWorkbook wb = xlsx ? (NPOI.SS.UserModel.IWorkbook)new NPOI.XSSF.UserModel.XSSFWorkbook() : new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sh = wb.CreateSheet(string.IsNullOrEmpty(sheet) ? "Sheet" : sheet);
            int i = 0;
            foreach (var r in Rows(pages))
            {
                var row = sh.CreateRow(i++);
                for (int j = 0; j < r.Length; j++)
                {
                    var cell = row.CreateCell(j);
                    // Cells here receive only their text, or their value when it parses as a
                    // number; the bricks' fonts, colours, borders, alignment and column widths are
                    // not written, unlike the DevExpress XLS/XLSX export, which carries the cell
                    // formatting into the workbook.
                    if (Numeric(r[j], out decimal d)) cell.SetCellValue((double)d); else cell.SetCellValue(r[j] ?? "");
                }
            }
            var ms = new MemoryStream(); wb.Write(ms); var bytes = ms.ToArray(); stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>A cell is written as a number unless it reads as a code (leading zero, more than 15 digits).</summary>
        static bool Numeric(string t, out decimal d)
        {
            d = 0;
            if (string.IsNullOrEmpty(t) || t.Length > 1 && t[0] == '0' && char.IsDigit(t[1]) || t.Count(char.IsDigit) > 15) return false;
            return decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out d);
        }

        public static void Pdf(IList<Page> pages, string path, string title) { using (var s = File.Create(path)) Pdf(pages, s, title); }
        public static void Pdf(IList<Page> pages, Stream stream, string title)
        {
            PdfFonts.Install();
            var doc = new PdfSharp.Pdf.PdfDocument();
            if (!string.IsNullOrEmpty(title)) doc.Info.Title = title;
            // PDFsharp's deflate leaves off the zlib stream's Adler-32 checksum, which readers report as broken data: pages and fonts
            // are written uncompressed, and the images (compressed as they are added) get their checksum before the file is saved
            doc.Options.NoCompression = true; doc.Options.CompressContentStreams = false;
            const double k = 0.72; // hundredths of an inch to points (fonts too are sized in hundredths of an inch, as the page is drawn)
            var fonts = new Dictionary<Font, PdfSharp.Drawing.XFont>();
            Func<Font, PdfSharp.Drawing.XFont> xfont = f =>
            {
                f = f ?? Control.DefaultFont;
                if (!fonts.TryGetValue(f, out var x)) fonts[f] = x = new PdfSharp.Drawing.XFont(f.FontFamily.Name, f.SizeInPoints / k, (PdfSharp.Drawing.XFontStyleEx)(int)(f.Style & (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout)));
                return x;
            };
            if (pages.Count == 0) doc.AddPage();
            foreach (var p in pages)
            {
                var page = doc.AddPage();
                page.Width = PdfSharp.Drawing.XUnit.FromPoint(p.Size.Width * k); page.Height = PdfSharp.Drawing.XUnit.FromPoint(p.Size.Height * k);
                using (var g = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                {
                    g.ScaleTransform(k);
                    foreach (var b in p.Bricks)
                    {
                        if (b.IsLine) { g.DrawLine(new PdfSharp.Drawing.XPen(XC(b.ForeColor), Math.Max(1, b.LineWidth)), b.P1.X, b.P1.Y, b.P2.X, b.P2.Y); continue; }
                        var r = b.Rect;
                        if (b.BackColor.A > 0) g.DrawRectangle(new PdfSharp.Drawing.XSolidBrush(XC(b.BackColor)), r.X, r.Y, r.Width, r.Height);
                        if (b.Image != null)
                        {
                            var ir = Render.ImageRect(b.Image, r, b.Sizing); ir.Intersect(r);
                            using (var ms = new MemoryStream())
                            {
                                using (var bmp = new Bitmap(b.Image)) bmp.Save(ms, ImageFormat.Png);
                                ms.Position = 0;
                                using (var xi = PdfSharp.Drawing.XImage.FromStream(ms)) g.DrawImage(xi, ir.X, ir.Y, ir.Width, ir.Height);
                            }
                        }
                        if (!string.IsNullOrEmpty(b.Text))
                        {
                            g.Save();
                            if (b.Angle != 0) { g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2); g.RotateTransform(-b.Angle); }
                            PdfText(g, b, Render.Turn(r, b.Angle), xfont(b.Font));
                            g.Restore();
                        }
                        if (b.Borders != BorderSide.None)
                        {
                            var pen = new PdfSharp.Drawing.XPen(XC(b.BorderColor), Math.Max(1, b.BorderWidth));
                            if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                            if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                            if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                            if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                        }
                    }
                }
            }
            foreach (var o in doc.Internals.GetAllObjects().OfType<PdfSharp.Pdf.PdfDictionary>().Where(o => o.Stream != null && o.Elements.GetName("/Filter") == "/FlateDecode"))
                o.Stream.Value = o.Stream.Value.Concat(Adler32(o.Stream.UnfilteredValue)).ToArray(); // images, compressed as they were added
            doc.Save(stream, false);
        }
        static PdfSharp.Drawing.XColor XC(Color c) { return PdfSharp.Drawing.XColor.FromArgb(c.A, c.R, c.G, c.B); }
        static byte[] Adler32(byte[] data) { uint a = 1, b = 0; foreach (byte x in data) { a = (a + x) % 65521; b = (b + a) % 65521; } return new[] { (byte)(b >> 8), (byte)b, (byte)(a >> 8), (byte)a }; }

        static void PdfText(PdfSharp.Drawing.XGraphics g, Brick b, RectangleF r, PdfSharp.Drawing.XFont f)
        {
            // lines broken, spaced and as wide as the page draws them (its font's widths can differ from the PDF font's), so they keep to the label
            var font = b.Font ?? Control.DefaultFont; var typo = Render.Format(TextAlignment.TopLeft, false);
            Func<string, double> width = s => Render.Measure(s, font, 0, typo).Width;
            var lines = new List<string>();
            foreach (var para in b.Text.Replace("\r\n", "\n").Split('\n'))
            {
                if (!b.WordWrap) { lines.Add(para); continue; }
                string cur = "";
                foreach (var word in para.Split(' '))
                {
                    string next = cur.Length == 0 ? word : cur + " " + word;
                    if (cur.Length > 0 && width(next) > r.Width) { lines.Add(cur); cur = word; } else cur = next;
                    while (cur.Length > 1 && width(cur) > r.Width) { int n = cur.Length - 1; while (n > 1 && width(cur.Substring(0, n)) > r.Width) n--; lines.Add(cur.Substring(0, n)); cur = cur.Substring(n); }
                }
                lines.Add(cur);
            }
            double lh = Render.Measure("X", font, 0, typo).Height;
            double total = lh * lines.Count;
            string a = b.Alignment.ToString();
            double y = a.StartsWith("Middle") ? r.Y + (r.Height - total) / 2 : a.StartsWith("Bottom") ? r.Bottom - total : r.Y;
            var brush = new PdfSharp.Drawing.XSolidBrush(XC(b.ForeColor));
            g.Save(); g.IntersectClip(new PdfSharp.Drawing.XRect(r.X - 1, r.Y, r.Width + 2, r.Height));
            foreach (var line in lines)
            {
                double w = width(line), pw = g.MeasureString(line, f).Width;
                double x = a.EndsWith("Center") ? r.X + (r.Width - w) / 2 : a.EndsWith("Right") ? r.Right - w : r.X;
                g.Save(); g.TranslateTransform(x, y); if (pw > 0) g.ScaleTransform(w / pw, 1);
                g.DrawString(line, f, brush, new PdfSharp.Drawing.XPoint(0, 0), PdfSharp.Drawing.XStringFormats.TopLeft); g.Restore();
                y += lh;
            }
            g.Restore();
        }
    }

    /// <summary>Finds TrueType files for PDFsharp: the Windows fonts folder, or fontconfig's choice.</summary>
    internal class PdfFonts : PdfSharp.Fonts.IFontResolver
    {
        static bool installed;
        static readonly Dictionary<string, string> files = new Dictionary<string, string>();
        public static void Install()
        {
            lock (files)
            {
                if (installed) return; installed = true;
                try { PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfFonts(); } catch (InvalidOperationException) { }
            }
        }
        public PdfSharp.Fonts.FontResolverInfo ResolveTypeface(string family, bool bold, bool italic)
        {
            string key = family + (bold ? "|b" : "|") + (italic ? "i" : "");
            lock (files) if (!files.ContainsKey(key)) files[key] = Find(family, bold, italic);
            return new PdfSharp.Fonts.FontResolverInfo(key);
        }
        public byte[] GetFont(string face) { string f; lock (files) files.TryGetValue(face, out f); return f != null ? File.ReadAllBytes(f) : null; }

        static string Find(string family, bool bold, bool italic)
        {
            string win = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            if (!string.IsNullOrEmpty(win) && Directory.Exists(win) && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                string b = family.ToLowerInvariant().Replace(" ", ""), s = bold && italic ? "bi" : bold ? "bd" : italic ? "i" : "";
                foreach (var name in new[] { b + s, b, "arial" + s, "arial" }) { var p = Path.Combine(win, name + ".ttf"); if (File.Exists(p)) return p; }
            }
            foreach (var pattern in new[] { family, "sans" })
            {
                try
                {
                    var psi = new ProcessStartInfo("fc-match", "-f \"%{file}\" \"" + pattern + ":fontformat=TrueType" + (bold ? ":bold" : "") + (italic ? ":italic" : "") + "\"") { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true };
                    using (var p = Process.Start(psi)) { string file = p.StandardOutput.ReadToEnd().Trim(); p.WaitForExit(); if (file.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase) && File.Exists(file)) return file; }
                }
                catch (System.ComponentModel.Win32Exception) { break; }
            }
            foreach (var dir in new[] { "/usr/share/fonts", "/usr/local/share/fonts" })
                if (Directory.Exists(dir)) { var f = Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories).OrderBy(x => x.Contains("DejaVuSans.ttf") ? 0 : x.Contains("Sans") ? 1 : 2).FirstOrDefault(); if (f != null) return f; }
            return null;
        }
    }

    /// <summary>Prints pages through System.Drawing.Printing; where no printer is installed, writes them as a PDF file into the printouts folder.</summary>
    internal static class Printer
    {
        public static DialogResult Print(IList<Page> pages, string printerName, string title, bool dialog)
        {
            // When no printer is installed, this stub saves the pages as a PDF under the user's
            // application data and returns OK as if printed, while DevExpress writes no such file.
            if (PrinterSettings.InstalledPrinters.Count == 0) { Exporter.Pdf(pages, PrintoutFile(title), title); return DialogResult.OK; }
            using (var doc = new PrintDocument())
            {
                doc.DocumentName = title ?? "Document";
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                if (pages.Count > 0) doc.DefaultPageSettings.Landscape = pages[0].Size.Width > pages[0].Size.Height;
                doc.PrinterSettings.FromPage = 1; doc.PrinterSettings.ToPage = Math.Max(1, pages.Count); doc.PrinterSettings.MaximumPage = Math.Max(1, pages.Count);
                if (dialog)
                    using (var dlg = new PrintDialog { Document = doc, AllowSomePages = true, UseEXDialog = true })
                        if (dlg.ShowDialog() != DialogResult.OK) return DialogResult.Cancel;
                int i = 0, last = pages.Count - 1;
                doc.BeginPrint += (s, e) => { i = doc.PrinterSettings.PrintRange == PrintRange.SomePages ? Math.Max(0, doc.PrinterSettings.FromPage - 1) : 0; last = doc.PrinterSettings.PrintRange == PrintRange.SomePages ? Math.Min(pages.Count, doc.PrinterSettings.ToPage) - 1 : pages.Count - 1; };
                doc.PrintPage += (s, e) =>
                {
                    if (i <= last && i < pages.Count)
                    {
                        Render.Page(e.Graphics, pages[i], -e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                    }
                    i++; e.HasMorePages = i <= last;
                };
                doc.Print();
                return DialogResult.OK;
            }
        }

        /// <summary>A new file in RetailSuite/Printouts under the user's application data, named after the document and the time.</summary>
        static string PrintoutFile(string title)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RetailSuite", "Printouts");
            Directory.CreateDirectory(folder);
            string name = string.Concat((string.IsNullOrWhiteSpace(title) ? "Document" : title).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c)) + " " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            string path = Path.Combine(folder, name + ".pdf");
            for (int i = 2; File.Exists(path); i++) path = Path.Combine(folder, name + " (" + i + ").pdf");
            return path;
        }
    }
}
