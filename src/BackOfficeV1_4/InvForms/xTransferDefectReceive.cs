/*
 * Receives a transfer of defective goods. The constructor loads the header's lines once and shows
 * them read only. It disables Receive when the header is already marked received. Receive raises
 * DefectiveQty on each item's quantity record at the destination store, marks the header received
 * and returns the changed entities without saving them. The button handler saves that list and
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// Receives a transfer of defective items at this store: the items sent, with their quantities
    /// and notes. Receive adds each quantity to the item's defective count at the receiving store
    /// and marks the transfer received.
    /// </summary>
    public class xTransferDefectReceive : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly TransferDefectHeader mHeader;
        /// <summary>
        /// Loaded once in the constructor; the grid and Receive both use this same list.
        /// </summary>
        private readonly List<TransferDefectDetail> mDetails;

        public xTransferDefectReceive(PersistenceManager pPersMgr, TransferDefectHeader pHeader)
        {
            mPersMgr = pPersMgr;
            mHeader = pHeader;
            mDetails = mPersMgr.GetEntities<TransferDefectDetail>().Where(d => d.TransferDefectHeaderId == pHeader.Id).ToList();
            var gc = new GridControl { Location = new Point(12, 12), Size = new Size(560, 300) };
            var gv = new GridView(gc);
            gc.MainView = gv;
            gc.ViewCollection.Add(gv);
            gv.OptionsBehavior.AutoPopulateColumns = false;
            gv.OptionsBehavior.Editable = false;
            gv.Columns.AddVisible("ItemNum", "Item #");
            gv.Columns.AddVisible("Quantity", "Qty");
            gv.Columns.AddVisible("Notes", "Notes");
            gc.DataSource = mDetails;
            var buttonReceive = new SimpleButton { Text = "Receive", Location = new Point(410, 322) };
            buttonReceive.Click += buttonReceive_Click;
            // A null IsReceived counts as not received.
            buttonReceive.Enabled = !(pHeader.IsReceived ?? false);
            // The Cancel result closes the form without a handler.
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(491, 322), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { gc, buttonReceive, buttonClose });
            CancelButton = buttonClose;
            ClientSize = new Size(584, 357);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Receive Defective Transfer " + pHeader.TransNum;
        }

        public static void ShowForm(PersistenceManager pPersMgr, TransferDefectHeader pHeader)
        {
            using (xTransferDefectReceive xform = new xTransferDefectReceive(pPersMgr, pHeader)) xform.ShowDialog();
        }

        /// <summary>Adds the transfer's quantities to the defective counts of the receiving store; answers what changed.</summary>
        public List<Entity> Receive()
        {
            // Nothing here checks IsReceived, so a second call would add the quantities again; the
            // button handler guards against that.
            var changed = new List<Entity>();
            foreach (TransferDefectDetail line in mDetails)
            {
                // The record is matched by item number and the header's destination store.
                InvStoreQuantity qty = mPersMgr.GetEntities<InvStoreQuantity>()
                    .FirstOrDefault(q => q.ItemNum == line.ItemNum && q.InvGroupId == mHeader.InvGroupIdDestination);
                // A line whose item has no record at the destination changes nothing, yet the
                // header is still marked received below.
                if (qty == null) continue;
                // A null quantity counts as 0. The decimal is cast to long, which drops any
                // fraction: 2.7 adds 2.
                qty.DefectiveQty += (long)(line.Quantity ?? 0m);
                qty.ModifyDate = DateTime.Now;
                changed.Add(qty);
            }
            mHeader.IsReceived = true;
            mHeader.ModifyDate = DateTime.Now;
            changed.Add(mHeader);
            return changed;
        }

        private void buttonReceive_Click(object sender, EventArgs e)
        {
            // Guards against receiving the same transfer twice.
            if (mHeader.IsReceived ?? false) return;
            mPersMgr.SaveChanges(Receive());
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
