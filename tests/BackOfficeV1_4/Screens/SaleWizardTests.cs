/*
 * Drives the sale wizard by clicking its own Next button and setting its editors directly, then
 * checks which page is shown and whether Next is enabled. The first test records the page name
 * plus open or shut after each step and compares the whole trail at once. The second sets a date
 * range and checks that Next moves on without a message box. Both point Form1.mPersMgr at a new
 * manager.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup.Coupons_And_Sales;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The sale wizard (Setup, "Manage Sales", Add): a quantity sale's Next button opens once the
    /// page has what it needs (a filter row, then a discount amount), and Next goes on to the stores
    /// and the name pages; a sale that ends today may have started earlier.
    /// </summary>
    [Collection("Screens")]
    public class SaleWizardTests
    {
        [Fact]
        public void NextOpensWhenThePageIsFilledIn()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = 1; store.DisplayName = "Main Store"; store.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(store);

            using (var wizard = new xSaleCouponWizard(pm, true))
            {
                wizard.Show();
                Application.DoEvents();
                var control = Field<WizardControl>(wizard, "wizardControl1");
                // Next is found among all child controls by its caption. The same Button is reused
                // on every page.
                Button next = All(control).OfType<Button>().First(b => b.Text == "Next >");
                // Two clicks reach page03Type, where the quantity sale type is then checked.
                next.PerformClick();
                next.PerformClick();
                Field<CheckEdit>(wizard, "checkTypeSimpleQty").Checked = true;
                next.PerformClick();
                // On pageQty01 with no filter row yet, Next should be shut.
                var seen = new List<string> { control.SelectedPage.Name + (next.Enabled ? " open" : " shut") };

                // Adding a filter row is what opens Next on pageQty01.
                Field<SimpleButton>(wizard, "buttonQtyFilterAdd").PerformClick();
                seen.Add(control.SelectedPage.Name + (next.Enabled ? " open" : " shut"));
                next.PerformClick();
                seen.Add(control.SelectedPage.Name + (next.Enabled ? " open" : " shut"));
                // A discount amount of 15 opens Next on pageQty02, which was entered shut.
                Field<SpinEdit>(wizard, "spinQtyDiscAmt").Value = 15;
                seen.Add(control.SelectedPage.Name + (next.Enabled ? " open" : " shut"));
                // These two clicks leave pageQty02 and then the page after it, landing on
                // page05SetName.
                next.PerformClick();
                next.PerformClick();
                seen.Add(control.SelectedPage.Name);

                Assert.Equal(new[] { "pageQty01 shut", "pageQty01 open", "pageQty02 shut", "pageQty02 open", "page05SetName" }, seen);
                wizard.Close();
            }
        }

        [Fact]
        public void ASaleThatStartedEarlierAndEndsTodayGoesOn()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;

            using (var wizard = new xSaleCouponWizard(pm, true))
            {
                wizard.Show();
                Application.DoEvents();
                var control = Field<WizardControl>(wizard, "wizardControl1");
                Button next = All(control).OfType<Button>().First(b => b.Text == "Next >");
                // One click reaches the page that holds the start and end dates.
                next.PerformClick();
                Field<DateEdit>(wizard, "dateStart").DateTime = System.DateTime.Today.AddDays(-7);
                Field<DateEdit>(wizard, "dateEnd").DateTime = System.DateTime.Today;

                // A sale ending today, seven days after its start, must raise no message and move
                // on to page03Type.
                Assert.False(ShowsAMessage(() => next.PerformClick()));
                Assert.Equal("page03Type", control.SelectedPage.Name);
                wizard.Close();
            }
        }
    }
}
