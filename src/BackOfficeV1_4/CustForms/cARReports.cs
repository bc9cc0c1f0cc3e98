using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Customer AR statements: the account's activity over a period (each charge and payment with
    /// the balance before and after) and its balance now. One customer's is previewed or e-mailed;
    /// those of every customer with a balance are printed, or written as PDF files to a folder.
    /// </summary>
    public class cARReports
    {
        /// <summary>Days back a single statement covers.</summary>
        public const int StatementDays = 30;

        /// <summary>The statement of the last StatementDays days: previewed, or e-mailed as a PDF to the customer.</summary>
        public static void CustomerStatement(PersistenceManager pPersMgr, Customer pCustomer, bool pEmail)
        {
            if (pCustomer == null || pCustomer.IsNullEntity) return;
            DateTime end = DateTime.Today;
            DateTime start = end.AddDays(-StatementDays);
            xrListReport report = Statement(pPersMgr, pCustomer, start, end);

            if (!pEmail)
            {
                report.CreateDocument();
                new DevExpress.XtraReports.UI.ReportPrintTool(report).ShowRibbonPreview();
                return;
            }

            if (string.IsNullOrWhiteSpace(pCustomer.Email))
            {
                XtraMessageBox.Show("The customer has no e-mail address.");
                return;
            }
            string file = Path.Combine(Path.GetTempPath(), StatementFileName(pCustomer, end));
            report.CreateDocument();
            report.ExportToPdf(file);
            using (Attachment attachment = new Attachment(file))
            {
                bool sent = cEmail.SendEmail("Account Statement", "Please find your account statement attached.", cCompany.CompanyName,
                    Settings.EmailSettings.Default.SmtpEmailAddress, pCustomer.Email, false, "", attachment);
                XtraMessageBox.Show(sent ? "The statement was sent to " + pCustomer.Email + "." : "The statement could not be sent.");
            }
        }

        /// <summary>Asks for a period and prints the statements of every customer with a balance.</summary>
        public void CustomerStatementMulti_Audit(PersistenceManager pPersMgr)
        {
            cDateRange range = xDateStartEnd.ShowForm(new cDateRange(DateTime.Today.AddDays(-StatementDays), DateTime.Today), false);
            if (range.NextAction != Actions.ToReport) return;

            List<Customer> customers = CustomersWithBalance(pPersMgr);
            if (customers.Count == 0)
            {
                XtraMessageBox.Show("No customer has a balance.");
                return;
            }
            foreach (Customer customer in customers)
                Statement(pPersMgr, customer, range.StartDate, range.EndDate).Print();
        }

        /// <summary>Writes the statement of every customer with a balance, as a PDF file, into the folder of the range.</summary>
        public static void DateRange_MultiCustomer(PersistenceManager pPersMgr, cDateRangeWPath pRange)
        {
            if (pRange == null || pRange.NextAction != Actions.ToReport) return;
            foreach (Customer customer in CustomersWithBalance(pPersMgr))
            {
                xrListReport report = Statement(pPersMgr, customer, pRange.StartDate, pRange.EndDate);
                report.CreateDocument();
                report.ExportToPdf(Path.Combine(pRange.Path, StatementFileName(customer, pRange.EndDate)));
            }
        }

        /// <summary>The company's customers whose account balance isn't zero, by name.</summary>
        public static List<Customer> CustomersWithBalance(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(Customer));
            query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(CustomerDataRow.OnAccountBalanceEntityColumn, EntityQueryOp.NE, 0m);
            return pPersMgr.GetEntities<Customer>(query, QueryStrategy.Normal)
                .Where(x => (x.OnAccountBalance ?? 0m) != 0m)
                .OrderBy(x => x.LastName).ThenBy(x => x.FirstName).ToList();
        }

        /// <summary>The statement of one customer: its account activity of the period and the balance now.</summary>
        public static xrListReport Statement(PersistenceManager pPersMgr, Customer pCustomer, DateTime pStart, DateTime pEnd)
        {
            cCustomerDateRange filter = new cCustomerDateRange(pStart, pEnd);
            filter.CustIds.Add(pCustomer.CustomerCode);
            List<cARHistoryData> rows = cARHistoryReport.RunReport(pPersMgr, filter);
            string title = "Statement - " + (string.IsNullOrWhiteSpace(pCustomer.Company) ? pCustomer.FullName : pCustomer.Company);
            string subTitle = xrListReport.Period(pStart, pEnd) + "   Balance: " + (pCustomer.OnAccountBalance ?? 0m).ToString("C");
            return xrListReport.Create(title, subTitle, rows);
        }

        static string StatementFileName(Customer pCustomer, DateTime pEnd)
        {
            string name = string.IsNullOrWhiteSpace(pCustomer.Company) ? pCustomer.FullName : pCustomer.Company;
            foreach (char c in Path.GetInvalidFileNameChars()) name = (name ?? "").Replace(c, '_');
            return "Statement " + pCustomer.CustomerCode + " " + name + " " + pEnd.ToString("yyyy-MM-dd") + ".pdf";
        }
    }
}
