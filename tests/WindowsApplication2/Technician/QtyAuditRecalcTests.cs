/*
 * Builds one store quantity and two audits in an in-memory manager, then calls the technician's
 * private static quantity processing on them through reflection. It checks the recomputed on-hand
 * quantity and the first audit. The on-hand quantity starts at 99, so a result of 12 can only come
 * from the audits.
 */
using System;
using System.Reflection;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Technician;
using Xunit;

namespace Tests.WindowsApplication2.Technician
{
    /// <summary>
    /// Validate Qty Audit Records started from the first audit's new quantity (the recalc prompt's
    /// default): a quantity audited +5 (10 to 15) and then -3 in the period ends at 12, and the
    /// first audit keeps its old quantity.
    /// </summary>
    [Collection("Screens")]
    public class QtyAuditRecalcTests
    {
        [Fact]
        public void StartingFromTheFirstAuditsNewQuantityCountsItsChangeOnce()
        {
            DateTime periodStart = DateTime.Today.AddDays(-7);
            PersistenceManager pm = new PersistenceManager(false);
            InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>(); q.Id = 61; q.CompanyCode = 61; q.ItemNum = 61; q.InvGroupId = 1; q.LocationOHQty = 99; pm.AddEntity(q);
            InvQtyAudit first = Audit(pm, 1, periodStart.AddDays(1), 10, 5);
            // The second audit goes from 15 to 12. Starting from the first audit's new quantity of
            // 15 and applying only the later -3 gives 12; counting the first +5 again would give
            // 17.
            Audit(pm, 2, periodStart.AddDays(2), 15, -3);
            var quantities = new EntityList<InvStoreQuantity>();
            quantities.Add(q);
            try
            {
                // The progress box is closed in finally, so it is closed even when the call
                // throws.
                typeof(xValidateData).Assembly.GetType("WindowsApplication2.Technician.cTechnician").GetMethod("ProcessQuantityList", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { pm, quantities, 0, periodStart });
            }
            finally { global::WindowsApplication2.Prompts.cProgressBox.Close(); }

            Assert.Equal(new long?[] { 12, 10 }, new[] { q.LocationOHQty, first.QtyOld });
        }

        static InvQtyAudit Audit(PersistenceManager pm, long id, DateTime time, long old, long delta)
        {
            // Every audit points at quantity 61 through InvQtyId, and uses the same time for its
            // stamp and its modify date.
            InvQtyAudit a = pm.CreateEntity<InvQtyAudit>(); a.Id = id; a.CompanyCode = 61; a.InvQtyId = 61; a.TimeStamp = time; a.ModifyDate = time;
            // QtyNew is the old quantity plus the delta; for example, 10 + 5 = 15.
            a.QtyOld = old; a.QtyDelta = delta; a.QtyNew = old + delta; pm.AddEntity(a);
            return a;
        }
    }
}
