/*
 * Collects a destination store, a comment and item lines for a stock transfer out of the
 * workstation's own inventory group, then writes a header and its lines in one save. The
 * constructor loads every store sorted by display name. It shows the store whose id matches
 * cCompany.InvGroupId as the source and offers the others in the combo, and DestStore maps the
 * combo text back to a store. AddItems merges picks from the item list dialog into mDetails, which
 * the grid shows through mDetailsBS. Save runs Validate and then SaveTransfer; closing without OK
 * rejects the lines that were added, so nothing half-built stays pending in the manager.
 */
using System;
using System.Collections.Generic;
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
    /// Creates a transfer of stock from this workstation's store to another store: the store it
    /// goes to, a comment and the items (picked from the item list) with their quantities. Save
    /// numbers the transfer, writes it and its lines and answers OK; Close drops it.
    /// </summary>
    public class xTransferEdit : XtraForm
    {
        /// <summary>
        /// Starts with an empty delegate, so raising it needs no null check. It carries auto-logoff
        /// resets from this form and relays the item list dialog's triggers to whoever listens.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly bool mIsNew;
        /// <summary>
        /// The transfer lines in grid order. Validate, SaveTransfer, OnFormClosing and the remove
        /// button all work from this one list; its entities live in mPersMgr from creation on.
        /// </summary>
        private readonly List<TransferDetail> mDetails = new List<TransferDetail>();
        /// <summary>
        /// A plain List raises no change notifications, so every change to mDetails is followed by
        /// ResetBindings to redraw the grid.
        /// </summary>
        private readonly BindingSource mDetailsBS = new BindingSource();
        /// <summary>
        /// All inventory groups, the source included, sorted by DisplayName; DestStore searches it
        /// by the name chosen in the combo.
        /// </summary>
        private List<InvGroup> mStores;

        private LabelControl labelSource;
        private ComboBoxEdit comboDest;
        private MemoEdit memoComment;
        private DataGridView mDetailGrid;
        private SimpleButton buttonAddItems;
        private SimpleButton buttonRemoveItem;
        private SimpleButton buttonSave;
        private SimpleButton buttonClose;

        public xTransferEdit(PersistenceManager pPersMgr, bool pIsNew)
        {
            mPersMgr = pPersMgr;
            mIsNew = pIsNew;
            // Must run before the controls are filled below.
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName + " - Create Transfer";

            mStores = cPersistenceHelper.GetInvGroups_All(mPersMgr, QueryStrategy.Normal).OrderBy(g => g.DisplayName).ToList();
            // Ids are compared as Int64. When the workstation's group is missing, source is null,
            // the label reads just "From: " and every store appears in the combo.
            InvGroup source = mStores.FirstOrDefault(g => cConvert.ToInt64(g.InvGroupId) == cCompany.InvGroupId);
            // SaveTransfer recovers the source name by stripping this exact "From: " prefix, so
            // the two texts must stay in step.
            labelSource.Text = "From: " + (source == null ? "" : source.DisplayName);
            foreach (InvGroup g in mStores.Where(g => g != source)) comboDest.Properties.Items.Add(g.DisplayName);
            mDetailsBS.DataSource = mDetails;
        }

        private InvGroup DestStore
        {
            // Matches the combo text against display names and skips the source id. If two stores
            // share a name, the first in sorted order wins. Returns null while nothing is chosen,
            // which Validate reports.
            get { return mStores.FirstOrDefault(g => g.DisplayName == comboDest.Text && cConvert.ToInt64(g.InvGroupId) != cCompany.InvGroupId); }
        }

        /// <summary>Adds the picked items (one line an item; an item already listed gets the quantity added).</summary>
        public void AddItems(List<cOrderItem> pItems)
        {
            foreach (cOrderItem pick in pItems)
            {
                // Picked quantities are truncated toward zero: 2.7 becomes 2, while 0.5, null and
                // negative amounts become 0 or less and are skipped.
                long qty = cConvert.ToInt64(Math.Truncate(pick.OrderQty ?? 0));
                if (qty <= 0) continue;
                // One line per ItemNum: picking an item with 3 and later with 2 leaves a single
                // line of 5, and OrigQuantity keeps the first pick's 3.
                TransferDetail line = mDetails.FirstOrDefault(d => d.ItemNum == pick.Inventory.ItemNum);
                if (line != null) { line.Quantity = (line.Quantity ?? 0) + qty; continue; }
                // New lines are created in mPersMgr under the company code and stay pending until
                // the transfer is saved or the form closes without OK.
                line = TransferDetail.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), pick.Inventory.ItemNum, qty);
                line.Sku = pick.Inventory.Sku;
                line.Description = pick.Inventory.Description;
                line.Size = pick.Inventory.Size;
                line.Attribute = pick.Inventory.Attribute;
                line.Cost = pick.Inventory.Cost;
                // A missing price is stored as 0, while Cost is copied as it is, nulls included.
                line.Price = pick.Inventory.Price ?? 0m;
                line.OrigQuantity = qty;
                mDetails.Add(line);
            }
            mDetailsBS.ResetBindings(false);
        }

        /// <summary>Why the transfer can't be saved as it stands, or null when it can.</summary>
        public string Validate()
        {
            // The checks run in this order, so the user sees the missing destination before any
            // problem with the lines.
            if (DestStore == null) return "Choose the store the items go to.";
            if (mDetails.Count == 0) return "Add the items to transfer.";
            // Quantities can be edited in the grid; a null or non-positive one blocks the save,
            // and the message names the first such line by its Sku.
            TransferDetail bad = mDetails.FirstOrDefault(d => (d.Quantity ?? 0) <= 0);
            if (bad != null) return "Each item needs a quantity of at least 1 (" + bad.Sku + ").";
            return null;
        }

        /// <summary>Writes the transfer: a numbered header from this store to the chosen one and its lines.</summary>
        public TransferHeader SaveTransfer()
        {
            // Precondition: a destination is chosen, as Validate checks; dest is dereferenced
            // below.
            InvGroup dest = DestStore;
            // The header is built from the current location, the company, the logged-on employee,
            // this workstation's group as source and the chosen group as destination.
            TransferHeader header = TransferHeader.Create(mPersMgr, cCompany.CurrentLocationId(mPersMgr),
                cConvert.ToInt64(cCompany.CompanyCode), cEmployee.EmployeeId, cCompany.InvGroupId, dest.InvGroupId);
            // The transfer number is drawn only at save time.
            header.TransferNum = cTransfers.GetNewTransferNum(mPersMgr);
            header.Comment = memoComment.Text;
            header.StoreNameSource = labelSource.Text.Replace("From: ", "");
            // The header goes first in the list, and the header and all lines go to the manager in
            // a single SaveChanges_Catch call.
            List<Entity> entities = new List<Entity> { header };
            foreach (TransferDetail line in mDetails)
            {
                // Each line takes the header's id, number, store names and date, so the lines can
                // be read without the header.
                line.TransferId = header.TransferId;
                line.TransferNum = header.TransferNum;
                line.StoreNameSource = header.StoreNameSource;
                line.StoreNameDestination = dest.DisplayName;
                line.TransferDateTime = header.TransferDateTime;
                // Null cost or quantity counts as 0. For example, cost 4.50 × quantity 3 gives an
                // ExtCost of 13.50.
                line.ExtCost = (line.Cost ?? 0m) * (line.Quantity ?? 0);
                entities.Add(line);
            }
            cPersistenceHelper.SaveChanges_Catch(mPersMgr, entities);
            return header;
        }

        private void buttonAddItems_Click(object sender, EventArgs e)
        {
            // Any button press here counts as activity for the auto-logoff timer.
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Runs the item list as a modal dialog and forwards its triggers while it is open; the
            // handler is detached before the dialog is disposed.
            using (xInvListSimple mList = new xInvListSimple(mPersMgr, true))
            {
                mList.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                mList.ShowDialog();
                mList.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            }
            // Picks are read from xInvListSimple's static mOrderItems after the dialog closes,
            // whatever way it was closed.
            AddItems(xInvListSimple.mOrderItems);
        }

        private void mainFormTrigger_Handler(evMainForm e) { MainFormTrigger(e); }

        private void buttonRemoveItem_Click(object sender, EventArgs e)
        {
            // The binding source's current row is the one selected in the grid; it is null when
            // the grid is empty.
            TransferDetail line = mDetailsBS.Current as TransferDetail;
            if (line == null) return;
            mDetails.Remove(line);
            // A line still attached to the manager is deleted there too, so it is not written by a
            // later save.
            if (line.RowState != System.Data.DataRowState.Detached) line.Delete();
            mDetailsBS.ResetBindings(false);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Commits a quantity cell that is still being edited, so that Validate sees the typed
            // value.
            mDetailGrid.EndEdit();
            string problem = Validate();
            if (problem != null)
            {
                XtraMessageBox.Show(problem, Text);
                return;
            }
            SaveTransfer();
            // OK has to be set before Close, because OnFormClosing rejects the lines whenever the
            // result is anything else.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Any result other than OK means no save happened, whether Close (Cancel), Esc or the
        /// window's close box ended the form. Only lines still in Added state are rolled back.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Lines of a transfer that was not saved leave the manager.
            if (DialogResult != DialogResult.OK)
                foreach (TransferDetail line in mDetails)
                    if (line.RowState == System.Data.DataRowState.Added) line.RejectChanges();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Builds the controls in code. The combo's text editor is disabled, so the text always
        /// equals a listed display name, which DestStore depends on. Grid columns come from
        /// "property:header" pairs, and only Qty is editable. DataError is swallowed, so a
        /// non-numeric quantity leaves the cell rejected instead of throwing.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(624, 447);
            labelSource = new LabelControl { Location = new Point(12, 15), AutoSize = true };
            var labelDest = new LabelControl { Text = "To", Location = new Point(280, 15) };
            comboDest = new ComboBoxEdit { Location = new Point(310, 12), Size = new Size(200, 20) };
            comboDest.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            var labelComment = new LabelControl { Text = "Comment", Location = new Point(12, 45) };
            memoComment = new MemoEdit { Location = new Point(70, 42), Size = new Size(440, 40) };

            buttonAddItems = new SimpleButton { Text = "Add Items", Location = new Point(12, 92) };
            buttonAddItems.Click += new EventHandler(buttonAddItems_Click);
            buttonRemoveItem = new SimpleButton { Text = "Remove Item", Location = new Point(93, 92), Size = new Size(90, 23) };
            buttonRemoveItem.Click += new EventHandler(buttonRemoveItem_Click);

            mDetailGrid = new DataGridView();
            mDetailGrid.Location = new Point(12, 122);
            mDetailGrid.Size = new Size(600, 280);
            mDetailGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mDetailGrid.AutoGenerateColumns = false;
            mDetailGrid.AllowUserToAddRows = false;
            mDetailGrid.AllowUserToDeleteRows = false;
            foreach (string c in new[] { "Sku:SKU", "Description:Description", "Size:Size", "Cost:Cost" })
                mDetailGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1], ReadOnly = true });
            mDetailGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Quantity", HeaderText = "Qty" });
            mDetailGrid.DataSource = mDetailsBS;
            mDetailGrid.DataError += (s, e) => { e.ThrowException = false; };

            buttonSave = new SimpleButton { Text = "Save", Location = new Point(456, 412), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonClose = new SimpleButton { Text = "Close", Location = new Point(537, 412), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { labelSource, labelDest, comboDest, labelComment, memoComment, buttonAddItems, buttonRemoveItem, mDetailGrid, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
