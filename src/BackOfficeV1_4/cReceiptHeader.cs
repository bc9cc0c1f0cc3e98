/*
 * Static helpers that create ReceiptHeader entities, pick the next receipt number, and fetch
 * receipt headers filtered by company, receipt type, date range, location, inventory group,
 * customer, employee, vendor, coupon or AR tender and payment, plus a few raw-SQL totals. Most
 * queries start from cCompany.CompanyCode, and most also keep only Sale and Return receipts. Many
 * preload details, tenders and location through spans. Large results are read with PagedRdbQuery:
 * the first page, then NextPage until IsLastPage. Long lists of location or customer ids are split
 * into fixed-size batches by recursive calls whose results are appended. Queries run on a passed
 * PersistenceManager, the static cPersMgr or Form1.mPersMgr, and a few use pass-through SQL or
 * Dapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Collections;
using System.Data;
using IdeaBlade.Util;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Dapper;
using System.ComponentModel;

namespace BackOfficeV1_4
{
    /// <summary>
    /// The class holds no instance state, and its only static field is getTotalRecQtyType. Every
    /// other method reads shared context from cCompany, cEmployee, Form1.mPersMgr or cPersMgr, so
    /// results depend on which company and inventory group are current when the method runs.
    /// </summary>
    public class cReceiptHeader
    {
        /// <summary>
        /// Walks from the header to CompanyLocation and then to InvGroup. Any exception along that
        /// chain, such as a header with no location or a location with no group, is logged at low
        /// severity, and the method returns the empty string.
        /// </summary>
        public static string CityStateZip(ReceiptHeader pItem)
        {
            string lvRet = "";
            try { lvRet = pItem.CompanyLocation.InvGroup.CityStateZip; } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex,cDebug.LogSeverity.Low); }
            return lvRet;
        }

        /// <summary>
        /// Builds an unsaved receipt header in Form1.mPersMgr. It gets a generated Id, is attached
        /// to the manager, and is stamped with the current company, the current employee and the
        /// given location and number. The receipt number is taken as given; nothing here checks it
        /// against receipts that already exist, and nothing here saves the entity.
        /// </summary>
        public static ReceiptHeader CreateNew(string locationId, long receiptNum)
        {
            ReceiptHeader lvRet = (ReceiptHeader)Form1.mPersMgr.CreateEntity(typeof(ReceiptHeader));
            // GenerateId runs before AddToManager, so the entity already has its Id column set
            // when it joins the manager's cache.
            Form1.mPersMgr.GenerateId(lvRet, ReceiptHeader.IdEntityColumn);
            lvRet.AddToManager();

            // Every column is set explicitly. Flags become false, Total and ChangeDue become zero,
            // ReceiptType becomes 0, the note fields become empty strings, and all other optional
            // values become null. ReceiptDateTime is left null here, so the date-range Between
            // filters in this class cannot match the header until a date is assigned.
            lvRet.Archived = false;
            lvRet.ChangeDue = 0;
            lvRet.CompanyCode = cCompany.CompanyCode;
            // CreatedBy holds the current employee id, which is the column that getListEmp later
            // filters on.
            lvRet.CreatedBy = cEmployee.EmployeeId;
            lvRet.CustomerCode = null;
            lvRet.DiscPerc = null;
            lvRet.DiscReason = null;
            lvRet.EstimateHeaderId = null;
            lvRet.HasBeenHeld = false;
            lvRet.IsTaxInclusive = null;
            lvRet.LocationId = locationId;
            lvRet.LoyaltyId = null;
            lvRet.LoyaltyPointsEarned = null;
            lvRet.Notes1 = "";
            lvRet.Notes2 = "";
            lvRet.Notes3 = "";
            lvRet.Notes4 = "";
            lvRet.NotesLong = "";
            lvRet.OrigRecId = null;
            lvRet.OrigSoId = null;
            lvRet.ReceiptDateTime = null;
            lvRet.ReceiptDiscAmt = null;
            lvRet.ReceiptNum = receiptNum;
            lvRet.ReceiptType = 0;
            lvRet.ReferalName = null;
            lvRet.ReferalTypeId = null;
            lvRet.RestockingFee = null;
            lvRet.SaleCouponId = null;
            lvRet.ShippingCharge = null;
            lvRet.SubTotal = null;
            lvRet.Tax = null;
            lvRet.TaxGroupId = null;
            lvRet.TaxRateItems = null;
            lvRet.TenderAmount = null;
            lvRet.Total = 0;
            lvRet.TotalARPayments = null;
            lvRet.TotalRecQty = null;
            lvRet.TotalSales = null;
            lvRet.VoidBy = null;
            lvRet.VoidReason = null;
            lvRet.VoidTime = null;

            return lvRet;
        }

        /// <summary>
        /// Finds the highest ReceiptNum for the current company and location with raw SQL and
        /// returns it plus one. For example, a highest stored number of 1042 gives 1043. When the
        /// location has no receipts yet, it returns 1000.
        /// </summary>
        public static long GetNextReceiptNum_PassThruQuery(string locationId)
        {
            // Single quotes in the location id are doubled before the id is quoted into the text,
            // and a null id becomes ''. CompanyCode is formatted without quotes. TOP(1) combined
            // with ORDER BY ReceiptNum DESC picks the maximum number.
            string sql = String.Format("SELECT TOP(1) * FROM ReceiptHeader WHERE CompanyCode = {0} AND LocationId = '{1}'", cCompany.CompanyCode, locationId == null ? "" : locationId.Replace("'", "''")) +
                " ORDER BY ReceiptNum DESC";

            PassthruRdbQuery query = new PassthruRdbQuery(typeof(ReceiptHeader), sql);
            var results = Form1.mPersMgr.GetEntity<ReceiptHeader>(query);

            // An empty result shows up as a null entity rather than as a thrown error, so
            // IsNullEntity decides between the increment and the 1000 start.
            if (!results.IsNullEntity)
            {
                return results.ReceiptNum + 1;
            }
            return 1000;
        }

        /// <summary>
        /// Gets a single row, with a page size of 1, ordered by ReceiptNum descending, straight from
        /// the data source and not from the cache. It adds 1 to that row's number, or returns 1000
        /// when there is none.
        /// </summary>
        public static long GetNextReceiptNum(string locationId)
        {
            // Uses the same company and location filters as the pass-through version. Here the
            // location id is passed as a clause value instead of being spliced into SQL text.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddOrderBy(ReceiptHeader.ReceiptNumEntityColumn, ListSortDirection.Descending);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 1, PagesShouldOverlap = false };

            // DataSourceOnly skips the local cache, so only headers already stored in the database
            // take part in finding the highest number.
            var results = Form1.mPersMgr.GetEntity<ReceiptHeader>(q, QueryStrategy.DataSourceOnly);
            if (!results.IsNullEntity)
            {
                // A highest stored ReceiptNum of 1042 yields 1043, and an empty location yields
                // 1000, the same as the pass-through version.
                return results.ReceiptNum + 1;
            }
            return 1000;
        }

        /// <summary>
        /// Returns Held receipts of the current company whose location belongs to
        /// cCompany.currentInvGroupId, ordered by ReceiptDateTime.
        /// </summary>
        public static EntityList<ReceiptHeader> getHeld()
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.EQ, (long)cEnumeratedType.ReceiptType.Held);

            // The subquery over CompanyLocation_ReceiptHeader keeps a header only when its related
            // CompanyLocation has the matching InvGroupId. The header's own LocationId is never
            // compared to anything here.
            var subquery = query.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            subquery.AddClause(CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);

            query.AddOrderBy(ReceiptHeader.ReceiptDateTimeEntityColumn);

            // This query is not paged. All matching rows arrive in one call made with
            // cCompany.DefaultStrategy, so that setting decides whether cached entities are used.
            headers.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));


            return headers;
        }

        /// <summary>
        /// Returns Sale and Return receipts of the current company in the date range, across all
        /// locations, with details and tenders preloaded. Rows are read 2000 at a time through the
        /// static cPersMgr.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Only Sale and Return pass this filter. Held, Voided, Cancelled, Defective, LostSale
            // and Demo receipts are left out.
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            // Both bounds go in as one two-element array, start first. DateTime values compare
            // with their time parts, so a dateEnd at midnight leaves out a receipt stamped 09:30
            // on that same day.
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            // The spans bring each header's ReceiptDetail and ReceiptTender rows in with the same
            // fetch. Reading those collections later then needs no query per header.
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);

            // With PageSize 2000, for example, 4500 matching rows arrive as pages of 2000, 2000
            // and 500.
            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            // ReplaceRange fills the new, empty list with the first page. The loop below appends
            // the remaining pages with AddRange.
            headers.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            // NextPage moves the query forward before each fetch. The loop stops once the query
            // reports that it is on its last page.
            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(cPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }

        /// <summary>
        /// Fetches headers of the given receipt types, or of every type when none are given, within
        /// the date range. When minId is set, only headers with an Id above it are kept. Paging
        /// works by key on Id through recursion instead of by page numbers, and details and tenders
        /// are preloaded.
        /// </summary>
        public static EntityList<ReceiptHeader> getAll(DateTime? dateStart, DateTime? dateEnd, long? minId, params long[] receiptTypes)
        {
            int pageSize = 2000;

            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            // A null minId, as on the first call, means no lower bound. Each recursive call passes
            // the highest Id it has already received.
            if (minId != null)
                query.AddClause(ReceiptHeader.IdEntityColumn, EntityQueryOp.GT, minId);

            // Ascending Id order makes headers.Last() the largest Id in the batch. The next call's
            // Id > lastId clause therefore neither skips rows nor repeats them.
            query.AddOrderBy(ReceiptHeader.IdEntityColumn, ListSortDirection.Ascending);

            //If receiptTypes is empty, get all types
            if (receiptTypes.Count() > 0)
            {
                // The params array goes straight in as the In list, so callers can pass, for
                // example, 2L, 3L to get exactly those two types.
                query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            }

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);

            PagedRdbQuery q = new PagedRdbQuery(query)
            {
                PageSize = pageSize,
                PagesShouldOverlap = false
            };

            // Only the first page of this PagedRdbQuery is read. Further rows are reached by the
            // recursion below, not by NextPage.
            headers.AddRange(cPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            // A full page means more rows may remain. With 4500 rows, the first call gets 2000,
            // recurses from its last Id and gets 2000, then recurses again and gets 500, which
            // stops the chain for a total of 4500. With exactly 2000 rows, one extra call returns
            // an empty list. Each further full page adds one level of call depth.
            if (headers.Count >= pageSize)
            {
                long? lastId = headers.Last().Id;
                // The date range and receiptTypes are passed along unchanged, so every level
                // applies the same filters as the first.
                headers.AddRange(getAll(dateStart, dateEnd, lastId, receiptTypes));
            }

            return headers;
        }

        /// <summary>
        /// Returns Sale and Return receipts of the current company in the date range whose location
        /// belongs to invGroupId. The fetch is a single unpaged call through cPersMgr, with no
        /// spans, so details and tenders are not preloaded.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(DateTime? dateStart, DateTime? dateEnd, long? invGroupId)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            var subquery = query.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            // As in getHeld, the group match runs through the related CompanyLocation and not
            // through the LocationId text.
            subquery.AddClause(CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            headers.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));

            return headers;
        }

        /// <summary>
        /// Works like the plain date-range overload but keeps one location by equality on
        /// LocationId. It also pages by 2000 and preloads details and tenders through cPersMgr.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(DateTime? dateStart, DateTime? dateEnd, string locationId)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(cPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }


        /// <summary>
        /// Works like the plain date-range overload but queries the caller's PersistenceManager and
        /// also spans CompanyLocation. The returned entities and their cache therefore belong to
        /// pPersMgr.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            // The CompanyLocation span loads each header's location together with the headers, so
            // reading the location afterwards needs no separate fetch.
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }

        /// <summary>
        /// Returns one customer's Sale and Return receipts in a date range with details preloaded.
        /// The fetch is unpaged, and the manager's result is returned directly instead of being
        /// copied into a new list.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_CustomerSaleDate(PersistenceManager pPersMgr, long? pCustomerCode, DateTime? pStart, DateTime? pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // This method names columns with strings where the rest of the file uses EntityColumn
            // constants. These strings must match the ReceiptHeader column names exactly.
            query.AddClause("CustomerCode", EntityQueryOp.EQ, pCustomerCode);

            List<long> RecBuyTypes = new List<long>();
            RecBuyTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            RecBuyTypes.Add((long)cEnumeratedType.ReceiptType.Return);

            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, RecBuyTypes);

            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, new object[] { pStart, pEnd });

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Returns all Sale and Return receipts of the current company in the range that have a
        /// customer code. The fetch is unpaged and has no spans.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_Cust(PersistenceManager pPersMgr, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            List<long> RecBuyTypes = new List<long>();
            RecBuyTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            RecBuyTypes.Add((long)cEnumeratedType.ReceiptType.Return);


            // A dateStart earlier than the floor held in startMax is raised to that floor, and a
            // later start is kept as it is. dateEnd is never adjusted.
            DateTime startMax = new DateTime(2009, 1, 1);
            if (dateStart < startMax)
                dateStart = startMax;

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, RecBuyTypes);
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            // NE null keeps only receipts that carry a customer.
            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));

            return headers;
        }

        /// <summary>
        /// Returns one customer's Sale and Return receipts in the range, newest first, unpaged and
        /// without spans.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_Cust(PersistenceManager pPersMgr, long custCode, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            List<long> RecBuyTypes = new List<long>();
            RecBuyTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            RecBuyTypes.Add((long)cEnumeratedType.ReceiptType.Return);

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, RecBuyTypes);
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            // custCode is a non-nullable long, so this equality already rules out null customer
            // codes. The NE null clause above therefore adds no further restriction.
            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, custCode);
            query.AddOrderBy(ReceiptHeader.ReceiptDateTimeEntityColumn, ListSortDirection.Descending);

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));

            return headers;
        }

        /// <summary>
        /// Returns Sale and Return receipts for a list of customer codes, with no date filter. The
        /// codes are split so that each query's In list holds at most 100 codes.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_Cust(PersistenceManager pPersMgr, List<long> custCode)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();
            List<long> temp = new List<long>();
            // Working on a copy keeps the caller's list intact while the batching below removes
            // codes from temp.
            temp.AddRange(custCode);
            if (temp.Count > 100)
            {
                //Break it up into batches of 100
                while (temp.Count > 100)
                {
                    List<long> current = new List<long>();
                    for (int i = 0; i < 100; i++)
                    {
                        // Taking temp[0] and then removing it keeps the original order, because
                        // Remove drops the first equal value, which is that same front element.
                        // Duplicate codes stay in the list and may fall into different batches,
                        // which can add the same header twice.
                        var item = temp[0];
                        temp.Remove(item);
                        current.Add(item);
                    }
                    // Each recursive call receives exactly 100 codes, so its own batching loop
                    // does not run.
                    headers.AddRange(getList_Cust(pPersMgr, current));
                }

            }
            List<long> RecBuyTypes = new List<long>();
            RecBuyTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            RecBuyTypes.Add((long)cEnumeratedType.ReceiptType.Return);

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, RecBuyTypes);
            // temp now holds the codes that no batch has covered: all of them when there were 100
            // or fewer, otherwise the last 1 to 100.
            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.In, temp);

            // AddRange, not ReplaceRange, keeps the headers that the batches above collected.
            headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));

            return headers;
        }

        /// <summary>
        /// Returns Sale and Return receipts with a customer, in the range, whose ReferalTypeId is
        /// in refCodes. Details, tenders and location are preloaded, and rows are paged by 2000.
        /// </summary>
        public static EntityList<ReceiptHeader> getListCust_ByReferral(PersistenceManager pPersMgr, List<long?> refCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));


            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            query.AddClause(ReceiptHeader.ReferalTypeIdEntityColumn, EntityQueryOp.In, refCodes);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }


        /// <summary>
        /// Returns Sale and Return receipts in the range for the given customer codes, paged by
        /// 2000 with details, tenders and location preloaded. Unlike getList_Cust, this method does
        /// not batch, so the whole custCodes list goes into one In clause.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(PersistenceManager pPersMgr, List<long> custCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));


            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.In, custCodes);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }

        /// <summary>
        /// Returns only Return receipts at the given locations in the date range. Details, tenders
        /// and location are preloaded, and rows are paged by 2000.
        /// </summary>
        public static EntityList<ReceiptHeader> getListReturns(PersistenceManager pPersMgr, List<string> locationId, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();


            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, locationId);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }

        /// <summary>
        /// Reads ReceiptsView rows with Dapper on cCompany.LocalDBConnectionString instead of
        /// loading entities. Rows are filtered by company, the literal type list, the date range
        /// and a list of inventory groups.
        /// </summary>
        public static IEnumerable<ReceiptsView> getListReturns(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            // These type values are joined into the SQL text as plain numbers. Every other value
            // is sent as a parameter.
            var receiptTypes = new long[] { 1L };

            string sql = "SELECT * FROM ReceiptsView WHERE ";
            sql = sql + "CompanyCode = @CompanyCode ";
            sql = sql + "AND ReceiptType IN(" + String.Join(",", receiptTypes) + ") ";
            sql = sql + "AND ReceiptDateTime BETWEEN @DateStart AND @DateEnd ";
            // Dapper expands IN @InvGroupIds into one parameter per list element, which is why no
            // parentheses are written around it.
            sql = sql + "AND InvGroupId IN @InvGroupIds ";

            using (SqlConnection db = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // A null invGroupIds becomes an empty list before Dapper expands it. Dapper's
                // Query buffers rows by default, so all results are read before the using block
                // closes the connection.
                return db.Query<ReceiptsView>(sql, new { CompanyCode = cCompany.CompanyCode, DateStart = dateStart, DateEnd = dateEnd, InvGroupIds = invGroupIds ?? new List<long>() });
            }
        }

        /// <summary>
        /// Builds the same query as the getList overload that takes a list of location ids: the
        /// same filters, spans, page size and strategy.
        /// </summary>
        public static EntityList<ReceiptHeader> getListAlt(PersistenceManager pPersMgr, List<string> locationId, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();


            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, locationId);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }


        /// <summary>
        /// Returns Sale and Return receipts in the range that contain at least one detail whose
        /// inventory item has a VendorCode in vend. Details, tenders and location are preloaded,
        /// and rows are paged by 2000.
        /// </summary>
        public static EntityList<ReceiptHeader> getListVend(PersistenceManager pPersMgr, List<string> vend, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();


            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            // The nested subqueries walk from header to detail to inventory. The vendor clause
            // sits on the innermost level, so a header qualifies if any one of its details points
            // to a matching item.
            var subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            subquery.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            var subquery2 = subquery.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            subquery2.AddClause(Inventory.VendorCodeEntityColumn, EntityQueryOp.In, vend);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }

        /// <summary>
        /// Returns Sale and Return receipts at the given locations in the range that were created
        /// by any of the given employees. Rows are paged by 2000 with details, tenders and location
        /// preloaded.
        /// </summary>
        public static EntityList<ReceiptHeader> getListEmp(PersistenceManager pPersMgr, List<string> locationIds, List<long> empCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();


            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, locationIds);

            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            // CreatedBy is the employee id that CreateNew stamps, so this clause selects receipts
            // by the employee who created them.
            query.AddClause(ReceiptHeader.CreatedByEntityColumn, EntityQueryOp.In, empCodes);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }


        /// <summary>
        /// Returns Sale and Return receipts in the range that carry a SaleCouponId. The coupon
        /// header is spanned in as well as details, tenders and location.
        /// </summary>
        public static EntityList<ReceiptHeader> getListSaleCoupon(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            query.AddClause(ReceiptHeader.SaleCouponIdEntityColumn, EntityQueryOp.NE, null);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);
            query.AddSpan(EntityRelations.SaleCouponHeader_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }


        /// <summary>
        /// Matches the single-location query of the cPersMgr overload, adds the CompanyLocation
        /// span, and runs on the caller's manager with a QueryStrategy chosen by the caller.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd, QueryStrategy queryStrat, string locationId)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            // The caller's strategy applies to every page, so passing DataSourceOnly, for example,
            // reads the whole range from the database.
            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, queryStrat));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, queryStrat));
            }

            return headers;
        }


        /// <summary>
        /// Returns Sale and Return receipts in the range at any of the given locations, paged by
        /// 2000, with details, tenders and location preloaded. The whole location list goes into
        /// one In clause.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd, List<string> locationId)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, locationId);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }


        /// <summary>
        /// Pages 500 at a time, filtering by location id.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd, string locationId)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);

            // Pages of 500 mean that 1200 rows, for example, arrive as 500, 500 and 200. This
            // overload does not span CompanyLocation, unlike the list-of-locations version.
            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 500, PagesShouldOverlap = false };

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }

        /// <summary>
        /// Returns Sale and Return receipts for one location in the range, with details preloaded.
        /// The fetch is a single unpaged call through cPersMgr using the caller's strategy.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(string locationId, DateTime? dateStart, DateTime? dateEnd, QueryStrategy queryStrategy)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);

            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            headers.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy));

            return headers;
        }

        /// <summary>
        /// Returns receipts of the caller-chosen types at the given locations in the range, with
        /// details, tenders and location preloaded and pages of 500. Location ids are sent in
        /// batches of at most 10 through recursion.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd, ArrayList typeList)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            List<string> tempList = new List<string>();
            // With 25 ids, two batches of 10 are queried by recursive calls and 5 remain for the
            // query below. With 20 ids, one batch goes out and 10 stay here. With 10 or fewer, no
            // batches are made.
            tempList.AddRange(locationIds);
            if (tempList.Count > 10)
            {
                //Break it up into batches of 10
                while (tempList.Count > 10)
                {
                    List<string> current = new List<string>();
                    for (int i = 0; i < 10; i++)
                    {
                        var item = tempList[0];
                        tempList.Remove(item);
                        current.Add(item);
                    }
                    // Each recursive call gets exactly 10 ids, so it skips batching and runs its
                    // own paged query with the same dates and typeList.
                    headers.AddRange(getList(pPersMgr, current, dateStart, dateEnd, typeList));
                }

            }
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, typeList);
            // tempList now holds only the ids that no batch has covered.
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, tempList);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 500, PagesShouldOverlap = false };

            // AddRange keeps the rows that the batches already appended.
            headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }

        /// <summary>
        /// Uses the same filters and spans as the getList overload above, with the same batching of
        /// location ids in tens.
        /// </summary>
        public static EntityList<ReceiptHeader> getListWithTax(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd, ArrayList typeList)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            List<string> tempList = new List<string>();
            tempList.AddRange(locationIds);
            if (tempList.Count > 10)
            {
                //Break it up into batches of 10
                while (tempList.Count > 10)
                {
                    List<string> current = new List<string>();
                    for (int i = 0; i < 10; i++)
                    {
                        var item = tempList[0];
                        tempList.Remove(item);
                        current.Add(item);
                    }
                    // Batches go to the getList overload, not back into this method, so those rows
                    // are fetched in pages of 500. Only the final group of at most ten ids is
                    // queried here, in pages of 2000.
                    headers.AddRange(getList(pPersMgr, current, dateStart, dateEnd, typeList));
                }

            }
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, typeList);
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, tempList);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 2000, PagesShouldOverlap = false };

            headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));
            }

            return headers;
        }

        /// <summary>
        /// Returns Sale and Return receipts in the range that have a customer and at least one
        /// tender of type AR Charge or OnAccount. Details, tenders and location are preloaded, and
        /// the fetch is unpaged.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_ArCharge(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            ArrayList recTypeList = new ArrayList();
            recTypeList.Add((long)cEnumeratedType.ReceiptType.Sale);
            recTypeList.Add((long)cEnumeratedType.ReceiptType.Return);

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, recTypeList);

            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);


            // The tender subquery adds two equality clauses and then an Or that joins them, so a
            // tender matches either text. The strings must equal the stored TenderType values
            // exactly.
            var subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            subquery.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            subquery.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "OnAccount");
            subquery.AddOperator(EntityBooleanOp.Or);


            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));

            return headers;
        }

        /// <summary>
        /// Applies the AR Charge or OnAccount tender filter to the caller's receipt types at the
        /// given locations. Location ids are batched in tens as in getList, but each query here is
        /// unpaged.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_ArCharge(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd, ArrayList typeList)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            List<string> tempList = new List<string>();
            tempList.AddRange(locationIds);
            if (tempList.Count > 10)
            {
                //Break it up into batches of 10
                while (tempList.Count > 10)
                {
                    List<string> current = new List<string>();
                    for (int i = 0; i < 10; i++)
                    {
                        var item = tempList[0];
                        tempList.Remove(item);
                        current.Add(item);
                    }
                    // This recursion calls the method itself, so every batch keeps the tender
                    // subquery.
                    headers.AddRange(getList_ArCharge(pPersMgr, current, dateStart, dateEnd, typeList));
                }

            }
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, typeList);
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, tempList);


            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            var subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            subquery.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            subquery.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "OnAccount");
            subquery.AddOperator(EntityBooleanOp.Or);

            headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));

            return headers;
        }



        /// <summary>
        /// Works like the company-wide AR charge query but matches a single customer code instead
        /// of requiring any customer.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_ArCharge(PersistenceManager pPersMgr, long? customerCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();

            ArrayList recTypeList = new ArrayList();
            recTypeList.Add((long)cEnumeratedType.ReceiptType.Sale);
            recTypeList.Add((long)cEnumeratedType.ReceiptType.Return);

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, recTypeList);

            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);

            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });//Set to receipt datetime so void sigs wont show.

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            var subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            subquery.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            subquery.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "OnAccount");
            subquery.AddOperator(EntityBooleanOp.Or);

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));

            return headers;
        }


        /// <summary>
        /// Returns Sale and Return receipts in the range that have a customer and a non-zero
        /// TotalARPayments. Details, tenders and location are preloaded, and the fetch is unpaged.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_ArPayment(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));


            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            // The Or joins the GT and LT clauses, so a TotalARPayments of 25.00 or -10.00 matches
            // while 0 does not. A null value satisfies neither comparison and is left out.
            query.AddClause(ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.GT, 0);
            query.AddClause(ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.LT, 0);
            query.AddOperator(EntityBooleanOp.Or);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));


            return headers;
        }


        /// <summary>
        /// Works like the company-wide AR payment query but matches a single customer code.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_ArPayment(PersistenceManager pPersMgr, long? customerCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();
            ArrayList receiptTypes = new ArrayList();
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Sale);
            receiptTypes.Add((long)cEnumeratedType.ReceiptType.Return);

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));


            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);

            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            query.AddClause(ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.GT, 0);
            query.AddClause(ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.LT, 0);
            query.AddOperator(EntityBooleanOp.Or);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));


            return headers;
        }

        /// <summary>
        /// Returns receipts whose TotalARPayments is non-zero and that also have at least one
        /// detail flagged IsARPayment. Only tenders and location are spanned here; details are not.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_ArPayment2(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();
            ArrayList receiptTypes = new ArrayList() { (long)cEnumeratedType.ReceiptType.Sale, (long)cEnumeratedType.ReceiptType.Return };

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));


            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            var subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            subquery.AddClause(ReceiptDetail.IsARPaymentEntityColumn, EntityQueryOp.EQ, true);

            // As in getList_ArPayment, the Or follows the two TotalARPayments clauses so that
            // positive and negative totals both match.
            query.AddClause(ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.GT, 0);
            query.AddClause(ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.LT, 0);
            query.AddOperator(EntityBooleanOp.Or);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));


            return headers;
        }


        /// <summary>
        /// Works like getList_ArPayment2 for a single customer code.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_ArPayment2(PersistenceManager pPersMgr, long? customerCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();
            ArrayList receiptTypes = new ArrayList() { (long)cEnumeratedType.ReceiptType.Sale, (long)cEnumeratedType.ReceiptType.Return };

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));


            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            query.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);

            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            var subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            subquery.AddClause(ReceiptDetail.IsARPaymentEntityColumn, EntityQueryOp.EQ, true);

            query.AddClause(ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.GT, 0);
            query.AddClause(ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.LT, 0);
            query.AddOperator(EntityBooleanOp.Or);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);

            headers.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.DefaultStrategy));


            return headers;
        }




        /// <summary>
        /// Returns the first header for the location after ordering by ReceiptDateTime in pSort's
        /// direction. Ascending gives the earliest receipt and Descending the latest.
        /// </summary>
        public static ReceiptHeader getSingleDateSort(string locationId, System.ComponentModel.ListSortDirection pSort)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);

            query.AddOrderBy(ReceiptHeader.ReceiptDateTimeEntityColumn, pSort);


            ReceiptHeader head = cPersMgr.GetEntity<ReceiptHeader>(query, cCompany.DefaultStrategy);

            // isNullEntity also treats a header with a null CompanyCode as missing, so such a row
            // comes back as null.
            if (!isNullEntity(head)) return head;
            return null;
        }

        /// <summary>
        /// Builds a map from "LocationId-ReceiptNum" to a tender description for every receipt of
        /// the current company that has tenders. Any exception is logged, and whatever entries were
        /// gathered so far are returned.
        /// </summary>
        public static Dictionary<string, string> getTenderTypeList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            Dictionary<string, string> retList = new Dictionary<string, string>();

            try
            {

                string typeName = "getTenderTypeList";
                Type dynamicType = null;
                // A fresh null is passed for the dynamic type on every call, unlike
                // getTotalRecQty, which keeps its type in a static field.
                dynamicType = cDynamicEntity.CreateType(dynamicType, typeName);


                // The query groups tenders by receipt. One distinct TenderType yields that type's
                // text, and several yield 'Multi Tender'. For example, tenders Cash and Cash give
                // Cash, while Cash and Card give Multi Tender.
                string sql = "SELECT rt.LocationId, rt.ReceiptNum, COUNT(DISTINCT rt.TenderType), " +
                    "CASE  WHEN COUNT(DISTINCT rt.TenderType) = 1 THEN MIN(rt.TenderType) " +
                    " WHEN COUNT(DISTINCT rt.TenderType) > 1 THEN 'Multi Tender' " +
                    " ELSE 'No Tender' END AS TenderCount" +
                    " FROM ReceiptTender rt" + 
                    String.Format(" WHERE rt.CompanyCode = {0}",cCompany.CompanyCode) +
                    " GROUP BY rt.LocationId, rt.ReceiptNum";

                var query = new PassthruRdbQuery(dynamicType, sql);

                IList<DynamicEntity> entityList = pPersMgr.GetEntities<DynamicEntity>(query);

                if (entityList != null)
                {
                    if (entityList.Count > 0)
                    {
                        foreach (var row in entityList)
                        {
                            // Columns are read by position in select order: location, receipt
                            // number, distinct count and the CASE text.
                            object o1 = cItemArray.getItem(row, 0);
                            object o2 = cItemArray.getItem(row, 1);
                            object o3 = cItemArray.getItem(row, 2);
                            object o4 = cItemArray.getItem(row, 3);

                            string locId = o1.ToString();
                            long? recNum = cConvert.ToInt64Var(o2);
                            // The value stored in the map is column 3, the CASE text aliased
                            // TenderCount, not the numeric count in column 2.
                            string count = o4.ToString();
                            // Location L2 with receipt 1005 gives the key "L2-1005". When the
                            // number cannot be converted to a long, recNum is null and the key
                            // ends after the dash.
                            string key = String.Format("{0}-{1}",locId,recNum);
                            // If two rows produce the same key, the first value is kept and later
                            // ones are ignored.
                            if(!retList.ContainsKey(key))
                            retList.Add(key, count);


                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            return retList;


        }

        /// <summary>
        /// Holds the dynamic result type for getTotalRecQty between calls. The field is passed to
        /// CreateType and then replaced with whatever that call returns.
        /// </summary>
        public static Type getTotalRecQtyType;
        /// <summary>
        /// Returns the sum of Quantity over the detail rows of one receipt, selected by location
        /// and receipt number with raw SQL. It returns 0 when there are no rows or when the call
        /// fails.
        /// </summary>
        public static decimal getTotalRecQty(PersistenceManager pPersMgr, string locationId, long receiptNum)
        {
            decimal retValue = (decimal)0.0;

            try
            {
                string typeName = "getTotalRecQty";
                getTotalRecQtyType = cDynamicEntity.CreateType(getTotalRecQtyType, typeName);

                string sql = "SELECT SUM([Quantity]) FROM [dbo].[ReceiptDetail] WHERE [LocationId] = '{0}' AND [ReceiptNum] = {1}";
                // Single quotes in the location id are doubled. String.Format writes a null
                // argument as empty text, so a null location becomes ''. This SQL has no
                // CompanyCode filter.
                sql = String.Format(sql, locationId == null ? null : locationId.Replace("'", "''"), receiptNum);

                IEntityQuery query = new PassthruRdbQuery(getTotalRecQtyType, sql);

                IList<DynamicEntity> entityList = pPersMgr.GetEntities<DynamicEntity>(query);

                if (entityList != null)
                {
                    if (entityList.Count > 0)
                    {
                        // Each dynamic entity is read as a DataRow. The first column of the first
                        // row holds the SUM.
                        if (((DataRow)entityList[0]).ItemArray != null)
                        {
                            if (((DataRow)entityList[0]).ItemArray.Count() > 0)
                            {
                                object o1 = ((DataRow)entityList[0]).ItemArray[0];
                                retValue = (decimal)cConvert.ToDecimal(o1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged with the method name and the method returns 0, so a caller
                // cannot tell it apart from a receipt with zero quantity.
                cDebug.log_Exception(ex, "getTotalRecQty");
            }

            return retValue;
        }

        /// <summary>
        /// Returns the receipts of exactly one receipt type for a location in the range. The fetch
        /// is unpaged, has no spans and uses the caller's strategy.
        /// </summary>
        public static EntityList<ReceiptHeader> getType(string locationId, long recType, DateTime? dateStart, DateTime? dateEnd, QueryStrategy queryStrategy)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.EQ, recType);
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            headers.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy));

            return headers;
        }


        /// <summary>
        /// Returns Sale and Return receipts in the range with a Total of zero, at the locations
        /// that cCompanyLocation.getLocationIds maps the given codes to. Rows are paged by 1000.
        /// </summary>
        public static EntityList<ReceiptHeader> getZeroTotals(PersistenceManager pPersMgr, System.Collections.Generic.List<long> codes, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<ReceiptHeader> headers = new EntityList<ReceiptHeader>();



            long[] receiptTypes = new long[] { (long)cEnumeratedType.ReceiptType.Sale, (long)cEnumeratedType.ReceiptType.Return };
            List<string> locations = new List<string>();
            // The empty list created just above is replaced by the lookup result, which is then
            // used as the In list.
            locations = cCompanyLocation.getLocationIds(codes);

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, locations);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            //Get everything where Total is equal to 0
            query.AddClause(ReceiptHeader.TotalEntityColumn, EntityQueryOp.EQ, 0);

            PagedRdbQuery q = new PagedRdbQuery(query) { PageSize = 1000, PagesShouldOverlap = false };

            headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            while (!q.IsLastPage)
            {
                q.NextPage();
                headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.DefaultStrategy));

            }

            return headers;
        }


        /// <summary>
        /// Returns the inventory group of the header's location. Any exception, such as a null
        /// header or a missing location, gives null.
        /// </summary>
        public static long? InvGroupId(Model.ReceiptHeader receiptHeader)
        {
            try
            {
                return cCompanyLocation.InvGroupId(receiptHeader.CompanyLocation);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Treats a missing reference, a null entity and a header with no CompanyCode all as "no
        /// header".
        /// </summary>
        public static bool isNullEntity(ReceiptHeader pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (pItem.CompanyCode == null) return true;

            return false;
        }

        /// <summary>
        /// Assigns the type and returns the stored value converted back to long, so the caller sees
        /// what the entity actually holds.
        /// </summary>
        public static long set_ReceiptType(ReceiptHeader pItem, long receiptType)
        {

            pItem.ReceiptType = receiptType;
            return cConvert.ToInt64(pItem.ReceiptType);
        }

        /// <summary>
        /// Maps a receipt type number to its display title; Sale is titled Customer Receipt. A
        /// value with no matching case throws.
        /// </summary>
        public static string ConvertReceiptTypeToTitle(int type)
        {
            switch (type)
            {
                case ((int)cEnumeratedType.ReceiptType.Sale):
                    return "Customer Receipt";
                case ((int)cEnumeratedType.ReceiptType.Return):
                    return "Return";
                case ((int)cEnumeratedType.ReceiptType.Cancelled):
                    return "Cancelled";
                case ((int)cEnumeratedType.ReceiptType.Voided):
                    return "Voided";
                case ((int)cEnumeratedType.ReceiptType.Defective):
                    return "Defective";
                case ((int)cEnumeratedType.ReceiptType.Held):
                    return "Held";
                case ((int)cEnumeratedType.ReceiptType.LostSale):
                    return "Lost Sale";
                case ((int)cEnumeratedType.ReceiptType.Demo):
                    return "Demo";
                default:
                    throw new Exception("Receipt Type not found");
            }
        }

        /// <summary>
        /// Runs the server-side UpdateTotalRecQty method and logs its result text. It returns true
        /// only when that text is exactly "Completed". Any exception, including a result that is
        /// not a string, gives false.
        /// </summary>
        public static bool UpdateTotalQtyData(PersistenceManager pPersMgr)
        {
            try
            {
                string result = "";
                
                result = (string)pPersMgr.InvokeServerMethod(Model.ReceiptHeader.UpdateTotalRecQty);

                cDebug.log_General(String.Format("UpdateTotalQtyData Result: {0}", result));

                if (result == "Completed")
                    return true;

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the header's own TaxGroupId when it is set. Otherwise it looks the id up from the
        /// header's location. A failed lookup is swallowed, and null is returned.
        /// </summary>
        public static long? TaxGroupId(PersistenceManager pPersMgr, Model.ReceiptHeader receiptHeader)
        {
            long? retValue = receiptHeader.TaxGroupId;

            try
            {
                if (retValue == null) retValue = cTaxGroup.getTaxGroupId(pPersMgr, receiptHeader.LocationId);
            }
            catch
            {
            }

            return retValue;
        }

        /// <summary>
        /// Recomputes TotalRecQty by adding cConvert.ToDecimalABV of each detail Quantity. The
        /// details come from cReceiptDetail.getRecByHeader using the header's location and receipt
        /// number.
        /// </summary>
        public static void TotalRecQty_update(PersistenceManager pPersMgr, Model.ReceiptHeader receiptHeader)
        {
            decimal total = 0;
            EntityList<ReceiptDetail> receiptDetails = new EntityList<ReceiptDetail>();

            receiptDetails.ReplaceRange(cReceiptDetail.getRecByHeader(pPersMgr, receiptHeader.LocationId, receiptHeader.ReceiptNum));
            foreach (ReceiptDetail recDet in receiptDetails)
            {
                total += cConvert.ToDecimalABV(recDet.Quantity);
            }

            // The total is set only on the in-memory header. Nothing in this method saves it.
            receiptHeader.TotalRecQty = total;
        }

        /// <summary>
        /// Finds a receipt by number within an inventory group, matching the group through the
        /// header's CompanyLocation. It queries cPersMgr.mPersMgr with QueryStrategy.Normal instead
        /// of cCompany.DefaultStrategy.
        /// </summary>
        public static ReceiptHeader getHeader(long invGroupId, long recNum)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));

            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.ReceiptNumEntityColumn, EntityQueryOp.EQ, recNum);

            var subquery = query.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            subquery.AddClause(CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            // GetEntity returns a single header, so if several locations in the group share the
            // same ReceiptNum, only one of them comes back.
            return cPersMgr.mPersMgr.GetEntity<ReceiptHeader>(query, QueryStrategy.Normal);
        }
    }
}
