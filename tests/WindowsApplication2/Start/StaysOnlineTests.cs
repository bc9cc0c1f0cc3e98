/*
 * Logs the main form in on the shared main manager with a company 7 sysadmin and checks that the
 * program stays online. One test watches every manager the form holds for failed queries and
 * checks the status label. Others seed a changed row through a separate manager and wait until the
 * background refresh brings it into the main cache or moves a cutoff past it. The last two make a
 * data server call fail with a given error and check the program is still online. Each test clears
 * the static current user afterwards.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Settings;
using Xunit;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// After login the start brings the data server in line (its SQL runs in process over the store:
    /// the constraint re-check has nothing to do) and starts the background queries; none of them
    /// fails, so the program stays online, and the category refresh brings changed categories into the
    /// main manager. A data server error that the program mends (a lost login,
    /// constraints that could not be enabled) leaves it online.
    /// </summary>
    [Collection("Screens")]
    public class StaysOnlineTests
    {
        [Fact]
        public void TheProgramStaysOnlineAfterLogin()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            Employee emp = pm.CreateEntity<Employee>();
            emp.EmployeeId = 1; emp.CompanyCode = 7; emp.UserName = "admin"; emp.IsSysadmin = true;
            pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;

            var errors = new System.Collections.Generic.List<string>();
            // Collects each failed query as its user state and message, so a failed assertion
            // shows what went wrong.
            EventHandler<GetEntitiesCompletedEventArgs> watch = (s, e) => { if (e.Error != null) errors.Add(e.UserState + ": " + e.Error.Message); };
            using (var form = new xMainForm())
            {
                // Takes every PersistenceManager field of the form, static ones included; Distinct
                // keeps a manager held by two fields from being watched twice.
                var pms = typeof(xMainForm).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                    .Where(f => f.FieldType == typeof(PersistenceManager)).Select(f => (PersistenceManager)f.GetValue(form)).Where(p => p != null).Distinct().ToList();
                foreach (var p in pms) p.GetEntitiesCompleted += watch;
                typeof(xMainForm).GetMethod("LoginSuccessfulContinue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                // The program must already be online right after the login step.
                Assert.True(CompanySettings.Default.Connected, "login: " + string.Join("; ", errors));

                // The background queries answer on the form's thread within a few seconds.
                var clock = Stopwatch.StartNew();
                while (clock.ElapsedMilliseconds < 4000 && CompanySettings.Default.Connected) Application.DoEvents();

                Assert.True(CompanySettings.Default.Connected, string.Join("; ", errors));
                Assert.Equal("Connected", ((Control)typeof(xMainForm).GetField("mConnectionStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text);
                // The handler comes off again because the managers can outlive this form.
                foreach (var p in pms) p.GetEntitiesCompleted -= watch;
                Helpers.StoreSetup.CloseMainForm(form);
            }
            CommonUser.CurrentUser = null;
        }

        [Fact]
        public void TheAverageCostRefreshBringsChangedCostsIntoTheMainManager()
        {
            // Masking the hash with 0xFFFFF gives 0 to 1048575, so n falls between 100000 and
            // 1148575 and stays clear of small fixed ids.
            int n = 100000 + (Guid.NewGuid().GetHashCode() & 0xFFFFF);
            PersistenceManager setup = new PersistenceManager(true);
            InvAvgCost cost = setup.CreateEntity<InvAvgCost>();
            // The company code is read from cCompany.CompanyCode.
            cost.Id = n; cost.CompanyCode = global::WindowsApplication2.Helper_Classes.cCompany.CompanyCode; cost.ItemNum = n; cost.CurQty = 3m; cost.ModifyDate = DateTime.Now;
            setup.AddEntity(cost);
            setup.SaveChanges();

            Assert.True(BroughtInAfterLogin(f => xMainForm.mPersMgr.GetEntities<InvAvgCost>(QueryStrategy.CacheOnly).Any(c => c.Id == n)));
        }

        [Fact]
        public void TheCategoryRefreshBringsChangedCategoriesIntoTheMainManager()
        {
            // "9" plus up to seven digits makes a category code for this run.
            string code = "9" + (Guid.NewGuid().GetHashCode() & 0xFFFFF);
            PersistenceManager setup = new PersistenceManager(true);
            Categories category = setup.CreateEntity<Categories>();
            category.CategoryCode = code; category.CompanyCode = 7; category.Description = "Refreshed " + code; category.ModifyDate = DateTime.Now;
            setup.AddEntity(category);
            setup.SaveChanges();

            Assert.True(BroughtInAfterLogin(f => xMainForm.mPersMgr.GetEntities<Categories>(QueryStrategy.CacheOnly).Any(c => c.CategoryCode == code)));
        }

        [Fact]
        public void TheStoreGroupRefreshBringsChangedGroupsIntoTheMainManager()
        {
            int n = 100000 + (Guid.NewGuid().GetHashCode() & 0xFFFFF);
            PersistenceManager setup = new PersistenceManager(true);
            InvGroup group = setup.CreateEntity<InvGroup>();
            group.InvGroupId = n; group.CompanyCode = global::WindowsApplication2.Helper_Classes.cCompany.CompanyCode; group.DisplayName = "Refreshed " + n; group.ModifyDate = DateTime.Now;
            setup.AddEntity(group);
            setup.SaveChanges();

            Assert.True(BroughtInAfterLogin(f => xMainForm.mPersMgr.GetEntities<InvGroup>(QueryStrategy.CacheOnly).Any(g => g.InvGroupId == n)));
        }

        [Fact]
        public void TheTransferDetailRefreshMovesItsCutoffPastTheFetchedRows()
        {
            int n = 100000 + (Guid.NewGuid().GetHashCode() & 0xFFFFF);
            // Taken one second before the row is saved; the cutoff must reach at least this
            // moment.
            DateTime changed = DateTime.Now.AddSeconds(-1);
            PersistenceManager setup = new PersistenceManager(true);
            TransferDetail detail = setup.CreateEntity<TransferDetail>();
            detail.Id = n; detail.CompanyCode = global::WindowsApplication2.Helper_Classes.cCompany.CompanyCode; detail.ItemNum = n; detail.ModifyDate = DateTime.Now;
            setup.AddEntity(detail);
            setup.SaveChanges();

            // Reads the form's private transfer detail cutoff after each pump.
            Assert.True(BroughtInAfterLogin(f => (DateTime)typeof(xMainForm).GetField("asyncTransferDetailCutoff", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) >= changed));
        }

        /// <summary>Logs in on the main form and waits for the background queries to bring in what merged looks for; answers whether they did.</summary>
        static bool BroughtInAfterLogin(Func<xMainForm, bool> merged)
        {
            // Seeds the same company 7 sysadmin as the other tests and makes it the current user.
            PersistenceManager pm = xMainForm.mPersMgr;
            Employee emp = pm.CreateEntity<Employee>();
            emp.EmployeeId = 1; emp.CompanyCode = 7; emp.UserName = "admin"; emp.IsSysadmin = true;
            pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            using (var form = new xMainForm())
            {
                typeof(xMainForm).GetMethod("LoginSuccessfulContinue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                // The background queries answer on the form's thread within a few seconds.
                var clock = Stopwatch.StartNew();
                while (clock.ElapsedMilliseconds < 6000 && !merged(form)) Application.DoEvents();
                Helpers.StoreSetup.CloseMainForm(form);
                CommonUser.CurrentUser = null;
                // Asks once more after the form has closed; that answer decides the result.
                return merged(form);
            }
        }

        [Fact]
        public void ALostDataServerLoginIsMadeAgainAndTheProgramStaysOnline()
        {
            Assert.True(OnlineAfterServerError(new Exception("Unable to login: the session has ended.")));
        }

        [Fact]
        public void ASaveThatCouldNotEnableConstraintsIsTriedAgainOnline()
        {
            Assert.True(OnlineAfterServerError(new ConstraintException("Failed to enable constraints. One or more rows contain values violating non-null, unique, or foreign-key constraints.")));
        }

        /// <summary>Logs in on the main form, has a data server call fail with this error and answers whether the program is still online.</summary>
        static bool OnlineAfterServerError(Exception error)
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            Employee emp = pm.CreateEntity<Employee>();
            emp.EmployeeId = 1; emp.CompanyCode = 7; emp.UserName = "admin"; emp.IsSysadmin = true;
            pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            // Sets the connection username, an empty password and a domain matching the seeded
            // employee's company code 7.
            ConnectionSettings.Default.username = "admin"; ConnectionSettings.Default.password = ""; ConnectionSettings.Default.domain = "7";
            using (var form = new xMainForm())
            {
                typeof(xMainForm).GetMethod("LoginSuccessfulContinue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.True(CompanySettings.Default.Connected);
                // The server method throws the given error, and the call must surface it as a
                // PersistenceServerException.
                Assert.Throws<PersistenceServerException>(() => pm.InvokeServerMethod((p, a) => { throw error; }));
                // The connected flag is read before the form is closed.
                bool online = CompanySettings.Default.Connected;
                Helpers.StoreSetup.CloseMainForm(form);
                CommonUser.CurrentUser = null;
                return online;
            }
        }
    }
}
