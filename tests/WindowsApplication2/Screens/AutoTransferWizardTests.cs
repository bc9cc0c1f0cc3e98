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
    /// vendors, and so on, not in the order the pages were put on the form.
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
                Button next = All(control).OfType<Button>().First(b => b.Text == "Next >");
                var names = new[] { control.SelectedPage.Name };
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
    }
}
