using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Store quantities (InvStoreQuantity: one row per item and store). Every change of a store's
    /// on-hand quantity goes through Set_LocationOHQty_Add/_Sub, which also write the quantity
    /// audit row (InvQtyAudit) that records the change.
    /// </summary>
    public static class cInvStoreQuantity
    {
        /// <summary>On-hand quantities of the lines of the document last loaded for a pick ticket, by line id.</summary>
        public static Dictionary<long, long?> currentOnHand = new Dictionary<long, long?>();

        private static DateTime sValidateStart;

        /// <summary>A query over the store quantities; without pIncludeInactive only active rows.</summary>
        public static RdbQuery newRdbQuery(bool pIncludeInactive)
        {
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            if (!pIncludeInactive) query.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            return query;
        }

        public static bool isNullEntity(InvStoreQuantity pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached;
        }

        #region Getters
        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_ItemStore(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, QueryStrategy pStrategy)
        {
            RdbQuery query = newRdbQuery(true);
            query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<InvStoreQuantity>(query, pStrategy);
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_ItemStore(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId)
        {
            return GetInvStoreQuantity_ItemStore(pPersMgr, pItemNum, pInvGroupId, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>The one quantity row of the item at the store (the null entity when there is none).</summary>
        public static InvStoreQuantity GetInvStoreQuantity_ItemStoreSingle(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, QueryStrategy pStrategy)
        {
            EntityList<InvStoreQuantity> list = GetInvStoreQuantity_ItemStore(pPersMgr, pItemNum, pInvGroupId, pStrategy);
            return list.Count > 0 ? list[0] : pPersMgr.GetNullEntity<InvStoreQuantity>();
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Store(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            RdbQuery query = newRdbQuery(false);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Store(PersistenceManager pPersMgr, ArrayList pInvGroupIds)
        {
            RdbQuery query = newRdbQuery(false);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.ToArray());
            return pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Store(long? pInvGroupId)
        {
            return GetInvStoreQuantity_Store(xMainForm.mPersMgr, pInvGroupId);
        }

        /// <summary>The company's quantity rows; with pIncludeInactive false only the active ones.</summary>
        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Active(PersistenceManager pPersMgr, bool pIncludeInactive)
        {
            RdbQuery query = newRdbQuery(pIncludeInactive);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            return pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>The same for a typed list of item numbers.</summary>
        public static EntityList<InvStoreQuantity> getItemStore(IEnumerable<long> pItemNums, long? pInvGroupId, QueryStrategy pStrategy, string pMessage, bool pLog)
        {
            return getItemStore(new ArrayList(pItemNums.ToList()), pInvGroupId, pStrategy, pMessage, pLog);
        }

        /// <summary>The same for a typed list of item numbers.</summary>
        public static EntityList<InvStoreQuantity> getItemExcludeStore(IEnumerable<long> pItemNums, long? pInvGroupId, QueryStrategy pStrategy, string pMessage, bool pLog)
        {
            return getItemExcludeStore(new ArrayList(pItemNums.ToList()), pInvGroupId, pStrategy, pMessage, pLog);
        }

        /// <summary>The quantities of the items at the store, from the main manager; pMessage is logged with the time taken.</summary>
        public static EntityList<InvStoreQuantity> getItemStore(ArrayList pItemNums, long? pInvGroupId, QueryStrategy pStrategy, string pMessage, bool pLog)
        {
            DateTime start = DateTime.Now;
            RdbQuery query = newRdbQuery(false);
            query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.In, pItemNums.ToArray());
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            EntityList<InvStoreQuantity> list = xMainForm.mPersMgr.GetEntities<InvStoreQuantity>(query, pStrategy);
            if (pLog) cDebug.log_General(pMessage, DateTime.Now.Subtract(start));
            return list;
        }

        /// <summary>The quantities of the items at every store but the given one.</summary>
        public static EntityList<InvStoreQuantity> getItemExcludeStore(ArrayList pItemNums, long? pInvGroupId, QueryStrategy pStrategy, string pMessage, bool pLog)
        {
            DateTime start = DateTime.Now;
            RdbQuery query = newRdbQuery(false);
            query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.In, pItemNums.ToArray());
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.NE, pInvGroupId);
            EntityList<InvStoreQuantity> list = xMainForm.mPersMgr.GetEntities<InvStoreQuantity>(query, pStrategy);
            if (pLog) cDebug.log_General(pMessage, DateTime.Now.Subtract(start));
            return list;
        }

        /// <summary>Refreshes from the data server the quantity rows changed since the newest one in the cache.</summary>
        public static EntityList<InvStoreQuantity> getModifyDateGreaterThan()
        {
            if (cCompany.IsOffline()) return new EntityList<InvStoreQuantity>();
            RdbQuery newest = newRdbQuery(true);
            newest.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            PagedRdbQuery paged = new PagedRdbQuery(newest) { PageSize = 1, PagesShouldOverlap = false };
            InvStoreQuantity last = xMainForm.mPersMgr.GetEntity<InvStoreQuantity>(paged, QueryStrategy.CacheOnly);
            DateTime since = isNullEntity(last) ? new DateTime(2019, 1, 1) : ((InvStoreQuantityDataRow)last).ModifyDate;
            RdbQuery query = newRdbQuery(true);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, since.AddHours(-12));
            return xMainForm.mPersMgr.GetEntities<InvStoreQuantity>(query, QueryStrategy.RefreshFromDataStore);
        }

        /// <summary>Loads currentOnHand for a transfer's lines: each item's on-hand at the sending store.</summary>
        public static void getCurrentOnHandQty_transfer(PersistenceManager pPersMgr, long? pTransferId)
        {
            currentOnHand = new Dictionary<long, long?>();
            RdbQuery headerQuery = new RdbQuery(typeof(TransferHeader));
            headerQuery.AddClause("TransferId", EntityQueryOp.EQ, pTransferId);
            TransferHeader header = pPersMgr.GetEntity<TransferHeader>(headerQuery, cCompany.StrategyVar(pPersMgr));
            if (header == null || header.IsNullEntity) return;
            long? source = cConvert.ToInt64Var(header["InvGroupIdSource"]);
            RdbQuery detailQuery = new RdbQuery(typeof(TransferDetail));
            detailQuery.AddClause(TransferDetailDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, pTransferId);
            foreach (TransferDetail detail in pPersMgr.GetEntities<TransferDetail>(detailQuery, cCompany.StrategyVar(pPersMgr)))
            {
                TransferDetailDataRow row = detail;
                InvStoreQuantity qty = GetInvStoreQuantity_ItemStoreSingle(pPersMgr, row.ItemNum, source, cCompany.StrategyVar(pPersMgr));
                currentOnHand[row.Id] = isNullEntity(qty) ? (long?)null : ((InvStoreQuantityDataRow)qty).LocationOHQty;
            }
        }

        /// <summary>Loads currentOnHand for a sales order's lines: each item's on-hand at the order's store.</summary>
        public static void getCurrentOnHandQty_SalesOrder(PersistenceManager pPersMgr, long pSOId)
        {
            currentOnHand = new Dictionary<long, long?>();
            RdbQuery detailQuery = new RdbQuery(typeof(SODetail));
            detailQuery.AddClause(SODetailDataRow.SOIdEntityColumn, EntityQueryOp.EQ, pSOId);
            foreach (SODetail detail in pPersMgr.GetEntities<SODetail>(detailQuery, cCompany.StrategyVar(pPersMgr)))
            {
                SODetailDataRow row = detail;
                InvStoreQuantity qty = GetInvStoreQuantity_ItemStoreSingle(pPersMgr, row.ItemNum, row.InvGroupId, cCompany.StrategyVar(pPersMgr));
                currentOnHand[row.Id] = isNullEntity(qty) ? (long?)null : ((InvStoreQuantityDataRow)qty).LocationOHQty;
            }
        }
        #endregion

        #region Creating and changing quantities
        public static InvStoreQuantity createNew(PersistenceManager pPersMgr, string pLocationId, long? pInvGroupId, long? pItemNum, decimal pOnHandQty, long? pCompanyCode, int pMin, int pMax)
        {
            return createNew(pPersMgr, pLocationId, pInvGroupId, pItemNum, pOnHandQty, pCompanyCode, pMin, pMax, false);
        }

        public static InvStoreQuantity createNew(PersistenceManager pPersMgr, string pLocationId, long? pInvGroupId, long? pItemNum, decimal pOnHandQty, long? pCompanyCode, int pMin, int pMax, bool pInactive)
        {
            return InvStoreQuantity.Create(pPersMgr, pLocationId, pInvGroupId, pItemNum, pOnHandQty, pCompanyCode, pMin, pMax, pInactive);
        }

        /// <summary>A quantity row needs the location of its store; the store's first workstation is taken when it has none.</summary>
        public static void CheckLocationIdIsSet(PersistenceManager pPersMgr, InvStoreQuantity pItem)
        {
            InvStoreQuantityDataRow row = pItem;
            if (!String.IsNullOrEmpty(row.LocationId)) return;
            EntityList<CompanyLocation> locations = cPersistenceHelper.GetCompanyLocation(pPersMgr, row.InvGroupId);
            row.LocationId = locations.Count > 0 ? ((CompanyLocationDataRow)locations[0]).LocationId : cCompany.LocationId;
        }

        public static long Get_LocationOHQty(InvStoreQuantity pItem)
        {
            return isNullEntity(pItem) ? 0 : cConvert.ToInt64(((InvStoreQuantityDataRow)pItem).LocationOHQty);
        }

        /// <summary>Sets the on-hand quantity directly (recounts); the change is not audited here.</summary>
        public static void Set_LocationOHQty(InvStoreQuantity pItem, long pQty)
        {
            InvStoreQuantityDataRow row = pItem;
            row.LocationOHQty = pQty;
            row.ModifyDate = DateTime.Now;
        }

        /// <summary>Adds to the on-hand quantity and returns the audit row of the change.</summary>
        public static InvQtyAudit Set_LocationOHQty_Add(PersistenceManager pPersMgr, InvStoreQuantity pItem, long pQty, string pSource, string pDocument, string pCreationPoint)
        {
            return ChangeQty(pPersMgr, pItem, pQty, pSource, pDocument, pCreationPoint);
        }

        /// <summary>Adds a quantity counted in parts (a unit-of-measure line turned into base units); the stock is kept in whole units.</summary>
        public static InvQtyAudit Set_LocationOHQty_Add(PersistenceManager pPersMgr, InvStoreQuantity pItem, decimal pQty, string pSource, string pDocument, string pCreationPoint)
        {
            return ChangeQty(pPersMgr, pItem, cConvert.ToInt64(pQty), pSource, pDocument, pCreationPoint);
        }

        /// <summary>Takes from the on-hand quantity (pQty is the positive amount) and returns the audit row of the change.</summary>
        public static InvQtyAudit Set_LocationOHQty_Sub(PersistenceManager pPersMgr, InvStoreQuantity pItem, long pQty, string pSource, string pDocument, string pCreationPoint)
        {
            return ChangeQty(pPersMgr, pItem, -pQty, pSource, pDocument, pCreationPoint);
        }

        private static InvQtyAudit ChangeQty(PersistenceManager pPersMgr, InvStoreQuantity pItem, long pDelta, string pSource, string pDocument, string pCreationPoint)
        {
            CheckLocationIdIsSet(pPersMgr, pItem);
            long old = Get_LocationOHQty(pItem);
            Set_LocationOHQty(pItem, old + pDelta);
            return cInvQtyAudit.CreateNewInvQtyAudit(pPersMgr, ((InvStoreQuantityDataRow)pItem).Id, old, pDelta, pSource, pCreationPoint, pDocument);
        }
        #endregion

        #region Validation
        /// <summary>
        /// Checks each quantity changed in the period against its audit trail: where the on-hand
        /// differs from the last audited quantity, the audited quantity is taken and saved.
        /// </summary>
        public static void ValidateOnHandQty2(DateTime pStart, DateTime pEnd)
        {
            sValidateStart = DateTime.Now;
            PersistenceManager pm = xMainForm.mPersMgr;
            EntityList<InvQtyAudit> audits = cPersistenceHelper.GetInvQtyAudit_Date(pm, pStart, pEnd);
            EntityList<Entity> changed = new EntityList<Entity>();
            foreach (var group in audits.GroupBy(a => ((InvQtyAuditDataRow)a).InvQtyId))
            {
                InvQtyAuditDataRow last = group.OrderBy(a => ((InvQtyAuditDataRow)a).TimeStamp).Last();
                RdbQuery query = newRdbQuery(true);
                query.AddClause(InvStoreQuantityDataRow.IdEntityColumn, EntityQueryOp.EQ, group.Key);
                InvStoreQuantity qty = pm.GetEntity<InvStoreQuantity>(query, cCompany.StrategyVar(pm));
                if (isNullEntity(qty) || Get_LocationOHQty(qty) == cConvert.ToInt64(last.QtyNew)) continue;
                Set_LocationOHQty(qty, cConvert.ToInt64(last.QtyNew));
                changed.Add(qty);
            }
            if (changed.Count > 0) cPersistenceHelper.SaveChanges_Catch(pm, changed);
            cDebug.log_General(String.Format("ValidateOnHandQty2: {0} quantities corrected", changed.Count));
        }

        /// <summary>Logs how long the last validation took.</summary>
        public static void ValidateTimeSpan_log()
        {
            cDebug.log_General("ValidateOnHandQty2", DateTime.Now.Subtract(sValidateStart));
        }
        #endregion
    }
}
