/*
 * Creates new receipt-line (ReceiptDetail) entities and runs many filtered reads of ReceiptDetail
 * rows through IdeaBlade persistence managers, most of them limited to the company code held by
 * cCompany. Most readers build an RdbQuery with clauses on the detail row itself, plus subqueries
 * over the related ReceiptHeader or Inventory, and copy the matches into a fresh EntityList.
 * Several readers take a list of location, group or department ids and peel off batches of ten,
 * calling themselves on each batch before querying the remainder. Some readers page by ascending
 * Id and call themselves again with the last Id seen whenever a page comes back full. A few
 * methods send raw SQL through PassthruRdbQuery and read DynamicEntity rows by column position,
 * and two routines backfill or recompute fields on rows that already exist.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using RTModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Holds only static helpers and one static field, validateTaxLastId, which ValidateTaxOnDetail
    /// reads as the upper bound of its Id scan.
    /// </summary>
    public class cReceiptDetail
    {
        /// <summary>
        /// Builds one detail line in the shared Form1.mPersMgr without saving it. Fields with no
        /// matching parameter are set to null, false or an empty string, and the company and
        /// employee come from the static cCompany and cEmployee values at the moment of the call.
        /// </summary>
        public static ReceiptDetail CreateNew(string locationId, long receiptNum, string barcode
            , long? itemNum, string description, string categoryCode, decimal price, decimal cost, decimal quantity)
        {
            ReceiptDetail vDetail = (ReceiptDetail)Form1.mPersMgr.CreateEntity(typeof(ReceiptDetail));
            // The Id is generated before AddToManager so the entity already has its key when it
            // joins the manager's cache.
            Form1.mPersMgr.GenerateId(vDetail, ReceiptDetail.IdEntityColumn);
            vDetail.AddToManager();
            vDetail.Barcode = barcode;
            vDetail.CategoryCode = categoryCode;
            vDetail.CompanyCode = cCompany.CompanyCode;
            vDetail.Cost = cost;
            vDetail.Description = description;
            vDetail.DiscPerc = null;
            vDetail.DiscReason = null;
            // The employee is taken from cEmployee.EmployeeId, not passed in, so lines created in
            // one session all carry whichever employee is current then.
            vDetail.EmployeeId = cEmployee.EmployeeId;
            vDetail.ExtPrice = null;
            vDetail.InvGroupId = null;
            vDetail.InvSNId = null;
            vDetail.InvTaxId = null;
            vDetail.IsARPayment = false;
            vDetail.IsGCActivation = false;
            vDetail.IsGiftItem = false;
            vDetail.IsPriceLevelUsed = false;
            vDetail.IsSplit = false;
            vDetail.ItemNum = itemNum;
            vDetail.LocationId = locationId;
            vDetail.Notes = "";
            // OrigPrice and Price both start at the given price, so a later price change can still
            // be compared against the starting value.
            vDetail.OrigPrice = price;
            vDetail.Price = price;
            vDetail.Quantity = quantity;
            // This overwrites the null set a few lines above. Price and Quantity were just
            // assigned from non-null decimals, so GetValueOrDefault returns them unchanged; for
            // example, price 2.50 and quantity 4 give ExtPrice 10.00.
            vDetail.ExtPrice = vDetail.Price.GetValueOrDefault() * vDetail.Quantity.GetValueOrDefault();
            vDetail.ReceiptNum = receiptNum;
            vDetail.ReceiptType = null;
            vDetail.ReturnDetailId = null;
            // ReturnQty starts equal to the sold quantity, for example 4 when 4 units are sold.
            vDetail.ReturnQty = quantity;
            vDetail.ReturnSoDetailId = null;
            vDetail.ReturnType = null;
            vDetail.SaleCouponHeaderId = null;
            vDetail.SaleDate = null;
            vDetail.Tax = null;
            vDetail.TaxRateItems = "";

            // The row exists only in the manager until some caller saves that manager's changes.
            return vDetail;
        }




        /// <summary>
        /// Prefers the employee stamped on the line and falls back to the header's CreatedBy. For
        /// example, a line with EmployeeId 12 returns 12, and a line with no EmployeeId on a
        /// receipt created by 7 returns 7.
        /// </summary>
        public static long? EmployeeId(ReceiptDetail vDetail)
        {
            // Starts as null, but both branches below overwrite it, so the result is null only
            // when the chosen source is itself null.
            long? vResult = null;

            if (vDetail.EmployeeId.HasValue)
                vResult = vDetail.EmployeeId;
            else
                vResult = vDetail.ReceiptHeader.CreatedBy;

            return vResult;
        }

        /// <summary>
        /// Applies the same choice as EmployeeId, but reads UserName through the Employee
        /// navigation of either the line or its header, so it needs the related Employee entity to
        /// be reachable.
        /// </summary>
        public static string EmployeeUsername(ReceiptDetail vDetail)
        {
            string sResult = "";

            if (vDetail.EmployeeId.HasValue)
                sResult = vDetail.Employee.UserName;
            else
                sResult = vDetail.ReceiptHeader.Employee.UserName;

            return sResult;
        }


        /// <summary>
        /// Reads up to 50000 detail rows for the current company with one raw SQL statement. It
        /// returns null both when no rows match and when the query throws, so callers must test for
        /// null rather than for an empty list.
        /// </summary>
        public static EntityList<ReceiptDetail> GetReceiptDetail_PassThruQuery()
        {
            try
            {
                // The company code is joined into the SQL text as a string; TOP (50000) limits how
                // many rows the server returns.
                string sql = @"SELECT TOP (50000) * FROM ReceiptDetail WHERE CompanyCode = " + cConvert.ToString(BackOfficeV1_4.Helper_Classes.cCompany.CompanyCode);
                PassthruRdbQuery rqry = new PassthruRdbQuery(typeof(ReceiptDetail), sql);
                var qry = Form1.mPersMgr.GetEntities<ReceiptDetail>(rqry);
                // A zero count falls through to the final return null instead of returning the
                // empty list.
                if (qry.Count > 0)
                {
                    return qry;
                }
            }
            catch (Exception err)
            {
                // The exception is logged and not rethrown, so a failed read looks the same to the
                // caller as an empty one.
                cDebug.log_Exception(err);
            }
            return null;
        }



        /// <summary>
        /// Runs a paged read of the current company's rows with pages of 10000 and fetches only the
        /// current page. Compare getListEmp, which walks every page with NextPage.
        /// </summary>
        public static EntityList<ReceiptDetail> test()
        {
            var qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            var pqry = new PagedRdbQuery(qry);
            pqry.PageSize = 10000;
            pqry.PagesShouldOverlap = false;
            // DataSourceOnly sends the query to the database even when matching rows are already
            // in the manager's cache.
            EntityList<ReceiptDetail> list = Form1.mPersMgr.GetEntities<ReceiptDetail>(pqry, QueryStrategy.DataSourceOnly);
            return list;
        }

        /// <summary>The customer's account charges since the time, read with the default query strategy.</summary>
        public static EntityList<ReceiptDetail> getArSince(long? customerCode, DateTime? since)
        {
            return getArSince(customerCode, since, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Returns detail rows flagged IsARPayment whose receipt header belongs to the given
        /// customer and is dated strictly after pStart. A header stamped exactly at pStart is left
        /// out because the clause is GT, not GE.
        /// </summary>
        public static EntityList<ReceiptDetail> getArSince(long? pCustomerCode, DateTime? pStart, QueryStrategy queryStrategy)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();

            var qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(ReceiptDetail.IsARPaymentEntityColumn, EntityQueryOp.EQ, true);
            // The subquery limits detail rows to those whose related ReceiptHeader meets the
            // clauses added to it; the header rows themselves are not returned.
            var subquery = qry.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            subquery.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.GT, pStart);
            subquery.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            // This overload reads through cPersMgr.mPersMgr, not Form1.mPersMgr, and copies the
            // results into the new list with ReplaceRange.
            list.ReplaceRange(cPersMgr.mPersMgr.GetEntities<ReceiptDetail>(qry, queryStrategy));
            return list;
        }




        /// <summary>
        /// Fetches all lines of one receipt. LocationId and ReceiptNum together identify the
        /// header, the same pair the raw SQL in getSaleCouponNames joins on, and the company clause
        /// keeps the lookup inside the current company.
        /// </summary>
        public static EntityList<ReceiptDetail> getList(ReceiptHeader pHeader)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
            query.AddClause(ReceiptDetail.ReceiptNumEntityColumn, EntityQueryOp.EQ, pHeader.ReceiptNum);
            // This overload goes through cPersMgr.GetEntities with the company's default strategy;
            // the overload below uses the caller's manager and strategy.
            list.ReplaceRange(cPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return list;
        }

        /// <summary>
        /// Matches the same receipt as the overload above, but runs on the caller's manager with
        /// the caller's query strategy and spans Inventory.
        /// </summary>
        public static EntityList<ReceiptDetail> getList(PersistenceManager pPersMgr, ReceiptHeader pHeader, QueryStrategy queryStrategy)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
            query.AddClause(ReceiptDetail.ReceiptNumEntityColumn, EntityQueryOp.EQ, pHeader.ReceiptNum);
            // The span loads each line's Inventory row in the same fetch, so reading
            // detail.Inventory afterwards does not need its own query.
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(query, queryStrategy));

            return list;
        }



        /// <summary>
        /// Returns sales of one item in one inventory group whose SaleDate falls from dateScan up
        /// to the moment this call builds the query.
        /// </summary>
        public static EntityList<ReceiptDetail> getList(PersistenceManager pPersMgr, long invGroupId, Inventory pItem, DateTime dateScan)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            query.AddClause(ReceiptDetail.ItemNumEntityColumn, EntityQueryOp.EQ, pItem.ItemNum);
            // DateTime.Now is read once, when the clause is built, so rows stamped after that
            // instant are not included.
            query.AddClause(ReceiptDetail.SaleDateEntityColumn, EntityQueryOp.Between, dateScan, DateTime.Now);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return list;
        }


        /// <summary>
        /// Returns lines from receipts whose header is dated in the range, has receipt type 0 or 1,
        /// and belongs to one of the given customers. Both Inventory and ReceiptHeader are spanned
        /// so the caller can read them without further fetches.
        /// </summary>
        public static EntityList<ReceiptDetail> getListCust(PersistenceManager pPersMgr, List<long> custCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();
            // The values are written as long literals, so the boxed ArrayList elements are Int64
            // and match the long receipt-type column.
            ArrayList types = new ArrayList() { 0L, 1L };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, types);
            // In with an empty custCodes list has nothing to match, so the result depends on how
            // the In clause handles an empty list.
            rhQry.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.In, custCodes);
            list.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return list;
        }



        /// <summary>
        /// Gathers lines for any number of locations. It takes batches of ten locations
        /// recursively, then queries the remaining ten or fewer with Id paging. minId, when set,
        /// restarts the scan after that Id.
        /// </summary>
        public static EntityList<ReceiptDetail> getList(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd, long? minId = null)
        {

            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            int maxTransactions = 2000;

            // The ids are copied so that removing them below does not change the caller's list.
            List<string> locationIDsMem = new List<string>();
            locationIDsMem.AddRange(locationIds);

            // Splits off ten ids at a time; for example, 25 locations become two recursive calls
            // of ten, and this call then queries the last five itself. A batch of exactly ten does
            // not enter this loop in the nested call, so recursion stops after one level.
            while (locationIDsMem.Count > 10)
            {
                List<string> locationIDsBatch = new List<string>();
                for (int count = 0; count < 10; count++)
                {
                    string locID = locationIDsMem[0];
                    // Remove drops the first element equal to locID, which is the one just read
                    // from index 0, so the list shrinks from the front.
                    locationIDsMem.Remove(locID);
                    locationIDsBatch.Add(locID);
                }

                // The nested calls pass no minId, so each batch is read from its first Id.
                allDetail.AddRange(getList(pPersMgr, locationIDsBatch, dateStart, dateEnd));
            }

            long[] receiptType = new long[2] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            if (minId != null)
                query.AddClause(ReceiptDetail.IdEntityColumn, EntityQueryOp.GT, minId);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIDsMem);
            // Ascending Id order makes the last row of a page hold the highest Id fetched, which
            // the continuation below relies on.
            query.AddOrderBy(ReceiptDetail.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);

            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptType);


            // Only the first page of 2000 is read here; further rows come from calling this method
            // again with a higher minId, not from NextPage.
            PagedRdbQuery pqry = new PagedRdbQuery(query);
            pqry.PageSize = maxTransactions;
            pqry.PagesShouldOverlap = false;

            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            // A count at or above the page size is taken to mean more rows may exist. For example,
            // if the last row has Id 98765, the next call asks for Id greater than 98765 over the
            // same remaining locations.
            if (allDetail.Count >= maxTransactions)
            {
                long lastId = allDetail.Last().Id;
                // locationIDsMem holds at most ten ids at this point, so the follow-up call
                // queries them directly without batching.
                allDetail.AddRange(getList(pPersMgr, locationIDsMem, dateStart, dateEnd, lastId));
            }

            return allDetail;
        }


        /// <summary>
        /// Returns lines for a single inventory group, with the header's date range and receipt
        /// types 0 and 1 applied through the header subquery; the related Inventory and header are
        /// spanned.
        /// </summary>
        public static EntityList<ReceiptDetail> getList(PersistenceManager pPersMgr, long storeID, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();
            ArrayList types = new ArrayList() { 0L, 1L };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.EQ, storeID);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, types);
            list.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return list;
        }


        /// <summary>
        /// Returns one item's lines in one inventory group, filtered by the line's own SaleDate
        /// rather than the header date. The end date is required, but the start date may be null.
        /// </summary>
        public static EntityList<ReceiptDetail> getList(PersistenceManager pPersMgr, long invGroupId, DateTime? dateStart, DateTime dateEnd, long itemNum)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            query.AddClause(ReceiptDetail.SaleDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(ReceiptDetail.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));


            return list;
        }


        /// <summary>
        /// Gathers lines flagged IsGCActivation for any number of locations, using the same
        /// ten-at-a-time split as getList and calling itself for each batch. There is no paging, so
        /// each query returns everything that matches.
        /// </summary>
        public static EntityList<ReceiptDetail> getListGiftCard(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();

            List<string> locationIDsMem = new List<string>();
            locationIDsMem.AddRange(locationIds);

            while (locationIDsMem.Count > 10)
            {
                List<string> locationIDsBatch = new List<string>();
                for (int count = 0; count < 10; count++)
                {
                    string locID = locationIDsMem[0];
                    locationIDsMem.Remove(locID);
                    locationIDsBatch.Add(locID);
                }

                allDetail.AddRange(getListGiftCard(pPersMgr, locationIDsBatch, dateStart, dateEnd));
            }

            ArrayList receiptTypes = new ArrayList() { 0L, 1L };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.IsGCActivationEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIDsMem);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var raSub = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            raSub.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            raSub.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));


            return allDetail;
        }


        /// <summary>
        /// Gathers gift-card lines by inventory group. It splits the groups into batches of ten and
        /// pages by ascending Id in steps of 5000, calling itself with the last Id whenever a page
        /// is full.
        /// </summary>
        public static EntityList<ReceiptDetail> getListGiftCard2(PersistenceManager pPersMgr, List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd, long? minId = null)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            int maxTransactions = 5000;

            List<long> invGroupIDsMem = new List<long>();
            invGroupIDsMem.AddRange(invGroupIds);

            while (invGroupIDsMem.Count > 10)
            {
                List<long> invGroupIDsBatch = new List<long>();
                for (int count = 0; count < 10; count++)
                {
                    long invGroupID = invGroupIDsMem[0];
                    invGroupIDsMem.Remove(invGroupID);
                    invGroupIDsBatch.Add(invGroupID);
                }

                // The nested batch calls pass no minId and so read each batch from its first Id.
                allDetail.AddRange(getListGiftCard2(pPersMgr, invGroupIDsBatch, dateStart, dateEnd));
            }

            ArrayList receiptTypes = new ArrayList() { 0L, 1L };
            // In compares for equality, so a line's Barcode must match one of these two literals
            // exactly; the asterisks are characters of the value, not wildcards.
            ArrayList barcodes = new ArrayList() { "*GC Activate", "*GC Add Value*" };
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIDsMem);
            query.AddClause(ReceiptDetail.BarcodeEntityColumn, EntityQueryOp.In, barcodes);
            if (minId != null)
                query.AddClause(ReceiptDetail.IdEntityColumn, EntityQueryOp.GT, minId);
            var raSub = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            raSub.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            raSub.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            query.AddOrderBy(ReceiptDetail.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            var pqry = new PagedRdbQuery(query) { PageSize = maxTransactions, PagesShouldOverlap = false };


            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            // The continuation covers only the ten or fewer group ids left in invGroupIDsMem,
            // starting after the last Id fetched.
            if (allDetail.Count >= maxTransactions)
            {
                try
                {
                    var last = allDetail.Last();
                    long? lastId = last.Id;
                    allDetail.AddRange(getListGiftCard2(pPersMgr, invGroupIDsMem, dateStart, dateEnd, lastId));
                }
                catch
                {

                }
            }


            return allDetail;
        }




        /// <summary>
        /// Gathers lines for any number of locations whose receipt header carries a SaleCouponId,
        /// batching the locations ten at a time as getList does.
        /// </summary>
        public static EntityList<ReceiptDetail> getListSalesCoupon(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();

            List<string> locationIDsMem = new List<string>();
            locationIDsMem.AddRange(locationIds);

            while (locationIDsMem.Count > 10)
            {
                List<string> locationIDsBatch = new List<string>();
                for (int count = 0; count < 10; count++)
                {
                    string locID = locationIDsMem[0];
                    locationIDsMem.Remove(locID);
                    locationIDsBatch.Add(locID);
                }

                allDetail.AddRange(getListSalesCoupon(pPersMgr, locationIDsBatch, dateStart, dateEnd));
            }

            ArrayList receiptTypes = new ArrayList() { 0L, 1L };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIDsMem);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var raSub = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            raSub.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            raSub.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            // NE null keeps only headers that have a coupon id set; the coupon itself is not
            // spanned here.
            raSub.AddClause(ReceiptHeader.SaleCouponIdEntityColumn, EntityQueryOp.NE, null);

            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));


            return allDetail;
        }


        /// <summary>
        /// Gathers lines whose own ReturnType equals the string "2" on receipts of type 1 only,
        /// batching locations ten at a time. ReturnType is compared as a string, so the literal
        /// must stay quoted.
        /// </summary>
        public static EntityList<ReceiptDetail> getListDefect2(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();

            List<string> locationIDsMem = new List<string>();
            locationIDsMem.AddRange(locationIds);

            while (locationIDsMem.Count > 10)
            {
                List<string> locationIDsBatch = new List<string>();
                for (int count = 0; count < 10; count++)
                {
                    string locID = locationIDsMem[0];
                    locationIDsMem.Remove(locID);
                    locationIDsBatch.Add(locID);
                }

                allDetail.AddRange(getListDefect2(pPersMgr, locationIDsBatch, dateStart, dateEnd));
            }

            long[] receiptTypes = { 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIDsMem);
            query.AddClause(ReceiptDetail.ReturnTypeEntityColumn, EntityQueryOp.EQ, "2");

            var raSub = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            raSub.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            raSub.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));


            return allDetail;
        }

        /// <summary>
        /// Gathers every line of receipt types 0 and 1 in the date range for the given inventory
        /// groups, batching ten groups at a time. No spans are added, so related Inventory and
        /// header rows are not loaded with the lines.
        /// </summary>
        public static EntityList<ReceiptDetail> getListAll_NoView(PersistenceManager pPersMgr, List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();

            List<long> invGroupIDsMem = new List<long>();
            invGroupIDsMem.AddRange(invGroupIds);

            while (invGroupIDsMem.Count > 10)
            {
                List<long> invGroupIDsBatch = new List<long>();
                for (int count = 0; count < 10; count++)
                {
                    long invGroupID = invGroupIDsMem[0];
                    invGroupIDsMem.Remove(invGroupID);
                    invGroupIDsBatch.Add(invGroupID);
                }

                allDetail.AddRange(getListAll_NoView(pPersMgr, invGroupIDsBatch, dateStart, dateEnd));
            }

            long[] receiptTypes = { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIDsMem);

            var raSub = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            raSub.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            raSub.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));


            return allDetail;
        }

        /// <summary>
        /// Returns lines whose item belongs to one of the given categories and whose receipt has a
        /// customer, is dated in the range and has type 0 or 1. A line must satisfy both the header
        /// subquery and the Inventory subquery.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Catg_Cust(PersistenceManager pPersMgr, List<string> catgCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();
            long[] receiptTypes = new long[] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            rhQry.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            var invQry = query.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            invQry.AddClause(Inventory.CategoryCodeEntityColumn, EntityQueryOp.In, catgCodes);
            list.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return list;
        }



        /// <summary>
        /// Filters on the line's own ReceiptType and SaleDate columns rather than the header. Lines
        /// where those columns are still null, which ValidateSaleDateReceiptType fills in, are
        /// therefore not returned.
        /// </summary>
        public static EntityList<ReceiptDetail> getListEmp(PersistenceManager pPersMgr, List<string> locationIDs, List<long> emp, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIDs);
            ArrayList types = new ArrayList() { 0L, 1L };
            query.AddClause(ReceiptDetail.ReceiptTypeEntityColumn, EntityQueryOp.In, types);
            query.AddClause(ReceiptDetail.SaleDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            // Employee matching uses the line's EmployeeId, unlike getListEmpBySpiff, which
            // matches the header's CreatedBy.
            query.AddClause(ReceiptDetail.EmployeeIdEntityColumn, EntityQueryOp.In, emp);

            PagedRdbQuery pqry = new PagedRdbQuery(query);
            // Set the page size.
            pqry.PageSize = 2000;
            // Avoid overlap on first and last entries of successive pages.
            pqry.PagesShouldOverlap = false;
            // The first page replaces the list's contents, and every later page is appended until
            // IsLastPage reports the end.
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            while (!pqry.IsLastPage)
            {
                pqry.NextPage();
                list.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            }
            return list;
        }

        /// <summary>
        /// Returns lines with a positive quantity from receipts created by the given employees, for
        /// items with a positive EmpSpiffAmt. It pages by ascending Id in steps of 2000, calling
        /// itself with the last Id each time a page is full.
        /// </summary>
        public static EntityList<ReceiptDetail> getListEmpBySpiff(PersistenceManager pPersMgr, List<string> locationIDs, List<long> emp, DateTime? dateStart, DateTime? dateEnd, long? minId = null)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIDs);
            long[] types = new long[] { 0, 1 };
            query.AddClause(ReceiptDetail.ReceiptTypeEntityColumn, EntityQueryOp.In, types);
            query.AddClause(ReceiptDetail.SaleDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            if (minId != null)
                query.AddClause(ReceiptDetail.IdEntityColumn, EntityQueryOp.GT, minId);
            // Quantity must be above zero, so return lines with negative quantities are left out.
            query.AddClause(ReceiptDetail.QuantityEntityColumn, EntityQueryOp.GT, 0);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var rhSub = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            // Employees are matched on the header's CreatedBy, so a line is counted for whoever
            // created the receipt, even if the line carries another EmployeeId.
            rhSub.AddClause(ReceiptHeader.CreatedByEntityColumn, EntityQueryOp.In, emp);
            var invSub = query.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            invSub.AddClause(Inventory.EmpSpiffAmtEntityColumn, EntityQueryOp.GT, 0);
            invSub.AddClause(Inventory.EmpSpiffAmtEntityColumn, EntityQueryOp.NE, null);
            // Joins the two EmpSpiffAmt clauses with And, so the item needs a non-null amount that
            // is greater than zero.
            invSub.AddOperator(EntityBooleanOp.And);
            query.AddOrderBy(ReceiptDetail.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            short pagesize = 2000;
            PagedRdbQuery pqry = new PagedRdbQuery(query);
            // Set the page size.
            pqry.PageSize = pagesize;
            // Avoid overlap on first and last entries of successive pages.
            pqry.PagesShouldOverlap = false;
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));

            // Compares the count with pagesize; reaching it triggers another call that starts
            // after the highest Id just read.
            if (list.Count >= pagesize)
            {
                try
                {
                    var last = list.Last();
                    long? lastId = last.Id;
                    list.AddRange(getListEmpBySpiff(pPersMgr, locationIDs, emp, dateStart, dateEnd, lastId));
                }
                catch
                {

                }
            }

            return list;
        }


        /// <summary>
        /// Gathers lines for items in the given departments on customer receipts of types 0 and 1
        /// in the date range. Department codes are split into batches of ten, with a recursive call
        /// for each batch.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Dept_Cust(PersistenceManager pPersMgr, List<long> deptCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            List<long> deptIDsMem = new List<long>();
            deptIDsMem.AddRange(deptCodes);

            while (deptIDsMem.Count > 10)
            {
                List<long> deptIDsBatch = new List<long>();
                for (int count = 0; count < 10; count++)
                {
                    long deptID = deptIDsMem[0];
                    deptIDsMem.Remove(deptID);
                    deptIDsBatch.Add(deptID);
                }

                allDetail.AddRange(getList_Dept_Cust(pPersMgr, deptIDsBatch, dateStart, dateEnd));
            }

            long[] receiptTypes = new long[] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            rhQry.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            var invQry = query.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            // The department filter uses the remaining ten or fewer codes; codes taken off earlier
            // were queried by the nested calls.
            invQry.AddClause(Inventory.DepartmentCodeEntityColumn, EntityQueryOp.In, deptIDsMem);
            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return allDetail;
        }

        /// <summary>
        /// Gathers lines for one department across any number of locations, batching locations ten
        /// at a time. If deptCode is null, the EQ clause is built with a null value.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Dept(PersistenceManager pPersMgr, List<string> locationIds, long? deptCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            List<string> locationIDsMem = new List<string>();
            locationIDsMem.AddRange(locationIds);

            while (locationIDsMem.Count > 10)
            {
                List<string> locationIDsBatch = new List<string>();
                for (int count = 0; count < 10; count++)
                {
                    string locID = locationIDsMem[0];
                    locationIDsMem.Remove(locID);
                    locationIDsBatch.Add(locID);
                }

                allDetail.AddRange(getList_Dept(pPersMgr, locationIDsBatch, deptCode, dateStart, dateEnd));
            }

            long[] receiptTypes = new long[] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIDsMem);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            var invQry = query.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            invQry.AddClause(Inventory.DepartmentCodeEntityColumn, EntityQueryOp.EQ, deptCode);
            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return allDetail;
        }

        /// <summary>
        /// Works like the location version above, but selects lines by inventory group id, again
        /// splitting the ids into batches of ten.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Dept(PersistenceManager pPersMgr, List<long> invGroupIds, long? deptCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            List<long> invGroupIDsMem = new List<long>();
            invGroupIDsMem.AddRange(invGroupIds);

            while (invGroupIDsMem.Count > 10)
            {
                List<long> invGroupIDsBatch = new List<long>();
                for (int count = 0; count < 10; count++)
                {
                    long invGroupID = invGroupIDsMem[0];
                    invGroupIDsMem.Remove(invGroupID);
                    invGroupIDsBatch.Add(invGroupID);
                }

                allDetail.AddRange(getList_Dept(pPersMgr, invGroupIDsBatch, deptCode, dateStart, dateEnd));
            }

            long[] receiptTypes = new long[] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIDsMem);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            var invQry = query.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            invQry.AddClause(Inventory.DepartmentCodeEntityColumn, EntityQueryOp.EQ, deptCode);
            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return allDetail;
        }

        /// <summary>
        /// Gathers lines for several departments across locations, batching locations ten at a
        /// time. The department list is passed unchanged into each nested call.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Dept(PersistenceManager pPersMgr, List<string> locationIds, List<long> deptCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            List<string> locationIDsMem = new List<string>();
            locationIDsMem.AddRange(locationIds);

            while (locationIDsMem.Count > 10)
            {
                List<string> locationIDsBatch = new List<string>();
                for (int count = 0; count < 10; count++)
                {
                    string locID = locationIDsMem[0];
                    locationIDsMem.Remove(locID);
                    locationIDsBatch.Add(locID);
                }

                allDetail.AddRange(getList_Dept(pPersMgr, locationIDsBatch, deptCode, dateStart, dateEnd));
            }

            long[] receiptTypes = new long[] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIDsMem);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            var invQry = query.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            invQry.AddClause(Inventory.DepartmentCodeEntityColumn, EntityQueryOp.In, deptCode);
            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return allDetail;
        }

        /// <summary>
        /// Gathers lines for several categories across locations, with the same ten-at-a-time
        /// location batching and recursion as getList_Dept.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Catg(PersistenceManager pPersMgr, List<string> locationIds, List<string> catgCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            List<string> locationIDsMem = new List<string>();
            locationIDsMem.AddRange(locationIds);

            while (locationIDsMem.Count > 10)
            {
                List<string> locationIDsBatch = new List<string>();
                for (int count = 0; count < 10; count++)
                {
                    string locID = locationIDsMem[0];
                    locationIDsMem.Remove(locID);
                    locationIDsBatch.Add(locID);
                }

                allDetail.AddRange(getList_Catg(pPersMgr, locationIDsBatch, catgCode, dateStart, dateEnd));
            }

            long[] receiptTypes = new long[] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIDsMem);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            var invQry = query.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            invQry.AddClause(Inventory.CategoryCodeEntityColumn, EntityQueryOp.In, catgCode);
            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return allDetail;
        }

        /// <summary>
        /// Reads every line for the given locations whose header is in the date range with type 0
        /// or 1, in pages of 1000. The vendor filter is then applied in memory.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Vend(PersistenceManager pPersMgr, List<string> locationIds,
            List<string> vendCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            long[] receiptTypes = new long[] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            // Spanning Inventory loads the item rows that the vendor filter below reads through
            // x.Inventory.
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var pqry = new PagedRdbQuery(query) { PageSize = 1000, PagesShouldOverlap = false };


            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            // Keeps fetching until IsLastPage, adding each page to the accumulated list.
            while (!pqry.IsLastPage)
            {
                pqry.NextPage();
                allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            }

            // Keeps only lines whose item's VendorCode is in vendCode; the comparison is an exact
            // string match done by List.Contains.
            allDetail.ReplaceRange(allDetail.Where(x => vendCode.Contains(x.Inventory.VendorCode)).ToList());

            return allDetail;
        }

        /// <summary>
        /// Returns receipt headers, not lines, for the given locations in the date range with types
        /// 0 and 1, with their detail rows spanned. Locations are batched ten at a time, and each
        /// query is paged in steps of 1000.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_Vend_ByHeader(PersistenceManager pPersMgr, List<string> locationIds,
     List<string> vendCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> allDetail = new EntityList<ReceiptHeader>();
            List<string> locationIDsMem = new List<string>();
            locationIDsMem.AddRange(locationIds);

            while (locationIDsMem.Count > 10)
            {
                List<string> locationIDsBatch = new List<string>();
                for (int count = 0; count < 10; count++)
                {
                    string locID = locationIDsMem[0];
                    locationIDsMem.Remove(locID);
                    locationIDsBatch.Add(locID);
                }

                allDetail.AddRange(getList_Vend_ByHeader(pPersMgr, locationIDsBatch, vendCode, dateStart, dateEnd));
            }

            long[] receiptTypes = new long[] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, locationIDsMem);
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            // The span loads each header's detail rows together with the headers.
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var pqry = new PagedRdbQuery(query) { PageSize = 1000, PagesShouldOverlap = false };


            allDetail.AddRange(pPersMgr.GetEntities<ReceiptHeader>(pqry, cCompany.DefaultStrategy));
            while (!pqry.IsLastPage)
            {
                pqry.NextPage();
                allDetail.AddRange(pPersMgr.GetEntities<ReceiptHeader>(pqry, cCompany.DefaultStrategy));
            }
            return allDetail;
        }

        /// <summary>
        /// Returns lines that carry a SaleCouponHeaderId on receipts of type 0 or 1 in the date
        /// range, with the coupon header spanned onto each line.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_SaleCoupon(PersistenceManager pPersMgr,
            DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.SaleCouponHeaderIdEntityColumn, EntityQueryOp.NE, null);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            ArrayList receiptTypes = new ArrayList() { 0L, 1L };
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddSpan(EntityRelations.SaleCouponHeader_ReceiptDetail);

            allDetail.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return allDetail;
        }



        /// <summary>
        /// Returns lines for taxable items on receipts of type 0 or 1 with a nonzero header Tax,
        /// whose location maps to the given inventory group. The header's location is reached
        /// through a second subquery nested inside the header subquery.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Taxable(PersistenceManager pPersMgr, long invGroup, DateTime start, DateTime end)
        {
            EntityList<ReceiptDetail> all = new EntityList<ReceiptDetail>();
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            var rhSub = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            List<long> receiptTypes = new List<long>() { 0, 1 };
            rhSub.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            rhSub.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, start, end);
            // 0m is a decimal literal, so it compares as the same type as the header's Tax column.
            rhSub.AddClause(ReceiptHeader.TaxEntityColumn, EntityQueryOp.NE, 0m);
            // The nested subquery walks from the header to its CompanyLocation and requires that
            // location's InvGroupId to equal invGroup.
            var linkSub = rhSub.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            linkSub.AddClause(CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroup);
            var invSub = query.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            invSub.AddClause(Inventory.IsTaxableEntityColumn, EntityQueryOp.EQ, true);


            // This reader uses QueryStrategy.Normal rather than cCompany.DefaultStrategy.
            all.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(query, QueryStrategy.Normal));
            return all;
        }

        /// <summary>
        /// Returns lines for items from the given vendors on customer receipts of types 0 and 1 in
        /// the date range, with Inventory and the header spanned.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Vend_Cust(PersistenceManager pPersMgr, List<string> vendCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();
            long[] receiptTypes = new long[] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddSpan(EntityRelations.Inventory_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            rhQry.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            var invQry = query.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            invQry.AddClause(Inventory.VendorCodeEntityColumn, EntityQueryOp.In, vendCodes);
            list.AddRange(pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.DefaultStrategy));

            return list;
        }

        /// <summary>
        /// Reads every line for the given locations in pages of 5000, then filters in memory by
        /// header date, receipt type, category and vendor.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Catg(PersistenceManager pPersMgr, List<string> locationIds, List<string> catgCodes, List<string> vendCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            long[] receiptTypes = new long[2] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            var pqry = new PagedRdbQuery(query) { PageSize = 5000, PagesShouldOverlap = false };


            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            while (!pqry.IsLastPage)
            {
                pqry.NextPage();
                allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            }

            // The date test is strict at both ends, so a receipt stamped exactly at dateStart is
            // dropped here but kept by the readers that use Between. Because the dates are
            // nullable, a null dateStart or dateEnd makes the comparison false and empties the
            // list.
            allDetail.ReplaceRange(allDetail.Where(x => x.ReceiptHeader.ReceiptDateTime > dateStart && x.ReceiptHeader.ReceiptDateTime < dateEnd && x.ReceiptHeader.ReceiptType < 2).ToList());
            // A line must match a category and a vendor; an item whose VendorCode is missing from
            // vendCodes is dropped even if its category matches.
            allDetail.ReplaceRange(allDetail.Where(x => catgCodes.Contains(x.Inventory.CategoryCode) && vendCodes.Contains(x.Inventory.VendorCode)).ToList());

            return allDetail;
        }

        /// <summary>
        /// Reads all lines for the given locations page by page, then filters in memory by date,
        /// type, department and vendor, logging each filtering step.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Dept(PersistenceManager pPersMgr, List<string> locationIds, List<long> deptCode, DateTime? dateStart, DateTime? dateEnd, List<string> vendCodes)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            long[] receiptTypes = new long[2] { 0, 1 };

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            var pqry = new PagedRdbQuery(query) { PageSize = 5000, PagesShouldOverlap = false };


            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            while (!pqry.IsLastPage)
            {
                pqry.NextPage();
                allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            }

            cDebug.log_Reports("Filtering Data By Date");
            allDetail.ReplaceRange(allDetail.Where(x => x.ReceiptHeader.ReceiptDateTime > dateStart && x.ReceiptHeader.ReceiptDateTime < dateEnd && x.ReceiptHeader.ReceiptType < 2).ToList());
            cDebug.log_Reports("Filtering Data By Department");
            // A null DepartmentCode is treated as 0, so items with no department are kept only
            // when deptCode contains 0.
            allDetail.ReplaceRange(allDetail.Where(x => deptCode.Contains(x.Inventory.DepartmentCode ?? 0) && vendCodes.Contains(x.Inventory.VendorCode)).ToList());

            return allDetail;
        }

        /// <summary>
        /// Pushes the date and receipt-type filter into the header subquery and pages by ascending
        /// Id in steps of 5000. Department and vendor are filtered in memory after the pages are
        /// gathered.
        /// </summary>
        public static EntityList<ReceiptDetail> getList_Dept2(PersistenceManager pPersMgr, List<string> locationIds, List<long> deptCode, DateTime? dateStart, DateTime? dateEnd, List<string> vendCodes, long? minId = null)
        {
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();
            long[] receiptTypes = new long[2] { 0, 1 };
            int maxTransactions = 5000;

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            var rhQry = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            rhQry.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);
            rhQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            if (minId != null)
                query.AddClause(ReceiptDetail.IdEntityColumn, EntityQueryOp.GT, minId);
            query.AddOrderBy(ReceiptDetail.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            var pqry = new PagedRdbQuery(query) { PageSize = maxTransactions, PagesShouldOverlap = false };


            allDetail.AddRange(pPersMgr.GetEntities<ReceiptDetail>(pqry, cCompany.DefaultStrategy));
            // The page-full test counts rows before the department filter runs, so rows that the
            // filter later removes still count toward the continuation.
            if (allDetail.Count >= maxTransactions)
            {
                try
                {
                    var last = allDetail.Last();
                    long? lastId = last.Id;
                    allDetail.AddRange(getList_Dept2(pPersMgr, locationIds, deptCode, dateStart, dateEnd, vendCodes, lastId));
                }
                catch
                {

                }
            }

            cDebug.log_Reports("Filtering Data By Department");
            // Each nested call has already applied this same filter to its rows, so running it
            // again on the combined list leaves them unchanged.
            allDetail.ReplaceRange(allDetail.Where(x => deptCode.Contains(x.Inventory.DepartmentCode ?? 0) && vendCodes.Contains(x.Inventory.VendorCode)).ToList());

            return allDetail;
        }

        /// <summary>
        /// Returns one receipt's lines under the default strategy. The manager's result is returned
        /// directly rather than copied into a new EntityList.
        /// </summary>
        internal static IEnumerable<ReceiptDetail> getRecByHeader(PersistenceManager mPersMgr, string locationId, long receiptNum)
        {
            RdbQuery qryDet = new RdbQuery(typeof(ReceiptDetail));
            qryDet.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qryDet.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            qryDet.AddClause(ReceiptDetail.ReceiptNumEntityColumn, EntityQueryOp.EQ, receiptNum);
            return mPersMgr.GetEntities<ReceiptDetail>(qryDet, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// CacheOnly returns only lines already loaded into the given manager, so a receipt whose
        /// lines were never fetched yields an empty result.
        /// </summary>
        internal static IEnumerable<ReceiptDetail> getRecByHeader_Cache(PersistenceManager mPersMgr, string locationId, long receiptNum)
        {
            RdbQuery qryDet = new RdbQuery(typeof(ReceiptDetail));
            qryDet.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qryDet.AddClause(ReceiptDetail.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            qryDet.AddClause(ReceiptDetail.ReceiptNumEntityColumn, EntityQueryOp.EQ, receiptNum);
            return mPersMgr.GetEntities<ReceiptDetail>(qryDet, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Maps each line's Id to the DisplayName of the SaleCouponHeader that the line's own
        /// SaleCouponHeaderId points to, for up to 1000 lines with Id above minId on receipts in
        /// the date range.
        /// </summary>
        public static Dictionary<long, string> getSaleCouponNames(PersistenceManager pPersMgr, DateTime start, DateTime end, long minId)
        {
            Dictionary<long, string> dict = new Dictionary<long, string>();
            int maxTransactions = 1000;
            long lastID = 0;
            Type type = null;
            string typeName = "saleCouponNamesType";
            // CreateType builds the dynamic entity type that the pass-through query needs to
            // materialise rows whose columns match no mapped entity.
            type = cDynamicEntity.CreateType(type, typeName);

            string m_strSQL = @"SELECT TOP ({3}) [ReceiptDetail].[ID], [SaleCouponHeader].[DisplayName]" + Environment.NewLine +
            @"FROM [ReceiptDetail]" + Environment.NewLine +
            @"INNER JOIN [ReceiptHeader] ON [ReceiptHeader].[LocationId] = [ReceiptDetail].[LocationId] AND [ReceiptHeader].[ReceiptNum] = [ReceiptDetail].[ReceiptNum]" + Environment.NewLine +
            @"INNER JOIN [SaleCouponHeader] ON [SaleCouponHeader].[Id] = [ReceiptDetail].[SaleCouponHeaderId]" + Environment.NewLine +
            @"WHERE [ReceiptDetail].[SaleCouponHeaderId] IS NOT NULL" + Environment.NewLine +
            @"AND [ReceiptDetail].[CompanyCode] = {0}" + Environment.NewLine +
            @"AND [ReceiptHeader].[ReceiptDateTime] BETWEEN '{1}' AND '{2}'" + Environment.NewLine +
            @"AND [ReceiptDetail].[ID] > {4}";

            // The dates are formatted with the invariant culture as yyyy-MM-ddTHH:mm:ss.fff, so
            // the SQL literal does not depend on the machine's regional settings. For example, the
            // start value might appear as 2024-03-05T14:07:09.250.
            string strSQL =
                string.Format(m_strSQL, cCompany.CompanyCode, start.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture), end.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture), maxTransactions, minId);
            PassthruRdbQuery srqQuery = new PassthruRdbQuery(type, strSQL);

            var queryResult = pPersMgr.GetEntities<DynamicEntity>(srqQuery);

            if (queryResult != null)
            {
                if (queryResult.Count > 0)
                {
                    foreach (DynamicEntity row in queryResult)
                    {
                        if (row.ItemArray != null)
                        {
                            // Column 0 is ReceiptDetail.ID and column 1 is DisplayName, in the
                            // order of the SELECT list; rows with fewer than two values are
                            // skipped.
                            if (row.ItemArray.Count() >= 2)
                            {
                                var id1 = row.ItemArray[0];
                                var desc = row.ItemArray[1];
                                long id = cConvert.ToInt64(id1);
                                string s = desc.ToString();
                                // An Id already present keeps its first name, so a duplicate row
                                // never throws on Add.
                                if (!dict.ContainsKey(id))
                                    dict.Add(id, s);

                                if (id > lastID)
                                    lastID = id;
                            }
                        }
                    }
                }

                if (queryResult.Count >= maxTransactions)
                {
                    Dictionary<long, string> moreResults = new Dictionary<long, string>();
                    dict = dict.Union(moreResults).GroupBy(kvp => kvp.Key).Select(grp => grp.First()).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                }
            }


            return dict;
        }

        /// <summary>
        /// Works like getSaleCouponNames, but reaches the coupon through the header's SaleCouponId.
        /// Every line of a couponed receipt therefore maps to that receipt's coupon name, including
        /// lines without their own SaleCouponHeaderId.
        /// </summary>
        public static Dictionary<long, string> getSaleCouponNames2(PersistenceManager pPersMgr, DateTime start, DateTime end, long minId)
        {
            Dictionary<long, string> dict = new Dictionary<long, string>();
            int maxTransactions = 1000;
            long lastID = 0;
            Type type = null;
            string typeName = "saleCouponNamesType";
            type = cDynamicEntity.CreateType(type, typeName);

            string m_strSQL = @"SELECT TOP ({3}) [ReceiptDetail].[ID], [SaleCouponHeader].[DisplayName]" + Environment.NewLine +
            @"FROM [ReceiptDetail]" + Environment.NewLine +
            @"INNER JOIN [ReceiptHeader] ON [ReceiptHeader].[LocationId] = [ReceiptDetail].[LocationId] AND [ReceiptHeader].[ReceiptNum] = [ReceiptDetail].[ReceiptNum]" + Environment.NewLine +
            @"INNER JOIN [SaleCouponHeader] ON [SaleCouponHeader].[Id] = [ReceiptHeader].[SaleCouponId]" + Environment.NewLine +
            @"WHERE [ReceiptHeader].[SaleCouponId] IS NOT NULL" + Environment.NewLine +
            @"AND [ReceiptDetail].[CompanyCode] = {0}" + Environment.NewLine +
            @"AND [ReceiptHeader].[ReceiptDateTime] BETWEEN '{1}' AND '{2}'" + Environment.NewLine +
            @"AND [ReceiptDetail].[ID] > {4}";

            string strSQL =
                string.Format(m_strSQL, cCompany.CompanyCode, start.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture), end.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture), maxTransactions, minId);
            PassthruRdbQuery srqQuery = new PassthruRdbQuery(type, strSQL);

            var queryResult = pPersMgr.GetEntities<DynamicEntity>(srqQuery);

            if (queryResult != null)
            {
                if (queryResult.Count > 0)
                {
                    foreach (DynamicEntity row in queryResult)
                    {
                        if (row.ItemArray != null)
                        {
                            if (row.ItemArray.Count() >= 2)
                            {
                                var id1 = row.ItemArray[0];
                                var desc = row.ItemArray[1];
                                long id = cConvert.ToInt64(id1);
                                string s = desc.ToString();
                                if (!dict.ContainsKey(id))
                                    dict.Add(id, s);

                                if (id > lastID)
                                    lastID = id;
                            }
                        }
                    }
                }

                if (queryResult.Count >= maxTransactions)
                {
                    Dictionary<long, string> moreResults = new Dictionary<long, string>();
                    dict = dict.Union(moreResults).GroupBy(kvp => kvp.Key).Select(grp => grp.First()).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                }
            }


            return dict;
        }


        /// <summary>
        /// Returns the inventory group of the line's receipt by passing the header to
        /// cReceiptHeader.InvGroupId. Any exception in that lookup, including a missing header,
        /// gives null.
        /// </summary>
        public static long? InvGroupId(ReceiptDetail receiptDetail)
        {
            try
            {
                return cReceiptHeader.InvGroupId(receiptDetail.ReceiptHeader);
            }
            catch
            {
                long? invid = null;
                return invid;
            }
        }

        /// <summary>
        /// Finds the company's lines where SaleDate or ReceiptType is null, copies the missing
        /// value from the receipt header, and saves only the rows that changed. This fills the
        /// line-level columns that getListEmp and getListEmpBySpiff filter on.
        /// </summary>
        public static void ValidateSaleDateReceiptType()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
                qry.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qry.AddClause(ReceiptDetail.SaleDateEntityColumn, EntityQueryOp.IsNull);
                qry.AddClause(ReceiptDetail.ReceiptTypeEntityColumn, EntityQueryOp.IsNull);
                // Combines the two IsNull clauses with Or, so a line missing either value is
                // selected.
                qry.AddOperator(EntityBooleanOp.Or);
                // The header is spanned because both backfills below read detail.ReceiptHeader.
                qry.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
                EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();
                list.ReplaceRange(Form1.mPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.Normal));

                EntityList<Entity> alter = new EntityList<Entity>();
                foreach (ReceiptDetail detail in list)
                {
                    // Each copy sits in its own try block, so a failure while setting SaleDate
                    // does not stop ReceiptType from being filled.
                    try
                    {
                        if (!detail.SaleDate.HasValue)
                            detail.SaleDate = detail.ReceiptHeader.ReceiptDateTime;
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (!detail.ReceiptType.HasValue)
                            detail.ReceiptType = detail.ReceiptHeader.ReceiptType;
                    }
                    catch
                    {

                    }

                    // Only rows whose RowState became Modified are collected, so untouched rows
                    // are not sent to SaveAllChanges_General.
                    if (detail.RowState == System.Data.DataRowState.Modified)
                        alter.Add(detail);
                }
                if (alter.Count > 0)
                    cPersMgr.SaveAllChanges_General(alter);
            }
            catch (Exception err)
            {
                // Any failure in the query or the save is logged and not rethrown.
                cDebug.log_Exception(err);
            }
        }

        /// <summary>
        /// Exclusive upper bound for the descending Id scan in ValidateTaxOnDetail. Starting at
        /// long.MaxValue lets the first scan take the 2000 highest Ids.
        /// </summary>
        public static long validateTaxLastId = long.MaxValue;
        /// <summary>
        /// Reads up to 2000 lines that have a TaxRateItems breakdown, highest Id first, below
        /// validateTaxLastId. For each line it builds a cReceiptDetailTax, works out the effective
        /// rate, and prepares an UPDATE statement that sets Tax to that object's TaxSum.
        /// </summary>
        public static void ValidateTaxOnDetail()
        {
            DateTime start = DateTime.Now;
            List<cReceiptDetailTax> testResp = new List<cReceiptDetailTax>();
            List<string> submitSql = new List<string>();
            string module = "ValidateTaxOnDetail";
            string sql = "SELECT TOP(2000) rd.ID, rd.Tax, rd.TaxRateItems, rd.ExtPrice FROM ReceiptDetail rd " +
                string.Format("WHERE rd.TaxRateItems IS NOT NULL and rd.ID < {0} ", validateTaxLastId) +
                "ORDER BY rd.ID DESC ";
            EntityList<DynamicEntity> deCouponsToUndo = cDynamicEntity.GetEntities(sql, module, true);
            string duration = cString.ToTimeDuration("ValidateTaxOnDetail", start);
            string testresult = "Test Results:";
            if (deCouponsToUndo != null)
            {
                if (deCouponsToUndo.Count > 0)
                {
                    foreach (DynamicEntity de in deCouponsToUndo)
                    {
                        // The positions follow the SELECT list: 0 is ID, 1 is Tax, 2 is
                        // TaxRateItems and 3 is ExtPrice.
                        long recDetailID = cConvert.ToInt64(cItemArray.getItem(de, 0));
                        decimal taxOnDetail = cConvert.ToDecimal(cItemArray.getItem(de, 1));
                        string taxBreakdown = cConvert.ToString(cItemArray.getItem(de, 2));
                        decimal extPrice = cConvert.ToDecimal(cItemArray.getItem(de, 3));
                        cReceiptDetailTax rdt = new cReceiptDetailTax(recDetailID, taxOnDetail, taxBreakdown);
                        rdt.ExtPrice = extPrice;
                        try
                        {
                            // For example, a TaxSum of 0.80 on an ExtPrice of 10.00 gives a
                            // TaxPerc of 0.08. Decimal division by a zero ExtPrice throws, and the
                            // catch leaves TaxPerc unset.
                            rdt.TaxPerc = rdt.TaxSum / extPrice;
                        }
                        catch
                        {

                        }
                        testResp.Add(rdt);

                        // The statement first counts rows with the Id and updates Tax only when
                        // the row still exists, returning Success in that case.
                        string thissql = "DECLARE @count bigint " +
                            string.Format("SELECT @count = COUNT(*) FROM ReceiptDetail WHERE ID = {0} ", recDetailID) +
                            "IF @count > 0 BEGIN " +
                            string.Format("  UPDATE ReceiptDetail SET Tax = {0} WHERE ID = {1} ", rdt.TaxSum, recDetailID) +
                            "  SELECT 'Success' END ";
                        submitSql.Add(thissql);

                        // Appends one line per row in the form sum / price = rate to the
                        // testresult text.
                        testresult += string.Format("{0}{1} / {2} = {3}", Environment.NewLine, rdt.TaxSum, rdt.ExtPrice, rdt.TaxPerc);
                    }
                }
            }
            string sd = cString.ToTimeDuration("ValidateTaxOnDetail", start);
            int count = testResp.Count;
        }

    }
}
