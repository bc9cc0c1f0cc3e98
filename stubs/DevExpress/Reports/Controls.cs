// Stand-in for DevExpress XtraReports report controls (DevExpress.XtraReports.UI): labels, lines, pictures,
// barcodes, page info, tables, panels, subreports, with data bindings, summaries and print events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
    /// <summary>A report that a print tool can show and print.</summary>
    public interface IReport : IComponent
    {
        PrintingSystemBase PrintingSystem { get; }
        void CreateDocument();
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max, Median, Var, VarP, StdDev, StdDevP, DCount, DSum, DAvg, DVar, DVarP, DStdDev, DStdDevP, RecordNumber, Percentage, RunningSum, Custom }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum PrintOnPages { AllPages, NotWithReportHeader, NotWithReportFooter, NotWithReportHeaderAndFooter }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum GroupFooterUnion { None, WithLastDetail }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum VerticalAnchorStyles { None, Top, Bottom, Both }
    public enum HorizontalAnchorStyles { None, Left, Right, Both }
    public enum ValueSuppressType { Leave, Suppress, SuppressAndShrink, MergeByValue, MergeByTag }
    public enum BandKind { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin }

    public class PrintOnPageEventArgs : CancelEventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; private set; }
        public int PageCount { get; private set; }
    }
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class SummaryGetResultEventArgs : EventArgs
    {
        public SummaryGetResultEventArgs(IList values) { CalculatedValues = values; }
        public object Result { get; set; }
        public bool Handled { get; set; }
        public IList CalculatedValues { get; private set; }
    }
    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);

    public class BindingEventArgs : EventArgs { public BindingEventArgs(object value) { Value = value; } public object Value { get; set; } }
    public delegate void BindingEventHandler(object sender, BindingEventArgs e);

    /// <summary>Which of a control's own style settings win over its parent's and its style's.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    /// <summary>A named set of appearance settings that controls can share.</summary>
    public class XRControlStyle : Component
    {
        public XRControlStyle() { }
        public XRControlStyle(string name) { Name = name; }
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
    }
    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); }
        public XRControlStyle this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
    }
    public class XRControlStyles
    {
        public XRControlStyle Style { get; set; }
        public XRControlStyle EvenStyle { get; set; }
        public XRControlStyle OddStyle { get; set; }
    }

    /// <summary>Binds a property of a control (Text, Tag, Image...) to a data field, with an optional format.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public XRBinding(object dataSource, string dataMember, string propertyName) : this(propertyName, dataSource, dataMember, null) { }
        public string PropertyName { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
        public XRControl Control { get; internal set; }
    }
    public class XRBindingCollection : Collection<XRBinding>
    {
        readonly XRControl owner;
        internal XRBindingCollection(XRControl owner) { this.owner = owner; }
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { return Add(new XRBinding(propertyName, dataSource, dataMember)); }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) { return Add(new XRBinding(propertyName, dataSource, dataMember, formatString)); }
        public new XRBinding Add(XRBinding binding) { var old = this[binding.PropertyName]; if (old != null) Remove(old); binding.Control = owner; base.Add(binding); return binding; }
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
        public XRBinding this[string propertyName] { get { return this.FirstOrDefault(b => string.Equals(b.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase)); } }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, XRControl item) { if (item.parent != null && item.parent != owner) item.parent.Controls.Remove(item); item.parent = owner; base.InsertItem(index, item); }
        protected override void RemoveItem(int index) { this[index].parent = null; base.RemoveItem(index); }
        protected override void ClearItems() { foreach (var c in this) c.parent = null; base.ClearItems(); }
        public XRControl this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }
    }

    /// <summary>What a label computes over the rows of its group, page or report.</summary>
    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running) { Running = running; }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
        public bool TreatStringsAsNumerics { get; set; } = true;
        public XRControl Control { get; internal set; }
        public object GetResult() { return Control?.LastSummary; }
    }

    /// <summary>Base of every report element: position and size in report units, appearance, bindings and print events.</summary>
    [ToolboxItem(false)]
    public class XRControl : Component, ISupportInitialize
    {
        internal XRControl parent;
        internal RectangleF bounds;
        Font font; Color? foreColor, backColor, borderColor; BorderSide? borders; float? borderWidth; TextAlignment? alignment; PaddingInfo? padding;
        public XRControl() { Controls = new XRControlCollection(this); DataBindings = new XRBindingCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public string Bookmark { get; set; }
        public float Dpi { get; set; } = 100F;
        public bool KeepTogether { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public string TextFormatString { get; set; }
        public string NullValueText { get; set; }
        public ValueSuppressType ProcessDuplicatesMode { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public XRControlStyles Styles { get; } = new XRControlStyles();
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public XRControl Parent { get { return parent; } }

        // ---- appearance, inherited from the parent when not set ----
        public virtual Font Font { get { return font ?? parent?.Font ?? DefaultFont; } set { font = value; } }
        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75F);
        public virtual Color ForeColor { get { return foreColor ?? parent?.ForeColor ?? Color.Black; } set { foreColor = value; } }
        public virtual Color BackColor { get { return backColor ?? parent?.BackColor ?? Color.Transparent; } set { backColor = value; } }
        public Color BorderColor { get { return borderColor ?? parent?.BorderColor ?? Color.Black; } set { borderColor = value; } }
        public BorderSide Borders { get { return borders ?? BorderSide.None; } set { borders = value; } }
        public float BorderWidth { get { return borderWidth ?? parent?.BorderWidth ?? 1; } set { borderWidth = value; } }
        public BorderDashStyle BorderDashStyle { get; set; }
        public TextAlignment TextAlignment { get { return alignment ?? parent?.TextAlignment ?? TextAlignment.TopLeft; } set { alignment = value; } }
        public PaddingInfo Padding { get { return padding ?? new PaddingInfo(0, 0, 0, 0, 100F); } set { padding = value; } }
        public PaddingInfo PaddingF { get { return Padding; } set { Padding = value; } }
        /// <summary>Whether an appearance setting is the control's own rather than its parent's.</summary>
        internal bool HasOwn(string property)
        {
            switch (property)
            {
                case "Font": return font != null;
                case "ForeColor": return foreColor != null;
                case "BackColor": return backColor != null;
                case "BorderColor": return borderColor != null;
                case "Borders": return borders != null;
                case "BorderWidth": return borderWidth != null;
                case "TextAlignment": return alignment != null;
                case "Padding": return padding != null;
                default: return true;
            }
        }

        // ---- geometry (report units) ----
        public PointF LocationF { get { return bounds.Location; } set { bounds.Location = value; } }
        public DevExpress.Utils.PointFloat LocationFloat { get { return LocationF; } set { LocationF = value; } }
        public Point Location { get { return Point.Round(bounds.Location); } set { bounds.Location = value; } }
        public virtual SizeF SizeF { get { return bounds.Size; } set { bounds.Size = value; } }
        public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }
        public float LeftF { get { return bounds.X; } set { bounds.X = value; } }
        public float TopF { get { return bounds.Y; } set { bounds.Y = value; } }
        public virtual float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public virtual float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public int Left { get { return (int)LeftF; } set { LeftF = value; } }
        public int Top { get { return (int)TopF; } set { TopF = value; } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public int Right { get { return (int)(LeftF + WidthF); } }
        public int Bottom { get { return (int)(TopF + HeightF); } }
        public float RightF { get { return LeftF + WidthF; } }
        public float BottomF { get { return TopF + HeightF; } }
        public RectangleF BoundsF { get { return new RectangleF(LocationF, SizeF); } set { LocationF = value.Location; SizeF = value.Size; } }
        public Rectangle Bounds { get { return Rectangle.Round(BoundsF); } set { BoundsF = value; } }

        public Band Band { get { for (var c = this; c != null; c = c.parent) if (c is Band b) return b; return null; } }
        public XtraReportBase Report { get { for (var c = this; c != null; c = c.parent) if (c is XtraReportBase r) return r; return null; } }
        public XtraReport RootReport { get { XtraReport r = null; for (var c = this; c != null; c = c.parent) if (c is XtraReport x) r = x; return r; } }

        // ---- events ----
        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;
        public event EventHandler TextChanged;
        public event BindingEventHandler EvaluateBinding;
        public event EventHandler SummaryReset, SummaryRowChanged, SummaryCalculated;
        public event SummaryGetResultHandler SummaryGetResult;
        public event EventHandler PreviewClick, PreviewDoubleClick, PreviewMouseMove, Draw, HtmlItemCreated;

        protected internal virtual void OnBeforePrint(PrintEventArgs e) { BeforePrint?.Invoke(this, e); }
        protected internal virtual void OnAfterPrint(EventArgs e) { AfterPrint?.Invoke(this, e); }
        internal bool FirePrintOnPage(int page, int count) { var e = new PrintOnPageEventArgs(page, count); PrintOnPage?.Invoke(this, e); return !e.Cancel; }
        internal object OnEvaluateBinding(object value) { if (EvaluateBinding == null) return value; var e = new BindingEventArgs(value); EvaluateBinding(this, e); return e.Value; }
        internal void FireSummaryReset() { SummaryReset?.Invoke(this, EventArgs.Empty); }
        internal void FireSummaryRowChanged() { SummaryRowChanged?.Invoke(this, EventArgs.Empty); }
        internal bool FireSummaryGetResult(SummaryGetResultEventArgs e) { if (SummaryGetResult == null) return false; SummaryGetResult(this, e); SummaryCalculated?.Invoke(this, EventArgs.Empty); return e.Handled; }
        internal bool HasSummaryEvents { get { return SummaryGetResult != null || SummaryRowChanged != null; } }
        internal object LastSummary;
        protected void OnTextChanged() { TextChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Where this control's summary, when it has one, is kept.</summary>
        internal virtual XRSummary SummaryInfo { get { return null; } }

        public void BeginInit() { }
        public void EndInit() { }
        public override string ToString() { return Name ?? GetType().Name; }
        public IEnumerable<XRControl> AllControls() { foreach (var c in Controls) { yield return c; foreach (var d in c.AllControls()) yield return d; } }
        public T FindControl<T>(string name) where T : XRControl { return AllControls().OfType<T>().FirstOrDefault(c => c.Name == name); }
        public XRControl FindControl(string name, bool ignoreCase) { return AllControls().FirstOrDefault(c => string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)); }
    }

    public class XRFieldEmbeddableControl : XRControl { }

    public class XRLabel : XRFieldEmbeddableControl
    {
        XRSummary summary = new XRSummary();
        public XRLabel() { summary.Control = this; }
        public override string Text { get { return base.Text; } set { if (base.Text != value) { base.Text = value; OnTextChanged(); } } }
        public XRSummary Summary { get { return summary; } set { summary = value ?? new XRSummary(); summary.Control = this; } }
        internal override XRSummary SummaryInfo { get { return summary; } }
        public float Angle { get; set; }
        public bool ProcessNullValues { get; set; }
        public string Format { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public int StartPageNumber { get; set; } = 1;
    }

    public class XRCheckBox : XRLabel { public bool Checked { get; set; } public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value != CheckState.Unchecked; } } }
    public enum CheckState { Unchecked, Checked, Indeterminate }
    public class XRRichText : XRLabel { public string Rtf { get; set; } }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public int LineWidth { get; set; } = 1;
        public DashStyle LineStyle { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRPanel : XRControl { }

    public class XRTable : XRControl
    {
        public XRTableRowCollection Rows { get { return new XRTableRowCollection(this); } }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XRTableRowCollection : IEnumerable<XRTableRow>
    {
        readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public void Add(XRTableRow row) { table.Controls.Add(row); Arrange(); }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) table.Controls.Add(r); Arrange(); }
        public int Count { get { return table.Controls.OfType<XRTableRow>().Count(); } }
        public XRTableRow this[int index] { get { return table.Controls.OfType<XRTableRow>().ElementAt(index); } }
        public IEnumerator<XRTableRow> GetEnumerator() { return table.Controls.OfType<XRTableRow>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        void Arrange() { float y = 0; double total = this.Sum(r => r.Weight); foreach (var r in this) { float h = (float)(table.HeightF * r.Weight / Math.Max(0.0001, total)); r.BoundsF = new RectangleF(0, y, table.WidthF, h); y += h; } }
    }
    public class XRTableRow : XRControl
    {
        public double Weight { get; set; } = 1;
        public XRTableCellCollection Cells { get { return new XRTableCellCollection(this); } }
    }
    public class XRTableCellCollection : IEnumerable<XRTableCell>
    {
        readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        public void Add(XRTableCell cell) { row.Controls.Add(cell); Arrange(); }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) row.Controls.Add(c); Arrange(); }
        public int Count { get { return row.Controls.OfType<XRTableCell>().Count(); } }
        public XRTableCell this[int index] { get { return row.Controls.OfType<XRTableCell>().ElementAt(index); } }
        public IEnumerator<XRTableCell> GetEnumerator() { return row.Controls.OfType<XRTableCell>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        internal void Arrange() { double total = this.Sum(c => c.Weight); float x = 0; var width = row.WidthF; foreach (var c in this) { float w = (float)(width * c.Weight / Math.Max(0.0001, total)); c.BoundsF = new RectangleF(x, 0, w, row.HeightF); x += w; } }
    }
    public class XRTableCell : XRLabel { public double Weight { get; set; } = 1; }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public string ReportSourceUrl { get; set; }
    }
}
