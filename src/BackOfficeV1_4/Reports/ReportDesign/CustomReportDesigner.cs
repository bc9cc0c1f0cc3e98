/*
 * Opens a stored report layout in a ribbon-based report designer, either to edit it or to build a
 * new report. The constructor swaps font names in the layout XML for Arial, loads the XML into a
 * fresh XtraReport, registers a wizard customization service and a panel-loaded handler, then
 * opens the report. When the design panel loads, the handler attaches a save command handler that
 * carries the edit flag and a copy of the definition. In create mode, the form's load event starts
 * the new-report wizard at once.
 */
using BackOfficeV1_4.Reports.ReportDesign.Wizard.View;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.Wizards;
using Model.UnmappedModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BackOfficeV1_4.Reports.ReportDesign
{
    public partial class CustomReportDesigner : RibbonForm
    {
        private System.ComponentModel.IContainer components = null;

        public CustomReportDesigner(ReportDefinition reportDefinition, bool isEdit)
        {
            InitializeComponent();
            this._isEdit = isEdit;
            this.WindowState = FormWindowState.Maximized;
            this._reportDefinition = reportDefinition;

            Byte[] byteArray;
            if (!String.IsNullOrWhiteSpace(_reportDefinition.ReportLayout))
            {
                // The fixed text is written back into the definition, so the copy made later for
                // saving also carries the Arial names.
                string newXml = FixFontsInXml(_reportDefinition.ReportLayout);
                _reportDefinition.ReportLayout = newXml;
            }
            
            // UTF-8 encoding keeps every character of the stored XML in the bytes loaded.
            byteArray = Encoding.UTF8.GetBytes(_reportDefinition.ReportLayout);
            using (MemoryStream stream = new MemoryStream(byteArray))
            {
                XtraReport report = new XtraReport();
                try
                {
                    // A stored layout that fails to parse is logged and not opened, so no empty
                    // report under the stored name can be saved over it. An empty layout (a new
                    // report) still opens an empty report.
                    report.LoadLayoutFromXml(stream, true);
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                    // On this path the designer opens no report and never attaches the save
                    // handler.
                    if (!String.IsNullOrWhiteSpace(_reportDefinition.ReportLayout))
                        return;
                }
                report.Name = _reportDefinition.ReportName;
                // The service is registered before OpenReport so that wizards started from this
                // designer use it.
                reportDesigner1.AddService(typeof(IWizardCustomizationService), new RT_CustomReportWizardService());
                // The handler is subscribed before OpenReport so that it sees the panel which
                // opening the report loads.
                reportDesigner1.DesignPanelLoaded+=new DesignerLoadedEventHandler(mdiController_DesignPanelLoaded);
                reportDesigner1.OpenReport(report);

            }
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Matches by plain substring across the whole XML. For example, if an installed family
        /// named "Tahoma" appears anywhere in the text, every occurrence becomes "Arial".
        /// </summary>
        private string FixFontsInXml(string reportLayout)
        {
            if (String.IsNullOrWhiteSpace(reportLayout))
                return String.Empty;
            foreach (FontFamily fontFamily in FontFamily.Families)
            {
                if (fontFamily.Name != "Arial" && reportLayout.Contains(fontFamily.Name))
                {
                    reportLayout = reportLayout.Replace(fontFamily.Name, "Arial");
                }
            }
            return reportLayout;
        }
        void mdiController_DesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            XRDesignPanel panel = (XRDesignPanel)sender;
            ReportDefinition newReportDefinition = new ReportDefinition();
            newReportDefinition.ReportName = this._reportDefinition.ReportName;
            newReportDefinition.ReportLayout = this._reportDefinition.ReportLayout;
            newReportDefinition.IsCustomReport = this._reportDefinition.IsCustomReport;
            newReportDefinition.IsPOSReport = this._reportDefinition.IsPOSReport;
            newReportDefinition.DisplayInUi = this._reportDefinition.DisplayInUi;
            newReportDefinition.FilterProps = this._reportDefinition.FilterProps;
            // The save handler gets a new ReportDefinition, so its changes to the name or layout
            // fields do not reach _reportDefinition.
            panel.AddCommandHandler(new SaveCommandHandler(panel, this._isEdit, newReportDefinition));
        }
        private void commandBarItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            reportDesigner1.CreateNewReportWizard();
        }
        private void CustomReportDesigner_Load(object sender, EventArgs e)
        {
            // In edit mode the loaded layout is shown as it is. A new report goes straight into
            // the wizard on the empty report.
            if (!this._isEdit)
            {
                reportDesigner1.CreateNewReportWizard();
            }
        }
        private void commandBarItem7_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            // The designer-generated components container is disposed only on an explicit dispose,
            // not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
