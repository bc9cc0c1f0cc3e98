/*
 * Drives the customer import wizard without showing it. Rows built by Row fill its thirty text
 * columns, and Step calls its private load, next and preview handlers and then ProcessImportItems
 * by reflection, in the order a user would trigger them. The customers that result are read back
 * from the cache of the persistence manager. Each test first gives Form1.mPersMgr a new
 * PersistenceManager, so customers from other tests can't show up in the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Wizards;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// The customer import: a file whose first row names the fields maps itself, and every row
    /// with an id and a name becomes a customer, also when one of its mapped cells is empty; a row
    /// whose id is already on file does not.
    /// </summary>
    [Collection("Screens")]
    public class CustomerImportTests : OwnDataFolder
    {
        /// <summary>
        /// Sets Col01 to Col30 through reflection. Row("a", "b") gives Col01 "a", Col02 "b" and an
        /// empty string in every other column, and any cells beyond thirty are dropped.
        /// </summary>
        private static cDataImportData Row(params string[] cells)
        {
            var row = new cDataImportData();
            for (int i = 0; i < 30; i++)
                typeof(cDataImportData).GetProperty("Col" + (i + 1).ToString("00")).SetValue(row, i < cells.Length ? cells[i] : "");
            return row;
        }

        /// <summary>
        /// Finds the named private instance method and calls it with args; the handlers get the
        /// wizard itself as sender. A misspelled name makes GetMethod return null, so Invoke fails
        /// with a NullReferenceException.
        /// </summary>
        private static void Step(xCustomerImportWizard wizard, string name, params object[] args)
        {
            typeof(xCustomerImportWizard).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wizard, args);
        }

        [Fact]
        public void RowsOfTheFileBecomeCustomers()
        {
            Form1.mPersMgr = new PersistenceManager(false);
            // The first row is the header the wizard maps from. The last row has no id, so only
            // C-100 and C-101 should come out as customers.
            var rows = new List<cDataImportData>
            {
                Row("CustomerId", "First Name", "Last Name", "Email"),
                Row("C-100", "Ann", "Lee", "ann@example.com"),
                Row("C-101", "Bob", "Ray", ""),
                Row("", "No", "Id", ""),
            };

            using (var wizard = new xCustomerImportWizard(Form1.mPersMgr, rows))
            {
                Step(wizard, "xCustomerImportWizard_Load", wizard, EventArgs.Empty);
                Step(wizard, "buttonNext_Click", wizard, EventArgs.Empty);
                Step(wizard, "buttonNext_Preview_Click", wizard, EventArgs.Empty);
                Step(wizard, "ProcessImportItems");
            }

            // CacheOnly reads only what the import added to the manager's cache. Sorting by id
            // makes customers[0] the C-100 row.
            List<Customer> customers = Form1.mPersMgr.GetEntities<Customer>(QueryStrategy.CacheOnly).OrderBy(x => x.CustomerId).ToList();
            Assert.Equal(new[] { "C-100", "C-101" }, customers.Select(x => x.CustomerId));
            Assert.Equal("Lee", customers[0].LastName);
            Assert.Equal("ann@example.com", customers[0].Email);
        }

        [Fact]
        public void ARowWithAnEmptyCellInAMappedColumnStillBecomesACustomer()
        {
            Form1.mPersMgr = new PersistenceManager(false);
            var rows = new List<cDataImportData> { Row("CustomerId", "First Name", "Last Name", "Email"), Row("C-200", "Cy", "Fox", "cy@example.com"), Row("C-201", "Di", "Orr") };
            // Row only writes empty strings, so this line makes the Email cell of C-201 a real
            // null rather than an empty string.
            rows[2].Col04 = null;

            using (var wizard = new xCustomerImportWizard(Form1.mPersMgr, rows))
            {
                Step(wizard, "xCustomerImportWizard_Load", wizard, EventArgs.Empty);
                Step(wizard, "buttonNext_Click", wizard, EventArgs.Empty);
                Step(wizard, "buttonNext_Preview_Click", wizard, EventArgs.Empty);
                Step(wizard, "ProcessImportItems");
            }

            Assert.Equal(new[] { "C-200", "C-201" }, Form1.mPersMgr.GetEntities<Customer>(QueryStrategy.CacheOnly).Select(x => x.CustomerId).OrderBy(x => x));
        }
    }
}
