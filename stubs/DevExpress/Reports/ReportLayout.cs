// Stand-in for DevExpress report layout files (SaveLayout/LoadLayout) and report parameters
// (DevExpress.XtraReports.Parameters): a report's definition as XML of its bands' and controls' settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.Parameters { internal static class NamespaceMarker { } }

namespace DevExpress.XtraReports.UI
{
    /// <summary>Writes and reads a report's definition: page settings, bands, controls (position, text, appearance), bindings, summaries, groups.</summary>
    internal static class ReportLayout
    {
        static readonly string[] Props =
        {
            "Name", "DisplayName", "Text", "Visible", "LocationF", "SizeF", "Font", "ForeColor", "BackColor", "BorderColor", "Borders", "BorderWidth",
            "TextAlignment", "Padding", "WordWrap", "Multiline", "CanGrow", "CanShrink", "KeepTogether", "Level", "RepeatEveryPage", "GroupUnion", "PrintOn",
            "PageInfo", "Format", "LineDirection", "LineWidth", "LineStyle", "Sizing", "ImageUrl", "Angle", "Module", "AutoModule", "BarCodeOrientation",
            "PaperKind", "Landscape", "PageWidth", "PageHeight", "Margins", "DataMember", "Version"
        };

        public static void Save(XtraReport report, Stream stream)
        {
            new XDocument(Element(report, "XtraReportsLayoutSerializer")).Save(stream);
        }

        /// <summary>Collections are written as a named element holding Item1, Item2... (as report layout XML does).</summary>
        static XElement Items(string name, IEnumerable<XElement> items)
        {
            var list = items.ToList();
            if (list.Count == 0) return null;
            for (int i = 0; i < list.Count; i++) list[i].Name = "Item" + (i + 1);
            return new XElement(name, list);
        }

        static XElement Element(XRControl c, string tag)
        {
            var type = c.GetType();
            while (type.Namespace != typeof(XRControl).Namespace) type = type.BaseType;
            var e = new XElement(tag, new XAttribute("ControlType", type.Name));
            var fresh = Activator.CreateInstance(type);
            foreach (var name in Props)
            {
                var p = c.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (p == null || !p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || !c.HasOwn(name)) continue;
                var text = ToText(p.GetValue(c, null));
                if (text != null && text != ToText(p.GetValue(fresh, null))) e.SetAttributeValue(name, text);
            }
            e.Add(Items("DataBindings", c.DataBindings.Select(b => new XElement("Item", new XAttribute("PropertyName", b.PropertyName), new XAttribute("DataMember", b.DataMember ?? ""), b.FormatString == null ? null : new XAttribute("FormatString", b.FormatString)))));
            var s = c.SummaryInfo;
            if (s != null && s.Running != SummaryRunning.None) e.Add(new XElement("Summary", new XAttribute("Running", s.Running), new XAttribute("Func", s.Func), s.FormatString == null ? null : new XAttribute("FormatString", s.FormatString), new XAttribute("IgnoreNullValues", s.IgnoreNullValues)));
            if (c is GroupHeaderBand g) e.Add(Items("GroupFields", g.GroupFields.Select(Field)));
            if (c is DetailBand d)
            {
                e.Add(Items("SortFields", d.SortFields.Select(Field)));
                var m = d.MultiColumn;
                if (m.Mode != MultiColumnMode.None) e.Add(new XElement("MultiColumn", new XAttribute("Mode", m.Mode), new XAttribute("ColumnCount", m.ColumnCount), new XAttribute("ColumnWidth", ToText(m.ColumnWidth)), new XAttribute("ColumnSpacing", ToText(m.ColumnSpacing)), new XAttribute("Layout", m.Layout)));
            }
            if (c is XRBarCode bc && bc.Symbology != null) e.Add(new XElement("Symbology", new XAttribute("Name", bc.Symbology.GetType().Name), new XAttribute("CalcCheckSum", bc.Symbology.CalcCheckSum)));
            if (c is XtraReportBase rb) e.Add(Items("Bands", rb.Bands.Select(b => Element(b, "Item"))));
            e.Add(Items("Controls", c.Controls.Select(x => Element(x, "Item"))));
            return e;
        }
        static XElement Field(GroupField f) { return new XElement("Item", new XAttribute("FieldName", f.FieldName ?? ""), new XAttribute("SortOrder", f.SortOrder)); }

