/*
 * Opens four setup and reporting features, each on a new persistence manager. Each test drives its
 * feature through public methods or through a private field read by reflection, then checks the
 * rows or files saved. NewManager must run first in every test: it sets n, which all of the test's
 * codes, names, ids and folder names build on, and it points Form1.mPersMgr at the new manager.
 * Being in the Screens collection, these tests do not run in parallel with the other classes
 * there.
 */
using System.Linq;
using BackOfficeV1_4;
using BackOfficeV1_4.CustForms;
using BackOfficeV1_4.EmpForms.Commission_Templates;
using BackOfficeV1_4.ExportSetFiles;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// Customer category discounts (customer edit, "Edit Discounts"), the accounting export set's
    /// chart of accounts (setup, export sets), AR statements to PDF (customer list, "Batch PDF") and commission templates (employees).
    /// </summary>
    [Collection("Screens")]
    public class SetupScreenTests
    {
        // The test data store is shared and kept between runs, so each test's rows get keys and
        // names of their own.
        static long sNext = System.DateTime.UtcNow.Ticks / 10000 % 1000000000 * 10 + 5;
        /// <summary>
        /// Key of the running test, set by NewManager. Each call gets a value ten above the last,
        /// always ending in 5.
        /// </summary>
        long n;

        PersistenceManager NewManager()
        {
            n = System.Threading.Interlocked.Add(ref sNext, 10);
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            return pm;
        }

        [Fact]
        public void CategoryDiscountsKeepARowForEachCategoryWithAPercent()
        {
            PersistenceManager pm = NewManager();
            // Two categories with codes and names unique to this run. Only Hats is given a
            // percent.
            foreach (var (code, name) in new[] { ("T" + n, "Tees" + n), ("H" + n, "Hats" + n) })
            {
                Categories c = pm.CreateEntity<Categories>();
                c.CategoryCode = code; c.Description = name; c.CompanyCode = cCompany.CompanyCode; c.Inactive = false;
                pm.AddEntity(c);
            }
            Customer ann = pm.CreateEntity<Customer>();
            ann.CustomerCode = n; ann.FullName = "Ann Lee"; ann.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(ann);

            using (xCustCatgDiscounts screen = new xCustCatgDiscounts(ann))
            {
                var grid = (System.Windows.Forms.DataGridView)typeof(xCustCatgDiscounts)
                    .GetField("gridDiscounts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen);
                // The grid shows one row per category, and the rows are edited through this bound
                // list rather than through grid cells.
                var rows = (System.ComponentModel.BindingList<xCustCatgDiscounts.cCatgDiscRow>)grid.DataSource;
                rows.Single(r => r.Category == "Hats" + n).DiscPerc = 15m;
                Assert.True(screen.Save());
            }

            // Tees was left without a percent, so Single proves it got no row. The one row is Hats
            // at 15.
            CustomerDiscLvls discount = pm.GetEntities<CustomerDiscLvls>().Single(x => x.CustomerCode == n);
            Assert.Equal("H" + n, discount.CategoryCode);
            Assert.Equal(15m, discount.DiscPerc);
                    }

        [Fact]
        public void EachPostingAccountIsExportedToTheGLAccountChosenForIt()
        {
            PersistenceManager pm = NewManager();
            ExportSet set = pm.CreateEntity<ExportSet>();
            set.Id = n; set.Name = "QB"; set.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(set);
            // Chart ids are n cut below a billion, which fits an int. For example, n = 5678912365
            // gives ids 678912365 and 678912366.
            foreach (var (id, name) in new[] { ((int)(n % 1000000000), "Sales" + n), ((int)(n % 1000000000) + 1, "Transfer Offset") })
            {
                ChartOfAccounts a = pm.CreateEntity<ChartOfAccounts>();
                a.Id = id; a.Name = name;
                pm.AddEntity(a);
            }

            using (xExportCOAForm screen = new xExportCOAForm(pm, set))
            {
                COAImport sales = screen.AddAccount("Sales Income", "4000");
                // The mapping rows the form built from the chart, read from its private list.
                var map = (System.Collections.Generic.List<xExportCOAForm.cMapRow>)typeof(xExportCOAForm)
                    .GetField("mMap", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen);
                // The Transfer Offset account gets no mapping row at all.
                Assert.DoesNotContain(map, r => r.PostingAccount == "Transfer Offset");
                // The run's Sales account is mapped to the GL account just added.
                map.Single(r => r.PostingAccount == "Sales" + n).GLAccountId = sales.Id;
                Assert.True(screen.Save());

                // Saving writes one export row for the set, pairing the chart account id with the
                // chosen imported account's id.
                COAExport export = pm.GetEntities<COAExport>().Single(x => x.ExportSetId == n);
                Assert.Equal((int)(n % 1000000000), export.COAId);
                Assert.Equal(sales.Id, export.COAImportId);
            }
        }

        [Fact]
        public void BatchStatementsWriteAPdfForEachCustomerWithABalance()
        {
            PersistenceManager pm = NewManager();
            // Customer n owes 25 and customer n+1 owes nothing, so only the first should get a
            // statement.
            foreach (var (code, balance) in new[] { (n, 25m), (n + 1, 0m) })
            {
                Customer c = pm.CreateEntity<Customer>();
                c.CustomerCode = code; c.FullName = "Customer " + code; c.CompanyCode = cCompany.CompanyCode; c.OnAccountBalance = balance;
                pm.AddEntity(c);
            }
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "statements" + n);
            System.IO.Directory.CreateDirectory(folder);
            // A May 2024 range. The files are written to the folder set in Path.
            var range = new global::BackOfficeV1_4.Filters.cDateRangeWPath(new System.DateTime(2024, 5, 1), new System.DateTime(2024, 5, 31));
            range.Path = folder;
            range.NextAction = global::BackOfficeV1_4.Filters.Actions.ToReport;

            global::BackOfficeV1_4.Reports.cARReports.DateRange_MultiCustomer(pm, range);

            string[] files = System.IO.Directory.GetFiles(folder).Select(System.IO.Path.GetFileName).ToArray();
            // The file name holds the customer code, the full name and the range's end date in
            // year-month-day order.
            Assert.Contains("Statement " + n + " Customer " + n + " 2024-05-31.pdf", files);
            // No file starts with the zero-balance customer's code.
            Assert.DoesNotContain(files, f => f.StartsWith("Statement " + (n + 1) + " "));
        }

        [Fact]
        public void ACommissionTemplateIsSavedWithItsTiers()
        {
            PersistenceManager pm = NewManager();

            using (xPayTemplate screen = new xPayTemplate(pm))
            {
                // Tiers are added in order. The first covers sales up to 1000 at 2 percent; the
                // second sets only its percent.
                PayTemplateHeader header = screen.AddTemplate("Sales floor " + n);
                PayTemplateDetail first = screen.AddTier();
                first.SalesTo = 1000m; first.CommPerc = 2m;
                PayTemplateDetail second = screen.AddTier();
                second.CommPerc = 3m;
                Assert.True(screen.Save());

                // Saving gives the second tier a SalesFrom equal to the first tier's SalesTo of
                // 1000.
                Assert.Equal(1000m, second.SalesFrom);
                Assert.Equal(2, pm.GetEntities<PayTemplateDetail>().Count(d => d.PayTemplateId == header.PayTemplateId));
                // A header left Unchanged shows the save went through with nothing pending.
                Assert.Equal(System.Data.DataRowState.Unchanged, header.RowState);
            }
        }
    }
}
