/*
 * Builds a defective transfer in memory from store 1 to store 2, with one line of 3 of item 7, and
 * receives it through xTransferDefectReceive.Receive. The checks are on the entities themselves:
 * the destination's defective count of 1 grows to 4, the source's stays 0, and the header is
 * marked received. The header must also be among the entities Receive reports as changed.
 */
using System.Linq;
using BackOfficeV1_4.InvForms;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// Transfer defective items (inventory options, "Transfer Defective"): receiving a defective
    /// transfer at the destination store.
    /// </summary>
    public class TransferDefectReceiveTests
    {
        [Fact]
        public void ReceivingAddsEachLineToTheDestinationStoresDefectiveCountAndMarksItReceived()
        {
            PersistenceManager pm = new PersistenceManager(false);
            InvStoreQuantity atDest = Qty(pm, 1, itemNum: 7, invGroupId: 2, defective: 1);
            InvStoreQuantity atSource = Qty(pm, 2, itemNum: 7, invGroupId: 1, defective: 0);
            TransferDefectHeader header = pm.CreateEntity<TransferDefectHeader>();
            header.Id = 5; header.InvGroupIdSource = 1; header.InvGroupIdDestination = 2; header.IsReceived = false;
            pm.AddEntity(header);
            TransferDefectDetail line = pm.CreateEntity<TransferDefectDetail>();
            line.Id = 1; line.TransferDefectHeaderId = 5; line.ItemNum = 7; line.Quantity = 3m;
            pm.AddEntity(line);

            using (var screen = new xTransferDefectReceive(pm, header))
            {
                var changed = screen.Receive();
                Assert.Contains(header, changed);
            }

            Assert.Equal(4, atDest.DefectiveQty);
            Assert.Equal(0, atSource.DefectiveQty);
            Assert.True(header.IsReceived);
        }

        /// <summary>
        /// Builds a quantity row that holds only a defective count; its other fields stay unset.
        /// </summary>
        private static InvStoreQuantity Qty(PersistenceManager pm, long id, long itemNum, long invGroupId, long defective)
        {
            InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>();
            q.Id = id; q.ItemNum = itemNum; q.InvGroupId = invGroupId; q.DefectiveQty = defective;
            pm.AddEntity(q);
            return q;
        }
    }
}
