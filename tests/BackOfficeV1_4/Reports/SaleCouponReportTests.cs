/*
 * Builds cSaleCouponData rows from receipt headers and checks their computed fields. Each receipt
 * has the coupon id 9, cashier 4 and workstation L1, and the employee, workstation and coupon
 * entities are added so those ids resolve. The rows are then bound to xrSaleCouponReport and
 * exported to both CSV and PDF. The CSV must carry the cashier, receipt numbers, coupon name and
 * the group's discount share.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Reports;
using BackOfficeV1_4.Reports.SalesReports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The sale coupon report (report list, "Sale Coupon Report"): each coupon use with its cashier,
    /// receipt and discount, and per group the discount as a share of the full price.
    /// </summary>
    public class SaleCouponReportTests
    {
        [Fact]
        public void CouponReceiptsPrintUnderTheirCashierWithTheDiscountShareOfTheFullPrice()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Employee pat = pm.CreateEntity<Employee>();
            pat.EmployeeId = 4; pat.UserName = "pat";
            pm.AddEntity(pat);
            CompanyLocation pos = pm.CreateEntity<CompanyLocation>();
            pos.LocationId = "L1"; pos.StoreNum = "MAIN ";
            pm.AddEntity(pos);
            SaleCouponHeader spring = pm.CreateEntity<SaleCouponHeader>();
            spring.Id = 9; spring.DisplayName = "Spring Sale";
            pm.AddEntity(spring);
            var rows = new List<cSaleCouponData>();
            // Two receipts: 5 off a 20 subtotal, and 15 off a 60 subtotal.
            foreach (var (id, num, disc, sub) in new[] { (1L, 1042L, 5m, 20m), (2L, 1043L, 15m, 60m) })
            {
                ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
                header.Id = id; header.ReceiptNum = num; header.LocationId = "L1"; header.CreatedBy = 4; header.SaleCouponId = 9;
                header.ReceiptDateTime = new DateTime(2024, 5, 2, 10, 0, 0); header.ReceiptDiscAmt = disc; header.SubTotal = sub;
                pm.AddEntity(header);
                rows.Add(new cSaleCouponData(header));
            }

            // 5 off a 20 subtotal is 25 %
            Assert.Equal(25.00m, rows[0].DiscPerc);
            // The workstation's store number carries a trailing space, yet the receipt number
            // reads MAIN-1042, so the space is dropped before the hyphen and number.
            Assert.Equal("MAIN-1042", rows[0].ReceiptNum);

            // The report takes the date range at construction and its rows through SetDataBindings
            // before either export.
            var report = new xrSaleCouponReport(new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)));
            report.SetDataBindings(rows);
            string text;
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                text = Encoding.UTF8.GetString(csv.ToArray());
            }
            using (var pdf = new MemoryStream())
            {
                report.ExportToPdf(pdf);
                // Only a non-empty PDF stream is required: the layout must render without error.
                Assert.True(pdf.Length > 0);
            }

            Assert.Contains("pat", text);
            Assert.Contains("MAIN-1042", text);
            Assert.Contains("MAIN-1043", text);
            Assert.Contains("Spring Sale", text);
            // the group's discount share: 20 off over 20 + 80 = 20.00 %
            Assert.Contains("20.00", text);
        }
    }
}
