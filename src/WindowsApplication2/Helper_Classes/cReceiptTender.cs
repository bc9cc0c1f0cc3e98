/*
 * Static helpers for ReceiptTender entities: fetching tenders newer than a cutoff from the data
 * source, fetching tenders that have no receipt number, and passing card-type and store-address
 * lookups through to cReceiptCharge and cReceiptHeader. The parameterless overload finds the
 * newest tender already in the cache of xMainForm.mPersMgr and hands its DateTime to the overload
 * that queries the server, so each call pulls only recent rows. isNullEntity is the guard that
 * every address accessor runs before it touches the tender's header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cReceiptTender
    {
        /// <summary>
        /// Finds the cutoff from the local cache only: the tender with the latest DateTime is read
        /// with CacheOnly, so nothing reaches the server before the real query. If the cache has no
        /// tender, the tender fails isNullEntity, or its DateTime is null, the fixed default start
        /// set just below is used.
        /// </summary>
        public static EntityList<ReceiptTender> getModifyDateGreaterThan()
        {
            // When offline, returns an empty list instead of null, so callers can still iterate
            // the result.
            if (cCompany.IsOffline()) { return new EntityList<ReceiptTender>(); }

            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));
            qry.AddOrderBy(ReceiptTenderDataRow.DateTimeEntityColumn , System.ComponentModel.ListSortDirection.Descending);
            PagedRdbQuery pQry = new PagedRdbQuery(qry);
            pQry.PageSize = 1;
            pQry.PagesShouldOverlap = false;
            ReceiptTender lastItem = xMainForm.mPersMgr.GetEntity<ReceiptTender>(pQry, QueryStrategy.CacheOnly);

            DateTime DateTimeValue = new DateTime(2019, 1, 1);
            if (!isNullEntity(lastItem)) { if (lastItem.DateTime.HasValue)  { DateTimeValue = (DateTime)lastItem.DateTime; } }

            return getModifyDateGreaterThan(DateTimeValue);
        }

        public static EntityList<ReceiptTender> getModifyDateGreaterThan(DateTime? modifyDate)
        {
            DateTime StartTime = DateTime.Now;
            EntityList<ReceiptTender> retVal = new EntityList<ReceiptTender>();
            // The cutoff is three hours before modifyDate, so the window overlaps rows already
            // cached: a modifyDate of 10:00 asks for DateTime strictly after 07:00, and tenders
            // between 07:00 and 10:00 are fetched again.
            DateTime Cutoff = cConvert.ToDateTime(modifyDate).AddHours(-3);

            RdbQuery query = new RdbQuery(typeof(ReceiptTender));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.GT, Cutoff);
            // DataSourceAndCache with PreserveChanges fetches from the server and merges the rows
            // into the cache while keeping any pending local edits on cached tenders.
            retVal.ReplaceRange(xMainForm.mPersMgr.GetEntities<ReceiptTender>(query, new QueryStrategy(FetchStrategy.DataSourceAndCache, MergeStrategy.PreserveChanges)));

            cDebug.log_InvList(String.Format("ReceiptTender getModifyDateGreaterThan, Count: {0}, Cutoff: {1},", retVal.Count, Cutoff), StartTime);

            return retVal;
        }

        public static EntityList<ReceiptTender> getNullReceiptNums_Last6Months()
        {
            EntityList<ReceiptTender> retVal = new EntityList<ReceiptTender>();

            // warning... this routine seems to find all receipt tenders lacking a receiptNum EVER
            RdbQuery query = new RdbQuery(typeof(ReceiptTender));
            query.AddClause(ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, null);
            // Pages hold 5000 rows each. The first page is fetched before the loop, and each
            // NextPage then adds the following page until IsLastPage is true, so every matching
            // row ends up in retVal.
            PagedRdbQuery pQuery = new PagedRdbQuery(query);
            pQuery.PageSize = 5000;
            pQuery.PagesShouldOverlap = false;

            retVal.AddRange(xMainForm.mPersMgr.GetEntities<ReceiptTender>(pQuery, new QueryStrategy(FetchStrategy.DataSourceAndCache, MergeStrategy.PreserveChanges)));
            while (!pQuery.IsLastPage)
            {
                pQuery.NextPage();
                retVal.AddRange(xMainForm.mPersMgr.GetEntities<ReceiptTender>(pQuery, new QueryStrategy(FetchStrategy.DataSourceAndCache, MergeStrategy.PreserveChanges)));
            }

            return retVal;
        }

        /// <summary>
        /// Each card-brand check hands the tender's OfflineCardType to the matching cReceiptCharge
        /// check.
        /// </summary>
        public static bool isAmex(ReceiptTender receiptCharge) { return cReceiptCharge.isAmex(receiptCharge.OfflineCardType); }
        public static bool isDiscover(ReceiptTender receiptCharge) { return cReceiptCharge.isDiscover(receiptCharge.OfflineCardType); }
        public static bool isMastercard(ReceiptTender receiptCharge) { return cReceiptCharge.isMastercard(receiptCharge.OfflineCardType); }
        public static bool isVisa(ReceiptTender receiptCharge) { return cReceiptCharge.isVisa(receiptCharge.OfflineCardType); }

        /// <summary>
        /// A tender counts as null when the reference is null, when it is the persistence layer's
        /// null entity (what a query returns when nothing matches), or when its CompanyCode is
        /// unset.
        /// </summary>
        public static bool isNullEntity(ReceiptTender pItem)
        {
            if (pItem == null) { return true; }
            if (pItem.IsNullEntity) { return true; }
            if (pItem.CompanyCode == null) { return true; }
            return false;
        }

        #region ReceiptHeader accessors

        /// <summary>
        /// Each accessor in this region returns an empty string for a null-like tender and
        /// otherwise asks cReceiptHeader for the field from the tender's ReceiptHeader.
        /// </summary>
        public static String StoreName(ReceiptTender aTender)
        {
            if (isNullEntity(aTender)) { return ""; }
            return cReceiptHeader.StoreName(aTender.ReceiptHeader);
        }

        public static String Address1(ReceiptTender aTender)
        {
            if (isNullEntity(aTender)) { return ""; }
            return cReceiptHeader.Address1(aTender.ReceiptHeader);
        }

        public static String Address2(ReceiptTender aTender)
        {
            if (isNullEntity(aTender)) { return ""; }
            return cReceiptHeader.Address2(aTender.ReceiptHeader);
        }

        public static String City(ReceiptTender aTender)
        {
            if (isNullEntity(aTender)) { return ""; }
            return cReceiptHeader.City(aTender.ReceiptHeader);
        }

        public static String State(ReceiptTender aTender)
        {
            if (isNullEntity(aTender)) { return ""; }
            return cReceiptHeader.State(aTender.ReceiptHeader);
        }

        public static String Zip(ReceiptTender aTender)
        {
            if (isNullEntity(aTender)) { return ""; }
            return cReceiptHeader.Zip(aTender.ReceiptHeader);
        }

        public static String Phone(ReceiptTender aTender)
        {
            if (isNullEntity(aTender)) { return ""; }
            return cReceiptHeader.Phone(aTender.ReceiptHeader);
        }

        #endregion

    }
}
