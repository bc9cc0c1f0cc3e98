using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// A transfer of stock between two stores, opened from the transfer list: its stores, comment,
    /// freight and lines. The sending store ships it (the quantities leave its stock), the
    /// receiving store receives it (they join its stock); both can print it, its pick ticket and
    /// labels, and cancel it (what was shipped goes back).
    /// </summary>
    public partial class xTransferView
    {
        public event MainFormTrigger MainFormTrigger;

        private EntityList<TransferHeader> mTransferHeader;
        private EntityList<TransferDetail> mTransferDetailTemp;
        private EntityList<TransferDetail> mTransferDetailSub;
        private EntityList<TransferDetail> mTransferDetailDiff;
        private EntityList<TransferDetail> mTransferDetailDiffDest;
        private List<cTransferDetail> transferDetailDiff;
        private List<cTransferDetail> transferDetailDiffDest;
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<InvStoreQuantity> mInvStoreQtyDest;
        private EntityList<InvGroup> mInvGroups;
        /// <summary>Lines (by id) that ask for more than the sending store has on hand; the grid shows them in red.</summary>
        private readonly List<long> belowOnHandIds = new List<long>();
        private List<cOrderItem> SelectedItems;
        private Inventory mFoundItem;
        private long mQty;
        private string mSearchSku = "";
        private string sBarcode = "";
        private string searchBarcode = "";
        private bool isProcessing;
        private bool commentChanged;
        /// <summary>Off (technician mode) the transfer changes state without touching stock.</summary>
        private bool processQtys = true;
        private short NumCopies = 1;
        /// <summary>Timings are traced when the "xTransferView" switch is on in the program's configuration.</summary>
        private readonly bool debugSwitch = new BooleanSwitch("xTransferView", "Transfer screen timings").Enabled;

        public xTransferView(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            InitializeComponent();
            bHeader = pHeader;
            this.Text = CompanySettings.Default.ProgramName + " - Transfer";
        }

        /// <summary>The lines' shipped-against-asked quantities, read afresh each time (the sub-transfer checks).</summary>
        private List<cTransferDetail> transferDetailTemp
        {
            get { return mTransferDetail.Select(d => new cTransferDetail(d)).ToList(); }
        }

        private void ConfigureBindingSources()
        {
            mTransferHeader = new EntityList<TransferHeader>();
            mTransferDetail = new EntityList<TransferDetail>();
            mTransferDetailTemp = new EntityList<TransferDetail>();
            mTransferDetailBS.DataSource = mTransferDetail;
            processedHeaders = new EntityList<TransferHeader>();
            processedInvQty = new List<InvStoreQuantity>();
            mSelectedSNs = new EntityList<InvSN>();
            mInvAvgCost = new EntityList<InvAvgCost>();
            mInvQtyAudit = new EntityList<InvQtyAudit>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQty.ListChanged += mInvStoreQty_ListChanged;
            mInvStoreQtyDest = new EntityList<InvStoreQuantity>();
            mInvGroups = new EntityList<InvGroup>();
            mLocSourceBS.DataSource = mInvGroups;
            mLocDestBS.DataSource = mInvGroups;
        }

        /// <summary>
        /// Shows the transfer as it stands in the data source now (it is read again, so a change made
        /// at another store shows), with its lines, stores and totals, and the actions this user
        /// and store may take on it.
        /// </summary>
        private void xTransferView_Load(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            if (mTransferDetail == null) ConfigureBindingSources();

            try
            {
                RdbQuery query = new RdbQuery(typeof(TransferHeader));
                query.AddClause(TransferHeaderDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, bHeader.TransferId);
                TransferHeader current = xMainForm.mPersMgr.GetEntity<TransferHeader>(query, eQueryStrategy.DataSourceThenCache);
                if (current != null && !current.IsNullEntity) bHeader = current;
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(true, "Transfer reload failed. Message: " + ex.Message);
            }
            headerModifyDate = bHeader.ModifyDate;
            mTransferHeader.Clear();
            mTransferHeader.Add(bHeader);
            mTransferDetail.ReplaceRange(bHeader.TransferDetails);
            gridControl1.DataSource = mTransferDetailBS;
            mTransferDetailBS.ResetBindings(false);

            mInvGroups.ReplaceRange(cPersistenceHelper.GetInvGroups_All(xMainForm.mPersMgr, cCompany.StrategyVar(xMainForm.mPersMgr)));
            lookupInvGroupSource.EditValue = bHeader.InvGroupIdSource;
            lookupInvGroupDest.EditValue = bHeader.InvGroupIdDest;

            labelTransferNum.Text = "Transfer " + cString.Trim(bHeader.TransferNum);
            labelStatus.Text = "Status: " + StatusText();
            this.Text = CompanySettings.Default.ProgramName + " - Transfer " + cString.Trim(bHeader.TransferNum);
            memoComment.Text = bHeader.Comment;
            CheckCommentLength(bHeader);
            commentChanged = false;
            spinFreight.Value = cConvert.ToDecimal(bHeader.Freight);
            checkShowItemLoc.Checked = WkstSettings.Default.ShowItemLocOnPickTicket;
            belowOnHandIds.Clear();

            RestoreSavedLayout();
            CalculateTotal();
            SetButtonUsability();
            // A received or cancelled transfer is only looked at and printed.
            bool closed = bHeader.IsReceived == true || bHeader.IsCanceled == true;
            mCancelTransferButton.Enabled = !closed;
            mSaveChangesButton.Enabled = !closed;
            if (closed) mSaveButton.Enabled = false;
            isProcessing = false;
        }

        private string StatusText()
        {
            if (bHeader.IsCanceled == true) return "Cancelled";
            if (bHeader.IsReceived == true) return "Received";
            if (bHeader.IsShipped == true) return "Shipped";
            return "Open";
        }

        /// <summary>The item whose stock a line moves and the quantity in its units: a unit-of-measure line moves its parent item (2 packs of 6 move 12).</summary>
        private Inventory StockItem(TransferDetail pDetail, out decimal pQty)
        {
            Inventory item = pDetail.Inventory;
            pQty = cConvert.ToDecimal(pDetail.Quantity);
            if (item.IsUOMSubItem == true)
            {
                pQty = pQty * cConvert.ToDecimal(item.UOMQtyMultiplyer);
                item = cInventory.getUomParentItem(item.UOMParentItemNum);
            }
            return item;
        }

        private List<long> StockItemNums()
        {
            List<long> items = new List<long>();
            foreach (TransferDetail detail in mTransferDetail)
            {
                if (detail.ItemNum == null) continue;
                decimal qty;
                Inventory item = StockItem(detail, out qty);
                if (!items.Contains(item.ItemNum)) items.Add(item.ItemNum);
            }
            return items;
        }

        /// <summary>The sending store's current quantities of the transfer's items, read from the data source.</summary>
        private void LoadInventoryQtyAlt()
        {
            mInvStoreQty.ReplaceRange(cInvStoreQuantity.getItemStore(StockItemNums(), bHeader.InvGroupIdSource, eQueryStrategy.DataSourceThenCache, "Transfer source quantities", debugSwitch));
        }

        /// <summary>The receiving store's current quantities of the transfer's items, read from the data source.</summary>
        private void LoadInventoryQtyDest()
        {
            mInvStoreQtyDest.ReplaceRange(cInvStoreQuantity.getItemStore(StockItemNums(), bHeader.InvGroupIdDest, eQueryStrategy.DataSourceThenCache, "Transfer destination quantities", debugSwitch));
        }

        /// <summary>
        /// Before shipping: every line must be covered by the sending store's stock on hand. Lines
        /// that are not are marked in red, the user is told, and the transfer does not ship.
        /// </summary>
        private bool CheckOHQty()
        {
            belowOnHandIds.Clear();
            if (!processQtys) return true;
            foreach (TransferDetail detail in mTransferDetail)
            {
                if (detail.ItemNum == null) continue;
                decimal qty;
                Inventory item = StockItem(detail, out qty);
                InvStoreQuantity rec = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(xMainForm.mPersMgr, item.ItemNum, bHeader.InvGroupIdSource, eQueryStrategy.DataSourceThenCache);
                if (qty > cInvStoreQuantity.Get_LocationOHQty(rec)) belowOnHandIds.Add(detail.Id);
            }
            if (belowOnHandIds.Count == 0) return true;
            gridView1.RefreshData();
            isProcessing = false;
            XtraMessageBox.Show("Not enough on hand to ship the lines marked in red." + Environment.NewLine + "Please correct their quantities.");
            return false;
        }

        /// <summary>
        /// Shipping takes each line's quantity from the sending store's stock (audited), and from
        /// its oldest cost layers. False when a line could not be processed.
        /// </summary>
        private bool UpdateInventorySrc()
        {
            if (!processQtys) return true;
            string document = "Transfer: " + cString.Trim(bHeader.TransferNum);
            try
            {
                foreach (TransferDetail detail in mTransferDetail)
                {
                    if (detail.ItemNum == null) continue;
                    decimal qty;
                    Inventory item = StockItem(detail, out qty);
                    if (cQtyUpdate.QtyUpdateStoredProc)
                    {
                        cQtyUpdate.UpdateQty(xMainForm.mPersMgr, detail, item.ItemNum, bHeader.InvGroupIdSource, -cConvert.ToInt64(qty), "HO Transfer Ship");
                        continue;
                    }
                    InvStoreQuantity rec = StoreRow(item, bHeader.InvGroupIdSource);
                    mInvQtyAudit.Add(cInvStoreQuantity.Set_LocationOHQty_Sub(xMainForm.mPersMgr, rec, cConvert.ToInt64(qty), "HO Transfer Ship", document, "Transfer Ship"));
                    if (!processedInvQty.Contains(rec)) processedInvQty.Add(rec);
                    UpdateInvAvgCostRec(detail, rec);
                }
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(true, "Error Processing InvStoreQuantity Record. Message: " + ex.Message);
                XtraMessageBox.Show("Error Processing Quantity Changes. Please Try Again In A Minute.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cancelling a shipped transfer puts its quantities back into the sending store's stock;
        /// when it was received too, they leave the receiving store's stock again.
        /// </summary>
        private void UpdateInventoryCancelAlt()
        {
            if (!processQtys) return;
            string document = "Transfer: " + cString.Trim(bHeader.TransferNum);
            bool received = bHeader.IsReceived == true;
            foreach (TransferDetail detail in mTransferDetail)
            {
                if (detail.ItemNum == null) continue;
                decimal qty;
                Inventory item = StockItem(detail, out qty);
                long units = cConvert.ToInt64(qty);
                try
                {
                    if (cQtyUpdate.QtyUpdateStoredProc)
                    {
                        cQtyUpdate.UpdateQty(xMainForm.mPersMgr, detail, item.ItemNum, bHeader.InvGroupIdSource, units, "HO Transfer Cancel");
                        if (received) cQtyUpdate.UpdateQty(xMainForm.mPersMgr, detail, item.ItemNum, bHeader.InvGroupIdDest, -units, "HO Transfer Cancel");
                        continue;
                    }
                    InvStoreQuantity source = StoreRow(item, bHeader.InvGroupIdSource);
                    mInvQtyAudit.Add(cInvStoreQuantity.Set_LocationOHQty_Add(xMainForm.mPersMgr, source, units, "HO Transfer Cancel", document, "Transfer Cancel"));
                    if (!processedInvQty.Contains(source)) processedInvQty.Add(source);
                    if (received)
                    {
                        InvStoreQuantity dest = StoreRow(item, bHeader.InvGroupIdDest);
                        mInvQtyAudit.Add(cInvStoreQuantity.Set_LocationOHQty_Sub(xMainForm.mPersMgr, dest, units, "HO Transfer Cancel", document, "Transfer Cancel"));
                        if (!processedInvQty.Contains(dest)) processedInvQty.Add(dest);
                    }
                }
                catch (Exception ex)
                {
                    TraceFns.WriteLineIf(true, "Error Processing InvStoreQuantity Record. Message: " + ex.Message);
                }
            }
        }

        /// <summary>The store's quantity row of the item, made when the store has none yet.</summary>
        private InvStoreQuantity StoreRow(Inventory pItem, long? pInvGroupId)
        {
            InvStoreQuantity rec = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(xMainForm.mPersMgr, pItem.ItemNum, pInvGroupId, eQueryStrategy.DataSourceThenCache);
            if (cInvStoreQuantity.isNullEntity(rec))
            {
                EntityList<CompanyLocation> locations = cPersistenceHelper.GetCompanyLocation(xMainForm.mPersMgr, pInvGroupId);
                string location = locations.Count > 0 ? ((CompanyLocationDataRow)locations[0]).LocationId : CompanySettings.Default.CurrentStoreNum;
                rec = cInvStoreQuantity.createNew(xMainForm.mPersMgr, location, pInvGroupId, pItem.ItemNum, 0, pItem.CompanyCode, ConvertToInt(pItem.Min), ConvertToInt(pItem.Max), false);
            }
            return rec;
        }
    }
}
