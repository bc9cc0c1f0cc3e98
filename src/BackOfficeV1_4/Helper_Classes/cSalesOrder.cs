/*
 * Previews a sales order receipt from its header, detail lines and payments, logging any exception
 * at low severity instead of letting it reach the caller.
 */
using Model;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cSalesOrder
    {
        public void	Print(SOHeader header, EntityList<SODetail> soDetail, EntityList<SOPayment> soPayment)
        {
            try
            {
                xrSoReceipt.PreviewReport(header, soDetail, soPayment);
            }
            catch (System.Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
    }
}
