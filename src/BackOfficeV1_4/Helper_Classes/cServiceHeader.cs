/*
 * Static query helpers that fetch ServiceHeader entities through the IdeaBlade persistence layer.
 * Every RdbQuery is scoped to cCompany.CompanyCode and then narrowed by location IDs, customer
 * codes, start-date ranges, completion state, or conditions on the related ServiceTender rows.
 * Most methods run with cCompany.DefaultStrategy; getList(long) uses QueryStrategy.Normal and
 * GetServiceHeader_ByStartDate takes its strategy from the caller. A separate pass-through SQL
 * count produces the next service number. TaxGroupId picks a header's tax group, falling back to
 * the one for its location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cServiceHeader
    {
        /// <summary>
        /// Returns headers in the given locations that are neither complete nor voided, with a null
        /// flag counting the same as false. Each Or joins the two clauses added just before it, so
        /// the flags become (IsComplete false or null) and (IsVoided false or null). The final And
        /// joins those two groups, and the company and location clauses are ANDed with the result.
        /// </summary>
        public static EntityList<ServiceHeader> getByPaymentAll(PersistenceManager pPersMgr, List<string> locationIds)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            // Results are copied into a new EntityList with ReplaceRange, so the caller gets a
            // list of its own rather than the one GetEntities returns.
            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);

            query.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);

            query.AddClause(ServiceHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(ServiceHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            query.AddOperator(EntityBooleanOp.And);

            data.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy));

            return data;
        }

        /// <summary>
        /// Filters by location only; the tender subquery below has no clauses of its own.
        /// </summary>
        public static EntityList<ServiceHeader> getByPayment(PersistenceManager pPersMgr, List<string> locationIds)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);

            // The subquery ties the header query to ServiceHeader_ServiceTender, so headers are
            // matched against their tender rows; here no tender condition is added.
            EntitySubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);

            data.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy));

            return data;
        }

        /// <summary>
        /// Same as the location overload, except it matches on customer code; an empty custCodes
        /// list is passed straight into the In clause.
        /// </summary>
        public static EntityList<ServiceHeader> getByPayment(PersistenceManager pPersMgr, List<long> custCodes)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.In, custCodes);

            EntitySubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);

            data.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy));

            return data;
        }

        /// <summary>
        /// Covers the whole company with no location filter; the date range applies to tender
        /// timestamps, not to the header's own dates.
        /// </summary>
        public static EntityList<ServiceHeader> getByPayment(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            EntitySubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            // Headers are chosen by when a payment was recorded on them, so a header started long
            // before dateStart still qualifies if one of its tenders falls in the range.
            sub.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            data.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy));

            return data;
        }

        /// <summary>
        /// Finds headers that were still open at dateStart: started before it, and either not yet
        /// complete or completed after it.
        /// </summary>
        public static EntityList<ServiceHeader> getByPayment_Open(PersistenceManager pPersMgr, List<string> locationIds, DateTime dateStart)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);

            // Strict less-than: a header starting exactly at dateStart is excluded.
            query.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LT, dateStart);

            query.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);

            // Pushed after the IsComplete Or, so the next Or joins (IsComplete false or null) with
            // this CompleteDate clause. Example: a header started the day before dateStart and
            // completed two days after it qualifies; one completed before dateStart does not.
            query.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.GT, dateStart);
            query.AddOperator(EntityBooleanOp.Or);

            EntitySubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);

            data.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy));

            return data;
        }

        /// <summary>
        /// Unlike the location overload, this one adds no StartDate-before-dateStart clause, so
        /// headers that started after dateStart can match if they are incomplete.
        /// </summary>
        public static EntityList<ServiceHeader> getByPayment_Open(PersistenceManager pPersMgr, List<long> custCodes, DateTime dateStart)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.In, custCodes);

            query.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);

            query.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.GT, dateStart);
            query.AddOperator(EntityBooleanOp.Or);

            EntitySubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);

            data.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy));

            return data;
        }

        /// <summary>
        /// Counts every ServiceHeader whose ServiceNum contains wkstNum anywhere and returns 1000
        /// plus that count. Example: 42 matching rows gives 1042, and no rows gives 1000. This
        /// query has no company filter and runs on Form1.mPersMgr rather than a manager passed in.
        /// </summary>
        public static long GetNextServiceNum_PassThru(string wkstNum)
        {
            string typeName = "ServiceHeaderCount";
            Type qType = null;
            // The pass-through query needs an entity type to read its single COUNT column into;
            // cDynamicEntity.CreateType supplies one under the name ServiceHeaderCount.
            qType = cDynamicEntity.CreateType(qType, typeName);
            // Embedded single quotes are doubled so the value stays inside the SQL string literal.
            // The value is trimmed first, and the leading and trailing % make this a substring
            // match rather than a prefix match.
            string qCommand = "SELECT COUNT(*) FROM ServiceHeader WHERE ServiceNum LIKE '%" + wkstNum.Trim().Replace("'", "''") + "%'";
            PassthruRdbQuery qPt = new PassthruRdbQuery(qType, qCommand);
            EntityList<DynamicEntity> qRes = Form1.mPersMgr.GetEntities<DynamicEntity>(qPt);
            // Guards against an empty result or an empty row before reading the first column of
            // the first row.
            if (qRes.Count > 0 && qRes.First().ItemArray != null && qRes.First().ItemArray.Count() > 0)
            {
                long v;
                // The count is parsed from its string form so any numeric type the provider
                // returns is accepted; if parsing fails, control falls through to the plain 1000.
                if (long.TryParse(qRes.First().ItemArray.First().ToString(), out v))
                    return 1000 + v;
            }
            return 1000;
        }

        /// <summary>
        /// Returns headers whose StartDate lies between pStart and pEnd, using the caller's query
        /// strategy.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader_ByStartDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Model.ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            // The spans load the related detail, tender and work rows in the same fetch, so
            // callers can walk those relations without a separate query per header.
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            return pPersMgr.GetEntities<ServiceHeader>(query, pStrategy);
        }

        /// <summary>
        /// Uses the shared cPersMgr and QueryStrategy.Normal instead of a manager and strategy
        /// supplied by the caller, and loads no related rows.
        /// </summary>
        public static EntityList<ServiceHeader> getList(long customerCode)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);

            data.ReplaceRange(cPersMgr.GetEntities<ServiceHeader>(query, QueryStrategy.Normal));

            return data;
        }

        /// <summary>
        /// Matches IsComplete exactly against completedState, so headers whose IsComplete is null
        /// match neither true nor false.
        /// </summary>
        public static EntityList<ServiceHeader> getList(PersistenceManager pPersMgr, long custCode, bool completedState, DateTime? pStart, DateTime? pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, custCode);
            query.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, completedState);
            query.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            return pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Same as the overload above but ignores completion state, returning every header for the
        /// customer that started in the range.
        /// </summary>
        public static EntityList<ServiceHeader> getList(PersistenceManager pPersMgr, long custCode, DateTime? pStart, DateTime? pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, custCode);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            return pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// The location-based form of the start-date query, with the same three spans so related
        /// rows come back with each header.
        /// </summary>
        public static EntityList<ServiceHeader> getList(PersistenceManager pPersMgr, List<String> locationIds, DateTime? pStart, DateTime? pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            query.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            return pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Combines a location filter with the tender-timestamp range, so a header qualifies by
        /// when a payment on it was recorded.
        /// </summary>
        public static EntityList<ServiceHeader> getByPayment(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);

            EntitySubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            data.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy));

            return data;
        }

        /// <summary>
        /// Same as the location and payment-date query, plus a header-level TaxActual greater than
        /// zero, so headers with zero tax are left out.
        /// </summary>
        public static EntityList<ServiceHeader> getByPaymentWithTax(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            query.AddClause(ServiceHeaderDataRow.TaxActualEntityColumn, EntityQueryOp.GT, 0);

            EntitySubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            data.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy));

            return data;
        }

        /// <summary>
        /// Keeps only headers that have a tender in the date range whose type is "AR Charge" or
        /// "OnAccount".
        /// </summary>
        public static EntityList<ServiceHeader> getByPayment_ArCharge(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ServiceHeader> data = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);

            EntitySubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            sub.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            sub.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "OnAccount");
            // Joins the two tender-type clauses into one Or group, which is then ANDed with the
            // timestamp clause inside the subquery. Without this, all three tender clauses would
            // be ANDed, and no row can have both types.
            sub.AddOperator(EntityBooleanOp.Or);

            data.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(query, cCompany.DefaultStrategy));

            return data;
        }

        /// <summary>
        /// Prefers the header's own TaxGroupId and only looks up the location's tax group when the
        /// header has none.
        /// </summary>
        public static long? TaxGroupId(PersistenceManager pPersMgr, ServiceHeader receiptHeader)
        {
            long? useTaxGroupId = receiptHeader.TaxGroupId;
            try
            {
                if (!useTaxGroupId.HasValue)
                    useTaxGroupId = cTaxGroup.getTaxGroupId(pPersMgr, receiptHeader.LocationId);
            }
            catch { }
            return useTaxGroupId;
        }

    }
}
