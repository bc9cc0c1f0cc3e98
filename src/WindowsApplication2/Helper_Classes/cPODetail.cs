/*
 * Static helpers for PODetail entities held by the shared persistence manager: display text,
 * queries, fulfilled-quantity arithmetic, reconciliation against receiving records, and turning
 * pending edits into queued SQL. Most query helpers come in pairs. The short form first calls
 * getModifyDateGreaterThan to pull recently changed rows from the data source into the cache, then
 * runs the real query against the cache only. The overload taking a QueryStrategy lets callers
 * choose where the query runs. SqlSave gathers modified details, converts each to SQL through
 * table info built from PODetailDT, and hands the statements to a queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using Model;
using IdeaBlade;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

namespace WindowsApplication2.Helper_Classes
{
    public class cPODetail
    {

        /// <summary>
        /// Returns the trimmed description of the linked inventory item, or an empty string when
        /// ItemNum is null or cInventory.isNullEntity reports the inventory as absent.
        /// </summary>
        public static string Description(PODetail poDetail)
        {
            if (poDetail.ItemNum != null)
            {
                if (!cInventory.isNullEntity(poDetail.Inventory)) return cString.Trim(poDetail.Inventory.Description);
            }
            return "";
        }

        /// <summary>
        /// Refreshes the cache with recently changed details first, so the cache-only query can see
        /// them; results are ordered by Id ascending.
        /// </summary>
        public static EntityList<PODetail> getByHeader(long? headerId)
        {
            getModifyDateGreaterThan();
            return getByHeader(headerId, QueryStrategy.CacheOnly);
        }

        public static EntityList<PODetail> getByHeader(long? headerId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.EQ, headerId);
            query.AddOrderBy(PODetailDataRow.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            return xMainForm.mPersMgr.GetEntities<PODetail>(query, queryStrategy);
        }

        public static EntityList<PODetail> getByStatus(cPoStatusValidate item, List<string> openStatus)
        {
            getModifyDateGreaterThan();
            return getByStatus(item, openStatus, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Matches details whose header belongs to the current company and whose header status is
        /// item.Status.
        /// </summary>
        public static EntityList<PODetail> getByStatus(cPoStatusValidate item, List<string> openStatus, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));

            var q1 = query.AddSubquery(EntityRelations.POHeader_PODetail);
            q1.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q1.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, item.Status);
            // The order-date range is applied only when item.Status is not in openStatus. If
            // openStatus contains that status, no date clause is added; otherwise OrderDateTime
            // must fall between dateStart and dateEnd.
            if (!openStatus.Contains(item.Status)) q1.AddClause(POHeaderDataRow.OrderDateTimeEntityColumn, EntityQueryOp.Between, new object[] { item.dateStart, item.dateEnd });

            return xMainForm.mPersMgr.GetEntities<PODetail>(query, queryStrategy);
        }
        /// <summary>
        /// Unlike the other short forms, this one has no refresh step and queries directly with
        /// QueryStrategy.Normal.
        /// </summary>
        public static EntityList<PODetail> getByStatus(List<string> status)
        {
                RdbQuery query = new RdbQuery(typeof(PODetail));

                var q1 = query.AddSubquery(EntityRelations.POHeader_PODetail);
                q1.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                q1.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, status);
                return xMainForm.mPersMgr.GetEntities<PODetail>(query,  QueryStrategy.Normal);
        }

        public static EntityList<PODetail> getByStore(long? pInvGroupId, List<String> status){
            getModifyDateGreaterThan();
            return getByStore(xMainForm.mPersMgr, pInvGroupId,status, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Chains two subqueries. The header must belong to the current company with a status in
        /// the list, and the header's company location must have the given InvGroupId. Runs against
        /// the supplied persistence manager rather than the shared one.
        /// </summary>
        public static EntityList<PODetail> getByStore(PersistenceManager pPersMgr, long? pInvGroupId, List<String> status, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));

            var q1 = query.AddSubquery(EntityRelations.POHeader_PODetail);
            q1.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q1.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, status);

            var q2 = q1.AddSubquery(EntityRelations.CompanyLocation_POHeader);
            q2.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);

            return pPersMgr.GetEntities<PODetail>(query, queryStrategy);
        }

        public static EntityList<PODetail> getByStore(long? pInvGroupId, long? pItemNum)
        {
            getModifyDateGreaterThan();
            return getByStore(pInvGroupId, pItemNum, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Columns are named here by string rather than by typed column constants, so the strings
        /// must match the PODetail property names exactly.
        /// </summary>
        public static EntityList<PODetail> getByStore(long? pInvGroupId, long? pItemNum, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));

            query.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            query.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            return xMainForm.mPersMgr.GetEntities<PODetail>(query, queryStrategy);
        }

        public static EntityList<PODetail> getByStoreHeaders(ArrayList POIdList, ArrayList pGroupIds)
        {
            getModifyDateGreaterThan();
            return getByStoreHeaders(POIdList, pGroupIds, QueryStrategy.CacheOnly);
        }
        /// <summary>
        /// Restricts results to details whose POId is in POIdList and whose header's location has
        /// an InvGroupId in pGroupIds. The header subquery has no clause of its own and only links
        /// to the location subquery.
        /// </summary>
        public static EntityList<PODetail> getByStoreHeaders(ArrayList POIdList, ArrayList pGroupIds, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));

            query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.In, POIdList);

            var q1 = query.AddSubquery(EntityRelations.POHeader_PODetail);

            var q2 = q1.AddSubquery(EntityRelations.CompanyLocation_POHeader);
            q2.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pGroupIds);

            return xMainForm.mPersMgr.GetEntities<PODetail>(query, queryStrategy);
        }

        /// <summary>
        /// Finds the newest ModifyDate already in the cache and fetches everything changed since
        /// then, less a margin, from the data source. Returns an empty list without querying when
        /// the company is offline.
        /// </summary>
        public static EntityList<PODetail> getModifyDateGreaterThan()
        {
            if (cCompany.IsOffline()) return new EntityList<PODetail>();
            RdbQuery rdb = new RdbQuery(typeof(PODetail));
            rdb.AddOrderBy(PODetailDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            // A one-row page over the descending ModifyDate sort yields the most recently modified
            // cached detail.
            PagedRdbQuery query = new PagedRdbQuery(rdb){ PageSize = 1, PagesShouldOverlap = false };
            PODetail a = xMainForm.mPersMgr.GetEntity<PODetail>(query, QueryStrategy.CacheOnly);
            // Fallback used when the cache holds no live detail or its ModifyDate is null.
            DateTime aDateTime = new DateTime(2019, 1, 1);
            if (!isNullEntity(a)) if (a.ModifyDate != null) aDateTime = a.ModifyDate.Value;

            return getModifyDateGreaterThan(aDateTime);     
        }

        /// <summary>
        /// Loads rows modified after the cutoff from the data source into the cache, keeping local
        /// unsaved edits through PreserveChanges. Logs the count and the time elapsed since start.
        /// </summary>
        public static EntityList<PODetail> getModifyDateGreaterThan(DateTime? modifyDate)
        {
            DateTime start = DateTime.Now;
            var list = new EntityList<PODetail>();
            // The cutoff is twelve hours before the given date. For example, 10:00 gives 22:00 the
            // previous day, so rows changed shortly before the newest cached one are fetched
            // again.
            DateTime cutoff = cConvert.ToDateTime(modifyDate).AddHours(-12);
            RdbQuery rdb = new RdbQuery(typeof(PODetail));
            rdb.AddClause(PODetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            list.ReplaceRange(xMainForm.mPersMgr.GetEntities<PODetail>(rdb, new QueryStrategy(FetchStrategy.DataSourceAndCache, MergeStrategy.PreserveChanges)));
            cDebug.log_InvList(string.Format("PODetail getModifyDateGreaterThan, Count: {0}, Cutoff: {1},", list.Count, cutoff), start);
            return list;
        }

        /// <summary>
        /// Treats null, null entities, and rows marked Deleted or Detached all as absent, so
        /// callers need only one check.
        /// </summary>
        public static bool isNullEntity(PODetail pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted) return true;
            if (pItem.RowState == System.Data.DataRowState.Detached) return true;
            return false;
        }

        /// <summary>
        /// Adds the change to the current QtyFullfiled and stores the result through
        /// QtyFullfiled_set, which clamps negatives to zero.
        /// </summary>
        public static void QtyFullfiled_add(PODetail poDetail, decimal? valueChange)
        {
            decimal? valueNew = cConvert.ToDecimal(poDetail.QtyFullfiled) + cConvert.ToDecimal(valueChange);
            QtyFullfiled_set(poDetail, valueNew);
        }

        public static void QtyFullfiled_set(PODetail poDetail, decimal? valueNew)
        {
            poDetail.QtyFullfiled = valueNew;
            // Clamps at zero, so setting -3 stores 0. A null value stays null, because a lifted
            // comparison with null is false.
            if (poDetail.QtyFullfiled < 0) poDetail.QtyFullfiled = decimal.Zero;
        }

        public static void QtyFullfiled_sub(PODetail poDetail, decimal? valueChange)
        {
            // Negates the change and reuses the add path. For example, subtracting 4 from 3 gives
            // -1, which the setter clamps to 0.
            valueChange = decimal.Zero - cConvert.ToDecimal(valueChange);
            QtyFullfiled_add(poDetail, valueChange);
        }

        public static string Sku(PODetail poDetail)
        {
            if (poDetail.ItemNum != null)
            {
                if (!cInventory.isNullEntity(poDetail.Inventory)) return cString.Trim(poDetail.Inventory.Sku);
            }
            return "";
        }

        /// <summary>
        /// Recomputes received and due quantities from the receiving records for the same header
        /// and item, fetched with QueryStrategy.Normal. Returns 1 if either stored value differed
        /// and was overwritten, else 0. Example: Quantity 10 with receipts of 4 and 3 gives
        /// QtyFullfiled 7 and QtyDue 3. Receipts totalling 12 leave QtyDue at -2, since this path
        /// assigns directly and bypasses QtyFullfiled_set.
        /// </summary>
        public static int Verify_QtyDue(PersistenceManager pPersMgr, PODetail poDetail)
        {
            int tReturnInt = 0;

            var ReceivingDetail_List = new EntityList<ReceivingDetail>();
            ReceivingDetail_List.ReplaceRange(cReceivingDetail.getList(pPersMgr, poDetail.POHeader.Id, poDetail.ItemNum, QueryStrategy.Normal));

            decimal QtyPO = cConvert.ToDecimal(poDetail.Quantity);
            decimal QtyReceived = decimal.Zero;
            decimal QtyCount = decimal.Zero;
            foreach (ReceivingDetail tItem in ReceivingDetail_List) 
            {
               QtyCount = cConvert.ToDecimal(tItem.Quantity);
                QtyReceived += QtyCount;
                QtyPO -= QtyCount;
            }

            if ((poDetail.QtyFullfiled != QtyReceived) || (poDetail.QtyDue != QtyPO))
            {
                poDetail.QtyFullfiled = QtyReceived;
                poDetail.QtyDue = QtyPO;
                tReturnInt = 1;
            }

            return tReturnInt;
        }

        /// <summary>
        /// Sums the per-detail results, giving the number of details whose quantities were
        /// corrected.
        /// </summary>
        public static int Verify_QtyDue(PersistenceManager pPersMgr, EntityList<PODetail> poDetails)
        {
            int tReturnInt = 0;
            foreach (PODetail tItem in poDetails)
            {
                tReturnInt += Verify_QtyDue(pPersMgr, tItem);
            }

            return tReturnInt;
        }
        /// <summary>
        /// Same as the EntityList overload, for a plain List.
        /// </summary>
        public static int Verify_QtyDue(PersistenceManager pPersMgr, List<PODetail> poDetails)
        {
            int tReturnInt = 0;
            foreach (PODetail tItem in poDetails)
            {
                tReturnInt += Verify_QtyDue(pPersMgr, tItem);
            }

            return tReturnInt;
        }
     
        #region "Sql merging code"
        /// <summary>
        /// Table metadata built once from the PODetailDT mapping. It supplies both the SQL
        /// conversion and the source table name used for the queue.
        /// </summary>
        private static WindowsApplication2.Common.ModelInfo.cTableInfo _tableInfo = new WindowsApplication2.Common.ModelInfo.cTableInfo(WindowsApplication2.Helper_Classes.PODetailDT.GetMapping());

        /// <summary>
        /// Builds SQL holding only the changed columns, then rejects the entity's pending changes
        /// when it is Modified. The change then travels in the returned SQL rather than staying in
        /// the cache. Order matters: converting after RejectChanges would find no changes.
        /// </summary>
        public static string SqlConvert(PODetail poDetail)
        {
            string tString = WindowsApplication2.Common.cSqlBuilder.ConvertEntity(poDetail, _tableInfo, WindowsApplication2.Common.ModelInfo.eSqlBuilderType.changesOnly);
            if (poDetail.RowState == System.Data.DataRowState.Modified) poDetail.RejectChanges();
            return tString;
        }
        public static List<string> SqlConvert(List<PODetail> poDetails)
        {
            List<string> tSqlList = new List<string>();
            foreach (PODetail tItem in poDetails)
            {
                string tSql = SqlConvert(tItem);
                // Empty and null results are dropped so that only real statements are queued.
                if (tSql != "" && tSql != null)
                {
                    tSqlList.Add(tSql);
                }
            }
            return tSqlList;
        }

        /// <summary>
        /// Does nothing unless the UseSqlEntityUpdate test setting is on. Otherwise it collects
        /// every Modified detail from the shared persistence manager and queues their SQL. Added
        /// and deleted rows are not collected here.
        /// </summary>
        public static void SqlSave()
        {
            if (!WindowsApplication2.Settings.TestSettings.Default.UseSqlEntityUpdate) return;
            var t = new List<PODetail>();
            t.AddRange(xMainForm.mPersMgr.GetEntities<PODetail>(System.Data.DataRowState.Modified));
            SqlSave(t);
        }
        public static void SqlSave(List<PODetail> poDetails)
        {
            List<String> tSqlList = SqlConvert(poDetails);
            if (tSqlList != null)
            {
                // Queues the batch under the source table name only when at least one statement
                // was produced.
                if(tSqlList.Count > 0)
                {
                    WindowsApplication2.Common.cSqlQueue.AddToQueue(_tableInfo.SourceTableName, tSqlList);
                }
            }
        }

        #endregion "Sql merging code"

        /// <summary>
        /// Unlike getByHeader(long?), this overload has no refresh or ordering. It queries with
        /// QueryStrategy.Normal and copies the results into a new list.
        /// </summary>
        public static EntityList<PODetail> getByHeader(POHeader mPOHeader)
        {
            var t1 = new EntityList<PODetail>();
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.EQ, mPOHeader.Id);
            t1.ReplaceRange(xMainForm.mPersMgr.GetEntities<PODetail>(query, QueryStrategy.Normal));
            return t1;
        }
    }
}
