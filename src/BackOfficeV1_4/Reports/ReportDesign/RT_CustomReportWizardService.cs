using DevExpress.XtraReports.Wizards;

namespace BackOfficeV1_4.Reports.ReportDesign
{
    /// <summary>
    /// The designer's new-report wizard service of the custom reports: the wizard keeps its
    /// standard pages (the real-time report type page, IChooseRealTimeReportPageView, is not
    /// offered).
    /// </summary>
    public class RT_CustomReportWizardService : IWizardCustomizationService
    {
    }
}
