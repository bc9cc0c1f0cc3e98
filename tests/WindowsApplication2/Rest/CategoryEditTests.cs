/*
 * Both tests swap xMainForm.mPersMgr for a new connected manager and put the old one back in
 * finally. Each sets the current user and the company code, saves a department with one category,
 * and opens xCategoryEditForm on it. The first edits the description and checks the saved value
 * through a separate manager. The second presses Add and then Cancel, and checks that no Added
 * category is left in the cache.
 */
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Rest
{
    /// <summary>
    /// The category editor opened on a position of the category list, not to add: it shows the
    /// category at that position and saves its edit.
    /// </summary>
    [Collection("Screens")]
    public class CategoryEditTests
    {
        [Fact]
        public void EditAtAPositionShowsAndSavesThatCategory()
        {
            // The shared static manager is kept here so the finally block can restore it for the
            // screens and tests that read it later.
            PersistenceManager saved = xMainForm.mPersMgr;
            PersistenceManager pm = xMainForm.mPersMgr = new PersistenceManager(true);
            try
            {
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 2601; emp.CompanyCode = 261; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                // The company setting is set to 261, the code the employee and rows carry.
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 261;
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
                Departments dept = pm.CreateEntity<Departments>(); dept.DepartmentCode = 2610; dept.CompanyCode = 261; dept.Description = "Clothing"; pm.AddEntity(dept);
                Categories shirts = pm.CreateEntity<Categories>(); shirts.CategoryCode = "2611"; shirts.CompanyCode = 261; shirts.DepartmentCode = 2610; shirts.Description = "Shirts"; pm.AddEntity(shirts);
                // The rows are written before the form opens, so the later check compares against
                // a stored "Shirts".
                pm.SaveChanges();

                using (var form = new xCategoryEditForm(pm, 261, 0, false))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal("Shirts", Field<Control>(form, "mDescriptionTextEdit").Text);
                    Field<Control>(form, "mDescriptionTextEdit").Text = "Tops";
                    // A false result means the save raised no message box, and the hidden form
                    // shows it closed.
                    Assert.False(ShowsAMessage(() => Invoke(form, "mSaveButton_Click")));
                    Assert.False(form.Visible);
                }
                // The read goes through a fresh manager rather than pm, so it sees the stored
                // description, not pm's pending edit.
                Assert.Equal("Tops", new PersistenceManager(true).GetEntities<Categories>().Single(c => c.CategoryCode == "2611").Description);
            }
            finally
            {
                xMainForm.mPersMgr = saved;
            }
        }

        /// <summary>Add pressed a second time in the add screen, then cancel: no new category is left in the manager.</summary>
        [Fact]
        public void AddTwiceThenCancelLeavesNoNewCategory()
        {
            PersistenceManager saved = xMainForm.mPersMgr;
            PersistenceManager pm = xMainForm.mPersMgr = new PersistenceManager(true);
            try
            {
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 2602; emp.CompanyCode = 262; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 262;
                Departments dept = pm.CreateEntity<Departments>(); dept.DepartmentCode = 2620; dept.CompanyCode = 262; dept.Description = "Clothing"; pm.AddEntity(dept);
                Categories shirts = pm.CreateEntity<Categories>(); shirts.CategoryCode = "2621"; shirts.CompanyCode = 262; shirts.DepartmentCode = 2620; shirts.Description = "Shirts"; pm.AddEntity(shirts);
                pm.SaveChanges();

                using (var form = new xCategoryEditForm(pm, 262, 0, true))
                {
                    form.Show();
                    Application.DoEvents();
                    Invoke(form, "bindingNavigatorAddNewItem_Click");
                    Invoke(form, "mCancelButton_Click");
                }
                // CacheOnly looks at pm's cache alone, and any row still in Added state there is a
                // category the cancel left behind.
                Assert.Empty(pm.GetEntities<Categories>(QueryStrategy.CacheOnly).Where(c => c.RowState == System.Data.DataRowState.Added));
            }
            finally
            {
                xMainForm.mPersMgr = saved;
            }
        }
    }
}
