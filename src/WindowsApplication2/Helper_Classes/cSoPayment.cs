/*
 * Static query helpers for sales-order payments. Each one builds an IdeaBlade RdbQuery on
 * SOPayment and narrows it by the payment's own date, company, tender or location. Some also
 * filter through a subquery on the SOHeader relation, by the order's location, inventory group,
 * completion date, voided flag or customer. The query runs on the caller's PersistenceManager and
 * the rows come back in a new EntityList, with the larger reads fetched as 1000-row pages until
 * IsLastPage. The card-brand tests hand OfflineCardType to cReceiptCharge, and TaxAmount replays
 * an order's payments in date order to find how much of one payment lies beyond the order's
 * subtotal.
 */
#region

using System;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

#endregion

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Holds no state: every member is static and works only on the PersistenceManager and entities
    /// passed to it.
    /// </summary>
    public class cSoPayment
    {
        /// <summary>
        /// Gets the SO Payments by date range, and invGroup
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="invGroupId"></param>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <returns>EntityList<SOPayment></returns>
        public static EntityList<SOPayment> getByDate(PersistenceManager pPersMgr,
                                                             long? invGroupId,
                                                             DateTime dateStart, DateTime dateEnd)
        {

            var entityList = new EntityList<SOPayment>();

            var dataQuery = new RdbQuery(typeof(SOPayment));
            dataQuery.AddClause("PaymentDate",
                                EntityQueryOp.Between, dateStart, dateEnd);

            //Details
            var rHeader = dataQuery.AddSubquery(EntityRelations.SOHeader_SOPayment);
            // Both header clauses sit in one subquery on the SOHeader_SOPayment relation, so a
            // payment is returned only when its own order has a location in
            // CompanySettings.Default.mLocationFilter and belongs to invGroupId, besides having a
            // PaymentDate in range.
            rHeader.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            rHeader.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn,
                              EntityQueryOp.EQ,
                              invGroupId);

            // The result is read in one unpaged call with QueryStrategy.Normal fixed, not chosen
            // by the caller.
            entityList.ReplaceRange(pPersMgr.GetEntities<SOPayment>(dataQuery, QueryStrategy.Normal));

            return entityList;
        }
        /// <summary>
        /// Gets the SO Payments by date range, and invGroup
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="invGroupId"></param>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <returns>EntityList<SOPayment></returns>
        public static EntityList<SOPayment> getByDate_ARCharge(PersistenceManager pPersMgr,
                                                                      long? invGroupId,
                                                                      DateTime dateStart, DateTime dateEnd)
        {

            var entityList = new EntityList<SOPayment>();

            var dataQuery = new RdbQuery(typeof(SOPayment));
            dataQuery.AddClause("PaymentDate",
                                EntityQueryOp.Between, dateStart, dateEnd);

            //TenderType = 'AR Charge'
            dataQuery.AddClause(SOPaymentDataRow.TenderTypeEntityColumn,
                                EntityQueryOp.EQ, "AR Charge");
            //TenderType = 'OnAccount'
            dataQuery.AddClause(SOPaymentDataRow.TenderTypeEntityColumn,
                                EntityQueryOp.EQ, "OnAccount");
            // The Or operator is added right after the two TenderType clauses so that those two
            // are joined to each other rather than both being required at once. Its place in the
            // sequence matters, because moving it changes which clauses it joins.
            dataQuery.AddOperator(EntityBooleanOp.Or);

            //Details
            var rHeader = dataQuery.AddSubquery(EntityRelations.SOHeader_SOPayment);
            // The header filters are the same as in getByDate.
            rHeader.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            rHeader.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn,
                              EntityQueryOp.EQ,
                              invGroupId);

            entityList.ReplaceRange(pPersMgr.GetEntities<SOPayment>(dataQuery, QueryStrategy.Normal));

            return entityList;
        }
        /// <summary>
        /// Gets a SO Payments for this closing
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns>EntityList<SOPayment></returns>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {

            var entityList = new EntityList<SOPayment>();

            var dataQuery = new RdbQuery(typeof(SOPayment));
            // The company filter comes prebuilt from cPersistenceHelper.CompanyCodeClause. The
            // date range is tested on the header's OrderCompleteDate, not PaymentDate, so a
            // payment taken before the window is still returned when its order completed inside
            // it.
            dataQuery.AddClause(cPersistenceHelper.CompanyCodeClause);

            var rHeader = dataQuery.AddSubquery(EntityRelations.SOHeader_SOPayment);
            rHeader.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            // NE true keeps every header whose IsVoided is not true.
            rHeader.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.NE, true);

            // This is a paged query with 1000 rows per page, and every page is fetched below.
            var query = new PagedRdbQuery(dataQuery) { PageSize = 1000, PagesShouldOverlap = false };

            // The first page is fetched before the loop because IsLastPage is only tested after a
            // fetch. Each NextPage moves to the next 1000 rows without overlap and AddRange
            // appends them, so 2,500 matches arrive in three fetches of 1000, 1000 and 500.
            entityList.AddRange(pPersMgr.GetEntities<SOPayment>(query, QueryStrategy.Normal));
            while (!query.IsLastPage)
            {
                query.NextPage();
                entityList.AddRange(pPersMgr.GetEntities<SOPayment>(query, QueryStrategy.Normal));
            }
            return entityList;
        }
        /// <summary>
        /// Gets a SO Payments for this closing
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="pHeader"></param>
        /// <param name="queryStrategy"></param>
        /// <returns>EntityList<SOPayment></returns>
        public static EntityList<SOPayment> getList(PersistenceManager pPersMgr,
                                                    SOHeader pHeader,
                                                    QueryStrategy queryStrategy)
        {

            var entityList = new EntityList<SOPayment>();

            var dataQuery = new RdbQuery(typeof(SOPayment));

            //Add In the Company code
            dataQuery.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn,
                                EntityQueryOp.EQ,
                                cCompany.CompanyCode);
            //SOID
            dataQuery.AddClause(SOPaymentDataRow.SOIdEntityColumn,
                                EntityQueryOp.EQ,
                                pHeader.Id);

            // Company code and SOId must both match, so only the given order's payments come back.
            // pHeader must not be null, since its Id is read directly, and the caller's
            // queryStrategy is passed through unchanged.
            entityList.ReplaceRange(pPersMgr.GetEntities<SOPayment>(dataQuery, queryStrategy));
            return entityList;
        }

        /// <summary>
        /// Returns payments for the current company whose own PaymentDate is between dateStart and
        /// dateEnd and whose TenderId is above 100. No header subquery is involved, and the
        /// nullable dates go straight into the Between clause.
        /// </summary>
        public static EntityList<SOPayment> getList_custom(PersistenceManager pPersMgr,
                                                           DateTime? dateStart,
                                                           DateTime? dateEnd,
                                                           QueryStrategy queryStrategy)
        {

            var entityList = new EntityList<SOPayment>();

            var dataQuery = new RdbQuery(typeof(SOPayment));

            //Add In the Company code
            dataQuery.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn,
                                EntityQueryOp.EQ,
                                cCompany.CompanyCode);

            //Date
            dataQuery.AddClause(SOPaymentDataRow.PaymentDateEntityColumn,
                                EntityQueryOp.Between,
                                dateStart,
                                dateEnd);

            dataQuery.AddClause(SOPaymentDataRow.TenderIdEntityColumn,
                                EntityQueryOp.GT, // > 100. The first 100 are cash, check, amex, discover, vi, mc
                                100);

            // Here the first page goes in through ReplaceRange and later pages through AddRange;
            // on a fresh list both start from empty, so the paging result is the same as in the
            // other reads.
            var query = new PagedRdbQuery(dataQuery);
            query.PageSize = 1000;
            query.PagesShouldOverlap = false;

            entityList.ReplaceRange(pPersMgr.GetEntities<SOPayment>(query, queryStrategy));
            while (!query.IsLastPage)
            {
                query.NextPage();
                entityList.AddRange(pPersMgr.GetEntities<SOPayment>(query, queryStrategy));
            }

            return entityList;
        }

        /// <summary>
        /// Same query as the overload above, with one more clause requiring the payment's own
        /// LocationId to equal locationId.
        /// </summary>
        public static EntityList<SOPayment> getList_custom(PersistenceManager pPersMgr,
                                                           string locationId,
                                                           DateTime? dateStart,
                                                           DateTime? dateEnd,
                                                           QueryStrategy queryStrategy)
        {

            var entityList = new EntityList<SOPayment>();

            var dataQuery = new RdbQuery(typeof(SOPayment));

            //Add In the Company code
            dataQuery.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn,
                                EntityQueryOp.EQ,
                                cCompany.CompanyCode);

            //Location
            dataQuery.AddClause(SOPaymentDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);

            //Date
            dataQuery.AddClause(SOPaymentDataRow.PaymentDateEntityColumn,
                                EntityQueryOp.Between,
                                dateStart,
                                dateEnd);

            dataQuery.AddClause(SOPaymentDataRow.TenderIdEntityColumn,
                                EntityQueryOp.GT, // > 100. The first 100 are cash, check, amex, discover, vi, mc
                                100);

            var query = new PagedRdbQuery(dataQuery);
            query.PageSize = 1000;
            query.PagesShouldOverlap = false;

            entityList.ReplaceRange(pPersMgr.GetEntities<SOPayment>(query, queryStrategy));
            while (!query.IsLastPage)
            {
                query.NextPage();
                entityList.AddRange(pPersMgr.GetEntities<SOPayment>(query, queryStrategy));
            }

            return entityList;
        }

        /// <summary>
        /// Gets a ReceiptCharges for this closing ONLY Customer
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="queryStrategy"></param>
        /// <returns>EntityList<SOPayment></returns>
        public static EntityList<SOPayment> getList_Customer(PersistenceManager pPersMgr, DateTime start, DateTime end, QueryStrategy queryStrategy)
        {

            var entityList = new EntityList<SOPayment>();

            var dataQuery = new RdbQuery(typeof(SOPayment));
            dataQuery.AddClause(cPersistenceHelper.CompanyCodeClause);

            var rHeader = dataQuery.AddSubquery(EntityRelations.SOHeader_SOPayment);
            rHeader.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            rHeader.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.NE, true);
            rHeader.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

            var query = new PagedRdbQuery(dataQuery) { PageSize = 1000, PagesShouldOverlap = false };

            entityList.AddRange(pPersMgr.GetEntities<SOPayment>(query, queryStrategy));
            while (!query.IsLastPage)
            {
                query.NextPage();
                entityList.AddRange(pPersMgr.GetEntities<SOPayment>(query, queryStrategy));
            }
            return entityList;
        }

        /// <summary>
        /// Each card-brand test passes only the payment's OfflineCardType to the matching
        /// cReceiptCharge check, and receiptCharge must not be null.
        /// </summary>
        public static bool isAmex(SOPayment receiptCharge)
        {
            return cReceiptCharge.isAmex(receiptCharge.OfflineCardType);
        }

        public static bool isDiscover(SOPayment receiptCharge)
        {
            return cReceiptCharge.isDiscover(receiptCharge.OfflineCardType);
        }

        public static bool isMastercard(SOPayment receiptCharge)
        {
            return cReceiptCharge.isMastercard(receiptCharge.OfflineCardType);
        }

        /// <summary>
        /// A payment counts as empty when it is null, is the persistence layer's null entity, or
        /// has no CompanyCode. The null test comes first so that the member reads after it cannot
        /// throw.
        /// </summary>
        public static bool isNullEntity(SOPayment pItem)
        {
            if (pItem == null) {
                return true;
            }
            if (pItem.IsNullEntity) {
                return true;
            }

            if (!pItem.CompanyCode.HasValue) {
                return true;
            }

            return false;
        }

        public static bool isVisa(SOPayment receiptCharge)
        {
            return cReceiptCharge.isVisa(receiptCharge.OfflineCardType);
        }

        /// <summary>
        /// Reloads every payment of vSOPayment's order, oldest PaymentDate first. vNetTotal starts
        /// at the header's SubTotal and shrinks by each positive payment, and the part of a payment
        /// that goes past what remains is its tax share. svAmount carries the excess paid so far,
        /// so later refunds can draw against it. The walk stops at vSOPayment and returns its
        /// share, or 0 if it is never reached.
        /// </summary>
        public static decimal TaxAmount(PersistenceManager pPersMgr, SOPayment vSOPayment)
        {
            decimal taxSubAmount = 0;
            decimal amount = 0;
            decimal svAmount = 0;

            try
            {
                var vNetTotal = cConvert.ToDecimal(vSOPayment.SOHeader.SubTotal);
                var vTaxTotal = cConvert.ToDecimal(vSOPayment.SOHeader.Tax);

                var mPayments = new EntityList<SOPayment>();
                var dataQuery = new RdbQuery(typeof(SOPayment));

                dataQuery.AddClause(SOPaymentDataRow.SOIdEntityColumn,
                                   EntityQueryOp.EQ,
                                   vSOPayment.SOId);
                dataQuery.AddOrderBy(SOPaymentDataRow.PaymentDateEntityColumn, ListSortDirection.Ascending);

                mPayments.ReplaceRange(pPersMgr.GetEntities<SOPayment>(dataQuery, QueryStrategy.Normal));


                foreach (SOPayment item in mPayments)
                {
                    var vPayAmount = cConvert.ToDecimal(item.Amount);

                    // A negative amount is a refund and is measured against svAmount, the excess
                    // already paid beyond the subtotal.
                    if (vPayAmount < 0) //Refund amount
                    {
                        // With no excess on hand, a selected refund ends the walk with
                        // taxSubAmount still 0.
                        if (svAmount <= 0 && item.Id == vSOPayment.Id) //If the last payement was a deposit or full payment
                        {
                            amount = vPayAmount;
                            break;
                        }

                        // Refund larger than the excess, e.g. svAmount 8 and a refund of -20. A
                        // selected refund returns -8, the whole excess. An unselected one adds the
                        // other 12 back to vNetTotal and resets svAmount to 0, so later payments
                        // must cover that part again.
                        if (vPayAmount < (svAmount > 0 ? 0 - svAmount : svAmount))
                        {
                            if (item.Id == vSOPayment.Id)
                            { //If current payment = selected payment
                                vPayAmount = vPayAmount + svAmount;

                                if (vPayAmount > 0)
                                    svAmount = svAmount - vPayAmount;

                                taxSubAmount = 0 - svAmount;
                                if (vPayAmount < 0)
                                {
                                    amount = vPayAmount;
                                }

                                break;

                            }

                            if (vPayAmount < 0)
                            {
                                if (svAmount > 0) vPayAmount = vPayAmount + svAmount;
                                vNetTotal = vNetTotal - vPayAmount;
                            }
                            svAmount = 0;
                        }

                        else if (vPayAmount < 0)
                        {
                            // Refund within the excess: with svAmount 8, a refund of -5 leaves 3,
                            // and if selected it returns -5.
                            svAmount = svAmount + vPayAmount;
                            if (item.Id == vSOPayment.Id)
                            {
                                taxSubAmount = vPayAmount;
                                break;
                            }
                        }

                        else
                        {
                            if (item.Id == vSOPayment.Id)
                            {
                                taxSubAmount = vPayAmount;
                                break;
                            }
                        }
                    }
                    // Once earlier payments have covered the subtotal, a selected payment counts
                    // wholly as tax.
                    if (vNetTotal <= 0)
                    {
                        if (item.Id == vSOPayment.Id)
                        {
                            taxSubAmount = vPayAmount;
                            svAmount = svAmount + vPayAmount;
                            break;
                        }
                    }

                    // Example: SubTotal 100 with payments of 60 then 48. The 60 leaves vNetTotal
                    // at 40 and returns 0 if selected. The 48 goes 8 past 40, so svAmount becomes
                    // 8, and if it is the selected payment, 8 is returned.
                    if (vPayAmount > vNetTotal) //Last Payment
                    {
                        vPayAmount = vPayAmount - vNetTotal;

                        svAmount = svAmount + vPayAmount;

                        if (item.Id == vSOPayment.Id)
                        {
                            if (vSOPayment.TenderType != "AR Charge") amount = vNetTotal;

                            if (vPayAmount > 0)
                            {
                                taxSubAmount = vPayAmount;
                                if (vSOPayment.TenderType == "AR Charge") amount = 0 - vPayAmount;
                            }

                            break;
                        }

                        // An unselected overpayment uses up the subtotal, so any later positive
                        // payment counts entirely as excess.
                        vNetTotal = 0;
                    }

                    else if (vPayAmount > 0)
                    {
                        // A payment within the remaining subtotal only reduces it; if it is the
                        // selected one, none of it is tax and 0 is returned.
                        vNetTotal = vNetTotal - vPayAmount;
                        if (item.Id == vSOPayment.Id)
                        {
                            if (vSOPayment.TenderType != "AR Charge") amount = vPayAmount;
                            break;
                        }
                    }
                    else
                    {
                        if (item.Id == vSOPayment.Id)
                        {
                            if (vSOPayment.TenderType != "AR Charge") amount = vPayAmount;
                            break;
                        }
                    }

                }
            }
            catch
            {

            }

            // Any exception in the walk, such as a failing query, is caught and ignored. The
            // result is then whatever taxSubAmount held at that point, which is 0 if the selected
            // payment was not reached.
            return taxSubAmount;
        }
    }
}
