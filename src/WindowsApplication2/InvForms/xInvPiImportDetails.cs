/*
 * Reviews prepared physical count rows and applies them. The grid shows every cInvPiData field but
 * lets only Import be changed, and it hides the entity and id columns. Apply commits the edit and
 * calls ApplyCounts. For each ticked row ApplyCounts finds or creates the store quantity row and
 * works out the difference from the live on-hand quantity. It adds or subtracts that difference
 * through helpers that answer an audit row, then saves every changed quantity and audit in one
 * call. ShowForm opens the dialog modally and disposes it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Reviews a physical count before it is taken: each counted item with its on-hand, counted,
    /// sold-since and new quantity and the difference, ticked to import; the codes that matched no
    /// item are listed below. Apply sets each ticked item's on-hand at the store to its new
    /// quantity, every change written to the quantity audit with source "ImportPI" (what the PI
    /// review lists).
    /// </summary>
    public class xInvPiImportDetails : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly long mInvGroupId;
        private readonly BindingList<cInvPiData> mRows;
        private DataGridView mPiGrid;
        private MemoEdit memoNotImported;
        private SimpleButton buttonApply;
        private SimpleButton buttonClose;

        public xInvPiImportDetails(PersistenceManager pPersMgr, List<cInvPiData> pData, long pInvGroupId, string pItemsNotImported)
        {
            mPersMgr = pPersMgr;
            mInvGroupId = pInvGroupId;
            InitializeComponent();
            Text = cCompany.ProgramName + " - Physical Inventory Import";
            // The list wraps pData itself, so ticking Import changes the caller's objects.
            mRows = new BindingList<cInvPiData>(pData);
            mPiGrid.DataSource = mRows;
            memoNotImported.Text = pItemsNotImported;
        }

        public static void ShowForm(PersistenceManager pPersMgr, List<cInvPiData> pData, long pInvGroupId, string pItemsNotImported)
        {
            using (xInvPiImportDetails form = new xInvPiImportDetails(pPersMgr, pData, pInvGroupId, pItemsNotImported))
                form.ShowDialog();
        }

        /// <summary>Takes the ticked counts; answers how many on-hand quantities changed.</summary>
        public int ApplyCounts()
        {
            List<Entity> changed = new List<Entity>();
            int count = 0;
            foreach (cInvPiData row in mRows)
            {
                // Skips unticked rows and rows whose difference was already computed as zero.
                if (!row.Import || row.QtyDifference == 0) continue;
                InvStoreQuantity storeQty = row.InvStoreQuantity;
                if (storeQty == null)
                {
                    // A missing quantity row is created at the current location with zero
                    // quantities and linked back to the row, so a later pass reuses it.
                    storeQty = cInvStoreQuantity.createNew(mPersMgr, cCompany.CurrentLocationId(mPersMgr), mInvGroupId, row.ItemNum, 0, cCompany.CompanyCode, 0, 0);
                    row.InvStoreQuantity = storeQty;
                }
                // The change is recomputed against the live on-hand quantity: QtyNew 12 with
                // on-hand 9 gives +3, added; with on-hand 15 it gives -3, subtracted as 3.
                long delta = row.QtyNew - cInvStoreQuantity.Get_LocationOHQty(storeQty);
                // The on-hand quantity may already equal the new one even when QtyDifference was
                // not zero.
                if (delta == 0) continue;
                // The subtract helper takes a positive amount, so the sign is flipped; the note
                // reads "PI " plus the import date in short date form.
                InvQtyAudit audit = delta > 0
                    ? cInvStoreQuantity.Set_LocationOHQty_Add(mPersMgr, storeQty, delta, "ImportPI", "PI " + row.TimeStampImported.ToString("d"), "xInvPiImportDetails")
                    : cInvStoreQuantity.Set_LocationOHQty_Sub(mPersMgr, storeQty, -delta, "ImportPI", "PI " + row.TimeStampImported.ToString("d"), "xInvPiImportDetails");
                changed.Add(storeQty);
                if (audit != null) changed.Add(audit);
                count++;
            }
            // Quantities and audits are saved together, and only when something changed.
            if (changed.Count > 0) cPersistenceHelper.SaveChanges_Catch(mPersMgr, changed);
            return count;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            mPiGrid.EndEdit();
            int count = ApplyCounts();
            XtraMessageBox.Show(String.Format("{0} item quantities updated.", count));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(784, 440);
            mPiGrid = new DataGridView { Location = new Point(12, 12), Size = new Size(760, 330), AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            mPiGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mPiGrid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn col in mPiGrid.Columns)
                {
                    col.ReadOnly = col.DataPropertyName != "Import";
                    if (col.DataPropertyName == "InvStoreQuantity" || col.DataPropertyName == "InvStoreQtyId" || col.DataPropertyName == "InvGroupId") col.Visible = false;
                }
            };
            mPiGrid.DataError += (s, e) => { e.ThrowException = false; };

            var labelNot = new LabelControl { Text = "Not found", Location = new Point(12, 352), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            memoNotImported = new MemoEdit { Location = new Point(12, 370), Size = new Size(400, 60), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            memoNotImported.Properties.ReadOnly = true;
            buttonApply = new SimpleButton { Text = "Apply", Location = new Point(616, 405), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonApply.Click += new EventHandler(buttonApply_Click);
            buttonClose = new SimpleButton { Text = "Close", Location = new Point(697, 405), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { mPiGrid, labelNot, memoNotImported, buttonApply, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
