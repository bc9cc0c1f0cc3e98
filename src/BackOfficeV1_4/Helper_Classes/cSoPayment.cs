/*
 * Reads sales-order payment rows for the current company, either as SOPayment entities through an
 * IdeaBlade persistence manager or as SOPaymentView rows through Dapper queries on a
 * SqlConnection. Entity queries are built as an RdbQuery with clauses and, where the filter sits
 * on the order header or customer, subqueries along the SOHeader and Customer relations; most are
 * paged and read page by page into one EntityList. Overloads taking lists of group or location ids
 * cut them into chunks of 10 and recurse on each chunk. TaxAmount walks one order's cached
 * payments in date order to split a payment between subtotal and tax. cCompany supplies the
 * company code, default query strategy and connection string, read at each call.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AppHelper;
using System.Data.SqlClient;
using Dapper;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// All members are static and keep no state of their own; company scope comes from cCompany at
    /// call time, so results follow whichever company code is set when a method runs.
    /// </summary>
    public class cSoPayment
    {
         /// <summary>The customer's account charges since the time, read with the default query strategy.</summary>
         public static EntityList<SOPayment> getArSince(long? customerCode, DateTime? since)
         {
             return getArSince(customerCode, since, cCompany.DefaultStrategy);
         }

         /// <summary>
         /// Adds three clauses on the payment (company, tender type, date) and one on its order
         /// header through a subquery, so a payment counts only when its SOHeader has customerCode.
         /// The query runs on the shared cPersMgr.mPersMgr, not a manager passed in, and is read in
         /// one unpaged fetch.
         /// </summary>
         public static EntityList<SOPayment> getArSince(long? customerCode, DateTime? timestamp, QueryStrategy queryStrategy)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();
            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));

            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Matched by exact string; TaxAmount compares against the same "AR Charge" text.
            qrySoP.AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            // GT, not GE: a payment dated exactly at timestamp is left out, so passing the latest
            // date already seen does not return that payment again.
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.GT, timestamp);
            RdbSubquery rdbSq = qrySoP.AddSubquery(EntityRelations.SOHeader_SOPayment);
            rdbSq.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            // The entities are placed into a newly created EntityList, so the caller owns the
            // returned list.
            tmpSoPayments.ReplaceRange(cPersMgr.mPersMgr.GetEntities<SOPayment>(qrySoP, queryStrategy));

            return tmpSoPayments;
        }
      
        /// <summary>
        /// Payments of one order: matched by SOId equal to pHeader.Id, not through the header
        /// relation, and read in one unpaged fetch. pHeader must be non-null because its Id is read
        /// directly.
        /// </summary>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();
            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));

            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qrySoP.AddClause(SOPaymentDataRow.SOIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            tmpSoPayments.ReplaceRange(pPersMgr.GetEntities<SOPayment>(qrySoP, cCompany.DefaultStrategy));

            return tmpSoPayments;
        }

        /// <summary>
        /// Every company payment dated within the range, read in pages of 1000: ReplaceRange fills
        /// the empty list with the first page and AddRange appends each later page.
        /// </summary>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();
            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));

            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Between takes a two-item array of bounds, start first, then end.
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP);
            pagedMasterQuery.PageSize = 1000;
            // Pages are appended here without any de-duplication, so the list depends on pages not
            // sharing rows.
            pagedMasterQuery.PagesShouldOverlap = false;
            tmpSoPayments.ReplaceRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            // NextPage comes before each fetch in the loop because the first page was already read
            // above; for 2,300 matching rows that is one fetch above and two in the loop (1000,
            // 1000, 300).
            while (!pagedMasterQuery.IsLastPage)
            {
                pagedMasterQuery.NextPage();
                tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            }

            return tmpSoPayments;
        }

        /// <summary>
        /// Same paged date-range read, narrowed to one customer. The filter goes two relations
        /// deep, payment to SOHeader and SOHeader to Customer, and the custCode clause sits on the
        /// customer row, so payments whose header has no matching customer are dropped.
        /// </summary>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, long custCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();
            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));

            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            var qrySoHeaders = (RdbSubquery)qrySoP.AddSubquery(EntityRelations.SOHeader_SOPayment);
            var qryCustomer = (RdbSubquery)qrySoHeaders.AddSubquery(EntityRelations.Customer_SOHeader);
            qryCustomer.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, custCode);
            
            PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP);
            pagedMasterQuery.PageSize = 1000;
            pagedMasterQuery.PagesShouldOverlap = false;
            tmpSoPayments.ReplaceRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            while (!pagedMasterQuery.IsLastPage)
            {
                pagedMasterQuery.NextPage();
                tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            }

            return tmpSoPayments;
        }

        /// <summary>
        /// Date range plus an exact TenderType match, paged by 1000 as above; tenderType is
        /// compared as given.
        /// </summary>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();
            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));

            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            qrySoP.AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);

            PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP);
            pagedMasterQuery.PageSize = 1000;
            pagedMasterQuery.PagesShouldOverlap = false;
            tmpSoPayments.ReplaceRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            while (!pagedMasterQuery.IsLastPage)
            {
                pagedMasterQuery.NextPage();
                tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            }

            return tmpSoPayments;
        }

        /// <summary>
        /// Payments of order headers in the given inventory groups, within the dates and of one
        /// tender type. While more than 10 ids remain, the front 10 are taken off a local copy and
        /// fetched by a recursive call; the last 10 or fewer are queried here. Example: 23 ids give
        /// calls for ids 1-10 and 11-20, then this call handles the final 3. Rows beyond one page
        /// are reached by the minId cursor, not NextPage.
        /// </summary>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd, string tenderType, long? minId = null)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();

            // process list in chunks of 10...
            List<long> invGroups = new List<long>();
            // Chunking removes ids from this copy, so the caller's invGroupIds is left unchanged.
            invGroups.AddRange(invGroupIds);
            while (invGroups.Count > 10)
            {
                List<long> tmpInvGrps = new List<long>();
                // process 10
                for (int loopInv = 0; loopInv < 10; loopInv++)
                {
                    // Index 0 is always the value Remove deletes, since Remove drops the first
                    // match, so each pass takes the front of the list in order even with duplicate
                    // ids.
                    long tmpInvGrpId = invGroups[0];
                    invGroups.Remove(tmpInvGrpId);
                    tmpInvGrps.Add(tmpInvGrpId);
                }
                // The recursive call gets exactly 10 ids and no minId, so it skips this loop and
                // queries its chunk from the lowest Id.
                tmpSoPayments.AddRange(getList(pPersMgr, tmpInvGrps, dateStart, dateEnd, tenderType));
            }

            // The page size is also the signal below: a fetch that fills a whole page triggers one
            // more call.
            var pageSize = 1000;
            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));
            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] {dateStart, dateEnd});
            qrySoP.AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
            // minId sets a cursor so a repeat call only returns rows past the last Id already
            // fetched. The rows are ordered by ascending Id for that.
            if (minId.HasValue)
                qrySoP.AddClause(SOPaymentDataRow.IdEntityColumn, EntityQueryOp.GT, minId);
            qrySoP.AddOrderBy(SOPaymentDataRow.IdEntityColumn, ListSortDirection.Ascending);
            RdbSubquery rdbSq = qrySoP.AddSubquery(EntityRelations.SOHeader_SOPayment);
            rdbSq.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroups);
            PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP) {PageSize = pageSize, PagesShouldOverlap = false};
            // Only the first page of the paged query is read here.
            tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            // When the list holds pageSize rows or more, the Id of its last entry becomes minId
            // for the next call. With 10 or fewer ids and 2,350 matching rows: this call gets 1000
            // and recurses with the 1000th Id, that call gets 1000 and recurses again, and the
            // third gets 350 and stops.
            if (tmpSoPayments.Count >= pageSize)
            {
                long? tmpMinId = tmpSoPayments.Last().Id;
                // invGroups now holds only the 10 or fewer remaining ids, so the follow-up call
                // does no chunking.
                tmpSoPayments.AddRange(getList(pPersMgr, invGroups, dateStart, dateEnd, tenderType, tmpMinId));
            }

            return tmpSoPayments;
        }

        /// <summary>
        /// QueryStrategy.CacheOnly limits the result to payments already loaded into pPersMgr's
        /// cache; nothing is read from the database, so only rows an earlier fetch brought in are
        /// seen. The query result is returned directly rather than copied into a new list.
        /// </summary>
        public static EntityList<SOPayment> GetSOPayment_CustomerByDate(PersistenceManager pPersMgr, long pCustomerCode, DateTime? pStart, DateTime? pEnd)
        {
            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));
            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The column is named by the string "PaymentDate" here instead of the column constant,
            // so this clause depends on that exact name.
            qrySoP.AddClause("PaymentDate", EntityQueryOp.Between, new object[] { pStart, pEnd });
            RdbSubquery rdbSoP = qrySoP.AddSubquery(EntityRelations.SOHeader_SOPayment);
            rdbSoP.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            return pPersMgr.GetEntities<SOPayment>(qrySoP, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Payments of the listed locations within the dates, read in pages of 500 with each
        /// payment's order header spanned in. Lists over 10 ids are cut into chunks of 10 off a
        /// copy, each fetched by a recursive call, and the remainder is queried here.
        /// </summary>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();

            List<string> tmpLocatioinIds = new List<string>();
            tmpLocatioinIds.AddRange(locationIds);

            while (tmpLocatioinIds.Count > 10)
            {
                List<string> tmpTmpLocationIds = new List<string>();

                for (int loopInv = 0; loopInv < 10; loopInv++)
                {
                    string tmpLocationId = tmpLocatioinIds[0];
                    tmpLocatioinIds.Remove(tmpLocationId);
                    tmpTmpLocationIds.Add(tmpLocationId);
                }
                // A chunk of exactly 10 skips the loop in the recursive call and goes straight to
                // the query.
                tmpSoPayments.AddRange(getList(pPersMgr, tmpTmpLocationIds, dateStart, dateEnd));
            }

            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));
            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qrySoP.AddClause(SOPaymentDataRow.LocationIdEntityColumn, EntityQueryOp.In, tmpLocatioinIds);
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            // AddSpan along the SOHeader relation asks for the related order headers to be fetched
            // together with the payments.
            qrySoP.AddSpan(EntityRelations.SOHeader_SOPayment);
            PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP);
            pagedMasterQuery.PageSize = 500;
            pagedMasterQuery.PagesShouldOverlap = false;
            // AddRange rather than ReplaceRange: the list may already hold rows from the chunk
            // calls above.
            tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            while (!pagedMasterQuery.IsLastPage)
            {
                pagedMasterQuery.NextPage();
                tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            }

            return tmpSoPayments;
        }

		/// <summary>
		/// Same chunking, SOHeader span and 500-row paging as the location overload above, limited
		/// to three tender names. Chunks recurse into getListGiftCard itself, so the tender filter
		/// holds for every chunk.
		/// </summary>
		public static EntityList<SOPayment> getListGiftCard(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
		{
			// A payment matches the In clause below when its TenderType equals any one of these
			// strings exactly.
			ArrayList list = new ArrayList() {"Gift Card", "Gift Cards", "Loyalty"};
			EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();

			List<string> tmpLocatioinIds = new List<string>();
			tmpLocatioinIds.AddRange(locationIds);

			while (tmpLocatioinIds.Count > 10)
			{
				List<string> tmpTmpLocationIds = new List<string>();

				for (int loopInv = 0; loopInv < 10; loopInv++)
				{
					string tmpLocationId = tmpLocatioinIds[0];
					tmpLocatioinIds.Remove(tmpLocationId);
					tmpTmpLocationIds.Add(tmpLocationId);
				}
				tmpSoPayments.AddRange(getListGiftCard(pPersMgr, tmpTmpLocationIds, dateStart, dateEnd));
			}

			RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));
			qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			qrySoP.AddClause(SOPaymentDataRow.LocationIdEntityColumn, EntityQueryOp.In, tmpLocatioinIds);
			qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
			qrySoP.AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.In, list);
			qrySoP.AddSpan(EntityRelations.SOHeader_SOPayment);
			PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP);
			pagedMasterQuery.PageSize = 500;
			pagedMasterQuery.PagesShouldOverlap = false;
			tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
			while (!pagedMasterQuery.IsLastPage)
			{
				pagedMasterQuery.NextPage();
				tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
			}

			return tmpSoPayments;
		}

		/// <summary>
		/// One location, so there is no chunking and ReplaceRange can start the list with the first
		/// page.
		/// </summary>
		public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, string locationId, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();
            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));

            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qrySoP.AddClause(SOPaymentDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP);
            pagedMasterQuery.PageSize = 500;
            pagedMasterQuery.PagesShouldOverlap = false;
            tmpSoPayments.ReplaceRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            while (!pagedMasterQuery.IsLastPage)
            {
                pagedMasterQuery.NextPage();
                tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            }

            return tmpSoPayments;
        }

        /// <summary>
        /// Chunks take ids off locationIds itself, not a copy: with 25 ids, two chunks of 10 are
        /// removed and the caller's list holds the last 5 on return. Only nonzero amounts of the
        /// given tender are kept, and receipt charges are spanned in.
        /// </summary>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();

            while (locationIds.Count > 10)
            {
                List<string> tmpTmpLocationIds = new List<string>();

                for (int loopInv = 0; loopInv < 10; loopInv++)
                {
                    string tmpLocationId = locationIds[0];
                    locationIds.Remove(tmpLocationId);
                    tmpTmpLocationIds.Add(tmpLocationId);
                }
                tmpSoPayments.AddRange(getList(pPersMgr, tmpTmpLocationIds, dateStart, dateEnd, tenderType));
            }

            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));
            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qrySoP.AddClause(SOPaymentDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            qrySoP.AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
            // These two clauses match the Amount <> 0 and Amount IS NOT NULL conditions of the SQL
            // overloads further down.
            qrySoP.AddClause(SOPaymentDataRow.AmountEntityColumn, EntityQueryOp.NE, 0m);
            qrySoP.AddClause(SOPaymentDataRow.AmountEntityColumn, EntityQueryOp.NE, null);
            // Spans along SOPayment_ReceiptCharge so each payment's receipt charges come back with
            // it.
            qrySoP.AddSpan(EntityRelations.SOPayment_ReceiptCharge);

            PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP);
            pagedMasterQuery.PageSize = 1000;
            pagedMasterQuery.PagesShouldOverlap = false;
            tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            while (!pagedMasterQuery.IsLastPage)
            {
                pagedMasterQuery.NextPage();
                tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            }

            return tmpSoPayments;
        }

        /// <summary>
        /// Single-location form of the overload above: same tender and amount filters and span, no
        /// chunking, pages of 1000.
        /// </summary>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, string locationId, DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();

            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));
            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qrySoP.AddClause(SOPaymentDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            qrySoP.AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
            qrySoP.AddClause(SOPaymentDataRow.AmountEntityColumn, EntityQueryOp.NE, 0m);
            qrySoP.AddClause(SOPaymentDataRow.AmountEntityColumn, EntityQueryOp.NE, null);
            qrySoP.AddSpan(EntityRelations.SOPayment_ReceiptCharge);

            PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP);
            pagedMasterQuery.PageSize = 1000;
            pagedMasterQuery.PagesShouldOverlap = false;
            tmpSoPayments.ReplaceRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            while (!pagedMasterQuery.IsLastPage)
            {
                pagedMasterQuery.NextPage();
                tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            }

            return tmpSoPayments;
        }

        /// <summary>
        /// Company payments within the dates whose TenderId is greater than 100, paged by 1000.
        /// </summary>
        public static EntityList<SOPayment> getList_custom(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();

            RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));
            qrySoP.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qrySoP.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            qrySoP.AddClause(SOPaymentDataRow.TenderIdEntityColumn, EntityQueryOp.GT, 100);
            PagedRdbQuery pagedMasterQuery = new PagedRdbQuery(qrySoP);
            pagedMasterQuery.PageSize = 1000;
            pagedMasterQuery.PagesShouldOverlap = false;
            tmpSoPayments.ReplaceRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            while (!pagedMasterQuery.IsLastPage)
            {
                pagedMasterQuery.NextPage();
                tmpSoPayments.AddRange(pPersMgr.GetEntities<SOPayment>(pagedMasterQuery, cCompany.DefaultStrategy));
            }

            return tmpSoPayments;
        }

        public static IEnumerable<SOPaymentView> getList(DateTime? dateStart, DateTime? dateEnd)
        {
            string sql = "SELECT * FROM SOPaymentView WHERE ";
            sql += "CompanyCode = " + cCompany.CompanyCode + " ";
            sql += "AND PaymentDate BETWEEN @dateStart AND @dateEnd ";
            sql += "AND Amount <> 0 ";
            sql += "AND Amount IS NOT NULL ";
            using (var sqlCon = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Dapper's Query buffers by default, so all rows are read before the using block
                // disposes the connection.
                return sqlCon.Query<SOPaymentView>(sql, new { dateStart, dateEnd });
            }
        }

        /// <summary>
        /// Adds an InvGroupId filter to the view query when ids are given. An empty invGroupIds
        /// drops the filter, so the query then covers every group of the company rather than none.
        /// </summary>
        public static IEnumerable<SOPaymentView> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            string sql = "SELECT * FROM SOPaymentView WHERE ";
            sql += "CompanyCode = " + cCompany.CompanyCode + " ";
            if(invGroupIds.Count>0)
                sql += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            sql += "AND PaymentDate BETWEEN @dateStart AND @dateEnd ";
            sql += "AND Amount <> 0 ";
            sql += "AND Amount IS NOT NULL ";
            using (var sqlCon = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return sqlCon.Query<SOPaymentView>(sql, new { dateStart, dateEnd });
            }
        }

        public static IEnumerable<SOPaymentView> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            string sql = "SELECT * FROM SOPaymentView WHERE ";
            sql += "CompanyCode = " + cCompany.CompanyCode + " ";
            if (invGroupIds.Count > 0)
                sql += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            sql += "AND PaymentDate BETWEEN @dateStart AND @dateEnd ";
            // tenderType goes in as a parameter in the anonymous object, like the dates.
            sql += "AND TenderType = @tenderType ";
            sql += "AND Amount <> 0 ";
            sql += "AND Amount IS NOT NULL ";
            using (var sqlCon = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return sqlCon.Query<SOPaymentView>(sql, new { dateStart, dateEnd, tenderType });
            }
        }

        /// <summary>
        /// Payments of orders still open: OrderCompleteDate null and the header not voided, with no
        /// date or amount filter. An empty invGroupIds returns open payments of every group.
        /// </summary>
        public static IEnumerable<SOPaymentView> getOpen(List<long> invGroupIds)
        {
            string sql = "SELECT * FROM SOPaymentView WHERE ";
            sql += "CompanyCode = " + cCompany.CompanyCode + " ";
            if (invGroupIds.Count > 0)
                sql += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            sql += "AND OrderCompleteDate is null ";
            // A HeaderVoided of '0' or null both count as not voided.
            sql += "AND (HeaderVoided = '0' OR HeaderVoided is null) ";
            using (var sqlCon = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // No parameter object: every value used is already in the SQL text.
                return sqlCon.Query<SOPaymentView>(sql);
            }
        }

        /// <summary>
        /// Same open-order read, keyed on CustomerCode instead of InvGroupId; an empty custIds
        /// returns open payments of all customers.
        /// </summary>
        public static IEnumerable<SOPaymentView> getOpenByCust(List<long> custIds)
        {
            string sql = "SELECT * FROM SOPaymentView WHERE ";
            sql += "CompanyCode = " + cCompany.CompanyCode + " ";
            if (custIds.Count > 0)
                sql += "AND CustomerCode IN(" + string.Join(",", custIds) + ") ";
            sql += "AND OrderCompleteDate is null ";
            sql += "AND (HeaderVoided = '0' OR HeaderVoided is null) ";
            using (var sqlCon = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return sqlCon.Query<SOPaymentView>(sql);
            }
        }

        /// <summary>
        /// Returns the part of vSOPayment counted as tax. It walks the order's payments in
        /// PaymentDate order: positive amounts first use up the header's SubTotal and any excess is
        /// tax, which runningRefundTotal collects; a later refund no larger than that total counts
        /// wholly as tax reversal. Example: SubTotal 100, payments 60 then 50: the 60 leaves 40 of
        /// subtotal, the 50 pays those 40 and 10 is tax, so the result is 10 for the second payment
        /// and 0 for the first.
        /// </summary>
        public static decimal TaxAmount(PersistenceManager pPersMgr, SOPayment vSOPayment)
        {
            decimal curTax = 0;
            decimal curAmtApplied = 0;
            decimal runningRefundTotal = 0;
            // An exception anywhere in the walk returns 0, because curTax is only set right before
            // a break.
            try
            {
                decimal subTotal = cConvert.ToDecimal(vSOPayment.SOHeader.SubTotal);
                decimal tax = cConvert.ToDecimal(vSOPayment.SOHeader.Tax);
                EntityList<SOPayment> tmpSoPayments = new EntityList<SOPayment>();
                RdbQuery qrySoP = new RdbQuery(typeof(SOPayment));
                qrySoP.AddClause(SOPaymentDataRow.SOIdEntityColumn, EntityQueryOp.EQ, vSOPayment.SOId);
                // Ascending date order decides which payments use up the subtotal first, and so
                // which later ones carry the tax.
                qrySoP.AddOrderBy(SOPaymentDataRow.PaymentDateEntityColumn, ListSortDirection.Ascending);
                // Earlier payments of this order not already in the cache do not reduce subTotal,
                // and if vSOPayment itself is not found the loop ends with 0.
                tmpSoPayments.ReplaceRange(pPersMgr.GetEntities<SOPayment>(qrySoP, QueryStrategy.CacheOnly));
                foreach (SOPayment vRow in tmpSoPayments)
                {
                    decimal tenderAmount = cConvert.ToDecimal(vRow.Amount);
                    if (tenderAmount < 0)
                    {
                        // A refund seen before any tax has been collected (runningRefundTotal 0 or
                        // less) gives vSOPayment a tax share of 0.
                        if (runningRefundTotal <= 0)
                        {
                            if (vRow.Id == vSOPayment.Id)
                            {
                                curAmtApplied = tenderAmount;
                                break;
                            }
                        }
                        // The threshold is minus the collected tax: with 10 collected, a refund of
                        // -30 passes it and one of -4 does not. For the target, -30 gives curTax
                        // -10, reversing all of the tax; an earlier refund of -30 instead puts 20
                        // back on subTotal and clears the collected tax.
                        if (tenderAmount < (runningRefundTotal > 0 ? 0 - runningRefundTotal : runningRefundTotal))
                        {
                            if (vRow.Id == vSOPayment.Id)
                            {
                                tenderAmount += runningRefundTotal;
                                if (tenderAmount > 0)
                                    runningRefundTotal -= tenderAmount;
                                curTax = 0 - runningRefundTotal;
                                if (tenderAmount < 0)
                                {
                                    curAmtApplied = tenderAmount;
                                }
                                break;
                            }
                            else
                            {
                                if (tenderAmount < 0)
                                {
                                    if (runningRefundTotal > 0)
                                        tenderAmount += runningRefundTotal;
                                    subTotal -= tenderAmount;
                                }
                            }
                            runningRefundTotal = 0;
                        }
                        else if (tenderAmount < 0)
                        {
                            // A refund within the collected tax is all tax: -4 against 10
                            // collected leaves 6 and gives the target curTax -4.
                            runningRefundTotal += tenderAmount;
                            if (vRow.Id == vSOPayment.Id)
                            {
                                curTax = tenderAmount;
                                break;
                            }
                        }
                        else
                        {
                            if (vRow.Id == vSOPayment.Id)
                            {
                                curTax = tenderAmount;
                                break;
                            }
                        }
                    }  //  End if tender amount < 0
                    // Once subTotal is used up, the whole of the target payment counts as tax.
                    if (subTotal <= 0)
                    {
                        if (vRow.Id == vSOPayment.Id)
                        {
                            curTax = tenderAmount;
                            runningRefundTotal += tenderAmount;
                            break;
                        }
                    }
                    // The part beyond the remaining subTotal is tax: 50 against 40 left gives 10,
                    // added to runningRefundTotal for later refunds to draw on.
                    if (tenderAmount > subTotal)
                    {
                        tenderAmount -= subTotal;
                        runningRefundTotal += tenderAmount;
                        if (vRow.Id == vSOPayment.Id)
                        {
                            if (vSOPayment.TenderType != "AR Charge")
                                curAmtApplied = subTotal;
                            if (tenderAmount > 0)
                            {
                                curTax = tenderAmount;
                                if (vSOPayment.TenderType == "AR Charge")
                                    curAmtApplied = 0 - tenderAmount;
                            }
                            break;
                        }
                        // For an earlier payment the subtotal is now fully paid, so later positive
                        // payments count wholly as tax.
                        subTotal = 0;
                    }
                    else if (tenderAmount > 0)
                    {
                        // A payment within the remaining subtotal only reduces it; as the target
                        // its tax share stays 0.
                        subTotal -= tenderAmount;
                        if (vRow.Id == vSOPayment.Id)
                        {
                            if (vSOPayment.TenderType != "AR Charge")
                                curAmtApplied = tenderAmount;
                            break;
                        }
                    }
                    else
                    {
                        if (vRow.Id == vSOPayment.Id)
                        {
                            if (vSOPayment.TenderType != "AR Charge")
                                curAmtApplied = tenderAmount;
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            return curTax;
        }

        /// <summary>
        /// True for a null reference, an IdeaBlade null entity or a payment with no CompanyCode, so
        /// one check covers all three. The null test must come first, since reading IsNullEntity on
        /// null would throw.
        /// </summary>
        public static bool isNullEntity(SOPayment pItem)
        {
            if (pItem == null)
                return true;
            else if (pItem.IsNullEntity)
                return true;
            else if (!pItem.CompanyCode.HasValue)
                return true;
            else
                return false;
        }
    }
}
