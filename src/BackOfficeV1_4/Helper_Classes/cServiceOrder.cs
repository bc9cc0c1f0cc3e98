/*
 * Previews a service order either as a service intake letter or as an estimate report bound to the
 * header.
 */
using Model;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using BackOfficeV1_4.Reports.SalesReports;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cServiceOrder
    {
        public static void PreviewServiceOrder(ServiceHeader header, bool useServiceIntake)
        {
            // The estimate report binds to a list, so the single header is wrapped in a one-item
            // EntityList; the intake-letter path passes the header directly.
            EntityList<ServiceHeader> tmpEntityList = new EntityList<ServiceHeader>();
            tmpEntityList.Add(header);
            if (useServiceIntake)
                xrServiceIntakeLetter.Print(header, true, false);
            else
            {
                XtraEstimaReport _reportPreview = new XtraEstimaReport();
                _reportPreview.ConfigureDataBindings(tmpEntityList);
                _reportPreview.ShowPreviewDialog();
            }
        }
    }
}
