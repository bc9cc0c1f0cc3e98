using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Wizards;
using Xunit;
using static Tests.FormAccess;
using static Tests.WindowsApplication2.Helpers.StoreSetup;

namespace Tests.WindowsApplication2
{
    /// <summary>
    /// Setup, Import Tools, Inventory Update, past the daily code: a new subcategory named on two rows
    /// with SubCategory mapped is made once, in the company, and used by both items; a row naming one
    /// of the company's subcategories sets that one; a row of an unknown item is skipped.
    /// </summary>
    [Collection("Screens")]
    public class InvUpdateSubcategoryTests
    {
        [Fact]
        public void NewSubcategoryIsMadeOnceInTheCompanyForBothItems()
        {
            long n = System.DateTime.UtcNow.Ticks / 10000 % 100000000 + 600000000;
            InOwnCompany(n, pm =>
            {
                SubCategory summer = SubCategory.Create(pm, "Summer"); summer.CompanyCode = n;
                pm.SaveChanges(new List<Entity> { summer });
                foreach (string sku in new[] { "BOOT9", "HAT1", "CAP" })
                {
                    Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n * 10 + sku.Length; item.CompanyCode = n; item.Sku = sku; pm.AddEntity(item);
                }
                var lines = new List<cDataImportData> { Line("BOOT9", "Winter"), Line("HAT1", "Winter"), Line("CAP", "Summer"), Line("NOPE", "Spring") };
                using (var wizard = new xInvUpdateWizard(pm, lines))
                {
                    wizard.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.BaseEdit>(wizard, "mCol02Edit").EditValue = "SubCategory";
                    Field<DevExpress.XtraEditors.SimpleButton>(wizard, "buttonNext").PerformClick();
                }

                // Through the company's subcategories, as the Subcategories screen reads them.
                var check = new PersistenceManager(true);
                var subQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(SubCategory));
                subQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                var subs = check.GetEntities<SubCategory>(subQuery);
                Assert.Equal(new[] { "Summer", "Winter" }, subs.Select(s => s.Description).OrderBy(s => s).ToArray());
                long? winter = subs.Single(s => s.Description == "Winter").Id;
                var items = check.GetEntities<Inventory>(QueryStrategy.DataSourceOnly).Where(i => i.CompanyCode == n).ToList();
                Assert.Equal(new[] { "BOOT9", "CAP", "HAT1" }, items.Select(i => i.Sku).OrderBy(s => s).ToArray());
                Assert.Equal(new long?[] { winter, summer.Id, winter }, items.OrderBy(i => i.Sku).Select(i => (long?)i.SubCategoryId).ToArray());

                // The shared data store keeps no item of this test.
                items.ForEach(i => i.Delete());
                check.SaveChanges(items.Cast<Entity>().ToList());
            });
        }
    }
}
