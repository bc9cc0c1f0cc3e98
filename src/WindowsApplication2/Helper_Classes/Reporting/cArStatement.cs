/*
 * Turns accounts-receivable statement data into a DevExpress report and sends it to a preview
 * window, a PDF file or an emailed PDF attachment. The layout is an integer in CompanySettings
 * that maps to eArStatementLayout. Layout_getList and Layout_get show enum names with underscores
 * turned into spaces, and Layout_set turns that display text back into the stored integer. Each
 * output method sorts the line items, picks the report class from the stored layout, and binds the
 * header and details before output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WindowsApplication2.Settings;
using Model;
using WindowsApplication2.Prompts;
using DevExpress.XtraReports.UI;
using System.IO;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    public class cArStatement
    {
        #region Printing

        public static string Layout_get()
        {
            // Stays 0 when reading the setting throws, so a failed read falls back to layout value
            // 0.
            int num = 0;
            try
            {
                num = CompanySettings.Default.ArStatementLayout;
            }
            catch (System.Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArStatement.Layout_get");
            }
            int num2 = System.Linq.Enumerable.Min(
                        System.Linq.Enumerable.Cast<int>(System.Enum.GetValues(typeof(WindowsApplication2.Helper_Classes.Reporting.eArStatementLayout)))
                        );
            int num3 = System.Linq.Enumerable.Max(
                        System.Linq.Enumerable.Cast<int>(System.Enum.GetValues(typeof(WindowsApplication2.Helper_Classes.Reporting.eArStatementLayout)))
                        );
            // Values outside the enum's lowest and highest members are reset to 0; if the members
            // span 0 to 1, a stored 99 is shown as the name of member 0.
            if (num < num2 || num > num3)
                num = 0;
            // Underscores become spaces so the returned text matches an entry offered by
            // Layout_getList.
            return (System.Enum.GetName(typeof(WindowsApplication2.Helper_Classes.Reporting.eArStatementLayout), num)).Replace("_", " ");
        }

        public static List<string> Layout_getList()
        {
            List<string> list = new List<string>();
            // Names come out in the enum's value order, and each gets the same underscore-to-space
            // change as Layout_get, so a chosen entry can be passed straight back to Layout_set.
            foreach (string val in System.Enum.GetNames(typeof(eArStatementLayout)))
            {
                list.Add(val.Replace("_", " "));
            }
            return list;
        }

        public static void Layout_set(string value)
        {
            try
            {
                //has to be done because spaces aren't allowed.
                value = value.Replace(" ", "_");
                eArStatementLayout temp = eArStatementLayout.Normal;
                // TryParse matches names case-sensitively, and when there is no match the stored
                // layout is left as it was; a null value throws on Replace and is only logged.
                bool success = System.Enum.TryParse(value, out temp);
                if (success)
                {
                    CompanySettings.Default.ArStatementLayout = (int)temp;
                }
            }
            catch (System.Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArStatement.Layout_set");
            }
        }

        /// <summary>
        /// Lets the user edit the address, subject and body in xEmailPo before sending; a null
        /// template from that form ends the method before any export or send.
        /// </summary>
        private static void EmailStatement(DevExpress.XtraReports.UI.XtraReport report, Customer mCustomer, string fileName, string recipientAddress, string recipientName)
        {
            string subject = EmailSettings.Default.ArStatementSubject;
            string body = EmailSettings.Default.ArStatementBody;
            cEmailTemplate template = xEmailPo.ShowForm(recipientAddress, subject, body);
            if (template == null)
                return;
            MemoryStream mStream = new MemoryStream();
            report.ExportToPdf(mStream);
            // Rewinds after the export so the attachment reads the PDF from its first byte rather
            // than from the end of the stream.
            mStream.Seek(0, SeekOrigin.Begin);
            System.Net.Mail.Attachment mAttachment = new System.Net.Mail.Attachment(mStream, fileName, "application/pdf");
            long length = mAttachment.ContentStream.Length;
            recipientAddress = template.Address;
            // Keywords are replaced in the text the user returned, not in the settings defaults,
            // so customer data is filled into any edits the user made.
            subject = cStringKeyword.ReplaceKeywords(template.Subject, mCustomer);
            body = cStringKeyword.ReplaceKeywords(template.Body, mCustomer);
            cEmail mEmail = new cEmail();
            mEmail.SendEmail(subject, body, recipientAddress, false, mAttachment);
            // The stream is closed only after SendEmail returns, since the attachment reads its
            // content from this stream.
            mStream.Close();
        }

        public static void PrintStatement(cARStatementHeader aHeader, List<cARLineItem> aDetails)
        {
            // Sorts the caller's list in place, so the caller sees the new order afterwards.
            aDetails.Sort(new cARLineItemSort());
            int layout = CompanySettings.Default.ArStatementLayout;
            // The raw setting is used here, without Layout_get's range check; any value other than
            // Simple falls to the default branch and gets XtraARStatement.
            switch ((eArStatementLayout)layout)
            {
                case eArStatementLayout.Simple:
                    xrArStatementSimple xr0 = new xrArStatementSimple();
                    xr0.ConfigureBindings(aHeader, aDetails);
                    xr0.ShowPreviewDialog();
                    break;
                case eArStatementLayout.Normal:
                default:
                    XtraARStatement xr1 = new XtraARStatement();
                    xr1.ConfigureBindings(aHeader, aDetails);
                    xr1.ShowPreviewDialog();
                    break;
            }
        }

        public static void PrintToEmail(cARStatementHeader aHeader, List<cARLineItem> aDetails, Customer mCustomer, string fileName, string recipientAddress, string recipientName)
        {
            // Same sorting and layout choice as PrintStatement; only the output step differs,
            // handing the bound report to EmailStatement.
            aDetails.Sort(new cARLineItemSort());
            int layout = CompanySettings.Default.ArStatementLayout;
            switch ((eArStatementLayout)layout)
            {
                case eArStatementLayout.Simple:
                    xrArStatementSimple xr0 = new xrArStatementSimple();
                    xr0.ConfigureBindings(aHeader, aDetails);
                    EmailStatement(xr0, mCustomer, fileName, recipientAddress, recipientName);
                    break;
                case eArStatementLayout.Normal:
                default:
                    XtraARStatement xr1 = new XtraARStatement();
                    xr1.ConfigureBindings(aHeader, aDetails);
                    EmailStatement(xr1, mCustomer, fileName, recipientAddress, recipientName);
                    break;
            }
        }

        public static void PrintToPdf(cARStatementHeader aHeader, List<cARLineItem> aDetails, string fileName)
        {
            aDetails.Sort(new cARLineItemSort());
            int layout = CompanySettings.Default.ArStatementLayout;
            switch ((eArStatementLayout)layout)
            {
                case eArStatementLayout.Simple:
                    xrArStatementSimple xr0 = new xrArStatementSimple();
                    xr0.ConfigureBindings(aHeader, aDetails);
                    // ExportToPdf writes the rendered report to the path given in fileName.
                    xr0.ExportToPdf(fileName);
                    break;
                case eArStatementLayout.Normal:
                default:
                    XtraARStatement xr1 = new XtraARStatement();
                    xr1.ConfigureBindings(aHeader, aDetails);
                    xr1.ExportToPdf(fileName);
                    break;
            }
        }

        #endregion
    }
}
