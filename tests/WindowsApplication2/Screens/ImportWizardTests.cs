/*
 * One test for the vendor import wizard, run against a manager that is not connected. Company
 * installs that manager and a current employee for a given company code. Set and Call reach
 * private editors and methods by name, and the test uses them to map the import columns. It then
 * runs the wizard's conversion, confirmation and processing steps in that order, and reads back
 * the vendors in the cache.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Wizards;
using Xunit;
using static Tests.WindowsApplication2.Helpers.StoreSetup;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The vendor import wizard takes the lines of a small file: it creates a vendor for each new
    /// company name, with the mapped short name and city, and none for one already on file.
    /// </summary>
    [Collection("Screens")]
    public class ImportWizardTests
    {
        /// <summary>
        /// Creates the manager, makes it the main form's manager, sets the company code, and adds
        /// employee 1 as the current user; each test in this class relies on these process-wide
        /// settings.
        /// </summary>
        static PersistenceManager Company(long code)
        {
            PersistenceManager pm = new PersistenceManager(false);
            global::WindowsApplication2.xMainForm.mPersMgr = pm;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = code;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 1; emp.CompanyCode = code; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            return pm;
        }

        static void Set(object form, string field, object value)
        {
            // The named private field must be a DevExpress BaseEdit. If the name is not found,
            // GetField returns null and the call fails before any value is set.
            var edit = (DevExpress.XtraEditors.BaseEdit)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            edit.EditValue = value;
        }

        static void Call(object form, string method, params object[] args)
        {
            // Runs the named private instance method with the given arguments, so its signature
            // must match them.
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        [Fact]
        public void VendorImportCreatesNewVendorsOnly()
        {
            PersistenceManager pm = Company(7);
            // A vendor named Acme Supply is already on file, so the first import line must not
            // create a second one.
            Vendor known = pm.CreateEntity<Vendor>(); known.VendorCode = "V1"; known.CompanyCode = 7; known.Company = "Acme Supply"; known.VendorAbvName = "ACME"; pm.AddEntity(known);

            var lines = new List<cDataImportData> { Line("Acme Supply", "ACME", "Springfield"), Line("Bolt Brothers", "BOLT", "Shelbyville") };
            using (var wizard = new xVendorImportWizard(pm, lines))
            {
                wizard.Show();
                Application.DoEvents();
                // Maps file column one to the vendor description, column two to the short name,
                // and column three to the city.
                Set(wizard, "mCol01Edit", "Description");
                Set(wizard, "mCol02Edit", "Abv Name");
                Set(wizard, "mCol03Edit", "City");
                // The steps build the conversion table, fill the confirmation table, and then
                // create the vendors; each one works from the result of the step before it.
                Call(wizard, "CreateConvertTable");
                Call(wizard, "LoadConfirmTable");
                Call(wizard, "ProcessImportItems");
            }

            var vendors = pm.GetEntities<Vendor>().OrderBy(v => v.Company).ToList();
            // Only two vendors exist in all: the one on file and the new Bolt Brothers, with no
            // duplicate Acme.
            Assert.Equal(new[] { "Acme Supply", "Bolt Brothers" }, vendors.Select(v => v.Company).ToArray());
            Assert.Equal("BOLT", vendors[1].VendorAbvName);
            Assert.Equal("Shelbyville", vendors[1].City);
        }
    }
}
