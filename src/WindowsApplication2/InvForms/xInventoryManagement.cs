/*
 * Shows every item of one store in a grid where only the new-quantity column can be edited. On
 * Save, it turns the difference between each row's typed quantity and its current on-hand quantity
 * into an add or subtract move. It saves the moved items together with the audit rows those moves
 * return in one batch, then reloads the grid. The store is taken once when the form is built, so
 * every load and save works on that one store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// Adjusts the on-hand quantities of the store picked before it opened
    /// (CompanySettings.Default.mNewPOAddressID): a new quantity is typed beside the current one,
    /// with a reason, and Save moves each changed item to its new quantity, each move written to
    /// the quantity audit ("Adjust Qty", the reason as its document).
    /// </summary>
    public class xInventoryManagement : XtraForm
    {
        /// <summary>
        /// Starts with an empty handler, so the form can raise the event without checking for null
        /// when nothing is attached.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>One item of the store with the quantity typed for it.</summary>
        public class cAdjustRow
        {
            public cAdjustRow(InvStoreQuantity pQty)
            {
                Quantity = pQty;
                // NewQty starts equal to the on-hand quantity, so a row the user never edits has a
                // difference of zero and Save skips it.
                NewQty = cInvStoreQuantity.Get_LocationOHQty(pQty);
            }
            /// <summary>
            /// Hidden from the grid, which makes its columns from this class's public properties:
            /// Item, Description, Size, OnHand and NewQty.
            /// </summary>
            [Browsable(false)]
            public InvStoreQuantity Quantity { get; private set; }
            public string Item { get { return Quantity.Barcode; } }
            public string Description { get { return Quantity.Description; } }
            public string Size { get { return Quantity.Size; } }
            public long OnHand { get { return cInvStoreQuantity.Get_LocationOHQty(Quantity); } }
            public long NewQty { get; set; }
        }

        private readonly PersistenceManager mPersMgr;
        private readonly long mInvGroupId;
        private BindingList<cAdjustRow> mRows;
        private DataGridView mAdjustGrid;
        private TextEdit textReason;
        private SimpleButton buttonSave;
        private SimpleButton buttonClose;

        public xInventoryManagement(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mInvGroupId = CompanySettings.Default.mNewPOAddressID;
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName + " - Adjust Inventory Quantities";
            LoadData();
        }

        private void LoadData()
        {
            mRows = new BindingList<cAdjustRow>(cInvStoreQuantity.GetInvStoreQuantity_Store(mPersMgr, mInvGroupId)
                .Select(q => new cAdjustRow(q)).ToList());
            mAdjustGrid.DataSource = mRows;
        }

        /// <summary>Moves every row whose new quantity differs to it; answers how many items changed.</summary>
        public int ApplyAdjustments(string pReason)
        {
            List<Entity> changed = new List<Entity>();
            foreach (cAdjustRow row in mRows)
            {
                // OnHand is read again here rather than kept from load time. For example, on hand
                // 10 and typed 7 gives -3, which goes to the subtract call as 3.
                long delta = row.NewQty - row.OnHand;
                if (delta == 0) continue;
                InvQtyAudit audit = delta > 0
                    ? cInvStoreQuantity.Set_LocationOHQty_Add(mPersMgr, row.Quantity, delta, "Adjust Qty", pReason, "xInventoryManagement")
                    : cInvStoreQuantity.Set_LocationOHQty_Sub(mPersMgr, row.Quantity, -delta, "Adjust Qty", pReason, "xInventoryManagement");
                changed.Add(row.Quantity);
                if (audit != null) changed.Add(audit);
            }
            // Saves only when something changed; items and their audit rows go in one call.
            if (changed.Count > 0) cPersistenceHelper.SaveChanges_Catch(mPersMgr, changed);
            // Counts only the store quantity rows, since audit rows share the list; the result is
            // the number of items moved.
            return changed.OfType<InvStoreQuantity>().Count();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Commits the cell still being typed in, so its NewQty is seen by ApplyAdjustments.
            mAdjustGrid.EndEdit();
            int count = ApplyAdjustments(textReason.Text);
            XtraMessageBox.Show(String.Format("{0} item quantities adjusted.", count));
            // Rebuilds the rows so each NewQty resets to the newly saved on-hand quantity.
            LoadData();
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(684, 457);
            mAdjustGrid = new DataGridView();
            mAdjustGrid.Location = new Point(12, 12);
            mAdjustGrid.Size = new Size(660, 400);
            mAdjustGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mAdjustGrid.AllowUserToAddRows = false;
            mAdjustGrid.AllowUserToDeleteRows = false;
            mAdjustGrid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn col in mAdjustGrid.Columns) col.ReadOnly = col.DataPropertyName != "NewQty";
            };
            mAdjustGrid.DataError += (s, e) => { e.ThrowException = false; };

            var labelReason = new LabelControl { Text = "Reason", Location = new Point(12, 425), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            textReason = new TextEdit { Location = new Point(70, 422), Size = new Size(300, 20), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            buttonSave = new SimpleButton { Text = "Save", Location = new Point(516, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonClose = new SimpleButton { Text = "Close", Location = new Point(597, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { mAdjustGrid, labelReason, textReason, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
