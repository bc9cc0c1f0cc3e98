using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Reports
{
    public partial class xrPurchaseOrder
    {
        /// <summary>
        /// E-mails the purchase order as a PDF: the user confirms or changes the address, subject
        /// and body (the company's PO subject and body to start with); nothing is sent otherwise.
        /// </summary>
        public static void EmailReport(POHeader pHeader, EntityList<PODetail> pDetails)
        {
            cEmailTemplate template = xEmailPo.ShowForm("", EmailSettings.Default.PoSubject, EmailSettings.Default.PoBody);
            if (template == null || !template.Continue) return;
            xrPurchaseOrder report = new xrPurchaseOrder();
            report.SetDataSourceAndBindings(pHeader, pDetails);
            report.EmailPdf(template.Address, template.Subject, template.Body, "PO " + pHeader.PoNumFull + ".pdf", false, null);
        }
    }
}
