// Stand-in for the DevExpress print preview windows (DevExpress.XtraPrinting.Preview): a plain WinForms
// window that shows a printing system's pages, pages through them, prints and exports them.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Shows the pages of a document, one at a time, fitted to the window's width.</summary>
    internal class PageView : Panel
    {
        PrintingSystemBase ps; int page;
        public PageView() { DoubleBuffered = true; AutoScroll = true; BackColor = Color.DimGray; }
        public PrintingSystemBase PrintingSystem { get { return ps; } set { ps = value; page = 0; UpdateSize(); Invalidate(); } }
        public int SelectedPageIndex { get { return page; } set { if (ps == null) return; page = Math.Max(0, Math.Min(value, ps.Pages.Count - 1)); UpdateSize(); Invalidate(); PageChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler PageChanged;
        float Scale(Page p) { return Math.Max(0.2f, (ClientSize.Width - 40) / p.Size.Width); }
        void UpdateSize() { var p = Current; if (p != null) AutoScrollMinSize = new Size(0, (int)(p.Size.Height * Scale(p)) + 40); }
        Page Current { get { return ps != null && page < ps.Pages.Count ? ps.Pages[page] : null; } }
        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateSize(); Invalidate(); }
        Bitmap cache; Page cachedPage; int cachedDpi;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var p = Current; if (p == null) return;
            int dpi = (int)Math.Max(20, Math.Min(300, 100 * Scale(p)));
            if (cache == null || cachedPage != p || cachedDpi != dpi) { cache?.Dispose(); cache = Render.ToBitmap(p, dpi); cachedPage = p; cachedDpi = dpi; }
            e.Graphics.DrawImageUnscaled(cache, 20 + AutoScrollPosition.X, 20 + AutoScrollPosition.Y);
        }
        protected override void Dispose(bool disposing) { if (disposing) cache?.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>The preview window: a toolbar (print, export, page buttons) over the pages.</summary>
    public class PrintPreviewRibbonFormEx : Form
    {
        readonly PageView view = new PageView { Dock = DockStyle.Fill };
        readonly ToolStripLabel pageLabel = new ToolStripLabel();
        PrintingSystemBase ps;
        public PrintPreviewRibbonFormEx()
        {
            Text = "Print Preview"; Size = new Size(900, 900); StartPosition = FormStartPosition.CenterScreen;
            // A plain ToolStrip stands where the DevExpress PrintPreviewRibbonFormEx has its
            // ribbon of preview commands.
            var bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add(new ToolStripButton("Print...", null, (s, e) => Run(() => ps.PrintDlg())) { Name = "Print" });
            bar.Items.Add(new ToolStripButton("Quick Print", null, (s, e) => Run(() => ps.Print())) { Name = "QuickPrint" });
            // This export menu offers only PDF, XLSX, XLS and CSV files, while the DevExpress
            // preview also exports to other formats such as RTF, HTML and images.
            var export = new ToolStripDropDownButton("Export") { Name = "Export" };
            export.DropDownItems.Add("PDF file", null, (s, e) => Export("PDF file|*.pdf", f => ps.ExportToPdf(f)));
            export.DropDownItems.Add("XLSX file", null, (s, e) => Export("Excel file|*.xlsx", f => ps.ExportToXlsx(f)));
            export.DropDownItems.Add("XLS file", null, (s, e) => Export("Excel 97 file|*.xls", f => ps.ExportToXls(f)));
            export.DropDownItems.Add("CSV file", null, (s, e) => Export("CSV file|*.csv", f => ps.ExportToCsv(f)));
            bar.Items.Add(export);
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add(new ToolStripButton("<", null, (s, e) => view.SelectedPageIndex--) { Name = "PreviousPage" });
            bar.Items.Add(pageLabel);
            bar.Items.Add(new ToolStripButton(">", null, (s, e) => view.SelectedPageIndex++) { Name = "NextPage" });
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add(new ToolStripButton("Close", null, (s, e) => Close()) { Name = "ClosePreview" });
            view.PageChanged += (s, e) => ShowPage();
            Controls.Add(view); Controls.Add(bar);
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.PageDown) view.SelectedPageIndex++; else if (e.KeyCode == Keys.PageUp) view.SelectedPageIndex--; };
        }
        public PrintingSystemBase PrintingSystem
        {
            get { return ps; }
            set { if (ps != null) ps.AfterChange -= Changed; ps = value; if (ps != null) { ps.AfterChange += Changed; if (!string.IsNullOrEmpty(ps.DocumentName)) Text = ps.DocumentName; } view.PrintingSystem = ps; ShowPage(); }
        }
        void Changed(object sender, EventArgs e) { if (!IsDisposed) { view.PrintingSystem = ps; ShowPage(); } }
        void ShowPage() { pageLabel.Text = ps == null ? "" : string.Format("Page {0} of {1}", Math.Min(view.SelectedPageIndex + 1, ps.Pages.Count), ps.Pages.Count); }
        void Run(Action a) { try { a(); } catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); } }
        void Export(string filter, Action<string> write)
        {
            using (var dlg = new SaveFileDialog { Filter = filter, FileName = ps.DocumentName ?? "Document" })
                if (dlg.ShowDialog(this) == DialogResult.OK) Run(() => write(dlg.FileName));
        }
    }
}
