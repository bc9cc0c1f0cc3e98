/*
 * Runs a wizard that moves stock from one inventory group to one or more others. The user picks a
 * source group, ticks destination groups, adds items through a modal item list and splits each
 * item's quantity across the destinations. The split is entered per item, or applied from a stored
 * percentage default. On Finish, one transfer header with detail rows is built for each
 * destination that received a nonzero quantity. Each header is optionally printed and written to
 * the journal, then everything is saved at once. State flows between pages through shared fields:
 * mSelectedSource, mStoreDestSelected, mTransferDetailTemp, mDefaultAllocation and clearInvList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;
using IdeaBlade.Util;
using System.Collections;
using System.Drawing.Printing;
using CsvHelper;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace WindowsApplication2.Wizards
{
    public class xTransferMultiWizard : XtraForm
    {
        /// <summary>
        /// Every entity query, entity creation, numbering call and the final save go through this
        /// manager, which the caller supplies.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Rows for the source grid: only groups that have at least one company location, because
        /// later code reads CompanyLocations[0].
        /// </summary>
        EntityList<Model.InvGroup> mInvGroupSource;
        /// <summary>
        /// Candidate destinations, bound through mInvGroupDestBS; FindSelectedDestination indexes
        /// this list with positions found in that binding source.
        /// </summary>
        EntityList<Model.InvGroup> mInvGroupDest;
        EntityList<Model.InvGroup> mStoreSourceSelected;
        /// <summary>
        /// Destinations that transfers are built for; cleared on entering the destination page,
        /// filled by FindSelectedDestination, and its count decides how each item is allocated.
        /// </summary>
        EntityList<Model.InvGroup> mStoreDestSelected;
        EntityList<Model.Inventory> mInventory;
        /// <summary>
        /// Headers created during Finish, kept so the persistence manager's save picks them up with
        /// their details.
        /// </summary>
        EntityList<Model.TransferHeader> mTransferHeader;
        /// <summary>
        /// Result of the cached header queries that CreateNewTransferNum counts.
        /// </summary>
        EntityList<Model.TransferHeader> mTransferHeaderTemp;
        EntityList<Model.TransferDetail> mTransferDetail;

        /// <summary>
        /// Scratch list rebuilt by CreateTOHeader2 for one destination at a time and consumed by
        /// CreateTODetails2.
        /// </summary>
        List<cPOAllocateTemp> allocateTemp;


        /// <summary>
        /// Read by AddItem; while true, each added item is allocated as soon as it is added.
        /// </summary>
        bool isAllocated = true;
        Model.InvGroup mSelectedSource;
        /// <summary>
        /// cInvGroupSelector rows behind the destination checkbox grid; LoadInvGroupDest replaces
        /// the instance rather than clearing it, so the binding source must be pointed at it again.
        /// </summary>
        ArrayList mStoreDestArray;
        ArrayList mStoreDestArrayOld;
        /// <summary>
        /// cPODetailTemp rows shown on the item page; each carries its own allocation table and is
        /// the only input to transfer building.
        /// </summary>
        ArrayList mTransferDetailTemp;
        /// <summary>
        /// Starts true so the first forward entry to the item page builds the item list.
        /// </summary>
        bool clearInvList = true;
        List<cOrderItem> mOrderItems;
        /// <summary>
        /// Null until a default split is set; after SetDefaultAllocationCheckPerc its rows hold
        /// percentages that normally total 100.
        /// </summary>
        ArrayList mDefaultAllocation;
        PrinterSettings.StringCollection mPrinterNames;

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wSourceSelect;
        private DevExpress.XtraWizard.CompletionWizardPage wCompletion;
        private DevExpress.XtraGrid.GridControl mSource_GC;
        private System.Windows.Forms.BindingSource mInvGroupSourceBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupSource_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraWizard.WizardPage wDestinationSelect;
        private DevExpress.XtraGrid.GridControl mInvGroupDest_GC;
        private System.Windows.Forms.BindingSource mInvGroupDestBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupDest_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress11;
        private DevExpress.XtraGrid.Columns.GridColumn colCityStateZip1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colCityStateZip;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingSource mStoreSelectorBS;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraWizard.WizardPage wItemSelect;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraGrid.GridControl mTransferDetail_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTransferDetail_GV;
        private System.Windows.Forms.BindingSource mTransferDetailTempBS;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdQty;
        private DevExpress.XtraEditors.SimpleButton mAllocateChangeButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mItemListButton;
        private DevExpress.XtraEditors.CheckEdit mPrintTransfers_CE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit mPrinter_CBE;
        private DevExpress.XtraEditors.SimpleButton mDefaultAllocationButton;

        /// <summary>
        /// Starting with an empty handler means invoking the event never meets a null delegate.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = new MainFormTrigger(a => { });

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the persistence manager is stored here; the working lists are created later, by the
        /// Load handler.
        /// </summary>
        public xTransferMultiWizard(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            cXtraForm.SetupControlMouseMove_Start(this);
        }


        /// <summary>
        /// Resets the taskbar icon when a message with the WM_SHOW id arrives, then lets the base
        /// form process the message as usual.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            const int WM_SHOW = 0x00000082;

            if (msg.Msg == WM_SHOW)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        private void xTransferMultiWizard_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
        }

        /// <summary>
        /// Creates every working list fresh and binds the lists that have grids. It runs on Load,
        /// and again from the create methods only when the lists are still null. Calling it after
        /// items were added would discard them and their allocations.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvGroupSource = new EntityList<Model.InvGroup>();
            mInvGroupSourceBS.DataSource = mInvGroupSource;
            mInvGroupDest = new EntityList<Model.InvGroup>();
            mInvGroupDestBS.DataSource = mInvGroupDest;
            mStoreSourceSelected = new EntityList<Model.InvGroup>();
            mStoreDestSelected = new EntityList<Model.InvGroup>();
            mStoreDestArray = new ArrayList();
            mStoreDestArrayOld = new ArrayList();
            mStoreSelectorBS.DataSource = mStoreDestArray;
            mInventory = new EntityList<Model.Inventory>();
            mInventoryBS.DataSource = mInventory;
            mTransferHeader = new EntityList<Model.TransferHeader>();
            mTransferHeaderTemp = new EntityList<Model.TransferHeader>();
            mTransferDetail = new EntityList<Model.TransferDetail>();
            mTransferDetailTemp = new ArrayList();
            allocateTemp = new List<cPOAllocateTemp>();
        }

        /// <summary>
        /// Reads all groups into a temporary list first, so the bound list is cleared and refilled
        /// only with groups that have locations.
        /// </summary>
        private void LoadInvGroupSource()
        {
            EntityList<Model.InvGroup> LocList = new EntityList<Model.InvGroup>();
            LocList.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroupSource.Clear();
            foreach (Model.InvGroup mLoc in LocList)
            {
                if (mLoc.CompanyLocations.Count > 0)
                {
                    mInvGroupSource.Add(mLoc);
                }
            }
        }

        /// <summary>
        /// Rebuilds the destination choices, excluding the chosen source and any group with no
        /// company locations. AddedList starts as the previous destination list, and each current
        /// store toggles its membership. It ends empty only when the new list matches the old one
        /// exactly; any other outcome sets clearInvList to true.
        /// </summary>
        private void LoadInvGroupDest()
        {
            EntityList<Model.InvGroup> LocList = new EntityList<Model.InvGroup>();
            LocList.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));

            EntityList<Model.InvGroup> AddedList = new EntityList<Model.InvGroup>();
            AddedList.ReplaceRange(mInvGroupDest);
            mInvGroupDest.Clear();
            // New instances are made because mStoreSelectorBS still holds the old ones; the
            // binding source is updated again after the loop.
            mStoreDestArray = new ArrayList();
            mStoreDestArrayOld = new ArrayList();
            foreach (Model.InvGroup mLoc in LocList)
            {
                // Reference comparison with the chosen source keeps the source store out of the
                // destination choices.
                if (mLoc != mSelectedSource)
                {
                    if (mLoc.CompanyLocations.Count > 0)
                    {
                        cInvGroupSelector storeSelector = new cInvGroupSelector(mLoc);
                        mStoreDestArray.Add(storeSelector);
                        mInvGroupDest.Add(mLoc);
                        if (AddedList.Contains(mLoc))
                            AddedList.Remove(mLoc);
                        else
                            AddedList.Add(mLoc);
                    }
                }
            }
            mStoreSelectorBS.DataSource = mStoreDestArray;
            // Reassigning the grid's source makes it pick up the new selector list.
            mInvGroupDest_GC.DataSource = mStoreSelectorBS;
            if (AddedList.Count > 0)
                clearInvList = true;
            else
                clearInvList = false;
        }

        /// <summary>
        /// The CacheOnly strategy reads active inventory from entities already held by the
        /// persistence manager, without a database round trip.
        /// </summary>
        private void LoadInventory()
        {
            mInventory.ReplaceRange(cInventory.getActive(QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Fills the printer combo with the names of the installed printers, in the order the
        /// system reports them.
        /// </summary>
        private void LoadInstalledPrinters()
        {
            mPrinterNames = PrinterSettings.InstalledPrinters;
            for (int i = 0; i < mPrinterNames.Count; i++)
            {
                mPrinter_CBE.Properties.Items.Add(mPrinterNames[i].ToString());
            }
        }

        /// <summary>
        /// Loads cached headers of the current company whose source group is the selected source;
        /// CreateNewTransferNum uses only their count.
        /// </summary>
        private void LoadTransferHeaders()
        {
            RdbQuery TransWithSource = new RdbQuery(typeof(Model.TransferHeader));
            TransWithSource.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            TransWithSource.AddClause("InvGroupIdSource", EntityQueryOp.EQ, mSelectedSource.InvGroupId);
            mTransferHeaderTemp.ReplaceRange(mPersMgr.GetEntities<Model.TransferHeader>(TransWithSource, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Loads cached headers of the current company whose CreatedBy equals the source's first
        /// location id.
        /// </summary>
        private void LoadTransferHeaders2()
        {
            RdbQuery TransWithSource = new RdbQuery(typeof(Model.TransferHeader));
            TransWithSource.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            TransWithSource.AddClause("CreatedBy", EntityQueryOp.EQ, mSelectedSource.CompanyLocations[0].LocationId);
            mTransferHeaderTemp.ReplaceRange(mPersMgr.GetEntities<Model.TransferHeader>(TransWithSource, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Runs before the wizard shows e.Page. Forward entries load data; backward entries only
        /// clear the selections held for that page.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Page == wSourceSelect)
            {
                // Going back to the source page drops the collected source selection but keeps the
                // grid rows.
                mStoreSourceSelected.Clear();
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    LoadInvGroupSource();
                }
            }

            if (e.Page == wDestinationSelect)
            {
                mStoreDestSelected.Clear();
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    // The source must be found first, so LoadInvGroupDest can exclude it and set
                    // clearInvList.
                    FindSelectedSource();
                    LoadInvGroupDest();
                }
            }

            if (e.Page == wItemSelect)
            {
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    FindSelectedDestination();
                    // The item list and allocations are rebuilt only when clearInvList is true, as
                    // set by LoadInvGroupDest, and are kept after that. With one destination the
                    // allocation buttons are disabled, because HandleAllocation assigns the whole
                    // quantity to that store without asking.
                    if (clearInvList == true)
                    {
                        mTransferDetailTemp.Clear();
                        LoadInventory();
                        ItemSelectAllowNext();
                        if (mStoreDestSelected.Count == 1)
                        {
                            mAllocateChangeButton.Enabled = false;
                            mDefaultAllocationButton.Enabled = false;
                        }
                        else
                        {
                            mAllocateChangeButton.Enabled = true;
                            mDefaultAllocationButton.Enabled = true;
                        }
                        mTransferDetail_GV.RefreshData();
                        clearInvList = false;
                    }
                }
            }

            if (e.Page == wCompletion)
            {
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    LoadInstalledPrinters();
                }
            }
        }

        /// <summary>
        /// Headers, details, printing and journal entries are all produced by BuildTransfers; only
        /// then is every pending change saved in one call.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            BuildTransfers();
            cPersistenceHelper.SaveAllChanges_General(mPersMgr);
        }

        /// <summary>
        /// Takes the first selected row; with nothing selected, mSelectedSource keeps its earlier
        /// value, which is null on the first pass.
        /// </summary>
        private void FindSelectedSource()
        {
            int[] selRows = mInvGroupSource_GV.GetSelectedRows();
            if (selRows.Length > 0)
            {
                mSelectedSource = (Model.InvGroup)mInvGroupSource_GV.GetRow(selRows[0]);
            }
        }

        /// <summary>
        /// Collects checked stores by looking each one up by InvGroupId in mInvGroupDestBS. That
        /// position indexes mInvGroupDest because both lists are filled in the same loop order.
        /// </summary>
        private void FindSelectedDestination()
        {
            foreach (cInvGroupSelector mStoreSelector in mStoreDestArray)
            {
                if (mStoreSelector.Selected)
                {
                    int rowLoc = mInvGroupDestBS.Find("InvGroupId", mStoreSelector.InvGroupId);
                    if (rowLoc >= 0)
                    {
                        mStoreDestSelected.Add(mInvGroupDest[rowLoc]);
                    }
                }
            }

            // With nothing ticked, every listed destination is used; for example, three stores and
            // no checks gives three transfers.
            if (mStoreDestSelected.Count == 0)
            {
                foreach (Model.InvGroup invGrp in mInvGroupDest)
                {
                    mStoreDestSelected.Add(invGrp);
                }
            }
        }

        /// <summary>
        /// Passes the source group and the destination ids to the item-list dialog through shared
        /// settings and clears the destination ids again afterwards. Each returned item is then
        /// added and allocated.
        /// </summary>
        private void mItemListButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.CurrentInvGroup = mSelectedSource.InvGroupId;
            CompanySettings.Default.nVendor = "";
            cCompanySettings.InvGroupIdDestList.Clear();
            foreach (Model.InvGroup invGrp in mStoreDestSelected)
            {
                cCompanySettings.InvGroupIdDestList.Add(invGrp.InvGroupId);
            }

            mOrderItems = new List<cOrderItem>();
            mOrderItems = show_InvList_Items(mPersMgr);
            cCompanySettings.InvGroupIdDestList.Clear();
            foreach (cOrderItem mItem in mOrderItems)
            {
                AddItem(mItem);
            }
            // Setting the source to null and back makes the grid reread the ArrayList, which
            // raises no change notifications of its own.
            mTransferDetail_GC.DataSource = null;
            mTransferDetail_GC.DataSource = mTransferDetailTemp;
            ItemSelectAllowNext();
        }

        /// <summary>
        /// Removes the first selected row from the working list and rebinds the grid so the removal
        /// shows.
        /// </summary>
        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            int rowLoc = mTransferDetailTempBS.Position;
            int[] selRows = mTransferDetail_GV.GetSelectedRows();
            if (selRows.Length > 0)
            {
                mTransferDetailTemp.Remove(mTransferDetail_GV.GetRow(selRows[0]));
            }
            mTransferDetail_GC.DataSource = null;
            mTransferDetail_GC.DataSource = mTransferDetailTemp;
            if (mTransferDetailTemp.Count > 0)
            {
                wItemSelect.AllowNext = true;
            }
        }

        /// <summary>
        /// Reopens allocation for the first selected item; HandleAllocation replaces its allocation
        /// table and quantity.
        /// </summary>
        private void mAllocateChangeButton_Click(object sender, EventArgs e)
        {
            if (mTransferDetailTemp.Count > 0)
            {
                int[] selRows = mTransferDetail_GV.GetSelectedRows();
                if (selRows.Length > 0)
                {
                    cPODetailTemp mItem = (cPODetailTemp)mTransferDetail_GV.GetRow(selRows[0]);
                    HandleAllocation(mItem);
                }
            }
        }


        #region Create Transfer
        /// <summary>
        /// Makes one pass per chosen destination; a destination whose allocations are all zero gets
        /// no header.
        /// </summary>
        private void BuildTransfers()
        {
            foreach (Model.InvGroup mStoreDest in mStoreDestSelected)
            {
                CreateTOHeader2(mStoreDest);
            }
        }

        /// <summary>
        /// Creates a header for the destination whether or not it has allocations. Details are
        /// matched through the header's InvGroupIdDest; the header is then printed and journaled.
        /// </summary>
        private void CreateTOHeader(Model.InvGroup aLoc)
        {
            if (mTransferHeader == null)
            {
                ConfigureBindingSources();
            }

            Model.TransferHeader mHead = Model.TransferHeader.Create(mPersMgr,
                                                                    mSelectedSource.CompanyLocations[0].LocationId,
                                                                    CommonUser.CurrentUser.CompanyCode.Value,
                                                                    CommonUser.CurrentUser.EmployeeId,
                                                                    mSelectedSource.InvGroupId,
                                                                    aLoc.InvGroupId);
            mHead.TransferNum = cTransfers.GetNewTransferNum(mPersMgr);
            mTransferHeader.Add(mHead);
            CreateTODetails(mHead);
            PrintTransfer(mHead);
            cPersistenceHelper.WriteTransferToJournal(mPersMgr, mHead);
        }

        /// <summary>
        /// Gathers this destination's nonzero allocations across all items. For example, item A
        /// split {S1: 5, S2: 0} and item B split {S2: 3} yields [A:5] for S1 and [B:3] for S2.
        /// </summary>
        private void CreateTOHeader2(Model.InvGroup aLoc)
        {
            long mInvGroupId = aLoc.InvGroupId;
            allocateTemp.Clear();
            for (int i = 0; i < mTransferDetailTemp.Count; i++)
            {
                if (((cPODetailTemp)mTransferDetailTemp[i]).AllocateCount > 0)
                {
                    for (int j = 0; j < ((cPODetailTemp)mTransferDetailTemp[i]).AllocateCount; j++)
                    {
                        cPOAllocateTemp mAlloc = ((cPODetailTemp)mTransferDetailTemp[i]).AllocateRetrieve(j);
                        if (mAlloc.InvGroupId == mInvGroupId)
                        {
                            if (mAlloc.OrdQty != 0)
                                allocateTemp.Add(mAlloc);
                        }
                    }
                }
            }

            if (allocateTemp.Count > 0)
            {
                if (mTransferHeader == null)
                {
                    ConfigureBindingSources();
                }

                // The header takes its location from the source's first company location, and its
                // company and employee from the current user.
                Model.TransferHeader mHead = Model.TransferHeader.Create(mPersMgr,
                                                                        mSelectedSource.CompanyLocations[0].LocationId,
                                                                        CommonUser.CurrentUser.CompanyCode.Value,
                                                                        CommonUser.CurrentUser.EmployeeId,
                                                                        mSelectedSource.InvGroupId,
                                                                        mInvGroupId);
                mHead.TransferNum = cTransfers.GetNewTransferNum(mPersMgr);
                mTransferHeader.Add(mHead);
                // Details are created before printing so the report finds them through the header,
                // and journaling follows both.
                CreateTODetails2(mHead);
                PrintTransfer(mHead);
                cPersistenceHelper.WriteTransferToJournal(mPersMgr, mHead);
            }
        }

        /// <summary>
        /// Scans every item's allocations and creates a detail for each one aimed at the header's
        /// destination, including zero quantities.
        /// </summary>
        private void CreateTODetails(Model.TransferHeader aHeader)
        {
            for (int i = 0; i < mTransferDetailTemp.Count; i++)
            {
                if (((cPODetailTemp)mTransferDetailTemp[i]).AllocateCount > 0)
                {
                    for (int j = 0; j < ((cPODetailTemp)mTransferDetailTemp[i]).AllocateCount; j++)
                    {
                        cPOAllocateTemp mAlloc = ((cPODetailTemp)mTransferDetailTemp[i]).AllocateRetrieve(j);
                        if (mAlloc.InvGroupId == aHeader.InvGroupIdDest)
                        {
                            CreateNewTODetail(aHeader, ((cPODetailTemp)mTransferDetailTemp[i]).AllocateRetrieve(j));
                        }
                    }
                }
            }
        }

        private void CreateTODetails2(Model.TransferHeader aHeader)
        {
            foreach (cPOAllocateTemp mAlloc in allocateTemp)
            {
                CreateNewTODetail(aHeader, mAlloc);
            }
        }

        /// <summary>
        /// Makes one detail row from one allocation: item and quantity from the allocation, price
        /// and cost copied, linked to the header by TransferId.
        /// </summary>
        private void CreateNewTODetail(Model.TransferHeader aHeader, cPOAllocateTemp aAllocate)
        {
            if (mTransferDetail == null)
            {
                ConfigureBindingSources();
            }

            Model.TransferDetail mDetail = Model.TransferDetail.Create(mPersMgr,
                                                                        CommonUser.CurrentUser.CompanyCode.Value,
                                                                        aAllocate.ItemNum,
                                                                        aAllocate.OrdQty);
            mDetail.TransferId = aHeader.TransferId;
            mDetail.Price = aAllocate.Price;
            mDetail.Cost = aAllocate.Cost;
            mTransferDetail.Add(mDetail);
        }

        /// <summary>
        /// Builds a number from a count of cached headers plus 1000. With a location, the trimmed
        /// store number comes first: store "12" with 5 headers gives "121005". Without one, a dash
        /// and the unpadded year, month and day are appended.
        /// </summary>
        private string CreateNewTransferNum()
        {
            string mNum = "";
            if (mSelectedSource.CompanyLocations.Count > 0)
            {
                LoadTransferHeaders2();
                mNum += mSelectedSource.CompanyLocations[0].StoreNum.Trim();
                long iNum = mTransferHeaderTemp.Count + 1000;
                mNum += iNum.ToString();
            }
            else
            {
                LoadTransferHeaders();
                long iNum = mTransferHeaderTemp.Count + 1000;
                mNum += iNum.ToString();
                DateTime dTime = DateTime.Now;
                mNum += "-";
                mNum += dTime.Year.ToString() + dTime.Month.ToString() + dTime.Day.ToString();
            }

            return mNum;
        }
        #endregion


        /// <summary>
        /// The quantity is treated as 0 when null, cut to zero decimals by cDecimal.Truncate and
        /// converted to long. Allocation uses the stored default split when one exists, and
        /// otherwise the per-item allocation.
        /// </summary>
        private void AddItem(cOrderItem aItem)
        {
            cPODetailTemp mTemp = new cPODetailTemp(aItem.Inventory);
            mTemp.OrdQty = cConvert.ToInt64(cDecimal.Truncate(aItem.OrderQty ?? 0, 0));
            bool mOk = true;
            if (mOk)
            {
                mTransferDetailTemp.Add(mTemp);
                if (isAllocated)
                {
                    if (mDefaultAllocation != null)
                    {
                        HandleDefaultAllocation(mTemp);
                    }
                    else
                    {
                        HandleAllocation(mTemp);
                    }
                }
                Refresh();
            }
        }

        /// <summary>
        /// With several destinations, the allocation dialog sets the split; with one, the whole
        /// quantity goes to it. With none, the table stays empty.
        /// </summary>
        private void HandleAllocation(cPODetailTemp aTemp)
        {
            ArrayList mStoreArray = new ArrayList();
            if (mStoreDestSelected.Count > 1)
            {
                mStoreArray = xPOAllocate.ShowForm(mPersMgr, aTemp, mStoreDestSelected);
            }
            else if (mStoreDestSelected.Count == 1)
            {
                cPOAllocateTemp mAlloc = new cPOAllocateTemp(mStoreDestSelected[0], aTemp);
                mAlloc.OrdQty = aTemp.OrdQty;
                mStoreArray.Add(mAlloc);
            }

            // A null result from the dialog leaves the item's previous table and quantity
            // unchanged.
            if (mStoreArray != null)
            {
                aTemp.AllocateTable = mStoreArray;
                // The item's quantity becomes the sum actually allocated, so the grid shows what
                // will be transferred.
                aTemp.OrdQty = aTemp.AllocatedTotal;
            }
        }

        /// <summary>
        /// Turns each default percentage into units of this item, rounding exact halves away from
        /// zero. When several shares tie at a half, they alternate: the first tie rounds up, the
        /// next rounds down. For example, 3 units at 50/50 give 1.5 and 1.5, which become 2 and 1.
        /// </summary>
        private void HandleDefaultAllocation(cPODetailTemp aTemp)
        {
            ArrayList mStoreArray = new ArrayList();
            bool switchONLY = true;
            long mAllocTotal = 0;

            foreach (cPOAllocateTemp mSrcAlloc in mDefaultAllocation)
            {
                decimal mPerc = cConvert.ToDecimal(mSrcAlloc.OrdQty) / 100;
                decimal qtyAlloc = aTemp.OrdQty * mPerc;
                // Away-from-zero rounding makes every .5 tie round up first; the tie check below
                // may take one back.
                long mAlloc = cConvert.ToInt64(decimal.Round(qtyAlloc, 0, MidpointRounding.AwayFromZero));
                decimal mQtyTemp = mAlloc - qtyAlloc;
                decimal half = 0.5m;
                decimal minusHalf = -0.5m;
                // A difference of exactly ±0.5 between the rounded and the exact share marks a
                // tie.
                if (mQtyTemp == half || mQtyTemp == minusHalf)
                {
                    if (switchONLY)
                    {
                        switchONLY = false;
                    }
                    else
                    {
                        mAlloc -= 1;
                        switchONLY = true;
                    }
                }

                mAllocTotal += mAlloc;
                cPOAllocateTemp mDestAlloc = new cPOAllocateTemp(mSrcAlloc, aTemp, mAlloc);
                mStoreArray.Add(mDestAlloc);
            }

            if (mStoreArray != null)
            {
                aTemp.AllocateTable = mStoreArray;
                // If rounding still misses the item total, the largest share is nudged. For
                // example, 10 units at 33/33/34 give 3, 3 and 3, which total 9, so the first 3
                // becomes 4.
                if (aTemp.OrdQty != aTemp.AllocatedTotal)
                {
                    HandleDefaultAllocationDiscrepancy(aTemp);
                }
                aTemp.OrdQty = aTemp.AllocatedTotal;
            }
        }

        /// <summary>
        /// Picks the first row holding the largest quantity; strict comparison keeps the earliest
        /// of equal rows. It moves the total exactly one unit toward the item quantity; with every
        /// row at zero nothing changes.
        /// </summary>
        private void HandleDefaultAllocationDiscrepancy(cPODetailTemp aTemp)
        {
            int foundRow = -1;
            long highVal = 0;
            for (int i = 0; i < aTemp.AllocateTable.Count; i++)
            {
                cPOAllocateTemp mAlloc = (cPOAllocateTemp)aTemp.AllocateTable[i];
                if (mAlloc.OrdQty > highVal)
                {
                    highVal = mAlloc.OrdQty;
                    foundRow = i;
                }
            }

            if (foundRow >= 0)
            {
                cPOAllocateTemp mAlloc2 = (cPOAllocateTemp)aTemp.AllocateTable[foundRow];
                if (aTemp.OrdQty > aTemp.AllocatedTotal)
                {
                    mAlloc2.OrdQty += 1;
                }
                else if (aTemp.OrdQty < aTemp.AllocatedTotal)
                {
                    mAlloc2.OrdQty -= 1;
                }
            }
        }

        /// <summary>
        /// Uses a dummy item of quantity 100 so the allocation dialog's numbers act as percentages,
        /// prefilled with any earlier default. The dialog is shown only when there is more than one
        /// destination; normalising follows in every case.
        /// </summary>
        private void SetDefaultAllocation()
        {
            cPODetailTemp mTemp = new cPODetailTemp();
            if (mDefaultAllocation != null)
                mTemp.AllocateTable = mDefaultAllocation;
            mTemp.OrdQty = 100;
            if (mStoreDestSelected.Count > 1)
            {
                mDefaultAllocation = xPOAllocate.ShowForm(mPersMgr, mTemp, mStoreDestSelected);
            }
            else if (mStoreDestSelected.Count == 1)
            {
            }

            SetDefaultAllocationCheckPerc();
        }

        /// <summary>
        /// Rescales the default split so it sums to 100 when the user's entries do not. For
        /// example, entries 1, 1 and 1 total 3 and become 33, 33 and 33. The discrepancy step then
        /// lifts the first 33 to 34. decimal.Round here uses banker's rounding, unlike the
        /// away-from-zero rounding in HandleDefaultAllocation. A total of zero is left unscaled.
        /// </summary>
        private void SetDefaultAllocationCheckPerc()
        {
            if (mDefaultAllocation != null)
            {
                long defTotal = 0;
                foreach (cPOAllocateTemp mTemp in mDefaultAllocation)
                {
                    defTotal += mTemp.OrdQty;
                }

                if (defTotal != 100 && defTotal != 0)
                {
                    foreach (cPOAllocateTemp mTemp2 in mDefaultAllocation)
                    {
                        decimal dDef = cConvert.ToDecimal(defTotal);
                        decimal dTemp = cConvert.ToDecimal(mTemp2.OrdQty);
                        decimal dTempDiv = dTemp / dDef;
                        decimal percTemp = dTempDiv * 100;
                        mTemp2.OrdQty = cConvert.ToInt64(decimal.Round(percTemp, 0));
                    }
                }

                SetDefaultAllocationCheckPercDiscrepancy();
            }
        }

        /// <summary>
        /// Steps the first largest share one unit toward a total of 100. For example, six entries
        /// of 1 each become 17 (16.67 rounded), totalling 102; one step leaves 16 plus five 17s,
        /// which is 101.
        /// </summary>
        private void SetDefaultAllocationCheckPercDiscrepancy()
        {
            int foundRow = -1;
            long highVal = 0;
            long prevTotal = 0;

            for (int i = 0; i < mDefaultAllocation.Count; i++)
            {
                cPOAllocateTemp mAlloc = (cPOAllocateTemp)mDefaultAllocation[i];
                if (mAlloc.OrdQty > highVal)
                {
                    highVal = mAlloc.OrdQty;
                    foundRow = i;
                }
                prevTotal += mAlloc.OrdQty;
            }

            if (foundRow >= 0)
            {
                cPOAllocateTemp mAlloc2 = (cPOAllocateTemp)mDefaultAllocation[foundRow];
                if (prevTotal > 100)
                    mAlloc2.OrdQty -= 1;
                else if (prevTotal < 100)
                    mAlloc2.OrdQty += 1;
            }
        }

        /// <summary>
        /// Prints only when the checkbox is set and a non-empty printer name is chosen. The report
        /// binds the header and its TransferDetails and goes straight to that printer.
        /// </summary>
        private void PrintTransfer(Model.TransferHeader pHeader)
        {
            if (mPrintTransfers_CE.Checked == true)
            {
                if (mPrinter_CBE.SelectedIndex >= 0)
                {
                    string mPrinterSelected = mPrinter_CBE.Properties.Items[mPrinter_CBE.SelectedIndex].ToString();
                    if (mPrinterSelected != "")
                    {
                        ReadOnlyEntityList<Model.TransferDetail> mDetails = pHeader.TransferDetails;
                        XtraTransferOrder mReport = new XtraTransferOrder();
                        mReport.SetDataSourceAndBindings(pHeader, mDetails);
                        mReport.Print(mPrinterSelected);
                    }
                }
            }
        }

        /// <summary>
        /// Next is allowed on the item page only while at least one item is in the list.
        /// </summary>
        private void ItemSelectAllowNext()
        {
            wItemSelect.AllowNext = mTransferDetailTemp.Count > 0;
        }

        private void mDefaultAllocationButton_Click(object sender, EventArgs e)
        {
            SetDefaultAllocation();
        }

        /// <summary>
        /// Relays triggers raised by the item-list dialog to this form's own subscribers.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null)
                MainFormTrigger(e);
        }

        /// <summary>
        /// Shows the item list modally and stays subscribed only while it is open. The picks are
        /// read from the static xInvListSimple.mOrderItems after the dialog is disposed.
        /// </summary>
        public List<cOrderItem> show_InvList_Items(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            xInvListSimple mInvList = new xInvListSimple(passedin, true);
            mInvList.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            mInvList.ShowDialog();
            mInvList.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mInvList.Dispose();
            return xInvListSimple.mOrderItems;
        }

        /// <summary>
        /// Disposes the designer container's components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets the page order to welcome, source, destination, items and completion, and hooks the
        /// page-changing, Finish and Load handlers. It also binds each grid to its binding source.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wSourceSelect = new DevExpress.XtraWizard.WizardPage();
            this.mSource_GC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupSourceBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupSource_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityStateZip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wCompletion = new DevExpress.XtraWizard.CompletionWizardPage();
            this.mPrintTransfers_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mPrinter_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.wDestinationSelect = new DevExpress.XtraWizard.WizardPage();
            this.mInvGroupDest_GC = new DevExpress.XtraGrid.GridControl();
            this.mStoreSelectorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupDest_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityStateZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.wItemSelect = new DevExpress.XtraWizard.WizardPage();
            this.mDefaultAllocationButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAllocateChangeButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTransferDetail_GC = new DevExpress.XtraGrid.GridControl();
            this.mTransferDetailTempBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTransferDetail_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInvGroupDestBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wSourceSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSource_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupSourceBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupSource_GV)).BeginInit();
            this.wCompletion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPrintTransfers_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrinter_CBE.Properties)).BeginInit();
            this.wDestinationSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupDest_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupDest_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.wItemSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetail_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetailTempBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetail_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupDestBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wSourceSelect);
            this.wizardControl1.Controls.Add(this.wCompletion);
            this.wizardControl1.Controls.Add(this.wDestinationSelect);
            this.wizardControl1.Controls.Add(this.wItemSelect);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wSourceSelect,
            this.wDestinationSelect,
            this.wItemSelect,
            this.wCompletion});
            this.wizardControl1.Size = new System.Drawing.Size(830, 616);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "This wizard walks you through creating a multi-destination transfer.";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(613, 483);
            this.welcomeWizardPage1.Text = "Welcome to the Multiple Destination Transfer Wizard";
            // 
            // wSourceSelect
            // 
            this.wSourceSelect.Controls.Add(this.mSource_GC);
            this.wSourceSelect.DescriptionText = "Here you can select the store you will be transfering stock from.";
            this.wSourceSelect.Name = "wSourceSelect";
            this.wSourceSelect.Size = new System.Drawing.Size(798, 471);
            this.wSourceSelect.Text = "Select Source Store";
            // 
            // mSource_GC
            // 
            this.mSource_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mSource_GC.DataSource = this.mInvGroupSourceBS;
            this.mSource_GC.Location = new System.Drawing.Point(4, 4);
            this.mSource_GC.MainView = this.mInvGroupSource_GV;
            this.mSource_GC.Name = "mSource_GC";
            this.mSource_GC.Size = new System.Drawing.Size(584, 464);
            this.mSource_GC.TabIndex = 0;
            this.mSource_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupSource_GV});
            // 
            // mInvGroupSourceBS
            // 
            this.mInvGroupSourceBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInvGroupSource_GV
            // 
            this.mInvGroupSource_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupSource_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupSource_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupSource_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroupSource_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroupSource_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupSource_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mInvGroupSource_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mInvGroupSource_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mInvGroupSource_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupSource_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupSource_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupSource_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupSource_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupSource_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvGroupSource_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvGroupSource_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mInvGroupSource_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroupSource_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupSource_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupSource_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupSource_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mInvGroupSource_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mInvGroupSource_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroupSource_GV.Appearance.Preview.Options.UseFont = true;
            this.mInvGroupSource_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroupSource_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupSource_GV.Appearance.Row.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.Row.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupSource_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroupSource_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mInvGroupSource_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mInvGroupSource_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupSource_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mInvGroupSource_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colAddress11,
            this.colCityStateZip1});
            this.mInvGroupSource_GV.GridControl = this.mSource_GC;
            this.mInvGroupSource_GV.Name = "mInvGroupSource_GV";
            this.mInvGroupSource_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mInvGroupSource_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mInvGroupSource_GV.OptionsView.ShowDetailButtons = false;
            this.mInvGroupSource_GV.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colAddress11
            // 
            this.colAddress11.FieldName = "Address1";
            this.colAddress11.Name = "colAddress11";
            this.colAddress11.OptionsColumn.AllowEdit = false;
            this.colAddress11.Visible = true;
            this.colAddress11.VisibleIndex = 1;
            // 
            // colCityStateZip1
            // 
            this.colCityStateZip1.FieldName = "CityStateZip";
            this.colCityStateZip1.Name = "colCityStateZip1";
            this.colCityStateZip1.OptionsColumn.AllowEdit = false;
            this.colCityStateZip1.Visible = true;
            this.colCityStateZip1.VisibleIndex = 2;
            // 
            // wCompletion
            // 
            this.wCompletion.Controls.Add(this.mPrintTransfers_CE);
            this.wCompletion.Controls.Add(this.labelControl1);
            this.wCompletion.Controls.Add(this.mPrinter_CBE);
            this.wCompletion.FinishText = "You have successfully completed the wizard.\r\nClick Finish to create the transfers.  You can also auto print the transfers for your records by selecting a printer below.";
            this.wCompletion.Name = "wCompletion";
            this.wCompletion.Size = new System.Drawing.Size(613, 483);
            // 
            // mPrintTransfers_CE
            // 
            this.mPrintTransfers_CE.Location = new System.Drawing.Point(80, 164);
            this.mPrintTransfers_CE.Name = "mPrintTransfers_CE";
            this.mPrintTransfers_CE.Properties.Caption = "Print Transfers to Selected Printer";
            this.mPrintTransfers_CE.Size = new System.Drawing.Size(190, 19);
            this.mPrintTransfers_CE.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(80, 189);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Selected Printer:";
            // 
            // mPrinter_CBE
            // 
            this.mPrinter_CBE.Location = new System.Drawing.Point(166, 186);
            this.mPrinter_CBE.Name = "mPrinter_CBE";
            this.mPrinter_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mPrinter_CBE.Size = new System.Drawing.Size(276, 20);
            this.mPrinter_CBE.TabIndex = 0;
            // 
            // wDestinationSelect
            // 
            this.wDestinationSelect.Controls.Add(this.mInvGroupDest_GC);
            this.wDestinationSelect.DescriptionText = "Here you can select the store or stores that you are transfering stock to.  Place a check beside each store you are transfering to.";
            this.wDestinationSelect.Name = "wDestinationSelect";
            this.wDestinationSelect.Size = new System.Drawing.Size(798, 471);
            this.wDestinationSelect.Text = "Select Destination Store(s)";
            // 
            // mInvGroupDest_GC
            // 
            this.mInvGroupDest_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvGroupDest_GC.DataSource = this.mStoreSelectorBS;
            this.mInvGroupDest_GC.Location = new System.Drawing.Point(3, 3);
            this.mInvGroupDest_GC.MainView = this.mInvGroupDest_GV;
            this.mInvGroupDest_GC.Name = "mInvGroupDest_GC";
            this.mInvGroupDest_GC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.mInvGroupDest_GC.ShowOnlyPredefinedDetails = true;
            this.mInvGroupDest_GC.Size = new System.Drawing.Size(584, 464);
            this.mInvGroupDest_GC.TabIndex = 0;
            this.mInvGroupDest_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupDest_GV});
            // 
            // mStoreSelectorBS
            // 
            this.mStoreSelectorBS.DataSource = typeof(cInvGroupSelector);
            // 
            // mInvGroupDest_GV
            // 
            this.mInvGroupDest_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupDest_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupDest_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupDest_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroupDest_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroupDest_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupDest_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mInvGroupDest_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mInvGroupDest_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mInvGroupDest_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupDest_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupDest_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupDest_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupDest_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroupDest_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvGroupDest_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvGroupDest_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mInvGroupDest_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroupDest_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupDest_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupDest_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupDest_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mInvGroupDest_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mInvGroupDest_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroupDest_GV.Appearance.Preview.Options.UseFont = true;
            this.mInvGroupDest_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroupDest_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupDest_GV.Appearance.Row.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.Row.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroupDest_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroupDest_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mInvGroupDest_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mInvGroupDest_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroupDest_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mInvGroupDest_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName1,
            this.colAddress1,
            this.colCityStateZip,
            this.colSelected});
            this.mInvGroupDest_GV.GridControl = this.mInvGroupDest_GC;
            this.mInvGroupDest_GV.Name = "mInvGroupDest_GV";
            this.mInvGroupDest_GV.OptionsSelection.MultiSelect = true;
            this.mInvGroupDest_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mInvGroupDest_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mInvGroupDest_GV.OptionsView.ShowDetailButtons = false;
            this.mInvGroupDest_GV.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName1
            // 
            this.colDisplayName1.Caption = "Store Name";
            this.colDisplayName1.FieldName = "StoreName";
            this.colDisplayName1.Name = "colDisplayName1";
            this.colDisplayName1.OptionsColumn.AllowEdit = false;
            this.colDisplayName1.Visible = true;
            this.colDisplayName1.VisibleIndex = 1;
            this.colDisplayName1.Width = 146;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 2;
            this.colAddress1.Width = 146;
            // 
            // colCityStateZip
            // 
            this.colCityStateZip.FieldName = "CityStateZip";
            this.colCityStateZip.Name = "colCityStateZip";
            this.colCityStateZip.OptionsColumn.AllowEdit = false;
            this.colCityStateZip.Visible = true;
            this.colCityStateZip.VisibleIndex = 3;
            this.colCityStateZip.Width = 146;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // wItemSelect
            // 
            this.wItemSelect.Controls.Add(this.mDefaultAllocationButton);
            this.wItemSelect.Controls.Add(this.mAllocateChangeButton);
            this.wItemSelect.Controls.Add(this.mRemoveButton);
            this.wItemSelect.Controls.Add(this.mItemListButton);
            this.wItemSelect.Controls.Add(this.mTransferDetail_GC);
            this.wItemSelect.DescriptionText = "Add inventory items that you are transfering.  If you are transfering to multiple stores then when each item is added, you will be prompted to set the allocation for that item.";
            this.wItemSelect.Name = "wItemSelect";
            this.wItemSelect.Size = new System.Drawing.Size(798, 471);
            this.wItemSelect.Text = "Select Items";
            // 
            // mDefaultAllocationButton
            // 
            this.mDefaultAllocationButton.Appearance.Options.UseTextOptions = true;
            this.mDefaultAllocationButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mDefaultAllocationButton.Location = new System.Drawing.Point(685, 93);
            this.mDefaultAllocationButton.Name = "mDefaultAllocationButton";
            this.mDefaultAllocationButton.Size = new System.Drawing.Size(110, 37);
            this.mDefaultAllocationButton.TabIndex = 7;
            this.mDefaultAllocationButton.Text = "Set Default Allocation";
            this.mDefaultAllocationButton.Click += new System.EventHandler(this.mDefaultAllocationButton_Click);
            // 
            // mAllocateChangeButton
            // 
            this.mAllocateChangeButton.Location = new System.Drawing.Point(685, 64);
            this.mAllocateChangeButton.Name = "mAllocateChangeButton";
            this.mAllocateChangeButton.Size = new System.Drawing.Size(110, 23);
            this.mAllocateChangeButton.TabIndex = 6;
            this.mAllocateChangeButton.Text = "Change Allocation";
            this.mAllocateChangeButton.Click += new System.EventHandler(this.mAllocateChangeButton_Click);
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Location = new System.Drawing.Point(685, 34);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Size = new System.Drawing.Size(110, 23);
            this.mRemoveButton.TabIndex = 5;
            this.mRemoveButton.Text = "Remove Item";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            // 
            // mItemListButton
            // 
            this.mItemListButton.Location = new System.Drawing.Point(685, 4);
            this.mItemListButton.Name = "mItemListButton";
            this.mItemListButton.Size = new System.Drawing.Size(110, 23);
            this.mItemListButton.TabIndex = 4;
            this.mItemListButton.Text = "Item List";
            this.mItemListButton.Click += new System.EventHandler(this.mItemListButton_Click);
            // 
            // mTransferDetail_GC
            // 
            this.mTransferDetail_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTransferDetail_GC.DataSource = this.mTransferDetailTempBS;
            this.mTransferDetail_GC.Location = new System.Drawing.Point(4, 4);
            this.mTransferDetail_GC.MainView = this.mTransferDetail_GV;
            this.mTransferDetail_GC.Name = "mTransferDetail_GC";
            this.mTransferDetail_GC.Size = new System.Drawing.Size(675, 464);
            this.mTransferDetail_GC.TabIndex = 0;
            this.mTransferDetail_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mTransferDetail_GV});
            // 
            // mTransferDetailTempBS
            // 
            this.mTransferDetailTempBS.DataSource = typeof(cPODetailTemp);
            // 
            // mTransferDetail_GV
            // 
            this.mTransferDetail_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTransferDetail_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTransferDetail_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTransferDetail_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mTransferDetail_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mTransferDetail_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTransferDetail_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mTransferDetail_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mTransferDetail_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mTransferDetail_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTransferDetail_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTransferDetail_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTransferDetail_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTransferDetail_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTransferDetail_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mTransferDetail_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mTransferDetail_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mTransferDetail_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mTransferDetail_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTransferDetail_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTransferDetail_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTransferDetail_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mTransferDetail_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mTransferDetail_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mTransferDetail_GV.Appearance.Preview.Options.UseFont = true;
            this.mTransferDetail_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mTransferDetail_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mTransferDetail_GV.Appearance.Row.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.Row.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTransferDetail_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mTransferDetail_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mTransferDetail_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mTransferDetail_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mTransferDetail_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTransferDetail_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mTransferDetail_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colOrdQty});
            this.mTransferDetail_GV.GridControl = this.mTransferDetail_GC;
            this.mTransferDetail_GV.Name = "mTransferDetail_GV";
            this.mTransferDetail_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mTransferDetail_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mTransferDetail_GV.OptionsView.ShowDetailButtons = false;
            this.mTransferDetail_GV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            this.colItemNumber.Width = 115;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 182;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            this.colSize.Width = 92;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            this.colAttribute.Width = 92;
            // 
            // colOrdQty
            // 
            this.colOrdQty.FieldName = "OrdQty";
            this.colOrdQty.Name = "colOrdQty";
            this.colOrdQty.OptionsColumn.AllowEdit = false;
            this.colOrdQty.Visible = true;
            this.colOrdQty.VisibleIndex = 4;
            this.colOrdQty.Width = 95;
            // 
            // mInvGroupDestBS
            // 
            this.mInvGroupDestBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // xTransferMultiWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 616);
            this.ControlBox = false;
            this.Controls.Add(this.wizardControl1);
            this.Name = "xTransferMultiWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferMultiWizard";
            this.Load += new System.EventHandler(this.xTransferMultiWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wSourceSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mSource_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupSourceBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupSource_GV)).EndInit();
            this.wCompletion.ResumeLayout(false);
            this.wCompletion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPrintTransfers_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrinter_CBE.Properties)).EndInit();
            this.wDestinationSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupDest_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupDest_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.wItemSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetail_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetailTempBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetail_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupDestBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
