// Stand-in for DevExpress XtraReport and its bands (DevExpress.XtraReports.UI): a report lays itself out
// over its data source (see ReportWriter.cs), previews, prints and exports through its printing system.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraReports.UI
{
    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }
    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public int ColumnCount { get; set; } = 1;
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
        public ColumnLayout Layout { get; set; }
    }

    /// <summary>A horizontal strip of a report; its controls print together.</summary>
    public abstract class Band : XRControl
    {
        protected Band() { SizeF = new SizeF(650, 100); }
    }

    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }
    public abstract class GroupBand : Band
    {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }
    public class GroupHeaderBand : GroupBand
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
    }
    public class GroupFooterBand : GroupBand { }
    public abstract class PageBand : Band { public PrintOnPages PrintOn { get; set; } }
    public class PageHeaderBand : PageBand { }
    public class PageFooterBand : PageBand { }
    public abstract class MarginBand : Band { }
    public class TopMarginBand : MarginBand { }
    public class BottomMarginBand : MarginBand { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }

    public class BandCollection : Collection<Band>
    {
        readonly XtraReportBase owner;
        internal BandCollection(XtraReportBase owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, Band item) { if (owner != null) item.parent = owner; base.InsertItem(index, item); }
    }

    /// <summary>A report's bands over one data source, one detail band per row.</summary>
    public class XtraReportBase : Band
    {
        internal IList rows = new object[0];
        internal int current = -1;
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DisplayName { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public object GetCurrentRow() { return current >= 0 && current < rows.Count ? rows[current] : null; }
        public object GetCurrentColumnValue(string columnName) { return GetColumnValue(GetCurrentRow(), columnName); }

        /// <summary>The value of a field path ("Qty", "Inventory.Sku", "Table.Column") for a row of this report.</summary>
        internal object GetColumnValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            path = path.Trim().Trim('[', ']');
            if (!string.IsNullOrEmpty(DataMember) && path.StartsWith(DataMember + ".")) path = path.Substring(DataMember.Length + 1);
            object value = row;
            foreach (var part in path.Split('.'))
            {
                value = Field(value, part);
                if (value == null) return null;
            }
            return value;
        }
        static object Field(object item, string name)
        {
            if (item == null || item is DBNull) return null;
            if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(name) ? Null(drv[name]) : Property(item, name);
            var p = Property(item, name);
            if (p != null) return p;
            if (item is DataRow row && row.Table.Columns.Contains(name)) return Null(row[name]);
            if (item is IDictionary d && d.Contains(name)) return d[name];
            return null;
        }
        static object Null(object v) { return v is DBNull ? null : v; }
        static object Property(object item, string name)
        {
            var pd = TypeDescriptor.GetProperties(item).Find(name, true);
            if (pd != null) return Null(pd.GetValue(item));
            var f = item.GetType().GetField(name);
            return f != null ? Null(f.GetValue(item)) : null;
        }

        /// <summary>The rows of a data source: a list, a table's rows, a data set's member table, or any sequence.</summary>
        internal static IList Rows(object source, string member)
        {
            if (source == null) return new object[0];
            if (source is DataSet ds)
            {
                string table = member?.Split('.')[0];
                var t = !string.IsNullOrEmpty(table) && ds.Tables.Contains(table) ? ds.Tables[table] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                return t == null ? new object[0] : (IList)t.DefaultView.Cast<object>().ToList();
            }
            if (source is DataTable dt) return dt.DefaultView.Cast<object>().ToList();
            if (source is DataView dv) return dv.Cast<object>().ToList();
            if (source is IListSource ls) return Rows(ls.GetList(), member);
            if (source is IList list) return list.Cast<object>().ToList();
            if (source is IEnumerable e && !(source is string)) return e.Cast<object>().ToList();
            return new object[] { source };
        }
    }
    public class ReportPrintOptions { public int DetailCountOnEmptyDataSource { get; set; } = 1; }

    /// <summary>A report: page settings, a printing system, preview, print, export and its layout file.</summary>
    public class XtraReport : XtraReportBase, IReport
    {
        PrintingSystemBase ps;
        bool landscape;
        PaperKind paperKind = PaperKind.Letter;
        SizeF pageSize = new SizeF(850, 1100); // hundredths of an inch
        public PrintingSystemBase PrintingSystem
        {
            get { if (ps == null) { ps = new PrintingSystem(); ps.Source = CreateDocument; } return ps; }
        }
        public PageList Pages { get { return PrintingSystem.Document; } }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get { return landscape; } set { if ((pageSize.Width > pageSize.Height) != value) pageSize = new SizeF(pageSize.Height, pageSize.Width); landscape = value; } }
        public PaperKind PaperKind { get { return paperKind; } set { paperKind = value; if (value != PaperKind.Custom) pageSize = Paper.Size(value, landscape); } }
        public int PageWidth { get { return (int)pageSize.Width; } set { pageSize.Width = value; } }
        public int PageHeight { get { return (int)pageSize.Height; } set { pageSize.Height = value; } }
        public string Version { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

        /// <summary>Lays the report out anew into its printing system's pages.</summary>
        public void CreateDocument()
        {
            var pages = new ReportWriter(this).Run();
            var p = PrintingSystem;
            p.DocumentName = DisplayName ?? Name;
            p.pages.Clear(); p.pages.AddRange(pages);
            p.OnChanged();
        }

        public void ShowPreview() { new ReportPrintTool(this).ShowRibbonPreview(); }
        public void ShowPreviewDialog() { new ReportPrintTool(this).ShowRibbonPreviewDialog(); }
        public void ShowRibbonPreview() { new ReportPrintTool(this).ShowRibbonPreview(); }
        public void ShowRibbonPreviewDialog() { new ReportPrintTool(this).ShowRibbonPreviewDialog(); }
        public void Print() { new ReportPrintTool(this).Print(); }
        public void Print(string printerName) { new ReportPrintTool(this).Print(printerName); }
        public void PrintDialog() { new ReportPrintTool(this).PrintDialog(); }

        public void ExportToPdf(string path) { PrintingSystem.ExportToPdf(path); }
        public void ExportToPdf(Stream stream) { PrintingSystem.ExportToPdf(stream); }
        public void ExportToXls(string path) { PrintingSystem.ExportToXls(path); }
        public void ExportToXls(Stream stream) { PrintingSystem.ExportToXls(stream); }
        public void ExportToXlsx(string path) { PrintingSystem.ExportToXlsx(path); }
        public void ExportToXlsx(Stream stream) { PrintingSystem.ExportToXlsx(stream); }
        public void ExportToCsv(string path) { PrintingSystem.ExportToCsv(path); }
        public void ExportToCsv(Stream stream) { PrintingSystem.ExportToCsv(stream); }

        // ---- layout: the report's definition as XML (ReportLayout.cs) ----
        public void SaveLayout(string path) { using (var s = File.Create(path)) ReportLayout.Save(this, s); }
        public void SaveLayoutToXml(Stream stream) { ReportLayout.Save(this, stream); }
        public void LoadLayout(string path) { using (var s = File.OpenRead(path)) ReportLayout.Load(this, s); }
        public void LoadLayoutFromXml(Stream stream, bool ignoreErrors) { ReportLayout.Load(this, stream); }
    }

    /// <summary>Shows and prints a report through its printing system.</summary>
    public class ReportPrintTool : PrintTool
    {
        public ReportPrintTool(IReport report) : base(report.PrintingSystem) { }
    }
}
