/*
 * Edits one TransferHeader and its TransferDetail lines. The constructor only records whether the
 * transfer is new. Load creates the header when needed, loads its lines, fills the controls and
 * allows editing only for an open transfer and a user with the matching right. Every entity that
 * may change is kept in mTouched. Save validates, copies store names, dates and ExtCost onto the
 * header and lines, then saves mTouched. Cancel Transfer saves only the header. Closing the form
 * without an OK result rolls back every change in mTouched.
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
    /// One transfer of stock from a store to another: the two stores, a comment and the items with
    /// their quantities. A new transfer (no header given) is numbered for this workstation; items are
    /// added by SKU or barcode. Save writes the transfer and answers OK. A transfer already shipped,
    /// received or cancelled is shown read only; one not shipped yet can be cancelled.
    /// </summary>
    public partial class xTransferEdit : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly bool mIsNew;
        private TransferHeader mHeader;
        private List<TransferDetail> mDetails = new List<TransferDetail>();
        /// <summary>
        /// Every entity this form may change. Save writes them, and a close without OK rolls them
        /// back.
        /// </summary>
        private readonly List<Entity> mTouched = new List<Entity>();

        private readonly LookUpEdit lookupSource = new LookUpEdit();
        private readonly LookUpEdit lookupDest = new LookUpEdit();
        private readonly MemoEdit memoComment = new MemoEdit();
        private readonly LabelControl labelNumber = new LabelControl();
        private readonly TextEdit textSku = new TextEdit();
        private readonly SimpleButton buttonAddItem = new SimpleButton();
        private readonly SimpleButton buttonRemoveItem = new SimpleButton();
        private readonly GridControl mDetailGC = new GridControl();
        private readonly GridView mDetailGV;
        private readonly SimpleButton buttonSave = new SimpleButton();
        private readonly SimpleButton buttonCancelTransfer = new SimpleButton();
        private readonly SimpleButton buttonClose = new SimpleButton();

        /// <summary>A new transfer from this workstation's store.</summary>
        public xTransferEdit() : this(null) { }

        /// <summary>The given transfer, or a new one when it is null.</summary>
        public xTransferEdit(TransferHeader pHeader)
        {
            ClientSize = new Size(624, 452);
            mPersMgr = Form1.mPersMgr;
            mHeader = pHeader;
            // A header that IsNullEntity is handled as a new transfer.
            mIsNew = pHeader == null || pHeader.IsNullEntity;
            mDetailGV = new GridView(mDetailGC);
            InitializeComponent();
            Load += xTransferEdit_Load;
            FormClosing += xTransferEdit_FormClosing;
        }

        /// <summary>
        /// Pressing Enter in the SKU box adds the item and marks the key handled. The three bottom
        /// buttons sit 108 pixels apart, starting at x 290.
        /// </summary>
        private void InitializeComponent()
        {
            labelNumber.Location = new Point(12, 12);
            labelNumber.AutoSize = true;
            var labelSource = new LabelControl { Text = "From", Location = new Point(12, 40) };
            lookupSource.Location = new Point(60, 37);
            lookupSource.Size = new Size(200, 20);
            var labelDest = new LabelControl { Text = "To", Location = new Point(280, 40) };
            lookupDest.Location = new Point(310, 37);
            lookupDest.Size = new Size(200, 20);
            foreach (LookUpEdit lookup in new[] { lookupSource, lookupDest })
            {
                lookup.Properties.DisplayMember = "DisplayName";
                lookup.Properties.ValueMember = "InvGroupId";
                lookup.Properties.NullText = "[Select a store]";
            }
            var labelComment = new LabelControl { Text = "Comment", Location = new Point(12, 68) };
            memoComment.Location = new Point(70, 65);
            memoComment.Size = new Size(440, 40);

            var labelSku = new LabelControl { Text = "SKU / Barcode", Location = new Point(12, 118) };
            textSku.Location = new Point(100, 115);
            textSku.Size = new Size(160, 20);
            textSku.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; AddItem(); } };
            buttonAddItem.Text = "Add Item";
            buttonAddItem.Location = new Point(270, 113);
            buttonAddItem.Click += (s, e) => AddItem();
            buttonRemoveItem.Text = "Remove Item";
            buttonRemoveItem.Location = new Point(351, 113);
            buttonRemoveItem.Size = new Size(90, 23);
            buttonRemoveItem.Click += buttonRemoveItem_Click;

            mDetailGC.MainView = mDetailGV;
            mDetailGC.ViewCollection.Add(mDetailGV);
            mDetailGC.Location = new Point(12, 145);
            mDetailGC.Size = new Size(600, 260);
            mDetailGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mDetailGV.OptionsBehavior.AutoPopulateColumns = false;
            mDetailGV.Columns.AddVisible("Sku", "SKU").OptionsColumn.AllowEdit = false;
            mDetailGV.Columns.AddVisible("Description", "Description").OptionsColumn.AllowEdit = false;
            mDetailGV.Columns.AddVisible("Size", "Size").OptionsColumn.AllowEdit = false;
            mDetailGV.Columns.AddVisible("Quantity", "Qty");
            mDetailGV.Columns.AddVisible("Cost", "Cost").OptionsColumn.AllowEdit = false;

            buttonSave.Text = "Save";
            buttonCancelTransfer.Text = "Cancel Transfer";
            buttonClose.Text = "Close";
            int x = 290;
            foreach (var b in new[] { buttonSave, buttonCancelTransfer, buttonClose })
            {
                b.Location = new Point(x, 415);
                b.Size = new Size(100, 25);
                b.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                x += 108;
            }
            buttonSave.Click += buttonSave_Click;
            buttonCancelTransfer.Click += buttonCancelTransfer_Click;
            buttonClose.Click += (s, e) => Close();

            Controls.AddRange(new Control[] { labelNumber, labelSource, lookupSource, labelDest, lookupDest, labelComment, memoComment,
                labelSku, textSku, buttonAddItem, buttonRemoveItem, mDetailGC, buttonSave, buttonCancelTransfer, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Transfer";
        }

        /// <summary>
        /// Once shipped, received or cancelled, the transfer is read only whatever the user's
        /// rights.
        /// </summary>
        private bool IsLocked
        {
            get { return mHeader.IsShipped || mHeader.IsReceived || mHeader.IsCanceled; }
        }

        private void xTransferEdit_Load(object sender, EventArgs e)
        {
            List<InvGroup> stores = mPersMgr.GetEntities<InvGroup>()
                .Where(g => g.CompanyCode == cCompany.CompanyCode).OrderBy(g => g.DisplayName).ToList();
            lookupSource.Properties.DataSource = stores;
            lookupDest.Properties.DataSource = stores;

            if (mIsNew)
            {
                // For a new transfer mHeader is set only here, so code that reads it must run
                // after Load.
                mHeader = cTransferHeader.CreateNew();
                // A new transfer leaves from this workstation's store by default.
                mHeader.InvGroupIdSource = cConvert.ToInt64(cCompany.currentInvGroupId);
                mHeader.TransferDateTime = DateTime.Now;
                mHeader.CurrentStatus = "Open";
            }
            // Tracking the header means Save and the rollback on close both include it.
            mTouched.Add(mHeader);
            mDetails = mPersMgr.GetEntities<TransferDetail>()
                .Where(d => d.TransferId == mHeader.TransferId && d.RowState != System.Data.DataRowState.Deleted).ToList();
            mTouched.AddRange(mDetails);
            mDetailGC.DataSource = mDetails;

            labelNumber.Text = "Transfer " + mHeader.TransferNum + "   " + mHeader.TransferDateTime.ToString("g")
                + (mHeader.IsCanceled ? "   CANCELLED" : mHeader.IsReceived ? "   RECEIVED" : mHeader.IsShipped ? "   SHIPPED" : "");
            // A source id of 0 is shown as no choice, so the lookup shows its NullText.
            lookupSource.EditValue = mHeader.InvGroupIdSource == 0 ? (object)null : mHeader.InvGroupIdSource;
            lookupDest.EditValue = mHeader.InvGroupIdDest;
            memoComment.Text = mHeader.Comment;

            // A new transfer needs the Create right and an existing one the Edit right. A user
            // with only Create who opens an existing transfer therefore sees it read only.
            bool locked = IsLocked || !cEmployee.hasRight(mIsNew ? "BackOffice - Inventory - Create Transfers" : "BackOffice - Inventory - Edit Transfers");
            foreach (Control c in new Control[] { lookupSource, lookupDest, memoComment, textSku, buttonAddItem, buttonRemoveItem, buttonSave })
                c.Enabled = !locked;
            mDetailGV.OptionsBehavior.Editable = !locked;
            // Only an existing, unlocked transfer can be cancelled, and only with the Edit right.
            buttonCancelTransfer.Enabled = !mIsNew && !IsLocked && cEmployee.hasRight("BackOffice - Inventory - Edit Transfers");
        }

        private InvGroup Store(object id)
        {
            long? key = id == null ? (long?)null : Convert.ToInt64(id);
            // Both lookups share this list; a null or unmatched id gives null.
            return ((List<InvGroup>)lookupSource.Properties.DataSource).FirstOrDefault(g => g.InvGroupId == key);
        }

        private void AddItem()
        {
            string text = textSku.Text.Trim();
            if (text.Length == 0) return;
            // The SKU is matched without case within the company. Only if none matches is an
            // active barcode tried, and the barcode must match exactly.
            Inventory item = mPersMgr.GetEntities<Inventory>()
                .FirstOrDefault(i => i.CompanyCode == cCompany.CompanyCode && string.Equals(i.Sku, text, StringComparison.OrdinalIgnoreCase));
            if (item == null)
            {
                Barcodes code = mPersMgr.GetEntities<Barcodes>().FirstOrDefault(b => b.Barcode == text && !b.Inactive);
                if (code != null) item = mPersMgr.GetEntities<Inventory>().FirstOrDefault(i => i.ItemNum == code.ItemNum);
            }
            if (item == null)
            {
                XtraMessageBox.Show("No item has the SKU or barcode " + text + ".", Text);
                return;
            }
            // Each item has at most one line.
            TransferDetail line = mDetails.FirstOrDefault(d => d.ItemNum == item.ItemNum);
            if (line != null)
            {
                // Scanning an item again counts one more of it.
                line.Quantity = (line.Quantity ?? 0) + 1;
            }
            else
            {
                // A new line starts at quantity 1. Its item data is copied now, so later changes
                // to the item do not reach the line.
                line = TransferDetail.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), item.ItemNum, 1m);
                line.TransferId = mHeader.TransferId;
                line.TransferNum = mHeader.TransferNum;
                line.Sku = item.Sku;
                line.Description = item.Description;
                line.Size = item.Size;
                line.Attribute = item.Attribute;
                line.Cost = item.Cost;
                line.Price = item.Price ?? 0m;
                line.OrigQuantity = 1;
                mDetails.Add(line);
                // Adding the line to mTouched makes Save write it and lets a close without saving
                // roll it back.
                mTouched.Add(line);
            }
            // The grid is bound to a plain List, which raises no change events, so it is refreshed
            // by hand.
            mDetailGC.RefreshDataSource();
            // Clears the box for the next scan.
            textSku.Text = "";
        }

        private void buttonRemoveItem_Click(object sender, EventArgs e)
        {
            // Does nothing when no line is focused.
            if (!(mDetailGV.GetFocusedRow() is TransferDetail line)) return;
            mDetails.Remove(line);
            // The line is marked deleted but stays in mTouched, so Save passes the deletion on.
            line.Delete();
            mDetailGC.RefreshDataSource();
        }

        /// <summary>Why the transfer can't be saved as it stands, or null when it can.</summary>
        public string Validate(long? sourceId, long? destId)
        {
            // The checks run in order and the first failure is returned; an id of 0 counts as no
            // store.
            if (sourceId == null || sourceId == 0) return "Choose the store the items leave.";
            if (destId == null || destId == 0) return "Choose the store the items go to.";
            // For example, source 3 and destination 3 are rejected.
            if (sourceId == destId) return "A transfer goes to another store.";
            if (mDetails.Count == 0) return "Add the items to transfer.";
            // A null or non-positive quantity fails, and the first such line's SKU is named.
            TransferDetail bad = mDetails.FirstOrDefault(d => (d.Quantity ?? 0) <= 0);
            if (bad != null) return "Each item needs a quantity of at least 1 (" + bad.Sku + ").";
            return null;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Commits a Qty still being edited before validation reads the lines.
            mDetailGV.CloseEditor();
            long? sourceId = lookupSource.EditValue == null ? (long?)null : Convert.ToInt64(lookupSource.EditValue);
            long? destId = lookupDest.EditValue == null ? (long?)null : Convert.ToInt64(lookupDest.EditValue);
            string problem = Validate(sourceId, destId);
            if (problem != null)
            {
                XtraMessageBox.Show(problem, Text);
                return;
            }
            // The names are looked up to fill the name fields on the header and lines; an
            // unmatched id leaves them null.
            InvGroup source = Store(sourceId), dest = Store(destId);
            mHeader.InvGroupIdSource = sourceId.Value;
            mHeader.InvGroupIdDest = destId;
            mHeader.StoreNameSource = source?.DisplayName;
            mHeader.Comment = memoComment.Text;
            mHeader.ModifyDate = DateTime.Now;
            foreach (TransferDetail line in mDetails)
            {
                line.StoreNameSource = source?.DisplayName;
                line.StoreNameDestination = dest?.DisplayName;
                line.TransferDateTime = mHeader.TransferDateTime;
                // Recomputed on every save: cost 2.50 with quantity 4 gives 10.00, and a null cost
                // counts as 0.
                line.ExtCost = (line.Cost ?? 0m) * (line.Quantity ?? 0);
                line.ModifyDate = DateTime.Now;
            }
            // One call saves everything tracked, including deleted lines.
            mPersMgr.SaveChanges(mTouched);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancelTransfer_Click(object sender, EventArgs e)
        {
            // Only a Yes goes on to cancel.
            if (XtraMessageBox.Show("Cancel transfer " + mHeader.TransferNum + "?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mHeader.IsCanceled = true;
            mHeader.CurrentStatus = "Cancelled";
            mHeader.ModifyDate = DateTime.Now;
            // Only the header is saved. The OK result set next also makes FormClosing skip its
            // rollback.
            mPersMgr.SaveChanges(mHeader);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void xTransferEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK means Save or Cancel Transfer has already run; any other way of closing rolls
            // back the tracked entities.
            if (DialogResult == DialogResult.OK) return;
            // What was not saved is taken back; a new transfer that was never saved leaves the manager.
            foreach (Entity en in mTouched)
                if (en.RowState == System.Data.DataRowState.Added || en.RowState == System.Data.DataRowState.Modified || en.RowState == System.Data.DataRowState.Deleted)
                    en.RejectChanges();
        }
    }
}
