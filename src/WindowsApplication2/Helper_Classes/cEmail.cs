/*
 * Sends mail through an SmtpClient built from the current store's InvGroup SMTP fields, with the
 * sender chosen by FromAddress. SendEmail_Support adds company, store and workstation details to
 * the body and then sends through SendEmail, which reports a failure in a message box and returns
 * false. EmailException builds its own client and message from the same two helpers, so a failure
 * there is only logged and never shown.
 */
using System;
using System.Net;
using System.Net.Mail;
using DevExpress.XtraEditors;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Sends e-mail through the current store's mail server (the SMTP fields of its InvGroup row):
    /// account statements to customers, messages to support, and reports of critical errors.
    /// </summary>
    public class cEmail
    {
        /// <summary>Sends a message from the store's address; true when the server took it.</summary>
        public bool SendEmail(string pSubject, string pBody, string pToAddress, bool pIsHtml, Attachment pAttachment)
        {
            try
            {
                InvGroup store = cCompany.CurrentStore(xMainForm.mPersMgr);
                // The using blocks dispose the client and the message even when Send throws, and
                // disposing the message also disposes the attachment that was passed in.
                using (SmtpClient client = StoreClient(store))
                using (MailMessage message = new MailMessage(FromAddress(store), pToAddress, pSubject, pBody))
                {
                    message.IsBodyHtml = pIsHtml;
                    if (pAttachment != null) message.Attachments.Add(pAttachment);
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "SendEmail");
                XtraMessageBox.Show("The e-mail could not be sent." + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>Sends a message to support; the user's address is the reply address, store and workstation are named in the body.</summary>
        public bool SendEmail_Support(string pSubject, string pBody, string pFromAddress, string pStoreName, string pWkstName)
        {
            string support = EmailSettings.Default.SupportAddress;
            if (String.IsNullOrEmpty(support))
            {
                XtraMessageBox.Show("No support e-mail address is set.");
                return false;
            }
            // The support address receives the mail, while the user's address appears only as text
            // in the body, so replies must be addressed to it by hand.
            string body = pBody + Environment.NewLine + Environment.NewLine + "Company: " + cCompany.CompanyName
                + Environment.NewLine + "Store: " + pStoreName + Environment.NewLine + "Workstation: " + pWkstName
                + Environment.NewLine + "Reply to: " + pFromAddress;
            return SendEmail(pSubject, body, support, false, null);
        }

        /// <summary>Reports a critical error to support (message, type and stack trace); failures are only logged.</summary>
        public static void EmailException(Exception pException)
        {
            string support = EmailSettings.Default.SupportAddress;
            // No support address or no exception means nothing is sent and nothing is shown.
            if (String.IsNullOrEmpty(support) || pException == null) return;
            try
            {
                InvGroup store = cCompany.CurrentStore(xMainForm.mPersMgr);
                string body = "Company: " + cCompany.CompanyName + Environment.NewLine + "Workstation: " + cCompany.LocationId
                    + Environment.NewLine + pException.GetType().FullName + ": " + pException.Message + Environment.NewLine + pException.StackTrace;
                using (SmtpClient client = StoreClient(store))
                using (MailMessage message = new MailMessage(FromAddress(store), support, "Back office error: " + pException.Message, body))
                {
                    client.Send(message);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "EmailException");
            }
        }

        private static SmtpClient StoreClient(InvGroup pStore)
        {
            InvGroupDataRow row = pStore;
            // SmtpServer takes precedence, and SmtpHostName is used only when SmtpServer is null
            // or empty.
            string host = String.IsNullOrEmpty(row.SmtpServer) ? row.SmtpHostName : row.SmtpServer;
            int port = cConvert.ToInt(row.SmtpPort);
            // A converted port of zero or less falls back to 25.
            SmtpClient client = new SmtpClient(host, port > 0 ? port : 25);
            // Only an explicit true turns SSL on.
            client.EnableSsl = row.SmtpSslEnabled == true;
            // Credentials are set only when a username exists, and the password is paired with
            // that username.
            if (!String.IsNullOrEmpty(row.SmtpUsername)) client.Credentials = new NetworkCredential(row.SmtpUsername, row.SmtpPassword);
            return client;
        }

        private static string FromAddress(InvGroup pStore)
        {
            InvGroupDataRow row = pStore;
            // For example, a username of "shop@host" becomes the sender, while "shop" falls back
            // to the support address. An empty result makes the MailMessage constructor throw,
            // which the callers' catch blocks handle.
            return String.IsNullOrEmpty(row.SmtpUsername) || !row.SmtpUsername.Contains("@") ? EmailSettings.Default.SupportAddress : row.SmtpUsername;
        }
    }
}
