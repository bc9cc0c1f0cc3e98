/*
 * Builds the referral report directly from two in-memory data rows, with no database behind it.
 * The report is exported to CSV, whose text is searched for the printed values, and to PDF, which
 * only has to be non-empty. Both rows belong to the same referral.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The customer referral performance report (report list, "Customer Referral Performance")
    /// prints each referred sale under its referral, with the receipt, date, store and amounts.
    /// </summary>
    public class CustomerReferralReportTests
    {
        [Fact]
        public void EachReferredSalePrintsWithItsReceiptAndAmounts()
        {
            var rows = new List<cCustomerRefPerformanceData>
            {
                new cCustomerRefPerformanceData { ReferenceName = "Radio", ReferenceType = 2, CustomerName = "Pat Doe", ReceiptNum = "Main-1042",
                    SalesDate = new DateTime(2024, 5, 2), Store = "Main", NetAmt = 100m, TaxAmt = 8.25m, TotalAmt = 108.25m, Quantity = 3 },
                new cCustomerRefPerformanceData { ReferenceName = "Radio", ReferenceType = 2, CustomerName = "Lee Roe", ReceiptNum = "Main-1050",
                    SalesDate = new DateTime(2024, 5, 3), Store = "Main", NetAmt = 1200m, TaxAmt = 99m, TotalAmt = 1299m, Quantity = 1 },
            };
            // The report takes its rows through the constructor.
            var report = new xrCustomerRefPerformanceReport(rows);

            string text;
            using (var csv = new MemoryStream())
            {
                // The CSV export keeps the printed formatting, so dates and amounts can be matched
                // as they appear.
                report.ExportToCsv(csv);
                text = Encoding.UTF8.GetString(csv.ToArray());
            }
            using (var pdf = new MemoryStream())
            {
                report.ExportToPdf(pdf);
                Assert.True(pdf.Length > 0);
            }

            Assert.Contains("Customer Referral Performance", text);
            Assert.Contains("Pat Doe", text);
            Assert.Contains("Main-1042", text);
            // The sale date prints month first, with a two-digit month and day.
            Assert.Contains("05/02/2024", text);
            // Amounts print with the report's currency sign, two decimals and a thousands
            // separator, so 1299 becomes 1,299.00 after the sign.
            Assert.Contains("\u20b1108.25", text);
            Assert.Contains("Lee Roe", text);
            Assert.Contains("\u20b11,299.00", text);
        }
    }
}
