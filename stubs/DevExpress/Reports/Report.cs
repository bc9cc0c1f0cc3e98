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
        public override float HeightF { get { return base.HeightF; } set { base.HeightF = value; } }
        public PageBreak PageBreak { get; set; }
        public BandCollection SubBands { get; } = new BandCollection(null);
        public virtual BandKind BandKind { get { return BandKind.Detail; } }
        internal virtual int Order { get { return 0; } }
    }

    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public MultiColumn MultiColumn { get; } = new MultiColumn();
        public bool KeepTogetherWithDetailReports { get; set; }
        public int RepeatCountOnEmptyDataSource { get; set; }
        public override BandKind BandKind { get { return BandKind.Detail; } }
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
        public override BandKind BandKind { get { return BandKind.GroupHeader; } }
    }
    public class GroupFooterBand : GroupBand
    {
        public GroupFooterUnion GroupUnion { get; set; }
        public bool PrintAtBottom { get; set; }
        public override BandKind BandKind { get { return BandKind.GroupFooter; } }
    }
    public abstract class PageBand : Band { public PrintOnPages PrintOn { get; set; } }
    public class PageHeaderBand : PageBand { public override BandKind BandKind { get { return BandKind.PageHeader; } } }
    public class PageFooterBand : PageBand { public override BandKind BandKind { get { return BandKind.PageFooter; } } }
    public abstract class MarginBand : Band { }
    public class TopMarginBand : MarginBand { public override BandKind BandKind { get { return BandKind.TopMargin; } } }
    public class BottomMarginBand : MarginBand { public override BandKind BandKind { get { return BandKind.BottomMargin; } } }
    public class ReportHeaderBand : Band { public override BandKind BandKind { get { return BandKind.ReportHeader; } } }
    public class ReportFooterBand : Band { public bool PrintAtBottom { get; set; } public override BandKind BandKind { get { return BandKind.ReportFooter; } } }

    public class BandCollection : Collection<Band>
    {
        readonly XtraReportBase owner;
        internal BandCollection(XtraReportBase owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, Band item) { if (owner != null) item.parent = owner; base.InsertItem(index, item); }
        public new Band this[int index] { get { return base[index]; } }
        public Band this[BandKind kind] { get { return this.FirstOrDefault(b => b.BandKind == kind); } }
        public Band this[string name] { get { return this.FirstOrDefault(b => b.Name == name); } }
        public Band GetBandByType(Type type) { return this.FirstOrDefault(b => type.IsInstanceOfType(b)); }
    }

    /// <summary>A computed column: its value comes from its GetValue handler.</summary>
    public class CalculatedField : Component
    {
        public CalculatedField() { }
        public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Expression { get; set; }
        public FieldType FieldType { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public event GetValueEventHandler GetValue;
        internal object Evaluate(object row, XtraReportBase report) { var e = new GetValueEventArgs(report, row); GetValue?.Invoke(this, e); return e.Value; }
    }
    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid }
    public class GetValueEventArgs : EventArgs
    {
        public GetValueEventArgs(XtraReportBase report, object row) { Report = report; Row = row; }
        public XtraReportBase Report { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public object GetColumnValue(string name) { return Report.GetColumnValue(Row, name); }
    }
    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);
    public class CalculatedFieldCollection : Collection<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields) { foreach (var f in fields) Add(f); }
        public CalculatedField this[string name] { get { return this.FirstOrDefault(f => f.Name == name); } }
    }

    /// <summary>A report or a detail report: bands over one data source, one detail band per row.</summary>
    public class XtraReportBase : Band
    {
        internal IList rows = new object[0];
        internal int current = -1;
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public string FilterString { get; set; }
        public string DisplayName { get; set; }
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public int CurrentRowIndex { get { return current; } }
        public int RowCount { get { return rows.Count; } }
        public object GetCurrentRow() { return current >= 0 && current < rows.Count ? rows[current] : null; }
        public object GetCurrentColumnValue(string columnName) { return GetColumnValue(GetCurrentRow(), columnName); }
        public T GetCurrentColumnValue<T>(string columnName) { var v = GetCurrentColumnValue(columnName); return v == null ? default(T) : (T)Convert.ChangeType(v, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)); }
        public object GetPreviousColumnValue(string columnName) { return current > 0 && current - 1 < rows.Count ? GetColumnValue(rows[current - 1], columnName) : null; }
        public object GetNextColumnValue(string columnName) { return current + 1 < rows.Count ? GetColumnValue(rows[current + 1], columnName) : null; }

        /// <summary>The value of a field path ("Qty", "Inventory.Sku", "Table.Column") for a row of this report.</summary>
        public object GetColumnValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            path = path.Trim().Trim('[', ']');
            var calc = CalculatedFields[path] ?? RootReport?.CalculatedFields[path];
            if (calc != null) return calc.Evaluate(row, this);
            if (path.StartsWith("Parameters.")) return RootReport?.Parameters[path.Substring(11)]?.Value;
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
    public class ReportPrintOptions { public int DetailCountOnEmptyDataSource { get; set; } = 1; public bool PrintOnEmptyDataSource { get; set; } = true; public int DetailCount { get; set; } public int DetailCountAtDesignTime { get; set; } }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
        public override BandKind BandKind { get { return BandKind.DetailReport; } }
    }

    /// <summary>A report: page settings, parameters, a printing system, preview, print and export.</summary>
    public class XtraReport : XtraReportBase, IReport
    {
        PrintingSystemBase ps;
        ReportUnit unit;
        bool landscape;
        PaperKind paperKind = PaperKind.Letter;
        public XtraReport() { Margins = new Margins(100, 100, 100, 100); pageSize = new SizeF(850, 1100); }
        SizeF pageSize;
        public PrintingSystemBase PrintingSystem
        {
            get { if (ps == null) { ps = new PrintingSystem(); ps.Source = () => { CreateDocument(); return ps.pages; }; } return ps; }
        }
        public PageList Pages { get { return PrintingSystem.Document; } }
        public Margins Margins { get; set; }
        public bool Landscape { get { return landscape; } set { if (value != landscape && (pageSize.Width > pageSize.Height) != value) pageSize = new SizeF(pageSize.Height, pageSize.Width); landscape = value; } }
        public PaperKind PaperKind { get { return paperKind; } set { paperKind = value; if (value != PaperKind.Custom) { var s = Paper.Size(value, landscape); pageSize = new SizeF(s.Width * Dpi / 100, s.Height * Dpi / 100); } } }
        public string PaperName { get; set; }
        public int PageWidth { get { return (int)pageSize.Width; } set { pageSize.Width = value; } }
        public int PageHeight { get { return (int)pageSize.Height; } set { pageSize.Height = value; } }
        public SizeF PageSizeF { get { return pageSize; } set { pageSize = value; } }
        public ReportUnit ReportUnit { get { return unit; } set { unit = value; Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254F : value == ReportUnit.Pixels ? 96F : 100F; } }
        public string Version { get; set; }
        public string ScriptLanguage { get; set; }
        public string ScriptsSource { get; set; }
        public string[] ScriptReferences { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool RequestParameters { get; set; } = true;
        public bool DrawGrid { get; set; } = true;
        public bool SnapToGrid { get; set; } = true;
        public string PrinterName { get; set; }
        public ExportOptions ExportOptions { get { return PrintingSystem.ExportOptions; } }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public string StyleSheetPath { get; set; }
        public Parameters.ParameterCollection Parameters { get; } = new Parameters.ParameterCollection();
        public XRWatermark Watermark { get; } = new XRWatermark();
        public event EventHandler ParametersRequestBeforeShow, ParametersRequestSubmit, DataSourceDemanded;

        /// <summary>Lays the report out anew into its printing system's pages.</summary>
        public void CreateDocument()
        {
            DataSourceDemanded?.Invoke(this, EventArgs.Empty);
            var pages = new ReportWriter(this).Run();
            var p = PrintingSystem;
            p.DocumentName = DisplayName ?? Name;
            p.pages.Clear(); p.pages.AddRange(pages);
            p.OnChanged();
        }
        public void CreateDocument(bool buildPagesInBackground) { CreateDocument(); }

        public void ShowPreview() { new ReportPrintTool(this).ShowPreview(); }
        public void ShowPreview(object lookAndFeel) { ShowPreview(); }
        public void ShowPreviewDialog() { new ReportPrintTool(this).ShowPreviewDialog(); }
        public void ShowPreviewDialog(object lookAndFeel) { ShowPreviewDialog(); }
        public void ShowRibbonPreview() { new ReportPrintTool(this).ShowRibbonPreview(); }
        public void ShowRibbonPreview(object lookAndFeel) { ShowRibbonPreview(); }
        public void ShowRibbonPreviewDialog() { new ReportPrintTool(this).ShowRibbonPreviewDialog(); }
        public void ShowRibbonPreviewDialog(object lookAndFeel) { ShowRibbonPreviewDialog(); }
        public void Print() { Print(PrinterName); }
        public void Print(string printerName) { new ReportPrintTool(this).Print(printerName); }
        public System.Windows.Forms.DialogResult PrintDialog() { return new ReportPrintTool(this).PrintDialog() == true ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel; }
        public void ShowDesigner() { new UserDesigner.XRDesignTool(this).ShowDesigner(); }
        public void ShowDesignerDialog() { new UserDesigner.XRDesignTool(this).ShowDesignerDialog(); }
        public void ShowRibbonDesigner() { ShowDesigner(); }
        public void ShowRibbonDesignerDialog() { ShowDesignerDialog(); }

        PrintingSystemBase Ready() { if (PrintingSystem.pages.Count == 0) CreateDocument(); return PrintingSystem; }
        public void ExportToPdf(string path) { Ready().ExportToPdf(path); }
        public void ExportToPdf(Stream stream) { Ready().ExportToPdf(stream); }
        public void ExportToPdf(string path, PdfExportOptions options) { Ready().ExportToPdf(path); }
        public void ExportToPdf(Stream stream, PdfExportOptions options) { Ready().ExportToPdf(stream); }
        public void ExportToXls(string path) { Ready().ExportToXls(path); }
        public void ExportToXls(Stream stream) { Ready().ExportToXls(stream); }
        public void ExportToXls(string path, XlsExportOptions options) { Ready().ExportToXls(path, options); }
        public void ExportToXls(Stream stream, XlsExportOptions options) { Ready().ExportToXls(stream, options); }
        public void ExportToXlsx(string path) { Ready().ExportToXlsx(path); }
        public void ExportToXlsx(Stream stream) { Ready().ExportToXlsx(stream); }
        public void ExportToXlsx(string path, XlsxExportOptions options) { Ready().ExportToXlsx(path, options); }
        public void ExportToXlsx(Stream stream, XlsxExportOptions options) { Ready().ExportToXlsx(stream, options); }
        public void ExportToCsv(string path) { Ready().ExportToCsv(path); }
        public void ExportToCsv(Stream stream) { Ready().ExportToCsv(stream); }
        public void ExportToCsv(string path, CsvExportOptions options) { Ready().ExportToCsv(path, options); }
        public void ExportToCsv(Stream stream, CsvExportOptions options) { Ready().ExportToCsv(stream, options); }
        public void ExportToText(string path) { Ready().ExportToText(path); }
        public void ExportToText(Stream stream) { Ready().ExportToText(stream); }
        public void ExportToHtml(string path) { Ready().ExportToHtml(path); }
        public void ExportToHtml(Stream stream) { Ready().ExportToHtml(stream); }
        public void ExportToMht(string path) { Ready().ExportToMht(path); }
        public void ExportToRtf(string path) { Ready().ExportToRtf(path); }
        public void ExportToImage(string path) { Ready().ExportToImage(path); }
        public void ExportToImage(Stream stream) { Ready().ExportToImage(stream); }
        public void ExportToImage(string path, System.Drawing.Imaging.ImageFormat format) { Ready().ExportToImage(path, format); }
        public void ExportToImage(Stream stream, System.Drawing.Imaging.ImageFormat format) { Ready().ExportToImage(stream, format); }
        public void ExportToImage(string path, ImageExportOptions options) { Ready().ExportToImage(path, options); }
        public void ExportToImage(Stream stream, ImageExportOptions options) { Ready().ExportToImage(stream, options); }

        // ---- layout (the report's definition as XML, see ReportLayout.cs) ----
        public void SaveLayout(string path) { using (var s = File.Create(path)) SaveLayout(s); }
        public void SaveLayout(Stream stream) { ReportLayout.Save(this, stream); }
        public void SaveLayoutToXml(string path) { SaveLayout(path); }
        public void SaveLayoutToXml(Stream stream) { SaveLayout(stream); }
        public void LoadLayout(string path) { using (var s = File.OpenRead(path)) LoadLayout(s); }
        public void LoadLayout(Stream stream) { ReportLayout.Load(this, stream); }
        public void LoadLayoutFromXml(string path) { LoadLayout(path); }
        public void LoadLayoutFromXml(Stream stream) { LoadLayout(stream); }
        public void LoadLayoutFromXml(Stream stream, bool ignoreErrors) { LoadLayout(stream); }
        public void LoadLayout(Stream stream, bool ignoreErrors) { LoadLayout(stream); }
        public static XtraReport FromFile(string path, bool loadState) { var r = new XtraReport(); r.LoadLayout(path); return r; }
        public static XtraReport FromStream(Stream stream, bool loadState) { var r = new XtraReport(); r.LoadLayout(stream); return r; }
    }

    public class XRWatermark { public string Text { get; set; } public Image Image { get; set; } public Font Font { get; set; } public Color ForeColor { get; set; } public int TextTransparency { get; set; } public bool ShowBehind { get; set; } }

    /// <summary>Shows, prints and exports a report through its printing system.</summary>
    public class ReportPrintTool : PrintTool
    {
        public ReportPrintTool(IReport report) : base(report.PrintingSystem) { Report = report; }
        public IReport Report { get; private set; }
        public bool AutoShowParametersPanel { get; set; }
        /// <summary>Lays the report out unless its document already has pages (as after CreateDocument and merged Pages).</summary>
        protected override void Prepare() { if (Report.PrintingSystem.Pages.Count == 0) Report.CreateDocument(); }
    }
}
