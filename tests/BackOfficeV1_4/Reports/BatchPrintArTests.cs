/*
 * Drives the customer list's batch AR print with no printer, and reads back the PDF it writes. The
 * process's configuration home is pointed at a temporary folder for the test, so the printouts
 * folder lands inside it. The environment value is restored and the folder deleted in finally. A
 * timer answers the modal date dialog that the print opens, and PdfSharp's content reader extracts
 * the text drawn on the first page.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.CustForms;
using BackOfficeV1_4.Filters;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Where no printer is installed, what is printed is written as a PDF file into the printouts folder
    /// under the user's application data: the customer list's "Batch Print AR Statements" leaves the
    /// statement of each customer with a balance there.
    /// </summary>
    [Collection("Screens")]
    public class BatchPrintArTests : OwnDataFolder
    {
        [Fact]
        public void EachStatementPrintedWithNoPrinterIsAPdfInThePrintoutsFolder()
        {
            // A new GUID in the name keeps each run's folder apart from earlier runs.
            string appData = Path.Combine(Path.GetTempPath(), "printouts-" + Guid.NewGuid().ToString("N"));
            string oldAppData = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Off Windows, .NET resolves the user's application data folder from XDG_CONFIG_HOME,
            // so the printouts go under appData.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            try
            {
                HeadOfficeCompany.With(pm =>
                {
                    // Lee owes 125.5 and Stone owes nothing, so only one statement should print.
                    foreach (var (code, name, balance) in new[] { (31L, "Lee", 125.5m), (32L, "Stone", 0m) })
                    {
                        Customer c = pm.CreateEntity<Customer>();
                        c.CustomerCode = code; c.CustomerId = "C" + code; c.FirstName = "Pat"; c.LastName = name; c.FullName = "Pat " + name;
                        c.CompanyCode = 1; c.OnAccountBalance = balance;
                        pm.AddEntity(c);
                    }
                    pm.SaveChanges();
                    using (var list = new xCustListUC())
                    using (var dates = new Timer { Interval = 300 })
                    {
                        // ToArray copies the open forms before any click closes one, so the
                        // collection is not changed while it is enumerated.
                        dates.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<xDateStartEnd>().ToArray()) Field<SimpleButton>(f, "buttonOk").PerformClick(); };
                        dates.Start();
                        Invoke(list, "buttonBatchPrintAR_Click");
                    }
                });

                // Assert.Single confirms that the zero-balance customer got no file.
                string file = Assert.Single(Directory.GetFiles(Path.Combine(appData, "RetailSuite", "Printouts")));
                // Each Tj operator draws one string, and its first operand holds the text shown.
                var texts = ContentReader.ReadContent(PdfReader.Open(file, PdfDocumentOpenMode.Import).Pages[0]).OfType<COperator>()
                    .Where(op => op.OpCode.Name == "Tj").Select(op => ((CString)op.Operands[0]).Value).ToList();
                Assert.Contains("Statement - Pat Lee", texts);
                // The balance is printed with two decimals: 125.5 appears as 125.50.
                Assert.Contains(texts, t => t.Contains("Balance: ") && t.Contains("125.50"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldAppData);
                // A leftover file lock must not fail the test during cleanup, so IOException is
                // ignored.
                try { Directory.Delete(appData, true); } catch (IOException) { }
            }
        }
    }
}
