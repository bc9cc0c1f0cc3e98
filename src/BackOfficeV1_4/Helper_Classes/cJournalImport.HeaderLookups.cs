/*
 * Loads the reference and header rows that a journal import needs, using the persistence manager.
 * It covers inventory, purchase, sales, service and receipt headers, stores, tender types, service
 * items and vendors. Each loader builds an RdbQuery filtered by the current company code, runs it,
 * and puts the result into an instance list with ReplaceRange, so later code reads the rows from
 * that field. Most loaders return whether any row was found. The header loaders also filter on
 * mCompanyAddress[0].LocationId, so that list must hold at least one entry before they run. Store
 * lookups go through cPersMgr; the other loaders use mPersMgr.
 */
using System;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.Data.SqlClient;

using Model;
using RTModels;
using ExceptionHandlingUtility;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Helper_Classes
{
    public partial class cJournalImport
    {
        #region Loaders

        /// <summary>
        /// Static entry point: builds a fresh cJournalImport for each call, so lists loaded by an
        /// earlier import do not carry over, then hands the manager and file name to the instance
        /// reader.
        /// </summary>
        public static void ReadReceiptJournal(IdeaBlade.Persistence.PersistenceManager pPersMgr, string fileName)
        {
            cJournalImport mJournalImport = new cJournalImport();
            mJournalImport.ReadReceiptJournalFile(pPersMgr, fileName);
        }

        /// <summary>
        /// Finds the inventory rows whose Sku equals the detail's barcode within the current
        /// company; true when at least one row matched.
        /// </summary>
        private bool LoadInventory2(TransactionServiceOrderDetail vDetail)
        {
            // The list is created only on first use and is refilled by every later call rather
            // than recreated.
            if (mInventory == null) mInventory = new EntityList<Model.Inventory>();

            IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.Inventory));

            query.AddClause("CompanyCode", IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);

            // Barcode is converted with cConvert.ToInt64Var so it is compared against the numeric
            // Sku column.
            query.AddClause("Sku",
                IdeaBlade.Persistence.EntityQueryOp.EQ,
                cConvert.ToInt64Var(vDetail.Barcode));

            mInventory.ReplaceRange(mPersMgr.GetEntities<Model.Inventory>(query));
            if (mInventory.Count > 0) return true; else return false;
        }

        /// <summary>
        /// Loads every purchase order header for the current company and the first company
        /// address's location; the filter does not depend on pOrder. Returns true when any header
        /// exists.
        /// </summary>
        private bool LoadPoHeader(TransactionPurchaseOrder pOrder)
        {
            mPoHeader = new EntityList<Model.POHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.POHeader));

            query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            // mCompanyAddress[0] must exist here; an empty address list makes this index throw
            // before the query runs.
            query.AddClause("LocationId", EntityQueryOp.EQ, mCompanyAddress[0].LocationId);
            
            mPoHeader.ReplaceRange(mPersMgr.GetEntities<Model.POHeader>(query));

            if (mPoHeader.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Looks for an already stored receipt matching the incoming one. It returns false only
        /// when the incoming receipt is a void and a match was found; that header is then marked
        /// void in memory and left in voidedHeader. Every other case returns true, including an
        /// empty header list, no match, or a match on a non-void receipt.
        /// </summary>
        private bool LoadReceiptHeader(TransactionReceipt pReceipt)
        {
            // Cleared first so a header voided by an earlier call is never reported for this
            // receipt.
            voidedHeader = null;
            mReceiptHeader = new EntityList<Model.ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.ReceiptHeader));

            query.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, mCompanyAddress[0].LocationId);
            // Newest receipt numbers come first, so when several headers match, Find returns the
            // one with the highest ReceiptNum.
            query.AddOrderBy(ReceiptHeaderDataRow.ReceiptNumEntityColumn, System.ComponentModel.ListSortDirection.Descending); 

            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptHeader>(query));

            // Any header that passes the workstation, number and HasValue checks dereferences this
            // value, so a receipt time that converts to null throws inside Find.
            System.DateTime? receiptDateTime = cConvert.ToDateTimeVar(pReceipt.ReceiptTime);
            // Time is compared to the whole second, so sub-second parts are ignored: a stored
            // 10:15:30.700 matches an incoming 10:15:30.200 on the same date, workstation and
            // receipt number.
            Predicate<ReceiptHeader> predicate = 
            pJournal => 
            ((pJournal.WkstName == pReceipt.WkstName) && 
            (pJournal.ReceiptNum == pReceipt.ReceiptNum) &&
            (pJournal.ReceiptDateTime.HasValue) &&
            (pJournal.ReceiptDateTime.Value.Date == receiptDateTime.Value.Date) &&
            (pJournal.ReceiptDateTime.Value.Hour == receiptDateTime.Value.Hour) &&
            (pJournal.ReceiptDateTime.Value.Minute == receiptDateTime.Value.Minute) &&
            (pJournal.ReceiptDateTime.Value.Second == receiptDateTime.Value.Second));

            // With no headers for the location there is nothing to void, so the receipt is treated
            // as new without running the predicate.
            if (mReceiptHeader.Count == 0)
                return true;

            ReceiptHeader header = mReceiptHeader.Find(predicate);

            // Only the exact, case-sensitive strings "Voided" and "Void" count as voids. The
            // non-short-circuit | and & evaluate both sides, which gives the same result here
            // because each side is a plain comparison.
            if ((pReceipt.ReceiptType == "Voided" | pReceipt.ReceiptType == "Void") & (header != null)) {
                header.ReceiptType = 3;
                header.VoidReason = pReceipt.VoidReason;

                DateTime? VoidTime_ = cConvert.ToDateTimeVar(pReceipt.VoidTime);

                // The void time is never allowed to fall before the receipt time. For a receipt at
                // 10:15:30 voided at 10:14:00, VoidTime becomes 10:15:30. If either value is null,
                // the lifted < comparison is false and the converted void time is kept as is, even
                // if it is null.
                DateTime? _VoidTime01_ = VoidTime_; DateTime? _VoidTime02_ = header.ReceiptDateTime;
                if (_VoidTime01_ < _VoidTime02_) VoidTime_ =  header.ReceiptDateTime;
                header.VoidTime = VoidTime_;
                // VoidBy arrives as text and is stored as a 64-bit number through
                // cConvert.ToInt64Var.
                header.VoidBy = cConvert.ToInt64Var(pReceipt.VoidBy);

                // Keeps the modified header available to the caller; returning false marks this
                // receipt as already handled as a void of an existing header.
                voidedHeader = header;
                return false;
            }
            else
                    return true;
        }

        /// <summary>
        /// Clears voidedHeader and reloads all receipt headers for the company and location,
        /// unsorted. Both paths return true, so the result never signals a missing header.
        /// </summary>
        private bool LoadReceiptHeader2(TransactionReceipt pReceipt)
        {
            voidedHeader = null;
            mReceiptHeader = new EntityList<Model.ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.ReceiptHeader));

            query.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, mCompanyAddress[0].LocationId);

            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptHeader>(query));
            if (mReceiptHeader.Count == 0)
                return true;

            return true;
        }

        /// <summary>
        /// Loads every service header for the company and location, newest ServiceNum first; true
        /// when any exist. pOrder does not narrow the query.
        /// </summary>
        private bool LoadServiceHeader(TransactionServiceOrder pOrder)
        {
            mServiceHeader = new EntityList<Model.ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.ServiceHeader));

            query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause("LocationId", EntityQueryOp.EQ, mCompanyAddress[0].LocationId);
            query.AddOrderBy(ServiceHeaderDataRow.ServiceNumEntityColumn, System.ComponentModel.ListSortDirection.Descending);
         
            mServiceHeader.ReplaceRange(mPersMgr.GetEntities<Model.ServiceHeader>(query));

            if (mServiceHeader.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Looks up the one service order matching this order's ServiceNum and StartDate. Results
        /// go into aServiceHeader, so the location-wide list in mServiceHeader is left intact.
        /// </summary>
        private bool LoadServiceHeader2(TransactionServiceOrder pOrder)
        {
            aServiceHeader = new EntityList<Model.ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.ServiceHeader));

            query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause("LocationId", EntityQueryOp.EQ, mCompanyAddress[0].LocationId);
            query.AddClause(ServiceHeaderDataRow.ServiceNumEntityColumn, EntityQueryOp.EQ, pOrder.ServiceNum);
            // StartDate is converted and compared for exact equality, so a stored value differing
            // by any time part does not match.
            query.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.EQ, cConvert.ToDateTimeVar(pOrder.StartDate));

            query.AddOrderBy(ServiceHeaderDataRow.ServiceNumEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            aServiceHeader.ReplaceRange(mPersMgr.GetEntities<Model.ServiceHeader>(query));

            if (aServiceHeader.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Finds the service items whose ServiceNum equals the scanned service barcode within the
        /// company; the list is created once and refilled on later calls.
        /// </summary>
        private bool LoadServiceItem(TransactionServiceOrderService vService)
        {
            if (mServiceItem == null) mServiceItem = new EntityList<Model.ServiceItem>();

            RdbQuery query = new RdbQuery(typeof(Model.ServiceItem));

            query.AddClause(ServiceItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceItemDataRow.ServiceNumEntityColumn, EntityQueryOp.EQ, vService.Barcode);

            mServiceItem.ReplaceRange(mPersMgr.GetEntities<Model.ServiceItem>(query));
            if (mServiceItem.Count > 0) return true; else return false;
        }

        /// <summary>
        /// Loads all sales order headers for the company and location into a new mSoHeader; true
        /// when any exist.
        /// </summary>
        private bool LoadSoHeader(TransactionSalesOrder pOrder)
        {
            mSoHeader = new EntityList<Model.SOHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.SOHeader));

            query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause("LocationId", EntityQueryOp.EQ, mCompanyAddress[0].LocationId);
            
            mSoHeader.ReplaceRange(mPersMgr.GetEntities<Model.SOHeader>(query));

            if (mSoHeader.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same query as the sales order overload; a tender record loads the same location-wide
        /// header set.
        /// </summary>
        private bool LoadSoHeader(TransactionSoTender pTender)
        {
            mSoHeader = new EntityList<Model.SOHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.SOHeader));

            query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause("LocationId", EntityQueryOp.EQ, mCompanyAddress[0].LocationId);
            
            mSoHeader.ReplaceRange(mPersMgr.GetEntities<Model.SOHeader>(query));

            if (mSoHeader.Count > 0)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Resolves the receipt's store by matching InvGroup.DisplayName exactly. On a match it
        /// also records the first row's InvGroupId; on no match mInvGroupId keeps whatever value it
        /// held before.
        /// </summary>
        private bool LoadStore(TransactionReceipt pReceipt)
        {
            mInvGroup = new EntityList<Model.InvGroup>();

            RdbQuery query = new RdbQuery(typeof(Model.InvGroup));

            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, pReceipt.StoreName);
            
            mInvGroup.ReplaceRange(cPersMgr.GetEntities<Model.InvGroup>(query));

            if (mInvGroup.Count > 0)
            {
                // Of all the LoadStore overloads, only this one sets mInvGroupId; the others leave
                // it unchanged and fill only mInvGroup.
                mInvGroupId = mInvGroup[0].InvGroupId;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Resolves the store named on a Z-out record into mInvGroup; true when at least one store
        /// matched.
        /// </summary>
        private bool LoadStore(TransactionZout pZout)
        {
            mInvGroup = new EntityList<Model.InvGroup>();

            RdbQuery query = new RdbQuery(typeof(Model.InvGroup));

            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, pZout.StoreName);
            
            mInvGroup.ReplaceRange(cPersMgr.GetEntities<Model.InvGroup>(query));

            if (mInvGroup.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Resolves the transfer's source store into mInvGroup; the destination store is loaded
        /// separately by LoadStore2.
        /// </summary>
        private bool LoadStore(TransactionTransferOrder pTransfer)
        {
            mInvGroup = new EntityList<Model.InvGroup>();

            RdbQuery query = new RdbQuery(typeof(Model.InvGroup));

            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, pTransfer.StoreNameSource);
            
            mInvGroup.ReplaceRange(cPersMgr.GetEntities<Model.InvGroup>(query));

            if (mInvGroup.Count > 0)
            {
                return true;
            }
            else
                return false;
        }
        
        /// <summary>
        /// Resolves the sales order's store by display name into mInvGroup; true when found.
        /// </summary>
        private bool LoadStore(TransactionSalesOrder pOrder)
        {
            mInvGroup = new EntityList<Model.InvGroup>();

            RdbQuery query = new RdbQuery(typeof(Model.InvGroup));

            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, pOrder.StoreName);

            mInvGroup.ReplaceRange(cPersMgr.GetEntities<Model.InvGroup>(query));

            if (mInvGroup.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Resolves the sales order tender's store by display name into mInvGroup; true when found.
        /// </summary>
        private bool LoadStore(TransactionSoTender pTender)
        {
            mInvGroup = new EntityList<Model.InvGroup>();

            RdbQuery query = new RdbQuery(typeof(Model.InvGroup));

            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, pTender.StoreName);

            mInvGroup.ReplaceRange(cPersMgr.GetEntities<Model.InvGroup>(query));

            if (mInvGroup.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Resolves the service order's store by display name into mInvGroup; true when found.
        /// </summary>
        private bool LoadStore(TransactionServiceOrder pOrder)
        {
            mInvGroup = new EntityList<Model.InvGroup>();

            RdbQuery query = new RdbQuery(typeof(Model.InvGroup));

            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, pOrder.StoreName);

            mInvGroup.ReplaceRange(cPersMgr.GetEntities<Model.InvGroup>(query));

            if (mInvGroup.Count > 0)
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Resolves the purchase order's store by display name into mInvGroup; true when found.
        /// </summary>
        private bool LoadStore(TransactionPurchaseOrder pOrder)
        {
            mInvGroup = new EntityList<Model.InvGroup>();

            RdbQuery query = new RdbQuery(typeof(Model.InvGroup));

            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, pOrder.StoreName);

            mInvGroup.ReplaceRange(cPersMgr.GetEntities<Model.InvGroup>(query));

            if (mInvGroup.Count > 0)
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Resolves the transfer's destination store into mInvGroup2, so it can be held alongside
        /// the source store in mInvGroup.
        /// </summary>
        private bool LoadStore2(TransactionTransferOrder pTransfer)
        {
            mInvGroup2 = new EntityList<Model.InvGroup>();

            RdbQuery query = new RdbQuery(typeof(Model.InvGroup));

            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, pTransfer.StoreNameDestination);

            mInvGroup2.ReplaceRange(cPersMgr.GetEntities<Model.InvGroup>(query));

            if (mInvGroup2.Count > 0)
            {
                return true;
            }
            else
                return false;
        }
     
        /// <summary>
        /// Looks up the receipt tender's type by its TenderType value alone, with no company
        /// filter; the list is created once and refilled on each call.
        /// </summary>
        private bool LoadTenderType(TransactionReceiptTender vTender)
        {
            if (mTenderType == null) mTenderType = new EntityList<Model.TenderType>();

            RdbQuery query = new RdbQuery(typeof(Model.TenderType));

            query.AddClause("TenderType", EntityQueryOp.EQ, vTender.TenderType);

            mTenderType.ReplaceRange(mPersMgr.GetEntities<Model.TenderType>(query));
            if (mTenderType.Count > 0) return true; else return false;
        }

        /// <summary>
        /// Same lookup as the receipt tender overload, for a sales order tender; it refills the
        /// same mTenderType list.
        /// </summary>
        private bool LoadTenderType(TransactionSoTender vTender)
        {
            if (mTenderType == null) mTenderType = new EntityList<Model.TenderType>();

            RdbQuery query = new RdbQuery(typeof(Model.TenderType));

            query.AddClause("TenderType", EntityQueryOp.EQ, vTender.TenderType);

            mTenderType.ReplaceRange(mPersMgr.GetEntities<Model.TenderType>(query));
            if (mTenderType.Count > 0) return true; else return false;
        }
        
        /// <summary>
        /// Finds vendors whose Company column equals the order's VendorName within the current
        /// company; true when at least one matched.
        /// </summary>
        private bool LoadVendor(TransactionPurchaseOrder pOrder)
        {
            mVendor = new EntityList<Model.Vendor>();

            RdbQuery query = new RdbQuery(typeof(Model.Vendor));

            query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause("Company", EntityQueryOp.EQ, pOrder.VendorName);

            mVendor.ReplaceRange(mPersMgr.GetEntities<Model.Vendor>(query));

            if (mVendor.Count > 0)
            {
                return true;
            }
            else
                return false;

        }
        #endregion

    }
}
