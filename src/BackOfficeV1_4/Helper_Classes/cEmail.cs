using System;
using System.Net;
using System.Net.Mail;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Sends mail through the SMTP server of the e-mail settings: notices with a report attached,
    /// messages to support, and error reports. A missing server or a failed send is logged, never
    /// thrown, so the work that asked for the mail goes on.
    /// </summary>
    public class cEmail
    {
        /// <summary>Sends one message; returns false when it could not be sent.</summary>
        public static bool SendEmail(string pSubject, string pBody, string pFromName, string pFromAddress, string pToAddress, bool pIsHtml, string pCc, Attachment pAttachment)
        {
            try
            {
                string server = EmailSettings.Default.SmtpServer;
                if (string.IsNullOrWhiteSpace(server) || string.IsNullOrWhiteSpace(pToAddress) || string.IsNullOrWhiteSpace(pFromAddress))
                {
                    cDebug.log_True("E-mail not sent (no SMTP server, sender or recipient set): " + pSubject);
                    return false;
                }
                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(pFromAddress, pFromName ?? "");
                    message.To.Add(pToAddress);
                    if (!string.IsNullOrWhiteSpace(pCc)) message.CC.Add(pCc);
                    message.Subject = pSubject ?? "";
                    message.Body = pBody ?? "";
                    message.IsBodyHtml = pIsHtml;
                    if (pAttachment != null) message.Attachments.Add(pAttachment);
                    using (SmtpClient client = new SmtpClient(server, EmailSettings.Default.SmtpPort))
                    {
                        client.EnableSsl = EmailSettings.Default.SmtpEnableSsl;
                        if (!string.IsNullOrWhiteSpace(EmailSettings.Default.SmtpUsername))
                            client.Credentials = new NetworkCredential(EmailSettings.Default.SmtpUsername, EmailSettings.Default.SmtpPassword);
                        client.Send(message);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "SendEmail: " + pSubject);
                return false;
            }
        }

        /// <summary>A user's message to support, sent from the user's address with the store and workstation.</summary>
        public static bool SendEmail_Support(string pSubject, string pBody, string pFromAddress, string pStoreName, string pWkstName)
        {
            string body = string.Format("Company: {0}{4}Store: {1}{4}Workstation: {2}{4}{4}{3}", cCompany.CompanyName, pStoreName, pWkstName, pBody, Environment.NewLine);
            return SendEmail(pSubject, body, cCompany.CompanyName, pFromAddress, EmailSettings.Default.SupportEmailAddress, false, null, null);
        }

        /// <summary>Reports an error that ended the program to the bug address of the e-mail settings.</summary>
        public static bool SendExceptionEmail(Exception pException)
        {
            try
            {
                string body = string.Format("Program: {0}{5}Company: {1}{5}Location: {2}{5}Time: {3}{5}{5}{4}",
                    cProgram.ProgramName, cCompany.CompanyName, cCompany.LocationId, DateTime.Now, pException, Environment.NewLine);
                return SendEmail("Error: " + pException.Message, body, cProgram.ProgramName, EmailSettings.Default.SmtpEmailAddress,
                    EmailSettings.Default.BugsEmailAddress, false, EmailSettings.Default.BugsCC, null);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "SendExceptionEmail");
                return false;
            }
        }
    }
}
