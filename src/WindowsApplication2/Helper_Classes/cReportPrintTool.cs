/*
 * Creates a DevExpress ReportPrintTool for a report and, before returning it, hooks the shared
 * mouse-move and key-down handlers onto its preview ribbon form and every nested control.
 */
using DevExpress.XtraReports.UI;
using IdeaBlade.Util;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

namespace WindowsApplication2.Helper_Classes
{
    public class cReportPrintTool
    {
        //Set up a new Report print tool
        public static ReportPrintTool CreateNew(DevExpress.XtraReports.IReport aReport)
        {
            ReportPrintTool aReportPrintTool = new ReportPrintTool(aReport);

            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(aReportPrintTool.PreviewRibbonForm);

            return aReportPrintTool;
        }
    }
}
