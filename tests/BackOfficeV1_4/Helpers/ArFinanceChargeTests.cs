using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.ArFinance;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// An AR finance charge on a customer whose balance is past the grace period: the start puts the
    /// stored procedures onto the data server, the charge's queued SQL takes the audit row's id from
    /// procNextIdGet, adds the row and raises the balance.
    /// </summary>
    [Collection("Screens")]
    public class ArFinanceChargeTests : OwnDataFolder
    {
        [Fact]
        public void AChargeAddsItsAuditRowWithTheProceduresIdAndRaisesTheBalance()
        {
            ShippedData.CopyToDataFolder();
            HeadOfficeCompany.With(pm =>
            {
                CompanyInfo company = pm.GetEntities<CompanyInfo>().First(c => c.CompanyCode == 1);
                company.ArFinancePeriod = (int)eArFinancePeriod.EveryMonth; company.ArFinanceRate = 0.015m; company.ArGracePeriod = 30;
                Customer customer = pm.CreateEntity<Customer>();
                customer.CustomerCode = 501; customer.CompanyCode = 1; customer.FirstName = "Ann"; customer.LastName = "Lee";
                customer.AllowOnAccount = true; customer.OnAccountBalance = 250m;
                customer["ArFinanceAllowed"] = true; customer["ArFirstDate"] = DateTime.Today.AddDays(-90);
                pm.AddEntity(customer);
                pm.SaveChanges();
                cStoredProc.RunViewScripts();

                cEmployee.EmployeeId = 1;
                try { Assert.Equal(1, cArFinanceCustomer.ProcessArFinanceCharge(501, true)); }
                finally { cEmployee.EmployeeId = null; }

                // The charge is queued; the queue saves it in the background.
                Type type = cDynamicEntity.CreateType("ArFinanceChargeTests");
                Func<DynamicEntity> audit = () => pm.GetEntities<DynamicEntity>(new PassthruRdbQuery(type,
                    "SELECT Id, ValueChange, ValueNew FROM AccountAudit WHERE CustomerCode = 501")).FirstOrDefault();
                for (var wait = Stopwatch.StartNew(); audit() == null && wait.ElapsedMilliseconds < 20000; ) Thread.Sleep(100);
                object[] row = audit().ItemArray;
                Assert.Equal(1000000L, Convert.ToInt64(row[0]));
                Assert.Equal(new object[] { 3.75m, 253.75m }, new[] { row[1], row[2] });
                Assert.Equal(253.75m, new PersistenceManager().GetEntities<Customer>().Single(c => c.CustomerCode == 501).OnAccountBalance);
            });
        }
    }
}
