/*
 * Builds one employee and one workstation location, then makes a paid out and a paid in tender
 * through the Tender helper and wraps each in cTillAdjustData with the workstation. It binds the
 * rows to the xrTillAdjust report for a month and exports the report as CSV. The test then
 * searches the exported text for the title, the store name, both reasons and the total. Tender
 * must use the same persistence manager that holds employee 7 and location W1, because the tenders
 * refer to both by id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The till adjust report (report list, "Till Adjust") prints each paid-in or paid-out under
    /// its store with the station, reason and amount, and their total.
    /// </summary>
    [Collection("Screens")]
    public class TillAdjustReportTests
    {
        [Fact]
        public void EachAdjustPrintsUnderItsStoreWithTheTotal()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Employee clerk = pm.CreateEntity<Employee>();
            clerk.EmployeeId = 7; clerk.UserName = "pat";
            pm.AddEntity(clerk);
            CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "W1"; wkst.StoreNum = "POS1"; wkst.StoreName = "Main Store"; wkst.InvGroupId = 1;
            pm.AddEntity(wkst);

            var rows = new List<cTillAdjustData>
            {
                new cTillAdjustData(Tender(pm, 1, "Paid Out", -12.5m, "Postage"), wkst),
                new cTillAdjustData(Tender(pm, 2, "Paid In", 40m, "Change fund"), wkst),
            };
            var report = new xrTillAdjust();
            report.SetupDataBindings(rows, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31));

            string text;
            using (var csv = new MemoryStream())
            {
                // Exporting to CSV renders the report, so the asserts below check the printed text
                // and not the bound objects.
                report.ExportToCsv(csv);
                text = Encoding.UTF8.GetString(csv.ToArray());
            }
            Assert.Contains("Till Adjust Report", text);
            Assert.Contains("Main Store", text);
            Assert.Contains("Postage", text);
            Assert.Contains("Change fund", text);
            // Total is -12.50 + 40 = 27.50, so the paid out keeps its negative sign; a sum of
            // absolute amounts (52.50) would not match.
            Assert.Contains("27.50", text);
        }

        /// <summary>
        /// Gives every tender location W1 and employee 7 from the test, and sets its time to 9:00
        /// plus id hours, so id 1 falls at 10:00 and id 2 at 11:00 on the same day.
        /// </summary>
        private static ReceiptTender Tender(PersistenceManager pm, long id, string type, decimal amount, string reason)
        {
            ReceiptTender tender = pm.CreateEntity<ReceiptTender>();
            tender.Id = id; tender.LocationId = "W1"; tender.TenderType = type; tender.Amount = amount; tender.Reason = reason;
            tender.EmployeeId = 7; tender.DateTime = new DateTime(2024, 5, 2, 9, 0, 0).AddHours(id);
            pm.AddEntity(tender);
            return tender;
        }
    }
}
