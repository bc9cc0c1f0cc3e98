using System;
using System.Reflection;
using BackOfficeV1_4;
using IdeaBlade.Persistence;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// Runs a test as company 1 (the company code the licence check hands over at start) on a fresh
    /// head-office persistence manager (Form1.mPersMgr); both are put back after, since other tests
    /// read the same settings.
    /// </summary>
    public static class HeadOfficeCompany
    {
        public static void With(Action<PersistenceManager> test)
        {
            PersistenceManager oldPersMgr = Form1.mPersMgr;
            var settings = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.CompanySettings");
            object companySettings = settings.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object oldCompanyCode = settings.GetProperty("CompanyCode").GetValue(companySettings);
            settings.GetProperty("CompanyCode").SetValue(companySettings, 1L);
            PersistenceManager pm = Form1.mPersMgr = new PersistenceManager();
            try
            {
                test(pm);
            }
            finally
            {
                settings.GetProperty("CompanyCode").SetValue(companySettings, oldCompanyCode);
                Form1.mPersMgr = oldPersMgr;
            }
        }
    }
}
