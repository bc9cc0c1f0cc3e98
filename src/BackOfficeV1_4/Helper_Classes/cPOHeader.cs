using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Purchase orders: the lists of the PO screens and reports, new orders and their numbers,
    /// the order's store, its receivings, and the SQL save of changed orders.
    /// </summary>
    public static class cPOHeader
    {
        public static bool isNullEntity(POHeader pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == DataRowState.Deleted || pItem.RowState == DataRowState.Detached;
        }

        private static RdbQuery newQuery()
        {
            RdbQuery query = new RdbQuery(typeof(POHeader));
            query.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return query;
        }

        public static POHeader getSingle(PersistenceManager pPersMgr, long pId)
        {
            RdbQuery query = newQuery();
            query.AddClause(POHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, pId);
            return pPersMgr.GetEntity<POHeader>(query, cCompany.StrategyVar);
        }

        /// <summary>The orders created in the period.</summary>
        public static EntityList<POHeader> getList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = newQuery();
            query.AddClause(POHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<POHeader>(query, cCompany.StrategyVar);
        }

        /// <summary>The open and planned orders of the workstations (locations).</summary>
        public static EntityList<POHeader> getList(List<string> pLocationIds)
        {
            RdbQuery query = newQuery();
            query.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            query.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, new object[] { cPoHelper.Status_Open, cPoHelper.Status_Planned });
            return cPersMgr.mPersMgr.GetEntities<POHeader>(query, cCompany.StrategyVar);
        }

        /// <summary>
        /// The orders in the statuses; with pShowByStore only those a store created (made at a
        /// workstation other than this one).
        /// </summary>
        public static EntityList<POHeader> getList_OpenPlanned(PersistenceManager pPersMgr, List<string> pStatuses, bool pShowByStore)
        {
            RdbQuery query = newQuery();
            query.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, pStatuses.Cast<object>().ToArray());
            return byStore(pPersMgr.GetEntities<POHeader>(query, cCompany.StrategyVar), pShowByStore);
        }

        /// <summary>As above, for the orders created in the period.</summary>
        public static EntityList<POHeader> getList_OpenPlanned(PersistenceManager pPersMgr, List<string> pStatuses, bool pShowByStore, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = newQuery();
            query.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, pStatuses.Cast<object>().ToArray());
            query.AddClause(POHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return byStore(pPersMgr.GetEntities<POHeader>(query, cCompany.StrategyVar), pShowByStore);
        }

        private static EntityList<POHeader> byStore(EntityList<POHeader> pList, bool pShowByStore)
        {
            if (!pShowByStore) return pList;
            EntityList<POHeader> list = new EntityList<POHeader>();
            list.ReplaceRange(pList.Where(x => x.LocationId != cCompany.LocationId));
            return list;
        }

        /// <summary>
        /// A new planned order for the workstation (location), numbered next in its series; its full
        /// number is the workstation's store number and the order number ("HO01-5").
        /// </summary>
        public static POHeader CreateNew(string pLocationId)
        {
            POHeader item = POHeader.Create(cPersMgr.mPersMgr, pLocationId, GetNextPONum(pLocationId), null, cEmployee.EmployeeId, cCompany.CompanyCode, null);
            CompanyLocation wkst = cCompanyLocation.getSingle(pLocationId);
            item.PoNumFull = cString.Trim(wkst == null ? null : wkst.StoreNum) + "-" + item.PONum;
            item.Status = cPoHelper.Status_Planned;
            item.OrderDateTime = DateTime.Now;
            return item;
        }

        /// <summary>The next order number of the workstation: one past its highest.</summary>
        public static long GetNextPONum(string pLocationId)
        {
            return nextNum(pLocationId, cCompany.StrategyVar);
        }

        /// <summary>
        /// The next order number of the workstation, read from the data server rather than the cache
        /// (which holds the new, unsaved order itself).
        /// </summary>
        public static long GetNextPONum_PassThruQuery(string pLocationId)
        {
            try
            {
                return nextNum(pLocationId, QueryStrategy.DataSourceOnly);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetNextPONum_PassThruQuery");
                return nextNum(pLocationId, QueryStrategy.CacheOnly);
            }
        }

        private static long nextNum(string pLocationId, QueryStrategy pStrategy)
        {
            RdbQuery query = newQuery();
            query.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            EntityList<POHeader> list = cPersMgr.mPersMgr.GetEntities<POHeader>(query, pStrategy);
            return list.Count == 0 ? 1 : list.Max(x => x.PONum) + 1;
        }

        /// <summary>When the order was last changed, as the data server has it.</summary>
        public static DateTime getModifyDate_PassThruQuery(long pId)
        {
            RdbQuery query = newQuery();
            query.AddClause(POHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, pId);
            POHeader item;
            try { item = cPersMgr.mPersMgr.GetEntity<POHeader>(query, QueryStrategy.DataSourceOnly); }
            catch { item = cPersMgr.mPersMgr.GetEntity<POHeader>(query, QueryStrategy.CacheOnly); }
            return isNullEntity(item) ? DateTime.MinValue : item.ModifyDate;
        }

        /// <summary>The store of the order's workstation.</summary>
        public static long? getInvGroupId(POHeader pHeader)
        {
            if (isNullEntity(pHeader)) return null;
            return cCompanyLocation.getInvGroupId(pHeader.LocationId);
        }

        /// <summary>How many receivings were made against the order.</summary>
        public static int getReceiveCount(PersistenceManager pPersMgr, POHeader pHeader)
        {
            RdbQuery query = new RdbQuery(typeof(ReceivingHeader));
            query.AddClause(ReceivingHeaderDataRow.POIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            return pPersMgr.GetEntities<ReceivingHeader>(query, cCompany.StrategyVar).Count;
        }

        public static int SqlSave()
        {
            return cEntitySql.SqlSave<POHeader>();
        }
    }
}
