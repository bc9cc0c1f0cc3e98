/*
 * Checks that the multi-store transfer wizard keeps an entered item when the user steps back from
 * the item page and forward again without changing the stores. The test swaps the main form's
 * shared persistence manager for its own and seeds three stores with locations under company 7. It
 * then clicks the wizard's own Next and Back buttons, reading the private temp item list through
 * reflection helpers after each move.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Wizards;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The multi-store transfer wizard (inventory options) keeps the items entered on its item page
    /// when the user goes back to the stores and comes forward again without changing them.
    /// </summary>
    [Collection("Screens")]
    public class TransferMultiWizardTests
    {
        [Fact]
        public void EnteredItemsStayWhenTheStoresAreLeftAsTheyWere()
        {
            PersistenceManager pm = new PersistenceManager(false);
            PersistenceManager saved = global::WindowsApplication2.xMainForm.mPersMgr;
            // xMainForm.mPersMgr is static and shared by other screens, so it is replaced only for
            // this test and restored in the finally block.
            global::WindowsApplication2.xMainForm.mPersMgr = pm;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            // Each store (InvGroup) gets a CompanyLocation whose id is "L" plus the store id, with
            // both tied to company 7.
            foreach (var (id, name) in new[] { (1L, "Main Store"), (2L, "Mall Store"), (3L, "Kiosk") })
            {
                InvGroup store = pm.CreateEntity<InvGroup>();
                store.InvGroupId = id; store.DisplayName = name; store.CompanyCode = 7;
                pm.AddEntity(store);
                CompanyLocation location = pm.CreateEntity<CompanyLocation>();
                location.LocationId = "L" + id; location.InvGroupId = id; location.CompanyCode = 7;
                pm.AddEntity(location);
            }

            try
            {
                using (var wizard = new xTransferMultiWizard(pm))
                {
                    wizard.Show();
                    Application.DoEvents();
                    var control = Field<WizardControl>(wizard, "wizardControl1");
                    // The buttons are found by their captions among the wizard control's child
                    // controls, so renaming the captions breaks the lookup.
                    Button next = All(control).OfType<Button>().First(b => b.Text == "Next >");
                    Button back = All(control).OfType<Button>().First(b => b.Text == "< Back");
                    // Each click is followed by DoEvents, so the page-change handling finishes
                    // before the next click.
                    void Press(Button b, int times) { for (int i = 0; i < times; i++) { b.PerformClick(); Application.DoEvents(); } }

                    // Three Next clicks from the first page must land on the item page, named
                    // wItemSelect.
                    Press(next, 3);
                    Assert.Equal("wItemSelect", control.SelectedPage.Name);
                    // One detail row is added straight into the wizard's temp list, as if an item
                    // had been entered.
                    Field<ArrayList>(wizard, "mTransferDetailTemp").Add(new cPODetailTemp());

                    // One page back and forward again must keep the single row.
                    Press(back, 1);
                    Press(next, 1);
                    Assert.Single(Field<ArrayList>(wizard, "mTransferDetailTemp"));
                    // Going back two pages to the store choice and forward again without changes
                    // must also keep it.
                    Press(back, 2);
                    Press(next, 2);
                    Assert.Equal("wItemSelect", control.SelectedPage.Name);
                    Assert.Single(Field<ArrayList>(wizard, "mTransferDetailTemp"));
                    wizard.Close();
                }
            }
            finally { global::WindowsApplication2.xMainForm.mPersMgr = saved; }
        }
    }
}
