/*
 * Tests the AR statement output two ways. cArStatement.PrintToPdf writes a file and reorders the
 * caller's own line list by date. The XtraARStatement report, bound to the same header and lines,
 * is exported to CSV so the printed order can be read as text. A second test drives PrintToEmail
 * while a timer cancels the e-mail form, and expects the call to return without throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;
using WindowsApplication2.Prompts;
using Xunit;

namespace Tests.WindowsApplication2.Helpers
{
    /// <summary>
    /// The AR statement (customer list, "Batch to PDF"): the lines print oldest first under the
    /// customer's heading, in the saved layout, into a PDF file.
    /// </summary>
    [Collection("Screens")]
    public class ArStatementTests
    {
        [Fact]
        public void StatementLinesPrintOldestFirstIntoPdf()
        {
            var header = new cARStatementHeader { CompanyName = "Acme Retail", StatementDate = "05/31/2024", CustomerName = "Pat Doe", CustomerNum = "C-100", CreditBalance = "75.00" };
            // The lines are given newest first, so the sort can be seen in the list and in the
            // export.
            var lines = new List<cARLineItem>
            {
                new cARLineItem { CustomerNum = "C-100", Date = new DateTime(2024, 5, 20), ReceiptNum = "Main-1050", Description = "OnAccount Payment", Credit = 25m, BalanceChange = -25m, Balance = 75m },
                new cARLineItem { CustomerNum = "C-100", Date = new DateTime(2024, 5, 2), ReceiptNum = "Main-1042", Description = "OnAccount Payment", Charge = 100m, BalanceChange = 100m, Balance = 100m },
            };
            // A unique temp name keeps repeated runs from clashing, and the file is deleted in
            // finally even on failure.
            string file = Path.Combine(Path.GetTempPath(), "Statement-C-100-" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                cArStatement.PrintToPdf(header, lines, file);
                // Only a non-empty file is checked here; the row order is checked through the CSV
                // export below.
                Assert.True(new FileInfo(file).Length > 0);
            }
            finally { File.Delete(file); }
            // PrintToPdf sorts the passed list in place, so the older receipt, second on input, is
            // now first.
            Assert.Equal("Main-1042", lines[0].ReceiptNum);

            var report = new XtraARStatement();
            // The bound list is already sorted by the call above, so the CSV must show the older
            // receipt before the newer.
            report.ConfigureBindings(header, lines);
            string text;
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                text = Encoding.UTF8.GetString(csv.ToArray());
            }
            Assert.Contains("Pat Doe", text);
            Assert.Contains("Main-1042", text);
            // Comparing ordinal positions in the exported text checks the row order.
            Assert.True(text.IndexOf("Main-1042", StringComparison.Ordinal) < text.IndexOf("Main-1050", StringComparison.Ordinal));
        }

        [Fact]
        public void CancellingTheEmailFormEndsTheStatementQuietly()
        {
            var header = new cARStatementHeader { CompanyName = "Acme Retail", StatementDate = "05/31/2024", CustomerName = "Pat Doe", CustomerNum = "C-100", CreditBalance = "100.00" };
            var lines = new List<cARLineItem> { new cARLineItem { CustomerNum = "C-100", Date = new DateTime(2024, 5, 2), ReceiptNum = "Main-1042", Description = "OnAccount Payment", Charge = 100m, BalanceChange = 100m, Balance = 100m } };
            bool cancelled = false;
            // The e-mail form blocks PrintToEmail until it closes, so a timer polling every 200 ms
            // finds it and clicks Cancel.
            using (var timer = new Timer { Interval = 200 })
            {
                // The user closes the e-mail form with Cancel.
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.OfType<xEmailPo>().FirstOrDefault();
                    if (form == null) return;
                    // The flag is set before the click, so the final assertion proves the form
                    // really appeared.
                    cancelled = true;
                    form.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                };
                timer.Start();
                // The call returns only after the form closes; the test passes if it comes back
                // without throwing once Cancel is clicked.
                cArStatement.PrintToEmail(header, lines, null, "Statement-C-100.pdf", "pat@example.com", "Pat Doe");
            }
            Assert.True(cancelled);
        }
    }
}
