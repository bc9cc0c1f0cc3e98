/*
 * Builds revenue summary rows for a report from sales data limited to a date range and a set of
 * inventory groups, and returns them as a list of cLocationRevSummData. Each of the three static
 * methods reads its filters from a cDateRange, pulls the matching records and folds them into a
 * dictionary. The first record for a key builds a new summary, and later records for that key go
 * through its Update overloads. Two methods go through a PersistenceManager, turn group ids into
 * location ids and key by location id; the other reads view rows and keys by group and document
 * number. Loop order matters, since some record kinds only add to summaries that earlier loops
 * created.
 */
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cLocationRevSummReport
    {
        /// <summary>
        /// Groups by location id. Only a receipt header in range creates a location's summary;
        /// receipt tenders, sales order payments and service tenders for a location with no receipt
        /// header are dropped by the ContainsKey checks below, so the header loop must run first.
        /// </summary>
        public static List<cLocationRevSummData> RunReport(PersistenceManager pPersMgr, Filters.cDateRange dataFilters)
        {
            // Start time, passed to cDebug.log_Reports at the end to time this run.
            DateTime start = DateTime.Now;
            // initialize data lists for each location
            var dLocRevSums = new Dictionary<string, cLocationRevSummData>(); ;
            // retrieve data filters
            DateTime startDate = dataFilters.StartDate;
            // Both date bounds and the same location id list go to every helper query below.
            DateTime endDate = dataFilters.getEndDate;
            List<long> invGroupIDs = dataFilters.InvGroupIds;

            // retrieve data from appropriate models according to type
            var InvGroups = new List<InvGroup>();
            var LocationIDs = new List<string>();

            // retrieve all locations filtered by InvGroupIds
            foreach (long id in invGroupIDs)
            {
                InvGroups.Add(Helper_Classes.cInvGroup.getSingle(pPersMgr, id));
                // Each group's location ids are appended as returned, so a location returned for
                // two groups appears twice in the list handed to the queries.
                LocationIDs.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, id));
            }
            // Each typed list is filled from a helper query that uses the same location ids and
            // date bounds.
            var ReceiptHeaders = new EntityList<ReceiptHeader>();
            var ReceiptTenders = new EntityList<ReceiptTender>();
            var SODetails = new EntityList<SODetail>();
            var SOPayments = new EntityList<SOPayment>();
            var ServHeaders = new EntityList<ServiceHeader>();
            var ServiceTenders = new EntityList<ServiceTender>();
            var GiftCardTenders = new EntityList<GiftCardTender>();

            // recover all data within location IDs and filters
            ReceiptHeaders.ReplaceRange(cReceiptHeader.getListAlt(pPersMgr, LocationIDs, startDate, endDate));
            ReceiptTenders.ReplaceRange(Helper_Classes.cReceiptTender.getList(pPersMgr, LocationIDs, startDate, endDate));
            SODetails.ReplaceRange(Helper_Classes.cSoDetail.getList(pPersMgr, LocationIDs, startDate, endDate));
            SOPayments.ReplaceRange(Helper_Classes.cSoPayment.getList(pPersMgr, LocationIDs, startDate, endDate));
            ServHeaders.ReplaceRange(Helper_Classes.cServiceHeader.getByPayment(pPersMgr, LocationIDs, startDate, endDate));
            ServiceTenders.ReplaceRange(Helper_Classes.cServiceTender.getList(pPersMgr, LocationIDs, startDate, endDate));

            // retrieve gift cards
            GiftCardTenders.ReplaceRange(cPersMgr.GetEntities<GiftCardTender>(new RdbQuery(typeof(GiftCardTender))
                .AddClause(GiftCardTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode)
                .AddClause("TimeStamp", EntityQueryOp.Between, startDate, endDate)
                .AddSpan(EntityRelations.GiftCardHeader_GiftCardTender), QueryStrategy.Normal)
                .Where(x => invGroupIDs.Contains(x.GiftCardHeader.InvGroupId ?? 0)));

            // process receipt headers
            foreach (ReceiptHeader rHeader in ReceiptHeaders)
            {
                // The first header seen for a location builds its summary through the constructor;
                // later headers for that location are added with Update.
                string locationId = rHeader.LocationId;
                if (!dLocRevSums.ContainsKey(locationId))
                {
                    dLocRevSums.Add(locationId, new Reports.cLocationRevSummData(rHeader));
                }
                else
                {
                    dLocRevSums[locationId].Update(rHeader);
                }
                // its lines: taxable and non-taxable sales, line discounts, cost of goods
                foreach (ReceiptDetail rDetail in rHeader.ReceiptDetails)
                    dLocRevSums[locationId].Update(rDetail);
            }

            // process receipt tenders
            foreach (ReceiptTender rTender in ReceiptTenders)
            {
                string locationId = rTender.LocationId;
                // A tender whose location had no receipt header in range is skipped rather than
                // starting a summary.
                if (dLocRevSums.ContainsKey(locationId))
                {
                    dLocRevSums[locationId].Update(rTender);
                }
            }

            // process sale order payments
            foreach (SOPayment soPayment in SOPayments)
            {
                string locationId = soPayment.LocationId;
                if (dLocRevSums.ContainsKey(locationId))
                {
                    // Unlike the other Update calls here, this overload also receives the
                    // persistence manager.
                    dLocRevSums[locationId].Update(pPersMgr, soPayment);
                }
            }

            // process payments on services
            foreach (ServiceTender sTender in ServiceTenders)
            {
                string locationId = sTender.LocationId;
                if (dLocRevSums.ContainsKey(locationId))
                {
                    dLocRevSums[locationId].Update(sTender);
                }
            }

            // Logs the time elapsed since start under this label, then returns one summary per
            // location with no sorting applied.
            cDebug.log_Reports("Location Revenue Summary Processing", start);
            return dLocRevSums.Values.ToList();
        }

        /// <summary>
        /// Works from view rows fetched by group ids and date range, with no persistence manager.
        /// The key is a (group id, document number) tuple, so each summary covers one receipt or
        /// sales order within a group rather than one location. Tuples compare by value, so rows
        /// with the same pair fold into one summary.
        /// </summary>
        public static List<cLocationRevSummData> RunReportAlt(Filters.cDateRange dataFilters)
        {
            DateTime start = DateTime.Now;
            // initialize data lists for each location
            var dLocRevSums = new Dictionary<Tuple<long, long>, cLocationRevSummData>(); ;
            // retrieve data filters
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> invGroupIDs = dataFilters.InvGroupIds;

            // Daily sales view rows supply InvGroupId and ReceiptNum; sales order rows supply
            // InvGroupId and SONum.
            var salesView = Helper_Classes.cviewDailySalesView.getList(invGroupIDs, startDate, endDate);
            var salesOrderView = Helper_Classes.cSoPayment.getList(invGroupIDs, startDate, endDate);

            foreach (var viewData in salesView)
            {
                long key1 = viewData.InvGroupId;
                long key2 = viewData.ReceiptNum;
                var key = new Tuple<long, long>(key1, key2);

                // Example: rows keyed (5, 1001), (5, 1001), (6, 1001) give two summaries, the
                // first built from row one and then updated by row two.
                if (!dLocRevSums.ContainsKey(key))
                {
                    dLocRevSums.Add(key, new Reports.cLocationRevSummData(viewData));
                }
                else
                {
                    dLocRevSums[key].Update(viewData);
                }
            }

            foreach (var viewData in salesOrderView)
            {
                long key1 = viewData.InvGroupId;
                long key2 = viewData.SONum;
                var key = new Tuple<long, long>(key1, key2);
                
                // Sales order rows go into the same dictionary with the same build-or-update
                // pattern, so both kinds end up in one returned list.
                if (!dLocRevSums.ContainsKey(key))
                {
                    dLocRevSums.Add(key, new Reports.cLocationRevSummData(viewData));
                }
                else
                {
                    dLocRevSums[key].Update(viewData);
                }
            }
            // Logs the elapsed time under its own label before returning the values.
            cDebug.log_Reports("Location Revenue Summary Alt Processing", start);
            return dLocRevSums.Values.ToList();
        }

        /// <summary>
        /// Keys by location id like RunReport, but also folds in receipt details, sales order
        /// headers and details, and service headers and details. Receipt headers create summaries,
        /// and receipt details and tenders only update existing ones. Every sales order and service
        /// record adds a summary if its location has none yet.
        /// </summary>
        public static List<cLocationRevSummData> RunReportAlt(PersistenceManager pPersMgr, Filters.cDateRange dataFilters)
        {
            // initialize data lists for each location
            var dLocRevSums = new Dictionary<string, cLocationRevSummData>(); ;
            // retrieve data filters
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> invGroupIDs = dataFilters.InvGroupIds;

            // retrieve data from appropriate models according to type
            var LocationIDs = new List<string>();

            // retrieve all locations filtered by InvGroupIds
            foreach (long id in invGroupIDs)
            {
                // This getLocationIds overload takes only the group id.
                LocationIDs.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(id));
            }
            // This getList takes the date bounds before the location ids, unlike the other helper
            // queries here.
            var ReceiptHeaders = cReceiptHeader.getList(pPersMgr, startDate, endDate, LocationIDs);
            // Details are read from the cache and kept only when they belong to the headers
            // fetched above; tenders are queried for the same locations and date range.
            var ReceiptHeaderSet = new HashSet<ReceiptHeader>(ReceiptHeaders);
            // CacheOnly reads entities already held by pPersMgr without querying the datasource,
            // so only details already in the cache are counted. The HashSet turns each header
            // check into a single lookup instead of a scan of the header list.
            var ReceiptDetails = pPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly)
                .Where(d => ReceiptHeaderSet.Contains(d.ReceiptHeader)).ToList();
            var ReceiptTenders = Helper_Classes.cReceiptTender.getList(pPersMgr, LocationIDs, startDate, endDate);
            var SOHeaders    = cSoHeader.getList(pPersMgr, LocationIDs, startDate, endDate);
            var SOHeaderSet  = new HashSet<SOHeader>(SOHeaders);
            // Sales order details are taken from the cache the same way and kept only when their
            // header is among the fetched sales order headers.
            var SODetails    = pPersMgr.GetEntities<SODetail>(QueryStrategy.CacheOnly)
                .Where(d => SOHeaderSet.Contains(d.SOHeader)).ToList();
            // Sales order payments and service tenders here are filtered by date and by the
            // locations of the chosen groups.
            var SOPayments    = Helper_Classes.cSoPayment.getList(pPersMgr, LocationIDs, startDate, endDate);
            var ServHeaders  = Helper_Classes.cServiceHeader.getList(pPersMgr, LocationIDs, startDate, endDate);
            var ServHeaderSet = new HashSet<ServiceHeader>(ServHeaders);
            // Service details follow the same cache-and-filter pattern against the fetched service
            // headers.
            var ServDetails  = pPersMgr.GetEntities<ServiceDetail>(QueryStrategy.CacheOnly)
                .Where(d => ServHeaderSet.Contains(d.ServiceHeader)).ToList();
            var ServiceTenders = Helper_Classes.cServiceTender.getList(pPersMgr, LocationIDs, startDate, endDate);

            // Must run before the receipt detail and tender loops, since those only update
            // locations created here.
            foreach (Model.ReceiptHeader rHeader in ReceiptHeaders)
            {
                string locationId = rHeader.LocationId;
                if (!dLocRevSums.ContainsKey(locationId))
                {
                    dLocRevSums.Add(locationId, new Reports.cLocationRevSummData(rHeader));
                }
                else
                {
                    dLocRevSums[locationId].Update(rHeader);
                }
            }

            foreach (Model.ReceiptDetail rDetail in ReceiptDetails)
            {
                // A detail uses its own LocationId; one whose location has no summary yet is
                // skipped.
                string locationId = rDetail.LocationId;
                if (dLocRevSums.ContainsKey(locationId))
                {
                    dLocRevSums[locationId].Update(rDetail);
                }
            }
            foreach (Model.ReceiptTender rTender in ReceiptTenders)
            {
                string locationId = rTender.LocationId;
                if (dLocRevSums.ContainsKey(locationId))
                {
                    dLocRevSums[locationId].Update(rTender);
                }
            }

            foreach (Model.SOHeader soHeader in SOHeaders)
            {
                string locationId = soHeader.LocationId;
                // Sales order headers may start a summary, so a location with sales orders but no
                // receipts in range still appears.
                if (dLocRevSums.ContainsKey(locationId))            
                { dLocRevSums[locationId].Update(soHeader); }
                else
                    dLocRevSums.Add(locationId, new Reports.cLocationRevSummData(soHeader));
            }

            foreach (Model.SODetail soDetails in SODetails)
            {
                // A sales order detail takes its location from its header, not from its own
                // fields.
                string locationId = soDetails.SOHeader.LocationId;
                if (dLocRevSums.ContainsKey(locationId))
                { dLocRevSums[locationId].Update(soDetails); }
                else
                    dLocRevSums.Add(locationId, new Reports.cLocationRevSummData(soDetails));
            }

            foreach (Model.SOPayment soPayment in SOPayments)
            {
                string locationId = soPayment.LocationId;
                if (dLocRevSums.ContainsKey(locationId))
                { dLocRevSums[locationId].Update(soPayment); }
                else
                    dLocRevSums.Add(locationId, new Reports.cLocationRevSummData(soPayment));
            }

            foreach (Model.ServiceHeader servHeader in ServHeaders)
            {
                string locationId = servHeader.LocationId;
                if (dLocRevSums.ContainsKey(locationId))
                {
                    dLocRevSums[locationId].Update(servHeader);
                }
                else
                {
                    dLocRevSums.Add(locationId, new Reports.cLocationRevSummData(servHeader));
                }
            }

            foreach (Model.ServiceDetail servDetails in ServDetails)
            {
                // Like sales order details, a service detail is placed by its header's location.
                string locationId = servDetails.ServiceHeader.LocationId;
                if (dLocRevSums.ContainsKey(locationId))
                { dLocRevSums[locationId].Update(servDetails); }
                else
                    dLocRevSums.Add(locationId, new Reports.cLocationRevSummData(servDetails));
            }

            foreach (Model.ServiceTender cmd in ServiceTenders)
            {
                // Service tenders update the location's summary or, if none exists yet, start one.
                string locationId = cmd.LocationId;
                if (dLocRevSums.ContainsKey(locationId))
                { dLocRevSums[locationId].Update(cmd); }
                else
                    dLocRevSums.Add(locationId, new Reports.cLocationRevSummData(cmd));
            }

            // One summary per location is returned; unlike the other two methods, this one writes
            // no timing log.
            return dLocRevSums.Values.ToList();
        }
        
    }
}