        static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case PointF p: return string.Format(CultureInfo.InvariantCulture, "{0},{1}", p.X, p.Y);
                case SizeF z: return string.Format(CultureInfo.InvariantCulture, "{0},{1}", z.Width, z.Height);
                case PaddingInfo pi: return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4}", pi.Left, pi.Right, pi.Top, pi.Bottom, pi.Dpi);
                case System.Drawing.Printing.Margins m: return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", m.Left, m.Right, m.Top, m.Bottom);
                case Color c: return c.IsNamedColor ? c.Name : c.ToArgb().ToString(CultureInfo.InvariantCulture);
            }
            var conv = TypeDescriptor.GetConverter(v);
            return conv.CanConvertTo(typeof(string)) ? conv.ConvertToInvariantString(v) : null;
        }

        static object FromText(string s, Type t)
        {
            float[] f() => s.Split(',').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
            if (t == typeof(string)) return s;
            if (t == typeof(PointF)) { var a = f(); return new PointF(a[0], a[1]); }
            if (t == typeof(SizeF)) { var a = f(); return new SizeF(a[0], a[1]); }
            if (t == typeof(PaddingInfo)) { var a = f(); return new PaddingInfo((int)a[0], (int)a[1], (int)a[2], (int)a[3], a.Length > 4 ? a[4] : 100F); }
            if (t == typeof(System.Drawing.Printing.Margins)) { var a = f(); return new System.Drawing.Printing.Margins((int)a[0], (int)a[1], (int)a[2], (int)a[3]); }
            if (t == typeof(Color)) return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int argb) ? Color.FromArgb(argb) : Color.FromName(s);
            return TypeDescriptor.GetConverter(t).ConvertFromInvariantString(s);
        }

        /// <summary>Replaces the report's bands and settings with those of a saved definition.</summary>
        public static void Load(XtraReport report, Stream stream)
        {
            var root = XDocument.Load(stream).Root;
            report.Bands.Clear();
            Read(report, root);
        }

        static void Read(XRControl c, XElement e)
        {
            foreach (var a in e.Attributes())
            {
                var p = c.GetType().GetProperty(a.Name.LocalName, BindingFlags.Public | BindingFlags.Instance);
                if (p == null || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                try { p.SetValue(c, FromText(a.Value, p.PropertyType), null); }
                catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is ArgumentException || ex is IndexOutOfRangeException) { }
            }
            foreach (var x in e.Elements())
            {
                var items = x.Elements();
                switch (x.Name.LocalName)
                {
                    case "DataBindings":
                        foreach (var b in items) c.DataBindings.Add((string)b.Attribute("PropertyName"), null, (string)b.Attribute("DataMember"), (string)b.Attribute("FormatString"));
                        break;
                    case "Summary":
                        if (c is XRLabel l) l.Summary = new XRSummary(Enum<SummaryRunning>(x, "Running"), Enum<SummaryFunc>(x, "Func"), (string)x.Attribute("FormatString")) { IgnoreNullValues = (bool?)x.Attribute("IgnoreNullValues") ?? false };
                        break;
                    case "GroupFields": case "SortFields":
                        foreach (var f in items)
                        {
                            var gf = new GroupField((string)f.Attribute("FieldName"), f.Attribute("SortOrder") == null ? XRColumnSortOrder.Ascending : Enum<XRColumnSortOrder>(f, "SortOrder"));
                            if (c is GroupHeaderBand g && x.Name.LocalName == "GroupFields") g.GroupFields.Add(gf); else if (c is DetailBand db) db.SortFields.Add(gf);
                        }
                        break;
                    case "MultiColumn":
                        if (c is DetailBand d)
                        {
                            d.MultiColumn.Mode = Enum<MultiColumnMode>(x, "Mode"); d.MultiColumn.ColumnCount = (int?)x.Attribute("ColumnCount") ?? 1;
                            d.MultiColumn.ColumnWidth = (float?)x.Attribute("ColumnWidth") ?? 0; d.MultiColumn.ColumnSpacing = (float?)x.Attribute("ColumnSpacing") ?? 0; d.MultiColumn.Layout = Enum<ColumnLayout>(x, "Layout");
                        }
                        break;
                    case "Symbology":
                        if (c is XRBarCode bc)
                        {
                            var st = typeof(XtraPrinting.BarCode.BarCodeGeneratorBase).Assembly.GetType("DevExpress.XtraPrinting.BarCode." + (string)x.Attribute("Name"));
                            if (st != null) { bc.Symbology = (XtraPrinting.BarCode.BarCodeGeneratorBase)Activator.CreateInstance(st); bc.Symbology.CalcCheckSum = (bool?)x.Attribute("CalcCheckSum") ?? true; }
                        }
                        break;
                    case "Bands": case "Controls":
                        foreach (var item in items)
                        {
                            var t = typeof(XRControl).Assembly.GetType("DevExpress.XtraReports.UI." + (string)item.Attribute("ControlType"));
                            if (t == null || !typeof(XRControl).IsAssignableFrom(t) || t.IsAbstract) continue;
                            var child = (XRControl)Activator.CreateInstance(t);
                            if (child is Band band && c is XtraReportBase rb) rb.Bands.Add(band); else c.Controls.Add(child);
                            Read(child, item);
                        }
                        break;
                }
            }
        }
        static T Enum<T>(XElement e, string name) { var v = (string)e.Attribute(name); return string.IsNullOrEmpty(v) ? default(T) : (T)System.Enum.Parse(typeof(T), v); }
    }
}
