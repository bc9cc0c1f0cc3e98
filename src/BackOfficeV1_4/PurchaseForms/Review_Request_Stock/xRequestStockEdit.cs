/*
 * Shows one stock request in a modal grid dialog and lets the user save it, discard unsaved new
 * rows, cancel the whole request, or convert it into purchase orders or a transfer order. On load
 * it queries the request's detail rows into an entity list bound to the grid, fills read-only
 * header boxes and restores a saved grid layout. Both convert paths build one preference object
 * per detail row, pass the list to a vendor preference dialog, and create new header and detail
 * entities from what comes back. Created entities collect in form-level lists, which
 * SaveAllChanges writes through the shared persistence manager after the request header and
 * details.
 */
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BackOfficeV1_4.PurchaseForms.Review_Request_Stock
{
    /// <summary>
    /// Holds the request header, its detail rows and every entity created during a conversion, so
    /// all of them can be saved together before the dialog closes.
    /// </summary>
    public class xRequestStockEdit : XtraForm
    {
        #region Private Fields
        /// <summary>
        /// Manager supplied by the caller; the detail query, the PO number lookup and every save in
        /// SaveAllChanges go through it.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Request being edited; the cancel path for a never-saved request sets it to null before
        /// saving.
        /// </summary>
        private Model.RequestStockHeader bHeader;
        /// <summary>
        /// Detail rows of the request, bound to the grid through mRequestDetailBS and filled by
        /// LoadDetails.
        /// </summary>
        private EntityList<Model.RequestStockDetail> mRequestDetail;

        /// <summary>
        /// One preference per detail row, rebuilt from scratch on each convert click.
        /// </summary>
        private List<cRequestVendorPref> mPrefList;
        /// <summary>
        /// Preferences returned by the vendor preference dialog; CreatePurchaseOrders empties it as
        /// it groups entries by vendor.
        /// </summary>
        private List<cRequestVendorPref> mReturnList;
        /// <summary>
        /// New PO headers collect here, and their details in mPoDetail, so SaveAllChanges can save
        /// each list when it is not empty.
        /// </summary>
        private EntityList<POHeader> mPoHeader;
        private EntityList<PODetail> mPoDetail;

        /// <summary>
        /// Transfer headers and details created by a transfer conversion, saved the same way as the
        /// PO lists.
        /// </summary>
        private EntityList<TransferHeader> mTransferHeader;
        private EntityList<TransferDetail> mTransferDetail;

        /// <summary>
        /// Store quantity rows whose OnOrderQty was raised by new PO details; saved with the other
        /// lists.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQuantity;

        /// <summary>
        /// Most recent PO header; CreateNewPoDetail reads its LocationId, PONum and Id, so the
        /// header must exist before its details are made.
        /// </summary>
        private POHeader poHeader;
        /// <summary>
        /// Most recent transfer header; CreateNewTransferDetail copies its TransferId, so it must
        /// be created first.
        /// </summary>
        private TransferHeader transferHeader;
        #endregion
        #region Constructors
        /// <summary>
        /// Only stores the manager and header; data is loaded later in the Load handler.
        /// </summary>
        public xRequestStockEdit(PersistenceManager pPersMgr, RequestStockHeader pHeader)
        {
            InitializeComponent();
            Text = Settings.CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bHeader = pHeader;

            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes it; any saving happens inside the button
        /// handlers before Close.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, RequestStockHeader pHeader)
        {
            var Show = new xRequestStockEdit(pPersMgr, pHeader);
            Show.ShowDialog();
            Show.Dispose();
        }

        #endregion

        #region Form Load
        /// <summary>
        /// ConfigureBindingSources must run before LoadDetails, because LoadDetails fills the list
        /// that method creates and binds.
        /// </summary>
        private void xRequestStockEdit_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadDetails();
            LoadHeaderFields();
            // A request from the current inventory group cannot become a transfer, because the
            // transfer header would name the same group as source and destination.
            if (bHeader.InvGroupId == cCompany.currentInvGroupId)
                buttonConvertTransfer.Enabled = false;
            else
                buttonConvertTransfer.Enabled = true;
            // Runs last so the layout is applied to a grid that is already bound and filled.
            RestoreSavedLayout();
        }
        #endregion
        #region Binding Source and Refreshing
        /// <summary>
        /// Creates every list fresh on each load. SaveAllChanges reads their Count without a null
        /// check, so this must run before any save.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mRequestDetail = new EntityList<RequestStockDetail>();
            mRequestDetailBS.DataSource = mRequestDetail;
            mPoHeader = new EntityList<POHeader>();
            mPoDetail = new EntityList<PODetail>();
            mTransferHeader = new EntityList<TransferHeader>();
            mTransferDetail = new EntityList<TransferDetail>();
            mInvStoreQuantity = new EntityList<InvStoreQuantity>();
        }
        /// <summary>
        /// Filters by company code and this header's Id; the span on the Inventory relation loads
        /// each row's item, which the grid columns bound to "Inventory.*" fields need.
        /// </summary>
        private void LoadDetails()
        {
            RdbQuery query = new RdbQuery(typeof(RequestStockDetail));
            query.AddClause(RequestStockDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(RequestStockDetail.RequestHeaderIdEntityColumn, EntityQueryOp.EQ, bHeader.Id);
            query.AddSpan(Model.EntityRelations.Inventory_RequestStockDetail);
            // ReplaceRange swaps the whole list contents, so a second load does not duplicate
            // rows.
            mRequestDetail.ReplaceRange(mPersMgr.GetEntities<RequestStockDetail>(query, QueryStrategy.Normal));
        }
        /// <summary>
        /// Copies store name, workstation name and request number into the read-only text boxes;
        /// nothing is shown if the header is null.
        /// </summary>
        private void LoadHeaderFields()
        {
            if (bHeader != null)
            {
                mStoreName_TE.Text = bHeader.StoreName;
                mWkstName_TE.Text = bHeader.WkstName;
                mRequestNum_TE.Text = bHeader.RequestNum.ToString();
            }
        }
        /// <summary>
        /// Gives the optional description and attribute columns the captions configured for the
        /// company.
        /// </summary>
        private void SetFieldNames()
        {
            colDescription2.Caption = cCompany.Description2Label;
            colDescription3.Caption = cCompany.Description3Label;
            colDescription4.Caption = cCompany.Description4Label;
            colAttribute.Caption = cCompany.AttributeLabel;
            colAttr2.Caption = cCompany.Attribute2Label;
        }
        #endregion

        #region Save and Exit
        /// <summary>
        /// When offline the handler returns early and the form stays open, so the user's edits are
        /// kept.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (cCompany.IsOffline_Notify(mPersMgr))
            {
                return;
            }
            Form1.AutoLogoff_Reset();
            SaveAllChanges();
            Close();
        }
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Form1.AutoLogoff_Reset();
            // Selects rows added during this session that have not yet been saved.
            Predicate<RequestStockDetail> pred = pDetail =>
            {
                if (pDetail.RowState == DataRowState.Added)
                    return true;
                else
                    return false;
            };

            // FindAll returns a separate list, so rows can be removed from mRequestDetail while
            // this loop walks the copy.
            List<RequestStockDetail> detailRow = mRequestDetail.FindAll(pred);
            while (detailRow.Count > 0)
            {
                var tRow = detailRow[0];
                detailRow.Remove(tRow);
                mRequestDetail.Remove(tRow);
                // Takes the discarded row out of the shared manager so a later save does not write
                // it; existing rows that were only edited are left as they are.
                cPersistenceHelper.EntityRemoveFromManager_Basic(tRow);
                tRow = null;
            }
            // A header that was never saved is discarded in the same way.
            if (bHeader.RowState == DataRowState.Added)
                cPersistenceHelper.EntityRemoveFromManager_Basic(bHeader);

            Close();
        }
        /// <summary>
        /// Asks for confirmation, then either drops an unsaved request entirely or marks a saved
        /// one as cancelled, and in both cases saves and closes.
        /// </summary>
        private void mCancelRequestButton_Click(object sender, EventArgs e)
        {
            if (cCompany.IsOffline_Notify(mPersMgr))
            {
                return;
            }
            var message = XtraMessageBox.Show("Do you want to cancel this entire request?", "Confirm", MessageBoxButtons.YesNo);
            if (message == DialogResult.Yes)
            {
                // Never-saved request: every detail row and the header are taken out of the
                // manager, so there is nothing to mark cancelled.
                if (bHeader.RowState == DataRowState.Added)
                {
                    while (mRequestDetail.Count > 0)
                    {
                        var tRow = mRequestDetail[0];
                        mRequestDetail.Remove(tRow);
                        cPersistenceHelper.EntityRemoveFromManager_Basic(tRow);
                        tRow = null;
                    }
                    cPersistenceHelper.EntityRemoveFromManager_Basic(bHeader);
                    bHeader = null;
                }
                else
                {
                    // Saved request: the rows are copied to delList so mRequestDetail can be
                    // emptied while looping. Saved rows are only removed from the grid list; only
                    // rows added this session are taken out of the manager.
                    EntityList<RequestStockDetail> delList = new EntityList<RequestStockDetail>();
                    delList.ReplaceRange(mRequestDetail);
                    while (delList.Count > 0)
                    {
                        var tRow = delList[0];
                        mRequestDetail.Remove(tRow);
                        delList.Remove(tRow);
                        if (tRow.RowState == DataRowState.Added)
                        {
                            cPersistenceHelper.EntityRemoveFromManager_Basic(tRow);
                            tRow = null;
                        }
                    }
                    // The saved header is kept and flagged, not deleted.
                    bHeader.IsCancelled = true;
                }
                SaveAllChanges();
                Close();
            }
        }
        #endregion
        #region Convert
        /// <summary>
        /// Purchase order path. If the request has no rows or the preference dialog returns
        /// nothing, nothing is created, the request stays unconverted and the form stays open.
        /// </summary>
        private void mConvertButton_Click(object sender, EventArgs e)
        {
            if (cCompany.IsOffline_Notify(mPersMgr))
            {
                return;
            }
            // The list is kept between clicks and cleared each time, so a second click does not
            // duplicate preferences.
            if (mPrefList == null)
                mPrefList = new List<cRequestVendorPref>();
            mPrefList.Clear();

            foreach (RequestStockDetail row in mRequestDetail)
            {
                cRequestVendorPref newPref = new cRequestVendorPref(row);
                mPrefList.Add(newPref);
            }

            if (mReturnList == null)
                mReturnList = new List<cRequestVendorPref>();
            mReturnList.Clear();
            if (mPrefList.Count > 0)
            {
                // The preference dialog decides which entries come back; only those become PO
                // lines.
                mReturnList.AddRange(xRequestStockVendorPref.ShowForm(mPersMgr, mPrefList));

                if (mReturnList.Count > 0)
                {
                    CreatePurchaseOrders();
                    // Flag is set only after the orders are built and before the single save that
                    // writes them with the header.
                    bHeader.IsConverted = true;
                    SaveAllChanges();
                    Close();
                }
            }
        }

        /// <summary>
        /// Same flow as the purchase order button, but ends by building one transfer order.
        /// </summary>
        private void buttonConvertTransfer_Click(object sender, EventArgs e)
        {
            if (cCompany.IsOffline_Notify(mPersMgr))
            {
                return;
            }
            if (mPrefList == null)
                mPrefList = new List<cRequestVendorPref>();
            mPrefList.Clear();

            foreach (RequestStockDetail row in mRequestDetail)
            {
                cRequestVendorPref newPref = new cRequestVendorPref(row);
                mPrefList.Add(newPref);
            }

            if (mReturnList == null)
                mReturnList = new List<cRequestVendorPref>();
            mReturnList.Clear();
            if (mPrefList.Count > 0)
            {
                mReturnList.AddRange(xRequestStockVendorPref.ShowForm(mPersMgr, mPrefList));

                if (mReturnList.Count > 0)
                {
                    // Builds a single transfer header and one detail per preference whose item
                    // number is found.
                    CreateTransferOrder();
                    bHeader.IsConverted = true;
                    SaveAllChanges();
                    Close();
                }
            }
        }
        #endregion

        #region Layout
        /// <summary>
        /// Serialises the grid layout to bytes and stores them in the form layout settings; any
        /// failure is logged at low severity and otherwise ignored.
        /// </summary>
        public void SaveCurrentLayout()
        {
            try
            {
                //create memorystream to hold filter layout
                MemoryStream stream = new MemoryStream();
                gridView1.SaveLayoutToStream(stream);


                //save stream to byte array
                Byte[] bytes = stream.ToArray();

                FormLayoutSettings.Default.RequestStockEdit = bytes;
                FormLayoutSettings.Default.Save();
            }
            catch (Exception exSetRestoreFilter)
            {
                cDebug.DefaultExceptionLogging(exSetRestoreFilter, cDebug.LogSeverity.Low);
            }
        }

        /// <summary>
        /// If no layout was stored, the MemoryStream constructor throws on the null array; the
        /// catch logs it and the designer layout stays.
        /// </summary>
        private void RestoreSavedLayout()
        {
            try
            {
                Byte[] bytes = FormLayoutSettings.Default.RequestStockEdit as Byte[];
                MemoryStream restoredStream = new MemoryStream(bytes);
                if (restoredStream.Length > 0)
                {
                    //Restore layout. Reset all current toggles first.
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        // Columns are hidden first so a column missing from the saved layout does
                        // not stay visible.
                        column.Visible = false;
                    }

                    //restore layout now
                    gridView1.RestoreLayoutFromStream(restoredStream);

                    //clear all filters
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        // A filter saved with the layout would hide request rows, so all filters
                        // are cleared after restoring.
                        column.ClearFilter();
                    }

                }
            }
            catch (Exception exSetRestoreFilter)
            {
                cDebug.DefaultExceptionLogging(exSetRestoreFilter, cDebug.LogSeverity.Low);
            }
        }
        #endregion
        #region Purchase Order Creation
        /// <summary>
        /// Makes one PO per vendor. Each pass takes the vendor of the first remaining entry,
        /// gathers every entry with that vendor, creates a header and its lines, and removes those
        /// entries. For entries A, B, A the first pass makes a PO for A with two lines and the
        /// second a PO for B. Entries whose item is not found are removed without a line.
        /// </summary>
        private void CreatePurchaseOrders()
        {
            while (mReturnList.Count > 0)
            {
                Predicate<cRequestVendorPref> pred = pPref =>
                {
                    return pPref.VendorCode.Equals(mReturnList[0].VendorCode);
                };
                List<cRequestVendorPref> vendorList = mReturnList.FindAll(pred);
                if (vendorList.Count > 0)
                {
                    var po_num = GenerateNewPoNum();
                    CreateNewPoHeader(po_num, vendorList[0].VendorCode);
                    decimal po_total = 0;
                    foreach (var pref in vendorList)
                    {
                        Model.Inventory tempInv = cInventory.getItemByNum(pref.ItemNum);
                        if (tempInv != null)
                        {
                            po_total += CreateNewPoDetail(tempInv, pref);
                        }
                        // Removing from mReturnList is fine here because the loop walks
                        // vendorList, a separate list from FindAll.
                        mReturnList.Remove(pref);
                    }
                    // Both totals are the sum of the line extended costs returned by
                    // CreateNewPoDetail.
                    poHeader.Total = po_total;
                    poHeader.ItemCost = po_total;


                    cReprint newReprint = new cReprint();
                    // The pause flag is set only around the reprint of the new PO and reset
                    // straight after it.
                    CompanySettings.Default.PrintPreviewPause = true;
                    newReprint.ReprintVendorPo(mPersMgr, poHeader);
                    CompanySettings.Default.PrintPreviewPause = false;
                }
            }
        }

        /// <summary>
        /// Gets a new transfer number, creates the header, then adds a detail for each preference
        /// whose item number is found.
        /// </summary>
        private void CreateTransferOrder()
        {
            var transferNum = cTransfers.GetNewTransferNum(mPersMgr);
            CreateNewTransferHeader(transferNum);
            foreach (var pref in mPrefList)
            {
                Model.Inventory tempInv = cInventory.getItemByNum(pref.ItemNum);
                if (tempInv != null)
                {
                    CreateNewTransferDetail(tempInv, pref);
                }
            }
        }

        /// <summary>
        /// Starts at 1000 plus the count of PO headers for this company and location, then raises
        /// it past any existing PONum at or above that value. With 5 headers it starts at 1005; if
        /// PONums 1005 and 1009 exist the result is 1010. The loop ends one above the largest
        /// conflicting number whatever order the rows arrive in.
        /// </summary>
        private long GenerateNewPoNum()
        {
            long po_num = 1000;

            //get the current count of PO Headers in the database
            EntityList<POHeader> headerList = new EntityList<POHeader>();
            RdbQuery countQuery1 = new RdbQuery(typeof(POHeader));
            countQuery1.AddClause(POHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            countQuery1.AddClause("LocationId", EntityQueryOp.EQ, bHeader.LocationId);
            headerList.ReplaceRange(mPersMgr.GetEntities < POHeader>(countQuery1, QueryStrategy.Normal));
            po_num += headerList.Count;

            //Check for existing PONums that conflict with the current count topmost PONum
            RdbQuery checkPONumQuery = new RdbQuery(typeof(POHeader));
            checkPONumQuery.AddClause(POHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            checkPONumQuery.AddClause("LocationId", EntityQueryOp.EQ, bHeader.LocationId);
            checkPONumQuery.AddClause("PONum", EntityQueryOp.GE, po_num);
            headerList.ReplaceRange(mPersMgr.GetEntities<POHeader>(checkPONumQuery, QueryStrategy.Normal));
            foreach (POHeader pHeader in headerList)
            {
                //If po_num is greater then don't do anything as the PONum doesn't exist
                //if conflict, increment the po_num to the greatest number
                //Add 1 to ponum because we want to set the ponum +1
                if (po_num <= pHeader.PONum)
                    po_num = (cConvert.ToInt64(pHeader.PONum) + 1);
            }
            return po_num;

        }

        /// <summary>
        /// Builds a transfer number as text from 1000 plus the count of cached transfer headers for
        /// the current inventory group. With a store location found, the trimmed store number comes
        /// first: store "12" and 3 headers give "121003". Without one, a dash and the current year,
        /// month and day follow the count.
        /// </summary>
        private string GenerateNewTransferNum()
        {
            //Create a transfer num.
            long transferNum = 1000;
            EntityList<TransferHeader> headerList = new EntityList<TransferHeader>();
            RdbQuery countQuery1 = new RdbQuery(typeof(TransferHeader));
            countQuery1.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            countQuery1.AddClause("InvGroupIdSource", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            // CacheOnly counts only headers already held by the manager, with no database query.
            headerList.ReplaceRange(mPersMgr.GetEntities<TransferHeader>(countQuery1, QueryStrategy.CacheOnly));
            transferNum += headerList.Count;

            EntityList<CompanyLocation> compLoc = new EntityList<CompanyLocation>();
            compLoc.ReplaceRange(cCompanyLocation.GetCompanyLocation_Wkst(mPersMgr, CompanySettings.Default.CurrentStoreNum));

            string leadingNum = "";
            if (compLoc.Count > 0)
            {
                leadingNum += compLoc[0].StoreNum.Trim();
                var tempTransferNum = headerList.Count + 1000;
                leadingNum += tempTransferNum.ToString();
            }
            else
            {
                var tempTransferNum = headerList.Count + 1000;
                leadingNum += tempTransferNum.ToString();
                var now = DateTime.Now;
                leadingNum += "-";
                // Year, month and day are appended with no zero padding.
                leadingNum += (now.Year).ToString();
                leadingNum += (now.Month).ToString();
                leadingNum += (now.Day).ToString();
            }
            return leadingNum;
        }

        /// <summary>
        /// Creates the header through POHeader.Create with the request's location, the given
        /// number, the request location's address, the current employee, company code and vendor,
        /// and records it as the current header.
        /// </summary>
        private void CreateNewPoHeader(long poNum, string vendorCode)
        {
            if (mPoHeader == null)
                mPoHeader = new EntityList<POHeader>();

            var newHeader = POHeader.Create(Form1.mPersMgr, bHeader.LocationId, poNum, cConvert.ToInt64(bHeader.CompanyLocation.AddressId),
               Convert.ToInt64(cEmployee.EmployeeId), Convert.ToInt64(cCompany.CompanyCode), vendorCode);

            poHeader = newHeader;
            mPoHeader.Add(newHeader);
        }
        /// <summary>
        /// Creates a PO line for the item at the preference's ordered quantity and returns its
        /// extended cost. Cost 2.50 with quantity 4 gives 10.00, which CreatePurchaseOrders adds to
        /// the PO total.
        /// </summary>
        private decimal CreateNewPoDetail(Inventory pItem, cRequestVendorPref pPref)
        {
            if (mPoDetail == null)
                mPoDetail = new EntityList<PODetail>();

            var newDetail = PODetail.Create(Form1.mPersMgr, poHeader.LocationId, poHeader.PONum, pItem.ItemNum,
                pItem.Description, cConvert.ToDecimal(pItem.Cost), cConvert.ToDecimal(pItem.LastCost), cConvert.ToDecimal(pItem.AvgCost),
                pPref.QtyOnOrder, poHeader.Id);

            newDetail.ExtCost = cConvert.ToDecimal(newDetail.Cost) * cConvert.ToDecimal(newDetail.Quantity);

            //Add item to the OnOrderQty on the InvStoreQty
            var invQty = cInvStoreQuantity.getQtyOfItemAtStore(mPersMgr, newDetail.ItemNum, newDetail.POHeader.CompanyLocation.InvGroupId);
            if (invQty != null)
            {
                // Adds the ordered quantity, e.g. OnOrderQty 3 plus 4 ordered gives 7.
                invQty.OnOrderQty = cConvert.ToInt64(invQty.OnOrderQty) + cConvert.ToInt64(newDetail.Quantity);
                mInvStoreQuantity.Add(invQty);
            }
            mPoDetail.Add(newDetail);

            return cConvert.ToDecimal(newDetail.ExtCost);
        }
        #endregion
        #region Transfer Creation
        /// <summary>
        /// Creates a transfer whose source group comes from settings and whose destination is the
        /// request's group, then records it as the current header and writes it to the journal.
        /// </summary>
        private void CreateNewTransferHeader(string transferNum)
        {
            if (mTransferHeader == null)
                mTransferHeader = new EntityList<TransferHeader>();

            var newHeader = TransferHeader.Create(Form1.mPersMgr, cCompany.LocationId, CompanySettings.Default.CurrentStoreNum,
                cConvert.ToInt64(cCompany.CompanyCode), cEmployee.EmployeeId, transferNum, CompanySettings.Default.InvGroupId,
                cConvert.ToInt64(bHeader.InvGroupId));
            newHeader.TransferDateTime = DateTime.Now;
            newHeader.TransferNum = transferNum;

            String tempString = "Created from Request Stock: " + bHeader.RequestNum.ToString();

            // The comment ties the transfer back to the request number.
            newHeader.Comment = "Created from Request Stock: " + bHeader.RequestNum.ToString();
            transferHeader = newHeader;
            mTransferHeader.Add(newHeader);
            cJournal.WriteTransferToJournal(mPersMgr, newHeader);
        }

        /// <summary>
        /// Creates a transfer line for the item and ordered quantity, linked to the current header
        /// by TransferId and costed at the item's average cost.
        /// </summary>
        private void CreateNewTransferDetail(Inventory pItem, cRequestVendorPref pPref)
        {
            if (mTransferDetail == null)
                mTransferDetail = new EntityList<TransferDetail>();

            var newDetail = Model.TransferDetail.Create(Form1.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), cConvert.ToInt64(pItem.ItemNum), cConvert.ToInt64(pPref.QtyOnOrder));
            newDetail.TransferId = transferHeader.TransferId;
            newDetail.Cost = cConvert.ToDecimal(pItem.AvgCost);
            mTransferDetail.Add(newDetail);
        }

        #endregion
        #region Save Changes
        /// <summary>
        /// Does nothing when the manager has no changes. In demo mode it only checkpoints and
        /// returns, and when disconnected it checkpoints instead of saving. When connected it saves
        /// the header, the details, then each non-empty list with headers before their details.
        /// </summary>
        private void SaveAllChanges()
        {
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        cPersistenceHelper.BeginCheckpoint(mPersMgr);
                        return;
                    }
                    try
                    {
                        cDebug.log_SavingDebug("Attempting Save Customer.");
                        EntityList<RequestStockHeader> saveList = new EntityList<RequestStockHeader>();
                        // The header is saved on its own list first, ahead of the details that
                        // refer to it.
                        saveList.Add(bHeader);
                        mPersMgr.SaveChanges(saveList);
                        // Only this detail save result is checked for entity errors below.
                        SaveResult saveResult = mPersMgr.SaveChanges(mRequestDetail);
                        if (mPoHeader.Count > 0)
                            mPersMgr.SaveChanges(mPoHeader);
                        if (mPoDetail.Count > 0)
                            mPersMgr.SaveChanges(mPoDetail);
                        if (mTransferHeader.Count > 0)
                            mPersMgr.SaveChanges(mTransferHeader);
                        if (mTransferDetail.Count > 0)
                            mPersMgr.SaveChanges(mTransferDetail);
                        if (mInvStoreQuantity.Count > 0)
                            mPersMgr.SaveChanges(mInvStoreQuantity);
                        if (saveResult.EntitiesWithErrors != null)
                        {
                            cDebug.log_SavingDebug("Entities With Errors Found. Exception: " + saveResult.Exception.Message);
                            if (saveResult.EntitiesWithErrors.Count > 0)
                            {
                                String debugString = "Errors in entities. Error count: " + saveResult.EntitiesWithErrors.Count.ToString();
                                cDebug.log_True(debugString);
                            }
                        }
                        else

                        {
                            cDebug.log_SavingDebug("Save completed without errors");
                        }
                    }
                    catch (PersistenceManagerSaveException psme)
                    {
                        // Save exceptions are told apart by comparing their text with the
                        // manager's disconnect message; any other text is shown to the user.
                        var disconnectMessage = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        var exceptionMessage = psme.SaveResult.Exception.ToString();
                        if (psme.SaveResult.Exception.ToString() == disconnectMessage)
                        {
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + psme.SaveResult.Exception.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Other exceptions are logged with their stack trace and not shown.
                        cDebug.log_SavingDebug("Exception when saving: " + ex.Message + "\n----------" + ex.StackTrace);
                    }
                }
                else
                {
                    // Checkpointing keeps the pending changes in the manager when there is no
                    // connection.
                    cDebug.log_General("Persistence Manager Checkpointing");
                    cPersistenceHelper.BeginCheckpoint(mPersMgr);
                }
            }
        }
        #endregion

        #region Windows Form Designer generated code
        private DevExpress.XtraEditors.SimpleButton buttonConvertTransfer;
        private DevExpress.XtraEditors.SimpleButton mCancelRequestButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colAttr2;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource mRequestDetailBS;
        private DevExpress.XtraEditors.TextEdit mRequestNum_TE;
        private DevExpress.XtraEditors.TextEdit mWkstName_TE;
        private DevExpress.XtraEditors.TextEdit mStoreName_TE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mConvertButton;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Only the Quantity column is editable; the item columns read through
        /// the Inventory relation, and Description2, Description3, Description4 and Attr2 start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryItemNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.buttonConvertTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelRequestButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mRequestDetailBS = new System.Windows.Forms.BindingSource();
            this.mRequestNum_TE = new DevExpress.XtraEditors.TextEdit();
            this.mWkstName_TE = new DevExpress.XtraEditors.TextEdit();
            this.mStoreName_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mConvertButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestNum_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstName_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreName_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemNumber
            // 
            this.repositoryItemNumber.AutoHeight = false;
            this.repositoryItemNumber.Name = "repositoryItemNumber";
            // 
            // buttonConvertTransfer
            // 
            this.buttonConvertTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConvertTransfer.Appearance.Options.UseTextOptions = true;
            this.buttonConvertTransfer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonConvertTransfer.Location = new System.Drawing.Point(780, 245);
            this.buttonConvertTransfer.Name = "buttonConvertTransfer";
            this.buttonConvertTransfer.Size = new System.Drawing.Size(75, 52);
            this.buttonConvertTransfer.TabIndex = 34;
            this.buttonConvertTransfer.Text = "Convert to Transfer Order";
            this.buttonConvertTransfer.Click += new System.EventHandler(this.buttonConvertTransfer_Click);
            // 
            // mCancelRequestButton
            // 
            this.mCancelRequestButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelRequestButton.Appearance.Options.UseTextOptions = true;
            this.mCancelRequestButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCancelRequestButton.Location = new System.Drawing.Point(780, 129);
            this.mCancelRequestButton.Name = "mCancelRequestButton";
            this.mCancelRequestButton.Size = new System.Drawing.Size(75, 52);
            this.mCancelRequestButton.TabIndex = 32;
            this.mCancelRequestButton.Text = "Cancel Request";
            this.mCancelRequestButton.Click += new System.EventHandler(this.mCancelRequestButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(780, 13);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 52);
            this.mSaveButton.TabIndex = 24;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Appearance.Options.UseTextOptions = true;
            this.mCloseButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCloseButton.Location = new System.Drawing.Point(780, 71);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 52);
            this.mCloseButton.TabIndex = 23;
            this.mCloseButton.Text = "Cancel Changes";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colDescription2,
            this.colSize,
            this.colAttribute,
            this.colDescription3,
            this.colDescription4,
            this.colQuantity,
            this.colAttr2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.ColumnEdit = this.repositoryItemNumber;
            this.colItemNumber.FieldName = "Inventory.Sku";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Inventory.Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Inventory.Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Inventory.Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Inventory.Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Inventory.Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Inventory.Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colAttr2
            // 
            this.colAttr2.FieldName = "Inventory.Attribute2";
            this.colAttr2.Name = "colAttr2";
            this.colAttr2.OptionsColumn.AllowEdit = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mRequestDetailBS;
            this.gridControl1.Location = new System.Drawing.Point(13, 89);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemNumber});
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(761, 566);
            this.gridControl1.TabIndex = 25;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // mRequestNum_TE
            // 
            this.mRequestNum_TE.Enabled = false;
            this.mRequestNum_TE.Location = new System.Drawing.Point(81, 63);
            this.mRequestNum_TE.Name = "mRequestNum_TE";
            this.mRequestNum_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mRequestNum_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mRequestNum_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mRequestNum_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mRequestNum_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mRequestNum_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mRequestNum_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mRequestNum_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mRequestNum_TE.Properties.ReadOnly = true;
            this.mRequestNum_TE.Size = new System.Drawing.Size(159, 20);
            this.mRequestNum_TE.TabIndex = 31;
            this.mRequestNum_TE.TabStop = false;
            // 
            // mWkstName_TE
            // 
            this.mWkstName_TE.Enabled = false;
            this.mWkstName_TE.Location = new System.Drawing.Point(81, 37);
            this.mWkstName_TE.Name = "mWkstName_TE";
            this.mWkstName_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mWkstName_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mWkstName_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mWkstName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mWkstName_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mWkstName_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mWkstName_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mWkstName_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mWkstName_TE.Properties.ReadOnly = true;
            this.mWkstName_TE.Size = new System.Drawing.Size(159, 20);
            this.mWkstName_TE.TabIndex = 30;
            this.mWkstName_TE.TabStop = false;
            // 
            // mStoreName_TE
            // 
            this.mStoreName_TE.Enabled = false;
            this.mStoreName_TE.Location = new System.Drawing.Point(81, 11);
            this.mStoreName_TE.Name = "mStoreName_TE";
            this.mStoreName_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mStoreName_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mStoreName_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mStoreName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mStoreName_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mStoreName_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mStoreName_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mStoreName_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mStoreName_TE.Properties.ReadOnly = true;
            this.mStoreName_TE.Size = new System.Drawing.Size(159, 20);
            this.mStoreName_TE.TabIndex = 29;
            this.mStoreName_TE.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "Request Num";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "Wkst Name";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 26;
            this.labelControl1.Text = "Store Name";
            // 
            // mConvertButton
            // 
            this.mConvertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mConvertButton.Appearance.Options.UseTextOptions = true;
            this.mConvertButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mConvertButton.Location = new System.Drawing.Point(780, 187);
            this.mConvertButton.Name = "mConvertButton";
            this.mConvertButton.Size = new System.Drawing.Size(75, 52);
            this.mConvertButton.TabIndex = 33;
            this.mConvertButton.Text = "Convert to Purchase Order";
            this.mConvertButton.Click += new System.EventHandler(this.mConvertButton_Click);
            // 
            // xRequestStockEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 666);
            this.Controls.Add(this.buttonConvertTransfer);
            this.Controls.Add(this.mCancelRequestButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mRequestNum_TE);
            this.Controls.Add(this.mWkstName_TE);
            this.Controls.Add(this.mStoreName_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mConvertButton);
            this.Controls.Add(this.gridControl1);
            this.Name = "xRequestStockEdit";
            this.Text = "xRequestStockEdit";
            this.Load += new System.EventHandler(this.xRequestStockEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestNum_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstName_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreName_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
