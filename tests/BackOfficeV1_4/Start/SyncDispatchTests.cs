/*
 * Calls Form1's sync completion handlers with a hand-built completed-event argument, then reads
 * the per-table private lists and counters each handler changed. The user token, such as
 * async_Barcodes_0_cutoff, carries the table, a number and the stage. The local handler picks a
 * table's next step after a cutoff or update batch, and a token without the async_ prefix must
 * leave the sync state alone. The server handler turns fetched rows into scripts for the local
 * database.
 */
using System.Collections.Generic;
using System.Reflection;
using BackOfficeV1_4;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Start
{
    /// <summary>
    /// The local-database sync: the completion handler reads the table and the stage from the
    /// request token and picks the table's next step.
    /// </summary>
    [Collection("Screens")]
    public class SyncDispatchTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static void Complete(Form1 form, string token)
        {
            // The argument holds an empty entity list, no error and no cancel, so the handler sees
            // a stage that finished with no rows.
            var args = new GetEntitiesCompletedEventArgs(new EntityList<Entity>(), null, false, token);
            typeof(Form1).GetMethod("localPersMgr_GetEntitiesCompleted", Private).Invoke(form, new object[] { null, args });
        }

        static T Field<T>(Form1 form, string name)
        {
            // The cast throws if the field's type does not match T.
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        [Fact]
        public void AnEmptyCutoffEndsTheTableAndStartsTheNextTableOfItsSet()
        {
            using (var form = new Form1())
            {
                // An empty cutoff result means Barcodes has nothing left at that stage.
                Complete(form, "async_Barcodes_0_cutoff");

                // Barcodes is in set 2, whose head (Inventory) took its turn and went to the end.
                Assert.Equal(new List<string> { "Barcodes", "InvWebField", "PackagesGroup", "InvSN", "InvKitItems", "Inventory" }, Field<List<string>>(form, "async_set02"));
                // Inventory's cutoff counter at 1 shows one cutoff request went out for it.
                // Barcodes' delta counter at 0 shows the empty cutoff did not send Barcodes on to
                // a delta step.
                Assert.Equal(1L, Field<long>(form, "async_Inventory_countCutoff"));
                Assert.Equal(0L, Field<long>(form, "async_Barcodes_countDelta"));
            }
        }

        [Fact]
        public void ACleanBatchSendsTheNextWhileScriptsAreQueued()
        {
            using (var form = new Form1())
            {
                // One queued script on Customer's list makes the clean update completion send
                // another batch instead of finishing.
                var queued = Field<List<string>>(form, "async_Customer_sqlList");
                queued.Add("DECLARE @count bigint SELECT 'InsertDone' ");

                // An update stage that returns an empty list counts as a clean batch.
                Complete(form, "async_Customer_0_update");

                // The queued script went into the next batch, and is kept for a one-by-one retry.
                Assert.Empty(queued);
                Assert.Single(Field<List<string>>(form, "async_Customer_sqlTemp"));
                // The update counter rises to 1 for the batch just sent.
                Assert.Equal(1L, Field<long>(form, "async_Customer_countUpdate"));
            }
        }

        [Fact]
        public void ATokenThatIsNotASyncTokenIsLeftAlone()
        {
            using (var form = new Form1())
            {
                // Completions of other queries reach the same handler. With no async_ prefix on
                // this token, set 2 keeps its built order with Inventory first.
                Complete(form, "cDynamicEntity_1");
                Assert.Equal("Inventory", Field<List<string>>(form, "async_set02")[0]);
            }
        }
        [Fact]
        public void ChangedRowsFromTheServerAreQueuedAsLocalScriptsAndSent()
        {
            // A manager built this way holds the row in memory only, so the row can be handed to
            // the handler as a server result.
            PersistenceManager pm = new PersistenceManager(false);
            Barcodes row = pm.CreateEntity<Barcodes>();
            row.Id = 7; row.Barcode = "0123456789012"; row.CompanyCode = 1; row.ItemNum = 42; row.ModifyDate = new System.DateTime(2024, 5, 1);
            pm.AddEntity(row);

            using (var form = new Form1())
            {
                var args = new GetEntitiesCompletedEventArgs(new EntityList<Entity> { row }, null, false, "async_Barcodes_0_query");
                // The server-side handler gets one changed row at the query stage, which it must
                // turn into a script for the local database.
                typeof(Form1).GetMethod("mPersMgr_GetEntitiesCompleted", Private).Invoke(form, new object[] { null, args });

                // One insert-or-update script for the row went out in the first batch.
                string script = Assert.Single(Field<List<string>>(form, "async_Barcodes_sqlTemp"));
                // The script carries the row's barcode value and the same InsertDone select as a
                // queued script.
                Assert.Contains("0123456789012", script);
                Assert.Contains("SELECT 'InsertDone'", script);
                // The queue is empty because the only script went straight into the first batch.
                Assert.Empty(Field<List<string>>(form, "async_Barcodes_sqlList"));
                Assert.Equal(1L, Field<long>(form, "async_Barcodes_countUpdate"));
            }
        }
    }
}
