using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// The layout the report list shows a report's rows in: the report's title and period on top,
    /// one column per value of the row class that some row holds (in the order the class declares
    /// them, each as wide as its heading and widest value; where they are more than the landscape
    /// page's width holds, a row takes more lines), and the page number at the foot.
    /// </summary>
    public class xrListReport : XtraReport
    {
        private const float LineHeight = 18f;

        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private PageFooterBand PageFooter;

        public xrListReport(string title, string subTitle, Type rowType, IList rows)
        {
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            DisplayName = title;
            Font = new Font("Arial", 8f);

            ReportHeader = new ReportHeaderBand { HeightF = 44f };
            PageHeader = new PageHeaderBand { HeightF = LineHeight + 2f };
            Detail = new DetailBand { HeightF = LineHeight };
            PageFooter = new PageFooterBand { HeightF = LineHeight + 2f };

            float width = PageWidth - Margins.Left - Margins.Right;
            ReportHeader.Controls.Add(new XRLabel { Text = title, Font = new Font("Arial", 14f, FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f), SizeF = new SizeF(width, 24f) });
            ReportHeader.Controls.Add(new XRLabel { Text = subTitle ?? string.Empty, LocationFloat = new DevExpress.Utils.PointFloat(0f, 24f), SizeF = new SizeF(width, LineHeight) });

            // every column that holds a value, as wide as its heading and values need, in as many
            // lines a row as the page's width needs (each line's columns widened to fill it)
            var columns = Columns(rowType, rows);
            var needed = columns.Select(c => Math.Min(width, Needed(c, rows))).ToList();
            int lines = 1, perLine = Math.Max(1, columns.Count);
            while (perLine > 1 && Enumerable.Range(0, lines).Any(l => needed.Skip(l * perLine).Take(perLine).Sum() > width))
                perLine = (columns.Count + ++lines - 1) / lines;
            lines = Math.Max(1, (columns.Count + perLine - 1) / perLine);
            PageHeader.HeightF = lines * LineHeight + 2f;
            Detail.HeightF = lines * LineHeight;
            float x = 0f;
            for (int i = 0; i < columns.Count; i++)
            {
                var column = columns[i];
                if (i % perLine == 0) x = 0f;
                float columnWidth = needed[i] * width / needed.Skip(i / perLine * perLine).Take(perLine).Sum(), y = (i / perLine) * LineHeight;
                bool number = IsNumber(column.PropertyType);
                var align = number ? TextAlignment.TopRight : TextAlignment.TopLeft;
                PageHeader.Controls.Add(new XRLabel
                {
                    Text = column.DisplayName,
                    Font = new Font("Arial", 8f, FontStyle.Bold),
                    LocationFloat = new DevExpress.Utils.PointFloat(x, y),
                    SizeF = new SizeF(columnWidth - 6f, LineHeight),
                    Borders = i / perLine == lines - 1 ? BorderSide.Bottom : BorderSide.None,
                    TextAlignment = align,
                    WordWrap = false,
                    CanGrow = false
                });
                var cell = new XRLabel
                {
                    LocationFloat = new DevExpress.Utils.PointFloat(x, y),
                    SizeF = new SizeF(columnWidth - 6f, LineHeight),
                    TextAlignment = align,
                    WordWrap = false,
                    CanGrow = false
                };
                cell.DataBindings.Add("Text", null, column.Name, Format(column.PropertyType));
                Detail.Controls.Add(cell);
                x += columnWidth;
            }
            PageFooter.Controls.Add(new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(width - 150f, 2f), SizeF = new SizeF(150f, LineHeight), TextAlignment = TextAlignment.TopRight });

            Bands.AddRange(new Band[] { ReportHeader, PageHeader, Detail, PageFooter });
            DataSource = rows;
        }

        /// <summary>Lays the rows out and opens the preview (print and export from there).</summary>
        public static xrListReport ShowReport(string title, string subTitle, IEnumerable rows)
        {
            var report = Create(title, subTitle, rows);
            report.CreateDocument();
            new ReportPrintTool(report).ShowRibbonPreview();
            return report;
        }

        /// <summary>A report over the rows; the columns come from the rows' class.</summary>
        public static xrListReport Create(string title, string subTitle, IEnumerable rows)
        {
            var list = rows == null ? new List<object>() : rows.Cast<object>().ToList();
            return new xrListReport(title, subTitle, RowType(rows, list), list);
        }

        /// <summary>The period line of a report: "From 01/05/2024 To 31/05/2024".</summary>
        public static string Period(DateTime start, DateTime end)
        {
            return "From " + start.ToShortDateString() + " To " + end.ToShortDateString();
        }

        private static Type RowType(IEnumerable rows, List<object> list)
        {
            if (rows != null)
            {
                var listType = rows.GetType().GetInterfaces().Concat(new[] { rows.GetType() })
                    .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
                if (listType != null && listType.GetGenericArguments()[0] != typeof(object))
                    return listType.GetGenericArguments()[0];
            }
            return list.Count > 0 ? list[0].GetType() : typeof(object);
        }

        /// <summary>The row class's value columns; with rows, those that hold a value in at least one of them.</summary>
        private static List<PropertyDescriptor> Columns(Type rowType, IList rows)
        {
            var columns = TypeDescriptor.GetProperties(rowType).Cast<PropertyDescriptor>()
                .Where(p => p.IsBrowsable && IsValue(p.PropertyType))
                .ToList();
            if (rows == null || rows.Count == 0) return columns;
            return columns.Where(p => rows.Cast<object>().Any(r => HasValue(p.GetValue(r)))).ToList();
        }

        /// <summary>The width (hundredths of an inch) the column's heading and widest value take, with the gap to the next.</summary>
        private static float Needed(PropertyDescriptor column, IList rows)
        {
            string format = Format(column.PropertyType);
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font("Arial", 8f))
            using (var bold = new Font("Arial", 8f, FontStyle.Bold))
            {
                float widest = graphics.MeasureString(column.DisplayName, bold).Width;
                foreach (object row in rows)
                {
                    object value = column.GetValue(row);
                    if (value != null)
                        widest = Math.Max(widest, graphics.MeasureString(format == null ? value.ToString() : string.Format(format, value), font).Width);
                }
                return widest * 100f / graphics.DpiX + 8f;
            }
        }

        private static bool HasValue(object value)
        {
            return value != null && !(value is string && ((string)value).Trim().Length == 0) && !(value is DateTime && (DateTime)value == default(DateTime));
        }

        private static bool IsValue(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static bool IsNumber(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(int) || type == typeof(long) || type == typeof(short);
        }

        private static string Format(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)) return "{0:#,0.00}";
            if (type == typeof(DateTime)) return "{0:g}";
            return null;
        }
    }
}
