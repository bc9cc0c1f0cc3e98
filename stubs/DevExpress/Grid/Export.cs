// Stand-in for the export and printing of DevExpress.XtraGrid/XtraPivotGrid: writes the shown rows to
// the file the code names (csv/text, html, xlsx as Office Open XML, xls as XML spreadsheet, a plain pdf)
// or prints them through System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    static class GridExport
    {
        static IEnumerable<string[]> All(string[] header, IEnumerable<string[]> rows, string[] footer) { return new[] { header }.Concat(rows).Concat(footer == null ? new string[0][] : new[] { footer }); }

        public static void Csv(string path, string[] header, IEnumerable<string[]> rows, string[] footer, string sep)
        {
            Func<string, string> q = v => v.Contains(sep) || v.Contains("\"") || v.Contains("\n") ? "\"" + v.Replace("\"", "\"\"") + "\"" : v;
            File.WriteAllLines(path, All(header, rows, footer).Select(r => string.Join(sep, r.Select(v => q(v ?? "")))), Encoding.UTF8);
        }

        public static void Html(string path, string title, string[] header, IEnumerable<string[]> rows, string[] footer)
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(title) + "</title></head><body><table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">\n");
            sb.Append("<tr>").Append(string.Concat(header.Select(h => "<th>" + WebUtility.HtmlEncode(h) + "</th>"))).Append("</tr>\n");
            foreach (var r in rows.Concat(footer == null ? new string[0][] : new[] { footer }))
                sb.Append("<tr>").Append(r.Length == 1 && header.Length > 1 ? "<td colspan=\"" + header.Length + "\"><b>" + WebUtility.HtmlEncode(r[0]) + "</b></td>" : string.Concat(r.Select(v => "<td>" + WebUtility.HtmlEncode(v) + "</td>"))).Append("</tr>\n");
            File.WriteAllText(path, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }

        static string Cell(string v, bool xlsx, int col, int row)
        {
            decimal d; bool num = decimal.TryParse(v, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out d) && !v.StartsWith("0") || v == "0";
            if (xlsx)
            {
                string r = ColName(col) + row;
                return num ? "<c r=\"" + r + "\"><v>" + d.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</v></c>" : "<c r=\"" + r + "\" t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(v) + "</t></is></c>";
            }
            return num ? "<Cell><Data ss:Type=\"Number\">" + d.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>" : "<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(v) + "</Data></Cell>";
        }
        static string ColName(int i) { var s = ""; for (i++; i > 0; i = (i - 1) / 26) s = (char)('A' + (i - 1) % 26) + s; return s; }

        public static void Xlsx(string path, string[] header, IEnumerable<string[]> rows, string[] footer)
        {
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            int n = 0;
            foreach (var r in All(header, rows, footer)) { n++; sheet.Append("<row r=\"" + n + "\">"); for (int i = 0; i < r.Length; i++) sheet.Append(Cell(r[i] ?? "", true, i, n)); sheet.Append("</row>"); }
            sheet.Append("</sheetData></worksheet>");
            if (File.Exists(path)) File.Delete(path);
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Action<string, string> add = (name, text) => { using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(text); };
                const string head = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>";
                add("[Content_Types].xml", head + "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                add("_rels/.rels", head + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                add("xl/workbook.xml", head + "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", head + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                add("xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        public static void Xls(string path, string[] header, IEnumerable<string[]> rows, string[] footer)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"Sheet\"><Table>\n");
            foreach (var r in All(header, rows, footer)) sb.Append("<Row>").Append(string.Concat(r.Select((v, i) => Cell(v ?? "", false, i, 0)))).Append("</Row>\n");
            File.WriteAllText(path, sb.Append("</Table></Worksheet></Workbook>").ToString(), Encoding.UTF8);
        }

        static List<string> Lines(string title, string[] header, IEnumerable<string[]> rows, string[] footer)
        {
            var all = All(header, rows, footer).ToList();
            int cols = header.Length;
            var w = Enumerable.Range(0, cols).Select(i => Math.Min(30, all.Where(r => r.Length == cols).Select(r => (r[i] ?? "").Length).DefaultIfEmpty(0).Max())).ToArray();
            var lines = new List<string>();
            if (!string.IsNullOrEmpty(title)) { lines.Add(title); lines.Add(""); }
            foreach (var r in all) lines.Add(r.Length == cols ? string.Join("  ", r.Select((v, i) => ((v ?? "").Length > w[i] ? v.Substring(0, w[i]) : (v ?? "")).PadRight(w[i]))) : r[0]);
            return lines;
        }

        /// <summary>A plain PDF: the rows as monospaced text lines, landscape pages.</summary>
        public static void Pdf(string path, string title, string[] header, IEnumerable<string[]> rows, string[] footer)
        {
            var lines = Lines(title, header, rows, footer);
            int perPage = 50, width = Math.Max(60, lines.Select(l => l.Length).DefaultIfEmpty(0).Max());
            double size = Math.Min(10, 760.0 / (width * 0.6));
            var pages = Enumerable.Range(0, Math.Max(1, (lines.Count + perPage - 1) / perPage)).Select(p => lines.Skip(p * perPage).Take(perPage).ToList()).ToList();
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>" };
            var kids = new List<int>();
            foreach (var page in pages)
            {
                var c = new StringBuilder("BT /F1 " + size.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + " Tf 20 570 Td " + (size * 1.15).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + " TL\n");
                foreach (var l in page) c.Append("(" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n");
                c.Append("ET");
                objs.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(c.ToString()) + " >>\nstream\n" + c + "\nendstream");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 792 612] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objs.Count) + " 0 R >>");
                kids.Add(objs.Count);
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>";
            var enc = Encoding.GetEncoding(1252);
            using (var ms = new MemoryStream())
            {
                Action<string> w = s => { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); };
                w("%PDF-1.4\n");
                var offs = new List<long>();
                for (int i = 0; i < objs.Count; i++) { offs.Add(ms.Position); w((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
                long x = ms.Position;
                w("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offs.Select(o => o.ToString("D10") + " 00000 n \n")));
                w("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + x + "\n%%EOF\n");
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        public static void Print(string title, string[] header, IEnumerable<string[]> rows, string[] footer, bool preview)
        {
            var lines = Lines(title, header, rows, footer);
            int next = 0;
            var doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(title) ? "Grid" : title };
            doc.DefaultPageSettings.Landscape = true;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                using (var f = new Font(FontFamily.GenericMonospace, 8))
                {
                    float y = e.MarginBounds.Top, h = f.GetHeight(e.Graphics);
                    while (next < lines.Count && y + h < e.MarginBounds.Bottom) { e.Graphics.DrawString(lines[next++], f, Brushes.Black, e.MarginBounds.Left, y); y += h; }
                }
                e.HasMorePages = next < lines.Count;
            };
            if (preview) using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 }) dlg.ShowDialog();
            else doc.Print();
        }
    }
}
