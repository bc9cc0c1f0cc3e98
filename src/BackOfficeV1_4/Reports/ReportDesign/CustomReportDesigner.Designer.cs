using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UserDesigner;
using Model.UnmappedModels;

namespace BackOfficeV1_4.Reports.ReportDesign
{
    partial class CustomReportDesigner
    {
        private XRDesignMdiController reportDesigner1;
        private bool _isEdit;
        private ReportDefinition _reportDefinition;

        /// <summary>The designer form: the report designer in the window, opened maximized.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.reportDesigner1 = new XRDesignMdiController(this.components);
            this.reportDesigner1.Form = this;
            this.Text = "Report Designer";
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "CustomReportDesigner";
            this.Load += new System.EventHandler(this.CustomReportDesigner_Load);
        }
    }
}
