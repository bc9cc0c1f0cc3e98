/*
 * Holds query helpers for RMA headers and lines and for kit components, plus the average-cost
 * update that follows a physical count. The RMA header queries always filter on the current
 * company code as well as the location. All of the list queries copy the manager's results into a
 * new EntityList, so callers get a list separate from the query result. UpdateAvgCost reads the
 * item, blends its average cost with its cost, saves only that entity, and logs any failure
 * instead of throwing it.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>Return-to-vendor documents (RMAs) of a workstation location and their lines.</summary>
    public static class cRMA
    {
        /// <summary>
        /// Returns every RMA header of the current company at pLocationId.
        /// </summary>
        public static EntityList<RMAHeader> getListByLocation(PersistenceManager pPersMgr, string pLocationId)
        {
            RdbQuery query = new RdbQuery(typeof(RMAHeader));
            query.AddClause(RMAHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(RMAHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            return List<RMAHeader>(pPersMgr, query);
        }

        /// <summary>The location's RMAs numbered pRMANum or higher.</summary>
        public static EntityList<RMAHeader> getListByLocationAndHeader(PersistenceManager pPersMgr, string pLocationId, long pRMANum)
        {
            RdbQuery query = new RdbQuery(typeof(RMAHeader));
            query.AddClause(RMAHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(RMAHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            // GE makes pRMANum an inclusive lower bound: asking for 100 returns RMAs 100, 101 and
            // higher.
            query.AddClause(RMAHeaderDataRow.RMANumEntityColumn, EntityQueryOp.GE, pRMANum);
            return List<RMAHeader>(pPersMgr, query);
        }

        /// <summary>
        /// Returns the lines of one RMA, matched on the header id alone, with no company filter.
        /// </summary>
        public static EntityList<RMADetail> getDetails(PersistenceManager pPersMgr, long pHeaderId)
        {
            RdbQuery query = new RdbQuery(typeof(RMADetail));
            query.AddClause(RMADetailDataRow.RMAHeaderIdEntityColumn, EntityQueryOp.EQ, pHeaderId);
            return List<RMADetail>(pPersMgr, query);
        }

        /// <summary>
        /// Runs the query with the Normal strategy and copies the entities into a new EntityList
        /// with ReplaceRange.
        /// </summary>
        static EntityList<T> List<T>(PersistenceManager pPersMgr, RdbQuery pQuery) where T : Entity
        {
            EntityList<T> ret = new EntityList<T>();
            ret.ReplaceRange(pPersMgr.GetEntities<T>(pQuery, QueryStrategy.Normal));
            return ret;
        }
    }

    /// <summary>The items a kit is made of.</summary>
    public static class cInvKitItem
    {
        /// <summary>
        /// Uses the shared cPersMgr.mPersMgr rather than a manager passed in. The rows are the
        /// InvKitItems whose ItemNum equals the kit's item number.
        /// </summary>
        public static EntityList<InvKitItems> getList(long pKitItemNum)
        {
            RdbQuery query = new RdbQuery(typeof(InvKitItems));
            query.AddClause(InvKitItemsDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pKitItemNum);
            EntityList<InvKitItems> ret = new EntityList<InvKitItems>();
            ret.ReplaceRange(cPersMgr.mPersMgr.GetEntities<InvKitItems>(query, QueryStrategy.Normal));
            return ret;
        }
    }

    /// <summary>The item's average cost after a physical count.</summary>
    public static class cAvgCost
    {
        /// <summary>
        /// Units found over the count on hand come in at the item's cost, so the average moves
        /// toward the cost by their share of the new quantity; a shortfall leaves it as it is.
        /// </summary>
        public static void UpdateAvgCost(PersistenceManager pPersMgr, cInvPiData pData)
        {
            try
            {
                // Only a count that found more than was on hand and leaves a positive quantity
                // changes the average. A shortfall, no change, or a zero new quantity returns
                // early.
                if (pData.QtyDifference <= 0 || pData.QtyNew <= 0)
                    return;
                Inventory item = cInventory.getSingle(pPersMgr, pData.ItemNum, QueryStrategy.Normal);
                if (cInventory.isNullEntity(item))
                    return;

                decimal cost = item.Cost ?? 0m;
                // When there is no average yet, the cost is used as the average, so the blend
                // gives the cost itself.
                decimal avgCost = item.AvgCost ?? cost;
                // The quantity before the count is the new quantity minus the gain, floored at
                // zero. The divisor is at least QtyDifference, which is positive here, so it is
                // never zero. Example: QtyNew 10, QtyDifference 4, average 5.00 and cost 8.00 give
                // onHand 6 and (6*5 + 4*8)/10 = 6.2.
                decimal onHand = Math.Max(pData.QtyNew - pData.QtyDifference, 0);
                item.AvgCost = Math.Round((onHand * avgCost + pData.QtyDifference * cost) / (onHand + pData.QtyDifference), 4);
                cPersistenceHelper.SaveChanges_Basic(pPersMgr, new Entity[] { item }, false);
            }
            catch (Exception ex)
            {
                // Failures are logged at low severity and swallowed, so the caller carries on even
                // when the average is not updated.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
    }
}
