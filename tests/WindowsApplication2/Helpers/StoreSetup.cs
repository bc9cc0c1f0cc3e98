using System;
using System.Reflection;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;

namespace Tests.WindowsApplication2.Helpers
{
    /// <summary>Setup that the store program's tests share: an import file's line, and a company of the test's own.</summary>
    public static class StoreSetup
    {
        /// <summary>A line of an import file: the given columns, the rest of its thirty-five empty.</summary>
        public static cDataImportData Line(params string[] cols)
        {
            var row = new cDataImportData();
            for (int i = 0; i < 35; i++)
                typeof(cDataImportData).GetProperty("Col" + (i + 1).ToString("00")).SetValue(row, i < cols.Length ? cols[i] : "", null);
            return row;
        }

        /// <summary>
        /// Runs the body on a new main-window manager, as an employee of company n, online (the test data store is
        /// shared and kept between runs: the company has a key of its own). The employee stays out of the data
        /// store, since a screen may save all that its manager has added.
        /// </summary>
        public static void InOwnCompany(long n, Action<PersistenceManager> body)
        {
            PersistenceManager saved = xMainForm.mPersMgr;
            PersistenceManager pm = xMainForm.mPersMgr = new PersistenceManager(true);
            try
            {
                Employee emp = new PersistenceManager(false).CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = n;
                CommonUser.CurrentUser = emp;
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = n;
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
                body(pm);
            }
            finally
            {
                xMainForm.mPersMgr = saved;
                CommonUser.CurrentUser = null;
            }
        }

        /// <summary>
        /// Closes a main window that logged in: its background queries stop, as at the program's exit, and its
        /// completion handler comes off the managers. The program ends with that window; the test process goes on,
        /// and a query still under way would start its chain again and, failing, put later tests offline.
        /// </summary>
        public static void CloseMainForm(xMainForm form)
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            var handler = (EventHandler<GetEntitiesCompletedEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<GetEntitiesCompletedEventArgs>),
                form, typeof(xMainForm).GetMethod("asyncPersMgr_GetEntitiesCompleted", Private));
            xMainForm.mPersMgr.GetEntitiesCompleted -= handler;
            foreach (PersistenceManager pm in (PersistenceManager[])typeof(xMainForm).GetMethod("AsyncPersistenceManagers", Private).Invoke(form, null))
                pm.GetEntitiesCompleted -= handler;
            typeof(xMainForm).GetMethod("AsyncQueriesStopAll", Private).Invoke(form, null);
            form.Close();
        }
    }
}
