/*
 * Creates DevExpress report print tools whose preview window, and every control on it, counts as
 * user activity for the application's auto-logoff.
 */
using System.Web;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cReportPrintTool
    {
        #region "Methods"

        public static ReportPrintTool CreateNew(DevExpress.XtraReports.IReport aReport)
        {
            ReportPrintTool newRPT = new ReportPrintTool(aReport);
            // Hooks the preview ribbon form and all its nested controls, so mouse movement or key
            // presses in the preview reset the auto-logoff timer.
            cXtraForm.SetupControlMouseMove_Start(newRPT.PreviewRibbonForm);


            return newRPT;
        }

        #endregion
    }
}
