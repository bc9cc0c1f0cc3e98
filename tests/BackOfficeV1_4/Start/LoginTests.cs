/*
 * Drives the main form's login and data-server connection through reflection on its private
 * members. The first test adds an employee to a new manager, puts that manager in Form1.mPersMgr
 * and sets the company code, then calls Login and Logout and checks the main bar and the current
 * user between them. The second test turns remote persistence and the network flag on, gives the
 * form unreadable company bytes, and expects ConnectToDataServer to show a message and return
 * false. Each test keeps the shared static and settings values it changes and puts them back in
 * its finally block.
 */
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Start
{
    /// <summary>
    /// The main form's login page: the user name and password are checked against the company's
    /// employees; a good pair opens the main bar, and logging out closes it again. Before it, company
    /// data handed over by the validation that can't be read is reported, not taken as loaded.
    /// </summary>
    [Collection("Screens")]
    public class LoginTests
    {
        /// <summary>
        /// Field adds Public to these flags, so it finds form fields of either access.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// If no field has that name, GetField returns null and the GetValue call throws.
        /// </summary>
        static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Private | BindingFlags.Public).GetValue(form);
        }

        [Fact]
        public void AnEmployeeLogsInWithNameAndPasswordAndTheMainBarOpens()
        {
            // The employee is only added to this manager, never saved, so Login can find it only
            // if it reads through mPersMgr.
            PersistenceManager pm = new PersistenceManager(false);
            Employee emp = pm.CreateEntity<Employee>();
            // The stored password is what cEmployee.EncryptPassword gives for "admin", while the
            // text box gets the plain word.
            emp.EmployeeId = 1; emp.CompanyCode = 1; emp.UserName = "admin"; emp.Password = cEmployee.EncryptPassword("admin");
            pm.AddEntity(emp);
            PersistenceManager oldPersMgr = Form1.mPersMgr;
            Form1.mPersMgr = pm;
            // The company code that the licence validation hands over at start (put back after,
            // since other tests read the same settings).
            var settings = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.CompanySettings");
            object companySettings = settings.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object oldCompanyCode = settings.GetProperty("CompanyCode").GetValue(companySettings);
            // The value must be a long, since reflection's SetValue does not widen a boxed int; it
            // matches the employee's CompanyCode of 1.
            settings.GetProperty("CompanyCode").SetValue(companySettings, 1L);

            try
            {
                using (var form = new Form1())
                {
                    Field<TextEdit>(form, "textUsername").Text = "admin";
                    Field<TextEdit>(form, "textPassword").Text = "admin";
                    // Login is called directly, without the button's click handler, so its return
                    // value can be checked.
                    bool loggedIn = (bool)typeof(Form1).GetMethod("Login", Private).Invoke(form, null);

                    Assert.True(loggedIn);
                    Assert.Equal("admin", ((EmployeeDataRow)cEmployee.currentUser).UserName);
                    Assert.True(Field<BarItem>(form, "barInv").Enabled);
                    // A successful login leaves the password box empty.
                    Assert.Equal("", Field<TextEdit>(form, "textPassword").Text);

                    // Logout undoes the login: the inventory bar item is disabled and no user is
                    // current.
                    typeof(Form1).GetMethod("Logout", Private).Invoke(form, null);
                    Assert.False(Field<BarItem>(form, "barInv").Enabled);
                    Assert.Null(cEmployee.currentUser);
                }
            }
            finally
            {
                settings.GetProperty("CompanyCode").SetValue(companySettings, oldCompanyCode);
                Form1.mPersMgr = oldPersMgr;
            }
        }

        [Fact]
        public void CompanyDataThatCannotBeReadIsReportedAndNotTakenAsLoaded()
        {
            var settings = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.PersistenceSettings");
            object persistence = settings.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object oldRemote = settings.GetProperty("RemotePersistenceEnabled").GetValue(persistence);
            object oldUrl = settings.GetProperty("RemoteBaseUrl").GetValue(persistence);
            var remoting = IdeaBlade.Util.IdeaBladeConfig.Instance.Remoting;
            bool oldConfigRemote = remoting.RemotePersistenceEnabled;
            string oldConfigUrl = remoting.RemoteBaseUrl;
            var company = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.CompanySettings");
            object companySettings = company.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object oldName = company.GetProperty("ProgramName").GetValue(companySettings);
            // IsNetworkAvailable is a static property, so it is read and set with a null target.
            PropertyInfo network = typeof(Form1).GetProperty("IsNetworkAvailable");
            object oldNetwork = network.GetValue(null);
            settings.GetProperty("RemotePersistenceEnabled").SetValue(persistence, true);
            // The settings' URL is set to the one the IdeaBlade config already holds.
            settings.GetProperty("RemoteBaseUrl").SetValue(persistence, oldConfigUrl);
            network.SetValue(null, true);
            try
            {
                using (var form = new Form1())
                {
                    // Three bytes stand for company data from the validation that can't be read.
                    typeof(Form1).GetField("aMemArray", Private).SetValue(form, new byte[] { 1, 2, 3 });
                    // The flag starts true, so the false checked below can only come from
                    // ConnectToDataServer.
                    bool connected = true;
                    Assert.True(Tests.FormAccess.ShowsAMessage(() => connected = (bool)typeof(Form1).GetMethod("ConnectToDataServer", Private).Invoke(form, null)));
                    Assert.False(connected);
                }
            }
            finally
            {
                // The IdeaBlade config's remoting values and the company's ProgramName are put
                // back as well as the settings changed above.
                settings.GetProperty("RemotePersistenceEnabled").SetValue(persistence, oldRemote);
                settings.GetProperty("RemoteBaseUrl").SetValue(persistence, oldUrl);
                remoting.RemotePersistenceEnabled = oldConfigRemote;
                remoting.RemoteBaseUrl = oldConfigUrl;
                network.SetValue(null, oldNetwork);
                company.GetProperty("ProgramName").SetValue(companySettings, oldName);
            }
        }
    }
}
