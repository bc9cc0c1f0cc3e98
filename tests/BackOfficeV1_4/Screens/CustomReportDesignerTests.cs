/*
 * Opens the report designer on a definition whose stored layout is cut off mid-element. It checks
 * that no design panel becomes active, so a layout that cannot be parsed is not shown as an empty
 * report.
 */
using BackOfficeV1_4.Reports.ReportDesign;
using DevExpress.XtraReports.UserDesigner;
using Model.UnmappedModels;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>The head office's report designer, opened on a stored report definition.</summary>
    [Collection("Screens")]
    public class CustomReportDesignerTests
    {
        [Fact]
        public void AStoredLayoutThatFailsToParseIsNotOpenedAsAnEmptyReport()
        {
            // The layout text stops before its opening tag closes, so it cannot be parsed as XML.
            var definition = new ReportDefinition { ReportName = "Weekly Sales", ReportLayout = "<XtraReportsLayout Name=\"Weekly Sales\"" };
            using (var designer = new CustomReportDesigner(definition, true))
                Assert.Null(Field<XRDesignMdiController>(designer, "reportDesigner1").ActiveDesignPanel);
        }
    }
}
