/*
 * Static helpers for ReceivingHeader: an incremental refresh that pulls headers modified after the
 * newest ModifyDate in the cache, loading their ReceivingDetail rows alongside, and a lookup of a
 * header's inventory group with a configured fallback. getModifiedSinceLastInCache takes its
 * cutoff from getModifyDate_LastInCache, which reads only the cache.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cReceivingHeader
    {
        public static EntityList<ReceivingHeader> getModifiedSinceLastInCache()
        {
            EntityList<ReceivingHeader> retVal = new EntityList<ReceivingHeader>();
            DateTime? cutoffDate = getModifyDate_LastInCache();
            if (cutoffDate != null)
            {
                RdbQuery qry = new RdbQuery(typeof(ReceivingHeader));
                qry.AddClause(ReceivingHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoffDate);
                // AddSpan brings each header's related ReceivingDetail rows into the cache in the
                // same fetch.
                qry.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
                PagedRdbQuery pQry = new PagedRdbQuery(qry);
                pQry.PageSize = 1;
                pQry.PagesShouldOverlap = false;

                retVal.AddRange(xMainForm.mPersMgr.GetEntities<ReceivingHeader>(pQry, QueryStrategy.Normal));
                while (!pQry.IsLastPage) { pQry.NextPage(); retVal.AddRange(xMainForm.mPersMgr.GetEntities<ReceivingHeader>(pQry, QueryStrategy.Normal)); }
            }
            return retVal;
        }

        /// <summary>
        /// Reads only the cache (CacheOnly). The descending sort on non-null ModifyDate, with a
        /// one-row page, gives the newest date, or null when the cache holds no such header.
        /// </summary>
        public static DateTime? getModifyDate_LastInCache()
        {
            DateTime? retVal = null;

            RdbQuery qry = new RdbQuery(typeof(ReceivingHeader));
            qry.AddClause(ReceivingHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.NE, null);
            qry.AddOrderBy(ReceivingHeaderDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            PagedRdbQuery pQry = new PagedRdbQuery(qry);
            pQry.PageSize = 1;
            pQry.PagesShouldOverlap = false;

            ReceivingHeader lastItem = xMainForm.mPersMgr.GetEntity<ReceivingHeader>(pQry, QueryStrategy.CacheOnly);
            if (!isNullEntity(lastItem)) { retVal = lastItem.ModifyDate; }

            return retVal;
        }

        /// <summary>
        /// Starts from CompanySettings.Default.mNewPOAddressID and replaces it with the InvGroupId
        /// of the header's CompanyLocation only when LocationId is set. Any exception while reading
        /// the location leaves the default in place, so the method always returns a value.
        /// </summary>
        public static Int64 InvGroupId(ReceivingHeader receivingHeader)
        {
            Int64 retVal = CompanySettings.Default.mNewPOAddressID;
            try
            {
                if (receivingHeader.LocationId != null)
                {
                    retVal = cConvert.ToInt64(((CompanyLocation)receivingHeader.CompanyLocation).InvGroupId);
                }
            }
            catch { }
            return retVal;
        }

        public static bool isNullEntity(ReceivingHeader item)
        {
            if (item == null) { return true; }
            if (item.IsNullEntity) { return true; }
            return false;
        }
    }
}
