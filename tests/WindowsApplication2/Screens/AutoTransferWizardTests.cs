/*
 * Drives the xTransferAutoWizard through its Next and Back buttons, which it finds in the
 * WizardControl's tree of child controls. It reads the private members wizardControl1,
 * mDepartmentGV and deptSelected by reflection or with the Field helper. The first test checks the
 * order of pages from the start page. The second walks to the departments page, picks one
 * department, goes on and back, picks the other, and checks that only the second is still chosen.
 * Both tests set company code 7 so the wizard lists the stores and departments created under that
 * code.
 */
using System.Linq;
using System.Reflection;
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
    /// The auto transfer wizard (inventory options, "Auto Transfer") goes through its pages in the
    /// order its designer lists them: welcome, source store, destination stores, departments and
    /// vendors, and so on, not in the order the pages were put on the form. Going back to the
    /// departments, a new choice replaces the one made before.
    /// </summary>
    [Collection("Screens")]
    public class AutoTransferWizardTests
    {
        [Fact]
        public void NextGoesFromTheSourceStoreToTheDestinationStores()
        {
            PersistenceManager pm = new PersistenceManager(false);
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            foreach (var (id, name) in new[] { (1L, "Main Store"), (2L, "Mall Store") })
            {
                InvGroup store = pm.CreateEntity<InvGroup>();
                store.InvGroupId = id; store.DisplayName = name; store.CompanyCode = 7;
                pm.AddEntity(store);
            }

            using (var wizard = new xTransferAutoWizard(pm))
            {
                wizard.Show();
                Application.DoEvents();
                var control = (WizardControl)typeof(xTransferAutoWizard).GetField("wizardControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                // The Next button is found by its caption among all child controls and clicked
                // with PerformClick, so the wizard's own navigation code runs.
                Button next = All(control).OfType<Button>().First(b => b.Text == "Next >");
                var names = new[] { control.SelectedPage.Name };
                // Two clicks from the start page give the expected path pageStart,
                // pageStoreSource, pageStoreDest.
                for (int i = 0; i < 2; i++)
                {
                    next.PerformClick();
                    Application.DoEvents();
                    names = names.Concat(new[] { control.SelectedPage.Name }).ToArray();
                }
                Assert.Equal(new[] { "pageStart", "pageStoreSource", "pageStoreDest" }, names);
                wizard.Close();
            }
        }

        [Fact]
        public void ADepartmentChosenAgainReplacesTheOneChosenBefore()
        {
            PersistenceManager pm = new PersistenceManager(false);
            PersistenceManager saved = global::WindowsApplication2.xMainForm.mPersMgr;
            // The static mPersMgr is pointed at the same manager the wizard gets, and the finally
            // below restores the original so later tests in the collection do not inherit it.
            global::WindowsApplication2.xMainForm.mPersMgr = pm;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            foreach (var (id, name) in new[] { (1L, "Main Store"), (2L, "Mall Store") })
            {
                InvGroup store = pm.CreateEntity<InvGroup>();
                store.InvGroupId = id; store.DisplayName = name; store.CompanyCode = 7;
                pm.AddEntity(store);
            }
            foreach (var (code, name) in new[] { (1L, "Shoes"), (2L, "Hats") })
            {
                Departments dept = pm.CreateEntity<Departments>();
                dept.DepartmentCode = code; dept.Description = name; dept.CompanyCode = 7; dept.Inactive = false;
                pm.AddEntity(dept);
            }

            try
            {
                using (var wizard = new xTransferAutoWizard(pm))
                {
                    wizard.Show();
                    Application.DoEvents();
                    var control = Field<WizardControl>(wizard, "wizardControl1");
                    Button next = All(control).OfType<Button>().First(b => b.Text == "Next >");
                    Button back = All(control).OfType<Button>().First(b => b.Text == "< Back");
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(wizard, "mDepartmentGV");
                    // Three Next clicks from pageStart reach pageDeptVend, one page past the
                    // destination stores.
                    for (int i = 0; i < 3; i++) { next.PerformClick(); Application.DoEvents(); }
                    Assert.Equal("pageDeptVend", control.SelectedPage.Name);
                    // The first pass selects row 0, goes Next and then Back. The second pass
                    // selects row 1 and goes Next, so the wizard records a department choice
                    // twice.
                    foreach (int handle in new[] { 0, 1 })
                    {
                        // Clearing first makes each pass select exactly one row, even if the grid
                        // still holds the selection from the earlier visit.
                        grid.ClearSelection();
                        grid.SelectRow(handle);
                        next.PerformClick(); Application.DoEvents();
                        if (handle == 0) { back.PerformClick(); Application.DoEvents(); }
                    }
                    var chosen = Field<EntityList<Departments>>(wizard, "deptSelected");
                    // The expected description is read from grid row 1 rather than written out, so
                    // the check holds whichever order the grid shows Shoes and Hats in;
                    // deptSelected must hold only that department.
                    Assert.Equal(new[] { ((Departments)grid.GetRow(1)).Description }, chosen.Select(d => d.Description).ToArray());
                    wizard.Close();
                }
            }
            finally { global::WindowsApplication2.xMainForm.mPersMgr = saved; }
        }
    }
}
