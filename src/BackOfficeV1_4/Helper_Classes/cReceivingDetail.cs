using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Receiving lines: new lines of a receiving, and the lines received in a period for the
    /// purchasing and stock reports (as entities, or as rows of the ReceivingViewInvSumm view of
    /// the local database).
    /// </summary>
    public static class cReceivingDetail
    {
        public static bool isNullEntity(ReceivingDetail pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == DataRowState.Deleted || pItem.RowState == DataRowState.Detached;
        }

        /// <summary>A new line of the receiving for the item: its quantity at the unit cost given.</summary>
        public static ReceivingDetail CreateNew(ReceivingHeader pHeader, Inventory pItem, decimal pQuantity, decimal pCost)
        {
            PersistenceManager pm = pHeader.PersistenceManager;
            ReceivingDetail item = pm.CreateEntity<ReceivingDetail>();
            pm.GenerateId(item, ReceivingDetailDataRow.IdEntityColumn);
            item.LocationId = pHeader.LocationId;
            item.ReceivingNum = pHeader.ReceivingNum;
            item.InvGroupId = cCompanyLocation.getInvGroupId(pHeader.LocationId);
            item.ItemNum = pItem.ItemNum;
            item.ItemNumber = pItem.Sku;
            item.Description = pItem.Description;
            item.Description2 = pItem.Description2;
            item.Size = pItem.Size;
            item.Attribute = pItem.Attribute;
            item.VendorItemNumber = pItem.VendorItemNum;
            item.OldLastCost = pItem.LastCost ?? 0;
            item.Cost = pCost;
            item.Quantity = pQuantity;
            item.ExtCost = pCost * pQuantity;
            item.Freight = 0;
            item.ReceiveDateTime = pHeader.ReceiveDateTime;
            item.ModifyDate = DateTime.Now;
            item.AddToManager();
            return item;
        }

        private static RdbQuery inPeriod(DateTime? pStart, DateTime? pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ReceivingDetail));
            if (pStart.HasValue) query.AddClause(ReceivingDetailDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.GE, pStart.Value);
            if (pEnd.HasValue) query.AddClause(ReceivingDetailDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.LE, pEnd.Value);
            return query;
        }

        /// <summary>The lines received at the stores in the period.</summary>
        public static EntityList<ReceivingDetail> getList(PersistenceManager pPersMgr, List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(pStart, pEnd);
            query.AddClause(ReceivingDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.Cast<object>().ToArray());
            return pPersMgr.GetEntities<ReceivingDetail>(query, cCompany.StrategyVar);
        }

        /// <summary>The lines received at one store in the period.</summary>
        public static EntityList<ReceivingDetail> getList(PersistenceManager pPersMgr, long? pInvGroupId, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(pStart, pEnd);
            query.AddClause(ReceivingDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<ReceivingDetail>(query, cCompany.StrategyVar);
        }

        /// <summary>The lines received at the stores in the period, from the listed vendors only (all vendors when pVendCodes is null).</summary>
        public static EntityList<ReceivingDetail> getList(PersistenceManager pPersMgr, List<long> pInvGroupIds, DateTime? pStart, DateTime? pEnd, List<string> pVendCodes)
        {
            RdbQuery query = inPeriod(pStart, pEnd);
            query.AddClause(ReceivingDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.Cast<object>().ToArray());
            EntityList<ReceivingDetail> list = pPersMgr.GetEntities<ReceivingDetail>(query, cCompany.StrategyVar);
            if (pVendCodes == null) return list;
            EntityList<ReceivingDetail> result = new EntityList<ReceivingDetail>();
            result.ReplaceRange(list.Where(x => x.ReceivingHeader != null && !x.ReceivingHeader.IsNullEntity && pVendCodes.Contains(x.ReceivingHeader.VendorCode)));
            return result;
        }

        /// <summary>The lines received at the workstations (locations) in the period that were not reversed.</summary>
        public static EntityList<ReceivingDetail> getListWithoutReversed(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(pStart, pEnd);
            query.AddClause(ReceivingDetailDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            query.AddClause(ReceivingDetailDataRow.IsReversedEntityColumn, EntityQueryOp.EQ, false);
            return pPersMgr.GetEntities<ReceivingDetail>(query, cCompany.StrategyVar);
        }

        /// <summary>The lines received at the stores in the period, read from the receiving view of the local database.</summary>
        public static IEnumerable<ReceivingViewInvSumm> getList(List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            string vcQry = "SELECT * FROM [ReceivingViewInvSumm] WHERE CompanyCode = @CompanyCode AND InvGroupId IN @InvGroupIds AND ReceiveDateTime BETWEEN @Start AND @End";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceivingViewInvSumm>(vcQry, new { CompanyCode = cCompany.CompanyCode, InvGroupIds = pInvGroupIds, Start = pStart, End = pEnd });
            }
        }
    }
}
