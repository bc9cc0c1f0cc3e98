// Stand-in for DevExpress XtraReports report controls (DevExpress.XtraReports.UI): labels, lines, pictures,
// page info, panels, subreports (barcodes in BarCode.cs), with data bindings, summaries and print events.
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
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }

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

    /// <summary>Which of a control's own style settings win over its parent's and its style's.</summary>
    public class StylePriority
    {
        /// <summary>
        /// Nothing in this stub reads these flags, so a control's appearance here comes only from
        /// its own values, its parent's or the fixed defaults, whatever the flags say; in
        /// XtraReports they decide whether the control's own setting or its style's applies.
        /// </summary>
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    /// <summary>A named set of appearance settings (kept by name only: no control takes a style here).</summary>
    public class XRControlStyle : Component { public string Name { get; set; } }
    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); }
    }

    /// <summary>Binds a property of a control (Text, Tag, Image...) to a data field, with an optional format.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }
    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { return Add(new XRBinding(propertyName, dataSource, dataMember)); }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) { return Add(new XRBinding(propertyName, dataSource, dataMember, formatString)); }
        public new XRBinding Add(XRBinding binding) { var old = this[binding.PropertyName]; if (old != null) Remove(old); base.Add(binding); return binding; }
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
    }

    /// <summary>Base of every report element: position and size in report units, appearance, bindings and print events.</summary>
    [ToolboxItem(false)]
    public class XRControl : Component, ISupportInitialize
    {
        internal XRControl parent;
        internal RectangleF bounds;
        Font font; Color? foreColor, backColor, borderColor; BorderSide? borders; float? borderWidth; TextAlignment? alignment; PaddingInfo? padding;
        public XRControl() { Controls = new XRControlCollection(this); DataBindings = new XRBindingCollection(); }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool KeepTogether { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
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
        public virtual float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public virtual float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public int Left { get { return (int)bounds.X; } set { bounds.X = value; } }
        public int Top { get { return (int)bounds.Y; } set { bounds.Y = value; } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public int Right { get { return (int)(bounds.X + WidthF); } }
        public int Bottom { get { return (int)(bounds.Y + HeightF); } }

        public Band Band { get { for (var c = this; c != null; c = c.parent) if (c is Band b) return b; return null; } }
        public XtraReportBase Report { get { for (var c = this; c != null; c = c.parent) if (c is XtraReportBase r) return r; return null; } }
        public XtraReport RootReport { get { XtraReport r = null; for (var c = this; c != null; c = c.parent) if (c is XtraReport x) r = x; return r; } }

        // ---- events ----
        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;
        public event EventHandler SummaryReset, SummaryRowChanged;
        public event SummaryGetResultHandler SummaryGetResult;

        protected internal virtual void OnBeforePrint(PrintEventArgs e) { BeforePrint?.Invoke(this, e); }
        protected internal virtual void OnAfterPrint(EventArgs e) { AfterPrint?.Invoke(this, e); }
        internal bool FirePrintOnPage(int page, int count) { var e = new PrintOnPageEventArgs(page, count); PrintOnPage?.Invoke(this, e); return !e.Cancel; }
        internal void FireSummaryReset() { SummaryReset?.Invoke(this, EventArgs.Empty); }
        internal void FireSummaryRowChanged() { SummaryRowChanged?.Invoke(this, EventArgs.Empty); }
        internal bool FireSummaryGetResult(SummaryGetResultEventArgs e) { if (SummaryGetResult == null) return false; SummaryGetResult(this, e); return e.Handled; }

        /// <summary>Where this control's summary, when it has one, is kept.</summary>
        internal virtual XRSummary SummaryInfo { get { return null; } }

        public void BeginInit() { }
        public void EndInit() { }
        public override string ToString() { return Name ?? GetType().Name; }
    }

    public class XRLabel : XRControl
    {
        XRSummary summary = new XRSummary();
        public XRSummary Summary { get { return summary; } set { summary = value ?? new XRSummary(); } }
        internal override XRSummary SummaryInfo { get { return summary; } }
        public float Angle { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public float LineWidth { get; set; } = 1;
        public DashStyle LineStyle { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRPanel : XRControl { }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public string ReportSourceUrl { get; set; }
        /// <summary>The designer's number for the subreport (kept, not used).</summary>
        public int Id { get; set; }
    }
}
