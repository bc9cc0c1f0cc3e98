/*
 * Each test replaces the static xMainForm.mPersMgr with a connected manager and creates a current
 * employee and company settings under its own company code, 251 or 252, which keeps the two tests'
 * data apart. It saves the starting rows, opens an editor and presses Save twice through
 * SaveShowsAMessage. The first Save uses a value that is already taken and must show a message and
 * leave the form open. The second uses a free value and must close the form. A fresh manager then
 * reads the stored rows, and the original manager is put back in finally.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// Saves that the editors check first. A new customer: the referral list holds the active referral
    /// types, a customer id another customer has is refused with a message and nothing is saved, another
    /// id saves the customer. A new category named like an active one is refused, another name saves.
    /// </summary>
    [Collection("Screens")]
    public class EditorSaveTests
    {
        [Fact]
        public void NewCustomerIsRefusedATakenIdAndSavedWithItsOwn()
        {
            PersistenceManager saved = xMainForm.mPersMgr;
            PersistenceManager pm = xMainForm.mPersMgr = new PersistenceManager(true);
            try
            {
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 2501; emp.CompanyCode = 251; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 251;
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
                // Radio is active and Old flyer is inactive, so only Radio should be offered in
                // the referral list.
                foreach (var r in new[] { new { Id = 2511, Name = "Radio", Off = false }, new { Id = 2512, Name = "Old flyer", Off = true } })
                {
                    ReferalType t = pm.CreateEntity<ReferalType>(); t.Id = r.Id; t.CompanyCode = 251; t.ReferalName = r.Name; t.Inactive = r.Off; pm.AddEntity(t);
                }
                Customer ann = pm.CreateEntity<Customer>(); ann.CustomerCode = 2511; ann.CompanyCode = 251; ann.CustomerId = "100"; ann.FullName = "Ann Lee"; pm.AddEntity(ann);
                // These are saved before the form opens, so the duplicate check can find Ann's id
                // 100 in the store.
                pm.SaveChanges();

                using (var form = new xCustomerEdit(pm, true))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(new[] { "Radio" }, Field<EntityList<ReferalType>>(form, "mReferalType").Select(t => t.ReferalName).ToArray());

                    Field<Control>(form, "mFirstName_TE").Text = "Dana";
                    Field<Control>(form, "mLastName_TE").Text = "Dunn";
                    Field<Control>(form, "mCustomerId_TE").Text = "100";
                    // Id 100 already belongs to Ann, so Save must stop with a message and the form
                    // stays visible.
                    Assert.True(SaveShowsAMessage(form));
                    Assert.True(form.Visible);

                    Field<Control>(form, "mCustomerId_TE").Text = "300";
                    Assert.False(SaveShowsAMessage(form));
                    // The form is hidden, which shows that the save went through and the editor
                    // closed.
                    Assert.False(form.Visible);
                }

                // Read with a new manager; FullName is expected to be the first and last names
                // from the two text boxes with a space between them.
                Customer dana = new PersistenceManager(true).GetEntities<Customer>().Single(c => c.CompanyCode == 251 && c.CustomerId == "300");
                Assert.Equal("Dana Dunn", dana.FullName);
            }
            finally
            {
                xMainForm.mPersMgr = saved;
            }
        }

        [Fact]
        public void NewCategoryNamedLikeAnActiveOneIsRefused()
        {
            PersistenceManager saved = xMainForm.mPersMgr;
            PersistenceManager pm = xMainForm.mPersMgr = new PersistenceManager(true);
            try
            {
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 2502; emp.CompanyCode = 252; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 252;
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
                Departments dept = pm.CreateEntity<Departments>(); dept.DepartmentCode = 2520; dept.CompanyCode = 252; dept.Description = "Clothing"; pm.AddEntity(dept);
                Categories shirts = pm.CreateEntity<Categories>(); shirts.CategoryCode = "2521"; shirts.CompanyCode = 252; shirts.DepartmentCode = 2520; shirts.Description = "Shirts"; pm.AddEntity(shirts);
                pm.SaveChanges();

                using (var form = new xCategoryEditForm(pm, 252, 0, true))
                {
                    form.Show();
                    Application.DoEvents();
                    // "Shirts" matches the description of the existing active category, so this
                    // save is refused.
                    Field<Control>(form, "mDescriptionTextEdit").Text = "Shirts";
                    Assert.True(SaveShowsAMessage(form));
                    Assert.True(form.Visible);

                    Field<Control>(form, "mDescriptionTextEdit").Text = "Hats";
                    Assert.False(SaveShowsAMessage(form));
                    Assert.False(form.Visible);
                }
                // Exactly Hats and Shirts, sorted, shows that the refused "Shirts" was not stored
                // as a second row.
                Assert.Equal(new[] { "Hats", "Shirts" }, new PersistenceManager(true).GetEntities<Categories>().Where(c => c.CompanyCode == 252).Select(c => c.Description).OrderBy(d => d).ToArray());
            }
            finally
            {
                xMainForm.mPersMgr = saved;
            }
        }

        /// <summary>Presses Save; a message box it shows is closed again, so the run goes on, and reported.</summary>
        static bool SaveShowsAMessage(Form pForm)
        {
            // Invoke here is the FormAccess helper that calls the private handler by name, not
            // Control.Invoke.
            return ShowsAMessage(() => Invoke(pForm, "mSaveButton_Click"));
        }
    }
}
