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
    /// Purchase order lines: the lines of an order, the lines on order for the on-order and
    /// stock reports (by store, department, category, vendor, status, dates), new lines, the
    /// received quantity, and the SQL save of changed lines.
    /// </summary>
    public static class cPoDetail
    {
        public static bool isNullEntity(PODetail pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == DataRowState.Deleted || pItem.RowState == DataRowState.Detached;
        }

        #region The lines of an order
        public static EntityList<PODetail> getList(POHeader pHeader)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            return pHeader.PersistenceManager.GetEntities<PODetail>(query, cCompany.StrategyVar);
        }

        /// <summary>Each line's item fields (user fields and vendor item number), for the order screen's grid.</summary>
        public static List<cUdfVendItemNum> getUdfVendorItemNum(long pPOId)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.EQ, pPOId);
            return cPersMgr.mPersMgr.GetEntities<PODetail>(query, cCompany.StrategyVar)
                .Where(x => !cInventory.isNullEntity(x.Inventory))
                .Select(x => new cUdfVendItemNum
                {
                    entityId = x.Id,
                    Udf1 = x.Inventory.Udf1,
                    Udf2 = x.Inventory.Udf2,
                    Udf3 = x.Inventory.Udf3,
                    Udf4 = x.Inventory.Udf4,
                    Udf5 = x.Inventory.Udf5,
                    VendorItemNum = x.Inventory.VendorItemNum,
                }).ToList();
        }

        /// <summary>A new line of the order for the item (its number the item's SKU), at the item's cost, nothing received yet.</summary>
        public static PODetail CreateNew(POHeader pHeader, Inventory pItem, decimal pQuantity)
        {
            PODetail item = PODetail.Create(pHeader.PersistenceManager, pHeader.LocationId, pHeader.PONum, pItem.ItemNum, pItem.Description,
                pItem.Cost ?? 0, pItem.LastCost ?? 0, pItem.AvgCost ?? 0, pQuantity, pHeader.Id);
            item.ItemNumber = pItem.Sku;
            item.QtyDue = pQuantity;
            item.InvGroupId = cPOHeader.getInvGroupId(pHeader);
            item.ExtCost = (pItem.Cost ?? 0) * pQuantity;
            return item;
        }

        /// <summary>A new line of the order for the item picked in the PO item search, at its cost.</summary>
        public static PODetail CreateNew(POHeader pHeader, cInventorySearch pItem, decimal pQuantity)
        {
            PODetail item = PODetail.Create(pHeader.PersistenceManager, pHeader.LocationId, pHeader.PONum, pItem.ItemNum, pItem.Description,
                pItem.Cost ?? 0, pItem.LastCost ?? 0, pItem.AvgCost ?? 0, pQuantity, pHeader.Id);
            item.ItemNumber = pItem.Sku;
            item.QtyDue = pQuantity;
            item.InvGroupId = cPOHeader.getInvGroupId(pHeader);
            item.ExtCost = (pItem.Cost ?? 0) * pQuantity;
            return item;
        }

        /// <summary>Adds a received quantity to the line's quantity filled.</summary>
        public static void QtyFullfiled_add(PODetail pDetail, long pQty)
        {
            pDetail.QtyFullfiled = cConvert.ToDecimal(pDetail.QtyFullfiled) + pQty;
            pDetail.ModifyDate = DateTime.Now;
        }
        #endregion

        #region Lines on order
        /// <summary>
        /// The lines of the company's open orders of the workstations (locations). For the
        /// back-order report (pBackOrder) only the lines not yet fully received.
        /// </summary>
        private static IEnumerable<PODetail> onOrder(PersistenceManager pPersMgr, List<string> pLocationIds, bool pBackOrder)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            return pPersMgr.GetEntities<PODetail>(query, cCompany.StrategyVar).Where(x => inStatus(x, cPoHelper.Status_Open, pBackOrder));
        }

        private static bool inStatus(PODetail pDetail, string pStatus, bool pBackOrder)
        {
            if (pBackOrder && (pDetail.Quantity ?? 0) <= (pDetail.QtyFullfiled ?? 0)) return false;
            POHeader header = pDetail.POHeader;
            if (cPOHeader.isNullEntity(header) || header.CompanyCode != cCompany.CompanyCode) return false;
            return (header.Status ?? "").Trim() == (pStatus ?? "").Trim();
        }

        private static EntityList<PODetail> listOf(IEnumerable<PODetail> pLines)
        {
            EntityList<PODetail> list = new EntityList<PODetail>();
            list.ReplaceRange(pLines);
            return list;
        }

        private static List<string> deptText(List<long> pDeptCodes)
        {
            return pDeptCodes.Select(x => x.ToString()).ToList();
        }

        public static EntityList<PODetail> getList(PersistenceManager pPersMgr, List<string> pLocationIds)
        {
            return listOf(onOrder(pPersMgr, pLocationIds, false));
        }

        public static EntityList<PODetail> getList_Dept(PersistenceManager pPersMgr, List<string> pLocationIds, List<long> pDeptCodes, bool pBackOrder)
        {
            return listOf(onOrder(pPersMgr, pLocationIds, pBackOrder).Where(x => !cInventory.isNullEntity(x.Inventory) && pDeptCodes.Contains(x.Inventory.DepartmentCode ?? -1)));
        }

        public static EntityList<PODetail> getList_Dept2(PersistenceManager pPersMgr, List<string> pLocationIds, List<long> pDeptCodes, bool pBackOrder)
        {
            return getList_Dept(pPersMgr, pLocationIds, pDeptCodes, pBackOrder);
        }

        public static EntityList<PODetail> getList_Catg(PersistenceManager pPersMgr, List<string> pLocationIds, List<string> pCatgCodes, bool pBackOrder)
        {
            return listOf(onOrder(pPersMgr, pLocationIds, pBackOrder).Where(x => !cInventory.isNullEntity(x.Inventory) && pCatgCodes.Contains(x.Inventory.CategoryCode)));
        }

        public static EntityList<PODetail> getList_Vend(PersistenceManager pPersMgr, List<string> pLocationIds, List<string> pVendCodes, bool pBackOrder)
        {
            return listOf(onOrder(pPersMgr, pLocationIds, pBackOrder).Where(x => !cPOHeader.isNullEntity(x.POHeader) && pVendCodes.Contains(x.POHeader.VendorCode)));
        }

        /// <summary>The lines of the workstations' orders in the status.</summary>
        public static EntityList<PODetail> getList(PersistenceManager pPersMgr, List<string> pLocationIds, string pStatus, bool pBackOrder)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            return listOf(pPersMgr.GetEntities<PODetail>(query, cCompany.StrategyVar).Where(x => inStatus(x, pStatus, pBackOrder)));
        }

        /// <summary>The lines on order of orders created in the period.</summary>
        public static EntityList<PODetail> getListByCreate(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd, bool pBackOrder)
        {
            return listOf(onOrder(pPersMgr, pLocationIds, pBackOrder).Where(x => x.POHeader.CreateDate >= pStart && x.POHeader.CreateDate <= pEnd));
        }

        /// <summary>The lines on order of orders whose cancel date falls in the period.</summary>
        public static EntityList<PODetail> getListByCancel(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd, bool pBackOrder)
        {
            return listOf(onOrder(pPersMgr, pLocationIds, pBackOrder).Where(x => x.POHeader.CancelDate >= pStart && x.POHeader.CancelDate <= pEnd));
        }

        /// <summary>The lines of the stores' orders on order, in the departments.</summary>
        public static IEnumerable<PODetail> getList_Dept(List<long> pInvGroupIds, List<long> pDeptCodes, bool pBackOrder)
        {
            return getList_Dept(cPersMgr.mPersMgr, cCompanyLocation.getLocationIds(pInvGroupIds), pDeptCodes, pBackOrder);
        }
        #endregion

        #region Lines by period
        /// <summary>The lines of the workstations' orders created in the period.</summary>
        public static EntityList<PODetail> getList(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            query.AddClause(PODetailDataRow.CreateDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<PODetail>(query, cCompany.StrategyVar);
        }

        /// <summary>The lines of the stores' orders created in the period.</summary>
        public static EntityList<PODetail> getList(PersistenceManager pPersMgr, List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.Cast<object>().ToArray());
            query.AddClause(PODetailDataRow.CreateDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<PODetail>(query, cCompany.StrategyVar);
        }

        /// <summary>The lines of the stores' orders created in the period, from the purchasing view.</summary>
        public static IEnumerable<PurchasingInvSumm> getList(List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            return cViewPurchasing.getList(pInvGroupIds, pStart, pEnd);
        }
        #endregion

        public static int SqlSave()
        {
            return cEntitySql.SqlSave<PODetail>();
        }
    }
}
