using System;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// What the store program's report entry points (the <c>RunReport</c> parts beside each report's
    /// rows) do once they have their rows: with none the user is told there is no data; otherwise
    /// the report laid out over the rows is previewed.
    /// </summary>
    public static class cReportPreview
    {
        /// <summary>Previews the report that pMakeReport binds to pRows, or says there is no data when pRows is empty (the report is then not made).</summary>
        public static void Show(ICollection pRows, Func<XtraReport> pMakeReport)
        {
            if (pRows.Count == 0)
            {
                XtraMessageBox.Show("No Data for Report.");
                return;
            }
            pMakeReport().ShowPreviewDialog();
        }
    }
}
