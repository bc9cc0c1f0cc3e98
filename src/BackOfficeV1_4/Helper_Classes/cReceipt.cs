/*
 * Sends receipt emailing and previewing to one of two report classes by the company's
 * ReceiptLayout setting: "Letter" picks XtraReceiptLetter, and any other value picks xrReceipt.
 * Emailing first shows an email prompt prefilled from EmailSettings and the customer's address.
 */
using BackOfficeV1_4.Settings;
using Model;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.Reports;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cReceipt
    {
        #region Email Receipt
        public static void EmailReceipt(ReceiptHeader pHeader)
        {
            // The recipient stays empty when the header has no customer code or its customer is a
            // null entity, so the user has to type one in the prompt.
            string toEmail = "";
            string subject = EmailSettings.Default.ReceiptSubject;
            string body = EmailSettings.Default.ReceiptBody;
            if (pHeader.CustomerCode.HasValue)
                if (!cCustomer.isNullEntity(pHeader.Customer))
                    toEmail = pHeader.Customer.Email ?? "";

            cEmailTemplate emailTemplate = xEmailPo.ShowForm(toEmail, subject, body);

            // If the user does not continue from the prompt, no report is emailed.
            if (emailTemplate.Continue)
            {
                switch (CompanySettings.Default.ReceiptLayout)
                {
                    case "Letter":
                        XtraReceiptLetter.EmailReceipt(pHeader, true, "");
                        break;
                    default://40Col
                        xrReceipt.EmailReceipt(pHeader, true, "");
                        break;
                }
            }
        }

        public static string getAttachFileName()
        {
            string rtnValue = "";

            return rtnValue;
        }
        #endregion

        #region Preview Receipt
        public static void PreviewReceipt(ReceiptHeader pHeader)
        {
            switch (CompanySettings.Default.ReceiptLayout)
            {
                case "Letter":
                    XtraReceiptLetter.PreviewReceipt(pHeader);
                    break;
                default://40Col
                    xrReceipt.PreviewReceipt(pHeader);
                    break;
            }
        }
        #endregion
    }
}
