using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Wizards;
using Xunit;
using static Tests.FormAccess;
using static Tests.WindowsApplication2.Helpers.StoreSetup;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// Setup, Import Tools, past the daily code: the inventory import lists the categories it
    /// creates under the department it creates with them (and a subcategory of two rows once under its category, in the company),
    /// each row once in its results, and an item of two rows and two vendors once, under its first vendor; the vendor
    /// import's contacts carry their new vendor's code.
    /// </summary>
    [Collection("Screens")]
    public class ImportNewKeysTests
    {
        [Fact]
        public void InventoryImportListsNewCategoriesUnderTheirNewDepartment()
        {
            long n = System.DateTime.UtcNow.Ticks / 10000 % 100000000 + 300000000;
            InOwnCompany(n, pm =>
            {
                var lines = new List<cDataImportData> { Line("Item Number", "Description", "Department", "Category", "SubCategory"),
                    Line("B" + n, "Boot", "Shoes", "Boots", "Winter"), Line("S" + n, "Sandal", "Shoes", "Sandals", ""), Line("W" + n, "Welly", "Shoes", "Boots", "Winter") };
                List<cDataImportConvert> imported;
                using (var wizard = new xInvImportWizard(pm, lines))
                {
                    RunToResults(wizard);
                    imported = Field<List<cDataImportConvert>>(wizard, "mImported");
                }
                Assert.Equal(3, imported.Count);

                var check = new PersistenceManager(true);
                Departments shoes = check.GetEntities<Departments>(QueryStrategy.DataSourceOnly).Single(d => d.CompanyCode == n);
                var boots = cPersistenceHelper.GetCategories_Department(check, shoes.DepartmentCode);
                Assert.Equal(new[] { "Boots", "Sandals" }, boots.Select(c => c.Description).ToArray());
                // Through the company's subcategories, as the Subcategories screen reads them: made once for its two rows.
                var subQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(SubCategory));
                subQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                Assert.Single(check.GetEntities<SubCategory>(subQuery), s => s.Description == "Winter" && s.CategoryCode == boots[0].CategoryCode);

                // The shared data store keeps no item or barcode of this test: another test leaves its offline manager as the
                // main window's, holding unsaved ones of keys 1 to 3 that a later test saves.
                var mine = check.GetEntities<Inventory>(QueryStrategy.DataSourceOnly).Where(i => i.CompanyCode == n).Cast<Entity>()
                    .Concat(check.GetEntities<Barcodes>(QueryStrategy.DataSourceOnly).Where(b => b.CompanyCode == n)).ToList();
                mine.ForEach(e => e.Delete());
                check.SaveChanges(mine);
            });
        }

        [Fact]
        public void InventoryImportKeepsThePrimaryVendorAndMakesARepeatedItemOnce()
        {
            long n = System.DateTime.UtcNow.Ticks / 10000 % 100000000 + 500000000;
            InOwnCompany(n, pm =>
            {
                var lines = new List<cDataImportData> { Line("Item Number", "Description", "Department", "Vendor", "Vendor2"),
                    Line("B" + n, "Boot", "Shoes", "Acme " + n, "Bolt " + n), Line("B" + n, "Boot", "Shoes", "Acme " + n, "Bolt " + n) };
                using (var wizard = new xInvImportWizard(pm, lines))
                    RunToResults(wizard);

                var check = new PersistenceManager(true);
                Vendor acme = check.GetEntities<Vendor>(QueryStrategy.DataSourceOnly).Single(v => v.CompanyCode == n && v.Company == "Acme " + n);
                var items = check.GetEntities<Inventory>(QueryStrategy.DataSourceOnly).Where(i => i.CompanyCode == n).ToList();
                string[] vendorCodes = items.Select(i => i.VendorCode).ToArray();
                var mine = items.Cast<Entity>().Concat(check.GetEntities<Barcodes>(QueryStrategy.DataSourceOnly).Where(b => b.CompanyCode == n)).ToList();
                mine.ForEach(e => e.Delete());
                check.SaveChanges(mine);
                Assert.Equal(new[] { acme.VendorCode }, vendorCodes);
            });
        }

        [Fact]
        public void VendorImportContactsCarryTheirVendorCode()
        {
            long n = System.DateTime.UtcNow.Ticks / 10000 % 100000000 + 400000000;
            InOwnCompany(n, pm =>
            {
                var lines = new List<cDataImportData> { Line("Description", "Abv Name", "Contact", "Phone"),
                    Line("Acme " + n, "ACME", "Ann Lee", "555-0101"), Line("Bolt " + n, "BOLT", "Bob Ray", "555-0102") };
                using (var wizard = new xVendorImportWizard(pm, lines))
                    RunToResults(wizard);

                var check = new PersistenceManager(true);
                var contacts = check.GetEntities<VendorContacts>(QueryStrategy.DataSourceOnly);
                var byVendor = check.GetEntities<Vendor>(QueryStrategy.DataSourceOnly).Where(v => v.CompanyCode == n).OrderBy(v => v.Company)
                    .Select(v => string.Join(",", contacts.Where(c => c.VendorCode == v.VendorCode).Select(c => c.Contact))).ToArray();
                Assert.Equal(new[] { "Ann Lee", "Bob Ray" }, byVendor);
            });
        }

        /// <summary>Opens the wizard as the import tool does, ticks the file's header row, presses Next on each page and answers Yes to go on.</summary>
        static void RunToResults(Form wizard)
        {
            wizard.Show();
            Application.DoEvents();
            Field<DevExpress.XtraEditors.CheckEdit>(wizard, "mHeaderRow").Checked = true;
            Invoke(wizard, "buttonNext_Click");
            Invoke(wizard, "buttonNext_Preview_Click");
            using (var answer = new Timer { Interval = 200 })
            {
                answer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    box?.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                };
                answer.Start();
                Invoke(wizard, "buttonNext_Confirm_Click");
            }
            wizard.Close();
        }
    }
}
