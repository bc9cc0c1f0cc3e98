/*
 * Shows a dialog that turns needed item quantities into stock transfers from a chosen inventory
 * location to a fixed destination store. On load it builds one row per needed item that resolves
 * to inventory, begins a persistence checkpoint, and fills a pivot grid with cached stock
 * quantities for those items. Picking a location sets each row's on-hand and transfer quantity.
 * Accept creates a transfer header and details, subtracts what was moved, and saves and closes
 * only when nothing remains; otherwise it shows only unfinished rows and asks for another
 * location. ShowForm reports the outcome through a static flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Web_Order.WebOrders
{
    /// <summary>
    /// One item to move, with its source location and a running quantity built up through Update.
    /// </summary>
    public class cNeededItem
    {
        private Nullable<long> _ItemNum;
        public Nullable<long> ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }

        private Nullable<long> _invGroupId;
        //Invetory From...
        public Nullable<long> InvGroupId
        {
            get { return _invGroupId; }
            set { _invGroupId = value; }
        }

        private Nullable<long> _invQtyId;
        //Invetory From...
        public Nullable<long> InvQtyId
        {
            get { return _invQtyId; }
            set { _invQtyId = value; }
        }

        private long _quantity;
        //Quantity we will transfer to the store..
        public long Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        private string _vendorCode;
        public string VendorCode
        {
            get { return _vendorCode; }
            set { _vendorCode = value; }
        }

        public cNeededItem()
        {
            _ItemNum = null;
            _invGroupId = null;
            _invQtyId = null;
            _quantity = 0;
            _vendorCode = null;
        }

        /// <summary>
        /// Quantity starts at 0 and InvQtyId stays null, so callers add amounts through Update.
        /// </summary>
        public cNeededItem(Inventory selectedItem, long invGroupId)
        {
            this.ItemNum = selectedItem.ItemNum;
            this.InvGroupId = invGroupId;
            this.Quantity = 0;
            this.VendorCode = selectedItem.VendorCode;
        }

        /// <summary>
        /// Adds to the current quantity rather than replacing it: 3 followed by Update(2) gives 5,
        /// and a negative value lowers it.
        /// </summary>
        public void Update(long newQty)
        {
            this.Quantity = this.Quantity + newQty;
        }
    }

    public partial class xWeb_TO : XtraForm
    {
        /// <summary>
        /// This is static, so the result is shared by every instance; ShowForm resets it before
        /// each dialog is shown.
        /// </summary>
        private static bool aResult = false;
        //Persistence Manager 
        private PersistenceManager mPersMgr;

        //Data List
        private EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Each location accepted in mAcceptButton_Click is appended here.
        /// </summary>
        private EntityList<InvGroup> mInvUsed;
        /// <summary>
        /// Stock rows of the currently selected location, which SetQtyOnHand reads.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQty;
        /// <summary>
        /// Stock rows for all needed items across locations, which feed the pivot grid through
        /// mInvQtyBS.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvQty;
        private EntityList<TransferHeader> mTransferHeader;
        private EntityList<TransferDetail> mTransferDetail;

        private EntityList<TransferHeader> transferHeaderList;
        /// <summary>
        /// The grid rows. FilterSOTransfer swaps in a new list, so anything holding the old
        /// reference goes stale.
        /// </summary>
        private List<cWebTransfer> soTransferList;

        //Selected Invetory 
        private InvGroup aInvGroup;

        //Transfer Data
        private TransferHeader mHeader;

        //Array list of cWebTransfer
        private ArrayList aSOTransfer;

        private readonly IEnumerable<cNeededItem> mNeededItems;
        private readonly long destinationStoreID;

        //Constructor
        public xWeb_TO(PersistenceManager passedin, IEnumerable<cNeededItem> pNeededItems, long destStoreId)
        {
            this.InitializeComponent();
            //Persistence Manager...
            mPersMgr = passedin;
            mNeededItems = pNeededItems;
            destinationStoreID = destStoreId;
            this.Text = cProgram.ProgramName;
            this.Text = this.Text + " - Create Transfers";
        }

        /// <summary>
        /// The lists must exist before LoadData fills them. The checkpoint starts before any
        /// transfer entity is made, so Cancel can roll it back.
        /// </summary>
        private void xSO_TO_Load(object sender, EventArgs e)
        {
            this.ConfigureBindingSources();
            this.LoadData();

            mPersMgr.BeginCheckpoint();
            this.LoadSOTransfer(mNeededItems);
            this.LoadInvQty();
        }

        private void ConfigureBindingSources()
        {
            this.mInvGroup = new EntityList<InvGroup>();
            this.mInvGroupBS.DataSource = this.mInvGroup;

            this.mInvUsed = new EntityList<InvGroup>();

            this.mInvStoreQty = new EntityList<InvStoreQuantity>();
            this.mInvStoreQtyBS.DataSource = this.mInvStoreQty;

            this.mInvQty = new EntityList<InvStoreQuantity>();
            this.mInvQtyBS.DataSource = this.mInvQty;

            this.mTransferHeader = new EntityList<TransferHeader>();
            this.mTransferDetail = new EntityList<TransferDetail>();
            this.transferHeaderList = new EntityList<TransferHeader>();

            this.soTransferList = new List<cWebTransfer>();
            this.mSOTransferBS.DataSource = this.soTransferList;
        }

        private void LoadData()
        {
            // Fills the location lookup, including locations marked as excluded from manage.
            mInvGroup.ReplaceRange(cInvGroup.getActive(showExcludedFromManage: true));
            transferHeaderList.ReplaceRange(cTransferHeader.getList());
        }

        public static bool ShowForm(PersistenceManager mPersMgr, IEnumerable<cNeededItem> pNeededItems, long destStoreId)
        {
            // The flag is static, so a value left from an earlier dialog must be cleared first.
            xWeb_TO.aResult = false;
            xWeb_TO aForm = new xWeb_TO(mPersMgr, pNeededItems, destStoreId);
            DialogResult aDr = aForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the result is known.
            aForm.Dispose();
            return xWeb_TO.aResult;
        }

        private void LoadSOTransfer(IEnumerable<cNeededItem> neededItems)
        {
            foreach (cNeededItem aItem in neededItems)
            {
                cWebTransfer mTemp = new cWebTransfer();
                mTemp.invPosition = -1;
                
                Inventory aInv = cInventory.getItemByNum(aItem.ItemNum);

                // A needed item whose number finds no inventory gets no row and so is never
                // transferred.
                if (!aInv.IsNullEntity)
                {
                    mTemp.Sku = aInv.Sku;
                    mTemp.ItemNum = aInv.ItemNum;
                    // Quantity is the amount still needed. QtyTemp, the on-hand amount, stays 0
                    // until a location is chosen.
                    mTemp.Quantity = aItem.Quantity;
                    mTemp.QtyTemp = 0;
                    mTemp.Description = aInv.Description;
                    mTemp.Category = aInv.CategoryName;
                    mTemp.Department = aInv.DepartmentName;
                    soTransferList.Add(mTemp);
                }
            }

        }

        private void FilterSOTransfer()
        {
            //Show only those whos Qty is greater than 0..
            soTransferList = soTransferList.Where(x => x.Quantity > 0).ToList();

            // Where/ToList made a new list, so the binding source must be pointed at it again, or
            // the grid keeps showing the old rows.
            mSOTransferBS.DataSource = soTransferList;
            mSOTransfer_GV.RefreshData();
        }

        private void lookupStore_EditValueChanged(object sender, EventArgs e)
        {
            // aInvGroup becomes null when the value matches no loaded location, which Accept
            // rejects.
            long aGroupId = cConvert.ToInt64(lookupStore.EditValue);
            aInvGroup = mInvGroup.FirstOrDefault(x => x.InvGroupId == aGroupId);
            // This query goes through cPersMgr.mPersMgr, not the form's own manager.
            mInvStoreQty.ReplaceRange(cInvStoreQuantity.getActive(cPersMgr.mPersMgr, aGroupId));

            SetQtyOnHand(mInvStoreQty);

            // The notice is hidden because the new location gives fresh transfer amounts.
            mNoticeLabel.Visible = false;
            this.Refresh();
        }

        private void LoadInvQty()
        {
            RdbQuery aQuery = new RdbQuery(typeof(InvStoreQuantity));
            // The In clause lists every needed item number, including items that got no row.
            aQuery.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.In, mNeededItems.Select(x => x.ItemNum).ToList());

            // CacheOnly returns only entities already held in the manager's cache and does not
            // query the database.
            mInvQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(aQuery, QueryStrategy.CacheOnly));
           
        }

        private void SetQtyOnHand(EntityList<InvStoreQuantity> qtyList)
        {
            //Set the Qty on hand for Selected Location
            foreach (cWebTransfer aSelected in soTransferList)
            {
                long aItem = aSelected.ItemNum;
                InvStoreQuantity aQty = qtyList.FirstOrDefault(x => x.ItemNum == aItem);

                if (aQty != null && !aQty.IsNullEntity)
                {
                    // A null on-hand value counts as 0.
                    aSelected.QtyTemp = aQty.LocationOHQty ?? 0;

                    // The transfer amount is the smaller of need and on hand: need 5 with 3 on
                    // hand moves 3, and need 2 with 3 on hand moves 2.
                    if (aSelected.Quantity > aSelected.QtyTemp)
                        aSelected.QtyTrans = aSelected.QtyTemp;
                    else
                        aSelected.QtyTrans = aSelected.Quantity;
                }
                else
                {
                    // Nothing can be transferred from a location without this item.
                    aSelected.QtyTemp = 0;
                    aSelected.QtyTrans = 0;
                }
            }
        }


        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            // No location chosen yet, or the lookup value matched none.
            if (aInvGroup == null)
            {
                String aString = "You must select a store to transfer from.";
                XtraMessageBox.Show(aString);
            }
            else if (aInvGroup.InvGroupId == destinationStoreID)
            {
                // The source cannot be the destination store itself.
                var invGrpDispName = aInvGroup.DisplayName;
                String aString = $"You can not select {invGrpDispName} since it will be the destination.";
                XtraMessageBox.Show(aString);
            }
            else
            {

                mInvUsed.Add(aInvGroup);

                //Create the transfer details..
                EntityList<Entity> aList = this.CreateTransfer();

                // CreateTransfer has already taken each moved amount off Quantity, so this sees
                // only what is left. In the other branch nothing is saved here.
                if (this.CheckRemainingQty())
                {
                    //save the transfer
                    cPersMgr.SaveAllChanges_General(aList, eSaveOrder.TransferHeader);

                    // The result is set only after the save call returns.
                    aResult = true;
                    this.Close();
                }
                else
                {
                    //Show only those whos Qty is greater than 0..
                    this.FilterSOTransfer();
                    // The user picks another location, and the lookup change recomputes amounts
                    // for the remaining rows.
                    mNoticeLabel.Visible = true;
                }

            }
        }

        private bool CheckRemainingQty()
        {
            // True when the remaining quantities sum to 0 or less. Rows left at 0 and 0 give true,
            // a row still needing 2 gives false, and an empty list sums to 0 and gives true.
            return (this.soTransferList.Sum(x => x.Quantity) <= 0);
        }

        private EntityList<Entity> CreateTransfer()
        {
            EntityList<Entity> aList = new EntityList<Entity>();
            // The header is made first because each detail copies its TransferId.
            mHeader = this.CreateTransferHeader();
            aList.Add(mHeader);

            // Rows with a transfer amount of 0 or less get no detail line.
            foreach (cWebTransfer aItem in soTransferList.Where(x => x.QtyTrans > 0))
            {
                aList.Add(this.CreateTransferDetail(aItem));
            }
            
            return aList;
        }

        private TransferHeader CreateTransferHeader()
        {
            // The next transfer number is taken for each header. The transfer runs from the
            // selected location to the destination passed to the constructor.
            return TransferHeader.Create(mPersMgr: Form1.mPersMgr, aLocationId: cCompany.LocationId,
                    StoreNum: ((Model.CompanyLocation)cCompany.currentWkst).StoreNum.Trim(),
                    aCompanyCode: cCompany.CompanyCode.Value,
                    aEmployeeId: cEmployee.EmployeeId,
                    aTransferNum: cTransferHeader.ConvertTransNumToString(cTransferHeader.GetNextTransferNum()), aTransferFromId: aInvGroup.InvGroupId, aTransferToId: destinationStoreID);
        }

        private TransferDetail CreateTransferDetail(cWebTransfer aItem)
        {
            long aTransQty = aItem.QtyTrans;

            TransferDetail aDetail = TransferDetail.Create(Form1.mPersMgr, cCompany.CompanyCode.Value, aItem.ItemNum, aTransQty);
            // Links the detail to the header created in this same CreateTransfer call.
            aDetail.TransferId = mHeader.TransferId;

            mTransferDetail.Add(aDetail);

            //Now Subtrack the trans qty from our list so we know how much is left...
            aItem.Quantity = aItem.Quantity - aTransQty;
            // Clearing the amount keeps a later accept from reusing it until SetQtyOnHand sets a
            // new one. For example, need 5 with 3 moved leaves Quantity 2 and QtyTrans 0.
            aItem.QtyTrans = 0;

            return aDetail;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            //Make sure we roll back the transaction.
            if (mPersMgr.IsCheckpointing)
                mPersMgr.RollbackCheckpoint();
            // The rollback runs only while a checkpoint is open. The flag is set false either way,
            // so ShowForm reports no transfer.
            aResult = false;
            this.Close();

        }
    }
}
