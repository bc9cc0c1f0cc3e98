// Stand-in for the DevExpress report designer (DevExpress.XtraReports.UserDesigner and its wizard
// interfaces): not rebuilt; a plain window lists the report's bands and controls, edits their
// properties in a PropertyGrid, previews the report and saves its layout through the command handlers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportState { None, Opening, Opened, Changed, Saved, Closing }
    public enum ReportCommand { None, NewReport, NewReportWizard, OpenFile, SaveFile, SaveFileAs, SaveAll, Close, Exit, ShowPreviewTab, ShowDesignerTab, Undo, Redo, Delete, Cut, Copy, Paste, SelectAll, AddNewDataSource, VerbReportWizard }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }

    public class DesignerLoadedEventArgs : EventArgs
    {
        public DesignerLoadedEventArgs(IDesignerHost host) { DesignerHost = host; }
        public IDesignerHost DesignerHost { get; private set; }
    }
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    /// <summary>Holds one report being edited: its bands and controls in a tree, the selected one's properties beside it.</summary>
    public class XRDesignPanel : UserControl
    {
        readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false };
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
        public XRDesignPanel()
        {
            var bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add(new ToolStripButton("Save", null, (s, e) => ExecCommand(ReportCommand.SaveFile)));
            bar.Items.Add(new ToolStripButton("Save As...", null, (s, e) => ExecCommand(ReportCommand.SaveFileAs)));
            bar.Items.Add(new ToolStripButton("Preview", null, (s, e) => ExecCommand(ReportCommand.ShowPreviewTab)));
            bar.Items.Add(new ToolStripButton("Close", null, (s, e) => ExecCommand(ReportCommand.Close)));
            tree.AfterSelect += (s, e) => grid.SelectedObject = e.Node?.Tag;
            grid.PropertyValueChanged += (s, e) => ReportState = ReportState.Changed;
            Controls.Add(grid); Controls.Add(tree); Controls.Add(bar);
        }
        public XtraReport Report { get; private set; }
        public string FileName { get; set; }
        public ReportState ReportState { get; set; }
        public void AddCommandHandler(ICommandHandler handler) { handlers.Insert(0, handler); }

        public void OpenReport(XtraReport report)
        {
            ReportState = ReportState.Opening;
            Report = report;
            tree.Nodes.Clear();
            var root = tree.Nodes.Add(report.Name ?? "Report"); root.Tag = report;
            foreach (var band in report.Bands) Add(root.Nodes, band);
            root.ExpandAll(); tree.SelectedNode = root;
            ReportState = ReportState.Opened;
        }
        static void Add(TreeNodeCollection nodes, XRControl c)
        {
            var n = nodes.Add((c.Name ?? "") + " (" + c.GetType().Name + ")"); n.Tag = c;
            foreach (var child in c.Controls) Add(n.Nodes, child);
        }

        /// <summary>Runs a command: the handlers that the code added first, then the panel's own work.</summary>
        public void ExecCommand(ReportCommand command)
        {
            var args = new object[0];
            foreach (var h in handlers.ToList())
            {
                bool next = false;
                if (h.CanHandleCommand(command, ref next)) { h.HandleCommand(command, args); if (!next) return; }
            }
            switch (command)
            {
                case ReportCommand.SaveFile: if (string.IsNullOrEmpty(FileName)) SaveReportAs(); else SaveReport(FileName); break;
                case ReportCommand.SaveFileAs: SaveReportAs(); break;
                case ReportCommand.ShowPreviewTab: if (Report != null) { Report.CreateDocument(); new ReportPrintTool(Report).ShowPreviewDialog(); } break;
                case ReportCommand.Close: CloseReport(); break;
            }
        }
        void SaveReport(string fileName) { Report?.SaveLayout(fileName); FileName = fileName; ReportState = ReportState.Saved; }
        void SaveReportAs()
        {
            using (var dlg = new SaveFileDialog { Filter = "Report layout (*.repx)|*.repx|All files|*.*", FileName = FileName ?? Report?.Name })
                if (dlg.ShowDialog(this) == DialogResult.OK) SaveReport(dlg.FileName);
        }
        public void CloseReport()
        {
            ReportState = ReportState.Closing;
            Report = null; tree.Nodes.Clear(); grid.SelectedObject = null;
            // a window of the panel's own closes with its report; a host form of the code's stays open
            if (FindForm() is XRDesignForm own) own.Close();
        }
    }

    /// <summary>A window holding one design panel.</summary>
    public class XRDesignForm : Form
    {
        public XRDesignForm() { Text = "Report Designer"; Size = new Size(1000, 700); StartPosition = FormStartPosition.CenterScreen; DesignPanel = new XRDesignPanel { Dock = DockStyle.Fill }; Controls.Add(DesignPanel); }
        public XRDesignPanel DesignPanel { get; private set; }
        public string FileName { get { return DesignPanel.FileName; } set { DesignPanel.FileName = value; } }
    }

    /// <summary>Opens reports in design panels (in the form it is given, or in a window of their own) and tells the code when each has loaded.</summary>
    public class XRDesignMdiController : Component, IServiceProvider
    {
        readonly ServiceContainer services = new ServiceContainer();
        public XRDesignMdiController() { }
        public XRDesignMdiController(IContainer container) { container?.Add(this); }
        public Form Form { get; set; }
        public XRDesignPanel ActiveDesignPanel { get; private set; }
        public event DesignerLoadedEventHandler DesignPanelLoaded;
        public void AddService(Type type, object service) { services.AddService(type, service); }
        public object GetService(Type type) { return services.GetService(type); }

        public XRDesignPanel OpenReport(XtraReport report)
        {
            var panel = new XRDesignPanel { Dock = DockStyle.Fill };
            var host = Form;
            if (host == null) { var f = new XRDesignForm(); f.Controls.Remove(f.DesignPanel); host = f; }
            else if (ActiveDesignPanel != null) host.Controls.Remove(ActiveDesignPanel);
            host.Controls.Add(panel); panel.BringToFront();
            ActiveDesignPanel = panel;
            panel.OpenReport(report);
            DesignPanelLoaded?.Invoke(panel, new DesignerLoadedEventArgs(null));
            if (Form == null) host.Show();
            return panel;
        }
        /// <summary>Starts a new, empty report (the wizard is not rebuilt).</summary>
        public void CreateNewReportWizard() { var r = new XtraReport { Name = "XtraReport1" }; r.Bands.AddRange(new Band[] { new TopMarginBand { Name = "TopMargin" }, new DetailBand { Name = "Detail" }, new BottomMarginBand { Name = "BottomMargin" } }); OpenReport(r); }
    }
}

namespace DevExpress.XtraReports.Wizards
{
    /// <summary>A service that customizes the new-report wizard; the stand-in designer has no wizard, so nothing calls it.</summary>
    public interface IWizardCustomizationService { }
}

namespace DevExpress.DataAccess.Wizard.Views
{
    /// <summary>The wizard page view that chooses a data source type; the stand-in designer has no wizard.</summary>
    public interface IChooseDataSourceTypePageView { }
}
