/*
 * Lists this workstation's store quantity rows for cCompany.InvGroupId. Only Min, Max and ItemLoc1
 * can be edited. A persistence checkpoint is begun right after loading and again after every
 * successful save. Closing rolls back to the last checkpoint, so only edits that were never saved
 * are undone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// Inventory quantities of this workstation's store: each item with its on-hand, on-order and
    /// in-transit quantities, its reorder minimum and maximum (edited here) and its bin locations.
    /// Save keeps the minimums and maximums; Close drops what was not saved.
    /// </summary>
    public class xInvQtyForm2 : XtraForm
    {
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly EntityList<InvStoreQuantity> mQuantities = new EntityList<InvStoreQuantity>();
        private readonly BindingSource mQuantitiesBS = new BindingSource();
        private DataGridView mQuantityGrid;
        private SimpleButton buttonSave;
        private SimpleButton buttonClose;

        public xInvQtyForm2(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName + " - Inventory Quantities";
            mQuantities.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_Store(mPersMgr, cCompany.InvGroupId));
            mQuantitiesBS.DataSource = mQuantities;
            // Begun after loading, so a rollback reverts the user's edits only.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            mQuantityGrid.EndEdit();
            // A new checkpoint starts only when the save succeeded; after a failure the old one
            // stays, so closing still undoes the unsaved edits.
            if (cPersistenceHelper.SaveChanges_Catch(mPersMgr, mQuantities))
                cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Rolls back only when a checkpoint is open.
            if (mPersMgr.IsCheckpointing) mPersMgr.RollbackCheckpoint();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the listed columns. Each
        /// "field:caption" pair becomes a read-only column; Min, Max and Location are added as
        /// editable ones.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(884, 497);
            mQuantityGrid = new DataGridView();
            mQuantityGrid.Location = new Point(12, 12);
            mQuantityGrid.Size = new Size(860, 440);
            mQuantityGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mQuantityGrid.AutoGenerateColumns = false;
            mQuantityGrid.AllowUserToAddRows = false;
            mQuantityGrid.AllowUserToDeleteRows = false;
            foreach (string c in new[] { "Barcode:Item", "Description:Description", "Size:Size", "Attribute:Attribute", "LocationOHQty:On Hand", "OnOrderQty:On Order", "InTransitDefective:In Transit Def." })
            {
                string[] p = c.Split(':');
                mQuantityGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = p[0], HeaderText = p[1], ReadOnly = true });
            }
            mQuantityGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Min", HeaderText = "Min" });
            mQuantityGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Max", HeaderText = "Max" });
            mQuantityGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ItemLoc1", HeaderText = "Location" });
            mQuantityGrid.DataSource = mQuantitiesBS;
            mQuantityGrid.DataError += (s, e) => { e.ThrowException = false; };

            buttonSave = new SimpleButton { Text = "Save", Location = new Point(716, 462), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonClose = new SimpleButton { Text = "Close", Location = new Point(797, 462), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { mQuantityGrid, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
