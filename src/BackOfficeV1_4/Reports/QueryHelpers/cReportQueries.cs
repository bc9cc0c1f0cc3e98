/*
 * Static query helpers that each return the rows for one back-office report. Two access styles sit
 * side by side. The persistence manager methods build an RdbQuery from clauses and copy the
 * resulting entities into an EntityList. The Dapper methods compose SQL text against a view in the
 * local database and pass named parameters. The company code, default query strategy and
 * connection string all come from cCompany. An empty workstation list returns no rows, while an
 * empty store group list drops the store filter.
 */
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
    /// Transfer lines for the transfer reports: from the transfer view through the persistence
    /// manager (lines of transfers dated in the range that leave or reach one of the stores), or
    /// from TransferView over SQL by source or destination group.
    /// </summary>
    public class cTransferView
    {
        public static EntityList<_viewTransfer> getList(PersistenceManager pPersMgr, List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            // The view names its stores by display name only.
            List<string> storeNames = new List<string>();
            // When no groups are chosen, no names are looked up and the loop below keeps every
            // line.
            if (invGroupIds.Count > 0)
            {
                RdbQuery groupQuery = new RdbQuery(typeof(InvGroup));
                // The group ids are limited to the current company before their display names are
                // read.
                groupQuery.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                groupQuery.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
                foreach (InvGroup grp in pPersMgr.GetEntities<InvGroup>(groupQuery, cCompany.DefaultStrategy))
                    storeNames.Add(grp.DisplayName);
            }

            RdbQuery query = new RdbQuery(typeof(_viewTransfer));
            // Only the date range goes to the database; the store match happens in memory against
            // the looked-up names.
            query.AddClause(_viewTransferDataRow.TransferDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            EntityList<_viewTransfer> result = new EntityList<_viewTransfer>();
            foreach (_viewTransfer line in pPersMgr.GetEntities<_viewTransfer>(query, cCompany.DefaultStrategy))
            {
                // A line is kept when either end is a chosen store. For example, with stores A and
                // B chosen, a transfer from C to A is kept and one from C to D is dropped.
                if (invGroupIds.Count == 0 || storeNames.Contains(line.StoreNameSource) || storeNames.Contains(line.StoreNameDestination))
                    result.Add(line);
            }
            return result;
        }

        public static IEnumerable<TransferView> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            string query = "SELECT * FROM TransferView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            // SQL BETWEEN includes both bounds.
            query += "AND TransferDateTime BETWEEN @dateStart AND @dateEnd ";
            // Dapper expands IN @invGroupIds into one parameter per id. The same list is checked
            // against both ends, so a transfer counts when it leaves or reaches a chosen group.
            if (invGroupIds.Count > 0)
                query += "AND (InvGroupIdSource IN @invGroupIds OR InvGroupIdDest IN @invGroupIds) ";
            // Dapper's Query buffers the rows by default, so they are read before the connection
            // is disposed at the end of the using block.
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<TransferView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, invGroupIds });
            }
        }
    }

    /// <summary>Sales staff lines (commission shares) of the receipts of the chosen workstations, employees and dates.</summary>
    public class cReceiptStaff
    {
        public static EntityList<ReceiptStaff> getList(PersistenceManager pPersMgr, List<string> locationIds, List<long> empCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptStaff> result = new EntityList<ReceiptStaff>();
            // With no workstations, the result is empty and no query is run.
            if (locationIds.Count == 0) return result;
            RdbQuery query = new RdbQuery(typeof(ReceiptStaff));
            query.AddClause(ReceiptStaffDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            // A null or empty employee list leaves the employee filter off, so every staff line of
            // the chosen workstations is returned.
            if (empCodes != null && empCodes.Count > 0)
                query.AddClause(ReceiptStaffDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, empCodes);
            query.AddClause(ReceiptStaffDataRow.CreateDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            result.AddRange(pPersMgr.GetEntities<ReceiptStaff>(query, cCompany.DefaultStrategy));
            return result;
        }
    }

    /// <summary>Referral types of the company.</summary>
    public class cReferralType
    {
        /// <summary>The referral type with this id, or the null entity when the company has none such.</summary>
        public static ReferalType getActive(PersistenceManager pPersMgr, long referalTypeId)
        {
            RdbQuery query = new RdbQuery(typeof(ReferalType));
            query.AddClause(ReferalTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The id is compared as an int, so the long argument is narrowed here.
            query.AddClause(ReferalTypeDataRow.IdEntityColumn, EntityQueryOp.EQ, (int)referalTypeId);
            return pPersMgr.GetEntity<ReferalType>(query, cCompany.DefaultStrategy);
        }
    }

    /// <summary>Gift card sales and reloads (card headers) by sale date.</summary>
    public class cGiftCardHeader
    {
        public static EntityList<GiftCardHeader> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            RdbQuery query = new RdbQuery(typeof(GiftCardHeader));
            // The only filter on this query is the sale date range.
            query.AddClause(GiftCardHeaderDataRow.SaleDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            EntityList<GiftCardHeader> result = new EntityList<GiftCardHeader>();
            result.AddRange(pPersMgr.GetEntities<GiftCardHeader>(query, cCompany.DefaultStrategy));
            return result;
        }
    }

    /// <summary>Cash drawer openings without a sale (no-sale audits) by workstation or store group and time.</summary>
    public class cCashDrawerAudit
    {
        public static EntityList<CashDrawerAudit> getList(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<CashDrawerAudit> result = new EntityList<CashDrawerAudit>();
            if (locationIds.Count == 0) return result;
            RdbQuery query = new RdbQuery(typeof(CashDrawerAudit));
            query.AddClause(CashDrawerAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Duplicate workstation ids are removed before they go into the In clause.
            query.AddClause(CashDrawerAuditDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds.Distinct().ToList());
            query.AddClause(CashDrawerAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            result.AddRange(pPersMgr.GetEntities<CashDrawerAudit>(query, cCompany.DefaultStrategy));
            return result;
        }

        public static IEnumerable<CashDrawerAuditView> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            string query = "SELECT * FROM CashDrawerAuditView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND TimeStamp BETWEEN @dateStart AND @dateEnd ";
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<CashDrawerAuditView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, invGroupIds });
            }
        }
    }

    /// <summary>
    /// Receipt tenders with their receipt totals (the daily sales view): sales receipts (types 0
    /// and 1) by store group and date, and one tender type's lines by workstation or store group.
    /// </summary>
    public class cviewDailySalesView
    {
        public static IEnumerable<DailySalesView> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            // Only receipt types 0 and 1 are read, and all three methods of this class apply the
            // same restriction.
            long[] receiptTypes = new long[] { 0, 1 };
            string query = "SELECT * FROM DailySalesView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN @invGroupIds ";
            query += "AND ReceiptType IN @receiptTypes ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<DailySalesView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, invGroupIds, receiptTypes });
            }
        }

        public static IEnumerable<DailySalesView> getWkstDate_tender(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            long[] receiptTypes = new long[] { 0, 1 };
            string query = "SELECT * FROM DailySalesView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN @invGroupIds ";
            query += "AND ReceiptType IN @receiptTypes ";
            // This is the same filter as getList, plus an exact match on the tender type string.
            query += "AND TenderType = @tenderType ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<DailySalesView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, invGroupIds, receiptTypes, tenderType });
            }
        }

        /// <summary>
        /// This variant filters by workstation. An empty workstation list returns nothing, unlike
        /// the SQL variant, where an empty group list means all groups.
        /// </summary>
        public static EntityList<_viewDailySalesView> getWkstDate_tender(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            EntityList<_viewDailySalesView> result = new EntityList<_viewDailySalesView>();
            if (locationIds.Count == 0) return result;
            int[] receiptTypes = new int[] { 0, 1 };
            RdbQuery query = new RdbQuery(typeof(_viewDailySalesView));
            query.AddClause(_viewDailySalesViewDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            query.AddClause(_viewDailySalesViewDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(_viewDailySalesViewDataRow.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            // The tender type is matched exactly, as in the SQL variant.
            query.AddClause(_viewDailySalesViewDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
            result.AddRange(pPersMgr.GetEntities<_viewDailySalesView>(query, cCompany.DefaultStrategy));
            return result;
        }
    }
}
