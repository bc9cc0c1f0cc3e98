using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Quantity audit rows (InvQtyAudit: one per change of a store's on-hand quantity): the rows
    /// of a period, store or quantity row, the physical-count rows for the variance report (as
    /// entities, or as rows of the InvQtyAuditView view of the local database), and the on-hand
    /// quantity at a date that the rows give.
    /// </summary>
    public static class cInvQtyAudit
    {
        /// <summary>The source written on the rows of a physical count import.</summary>
        public const string Source_ImportPI = "ImportPI";

        private static RdbQuery inPeriod(DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            query.AddClause(InvQtyAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvQtyAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return query;
        }

        /// <summary>The company's rows of the period.</summary>
        public static EntityList<InvQtyAudit> getList(DateTime pStart, DateTime pEnd)
        {
            return cPersMgr.mPersMgr.GetEntities<InvQtyAudit>(inPeriod(pStart, pEnd), cCompany.StrategyVar);
        }

        /// <summary>The store's rows of the period.</summary>
        public static EntityList<InvQtyAudit> getList(PersistenceManager pPersMgr, long? pInvGroupId, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(pStart, pEnd);
            query.AddClause(InvQtyAuditDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<InvQtyAudit>(query, cCompany.StrategyVar);
        }

        /// <summary>The changes of the quantity row made since the time given (a count's scan time).</summary>
        public static EntityList<InvQtyAudit> getList(PersistenceManager pPersMgr, InvStoreQuantity pItem, DateTime? pSince)
        {
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            query.AddClause(InvQtyAuditDataRow.InvQtyIdEntityColumn, EntityQueryOp.EQ, pItem.Id);
            if (pSince.HasValue) query.AddClause(InvQtyAuditDataRow.TimeStampEntityColumn, EntityQueryOp.GT, pSince.Value);
            return pPersMgr.GetEntities<InvQtyAudit>(query, cCompany.StrategyVar);
        }

        /// <summary>The period's rows of the quantity rows.</summary>
        public static EntityList<InvQtyAudit> getListByInvQtyIds(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, List<long> pInvQtyIds)
        {
            RdbQuery query = inPeriod(pStart, pEnd);
            query.AddClause(InvQtyAuditDataRow.InvQtyIdEntityColumn, EntityQueryOp.In, pInvQtyIds.Cast<object>().ToArray());
            return pPersMgr.GetEntities<InvQtyAudit>(query, cCompany.StrategyVar);
        }

        /// <summary>
        /// The on-hand quantity of each quantity row at the date: the new quantity of its last
        /// change before the date, else the old quantity of its first change after it. Rows
        /// without any change are left out; null when none of them has one.
        /// </summary>
        public static Dictionary<long, decimal?> getBeginOnHand(PersistenceManager pPersMgr, List<long> pInvQtyIds, DateTime pDate)
        {
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            query.AddClause(InvQtyAuditDataRow.InvQtyIdEntityColumn, EntityQueryOp.In, pInvQtyIds.Cast<object>().ToArray());
            Dictionary<long, decimal?> result = new Dictionary<long, decimal?>();
            foreach (var rows in pPersMgr.GetEntities<InvQtyAudit>(query, cCompany.StrategyVar).Where(x => x.InvQtyId.HasValue).GroupBy(x => x.InvQtyId.Value))
            {
                InvQtyAudit before = rows.Where(x => x.TimeStamp < pDate).OrderBy(x => x.TimeStamp).LastOrDefault();
                if (before != null) { result[rows.Key] = before.QtyNew; continue; }
                InvQtyAudit after = rows.OrderBy(x => x.TimeStamp).First();
                result[rows.Key] = after.QtyOld;
            }
            return result.Count > 0 ? result : null;
        }

        #region Physical count rows (variance report)
        /// <summary>The physical-count rows of the stores in the period whose item passes the test.</summary>
        private static EntityList<InvQtyAudit> countRows(PersistenceManager pPersMgr, List<long> pInvGroupIds, DateTime pStart, DateTime pEnd, Func<Inventory, bool> pItemTest)
        {
            RdbQuery query = inPeriod(pStart, pEnd);
            query.AddClause(InvQtyAuditDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.Cast<object>().ToArray());
            query.AddClause(InvQtyAuditDataRow.SourceEntityColumn, EntityQueryOp.EQ, Source_ImportPI);
            EntityList<InvQtyAudit> list = new EntityList<InvQtyAudit>();
            list.ReplaceRange(pPersMgr.GetEntities<InvQtyAudit>(query, cCompany.StrategyVar).Where(x =>
            {
                Inventory item = cInventory.getSingle(pPersMgr, x.ItemNum, cCompany.StrategyVar);
                return !cInventory.isNullEntity(item) && pItemTest(item);
            }));
            return list;
        }

        public static EntityList<InvQtyAudit> getListByDept(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<long> pDeptCodes, DateTime pStart, DateTime pEnd)
        {
            return countRows(pPersMgr, pInvGroupIds, pStart, pEnd, x => pDeptCodes.Contains(x.DepartmentCode ?? -1));
        }

        public static EntityList<InvQtyAudit> getListByCatg(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<string> pCatgCodes, DateTime pStart, DateTime pEnd)
        {
            return countRows(pPersMgr, pInvGroupIds, pStart, pEnd, x => pCatgCodes.Contains(x.CategoryCode));
        }

        public static EntityList<InvQtyAudit> getListByVend(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<string> pVendCodes, DateTime pStart, DateTime pEnd)
        {
            return countRows(pPersMgr, pInvGroupIds, pStart, pEnd, x => pVendCodes.Contains(x.VendorCode));
        }
        #endregion

        #region The InvQtyAuditView rows (SQL on the local database)
        private static IEnumerable<InvQtyAuditWithoutIdeaBlade> queryView(string pWhere, object pParams)
        {
            string vcQry = "SELECT * FROM [InvQtyAuditView] WHERE CompanyCode = @CompanyCode AND InvGroupId IN @InvGroupIds AND TimeStamp BETWEEN @Start AND @End " + pWhere;
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                DynamicParameters args = new DynamicParameters(pParams);
                args.Add("CompanyCode", cCompany.CompanyCode);
                return cn.Query<InvQtyAuditWithoutIdeaBlade>(vcQry, args);
            }
        }

        /// <summary>Every row of the stores in the period.</summary>
        public static IEnumerable<InvQtyAuditWithoutIdeaBlade> getListWithoutIdeaBlade(DateTime pStart, DateTime pEnd, List<long> pInvGroupIds)
        {
            return queryView("", new { InvGroupIds = pInvGroupIds, Start = pStart, End = pEnd });
        }

        public static IEnumerable<InvQtyAuditWithoutIdeaBlade> getListByDept(List<long> pInvGroupIds, List<long> pDeptCodes, DateTime pStart, DateTime pEnd)
        {
            return queryView("AND Source = @Source AND DepartmentCode IN @Codes", new { InvGroupIds = pInvGroupIds, Start = pStart, End = pEnd, Source = Source_ImportPI, Codes = pDeptCodes });
        }

        public static IEnumerable<InvQtyAuditWithoutIdeaBlade> getListByCatg(List<long> pInvGroupIds, List<string> pCatgCodes, DateTime pStart, DateTime pEnd)
        {
            return queryView("AND Source = @Source AND CategoryCode IN @Codes", new { InvGroupIds = pInvGroupIds, Start = pStart, End = pEnd, Source = Source_ImportPI, Codes = pCatgCodes });
        }

        public static IEnumerable<InvQtyAuditWithoutIdeaBlade> getListByVend(List<long> pInvGroupIds, List<string> pVendCodes, DateTime pStart, DateTime pEnd)
        {
            return queryView("AND Source = @Source AND VendorCode IN @Codes", new { InvGroupIds = pInvGroupIds, Start = pStart, End = pEnd, Source = Source_ImportPI, Codes = pVendCodes });
        }
        #endregion
    }
}
