/*
 * Maintenance and query helpers for sales order headers (SOHeader), built on IdeaBlade RdbQuery
 * and a PersistenceManager. The repair path runs from CheckNegativeSavedIds to
 * ClearNegativeSavedIds, then to ClearNegativeSavedIds_1 and CreateSOHeader. Together they give
 * each header stored with a negative Id a copy under a freshly generated Id, repoint its child
 * rows, and save in two steps. The remaining methods build filtered queries by company, customer,
 * completion date or payment date, and several of them read in pages. Company scoping comes from
 * the shared cCompany.CompanyCode or cPersistenceHelper.CompanyCodeClause, and some queries use
 * the shared xMainForm.mPersMgr rather than a passed manager.
 */
namespace WindowsApplication2.Helper_Classes {
    using DevExpress.XtraEditors;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Holds only static methods and no fields; any state lives in the PersistenceManager passed in
    /// or in the shared company and main-form objects.
    /// </summary>
    public class cSoHeader {

        /// <summary>
        /// Runs only for system administrators and reports how many headers are stored with a
        /// negative Id. If any are found it offers the repair; if none are found it runs the CHECK
        /// constraint check and shows the count. The count spans every company, while the repair
        /// only takes the current company's rows that have a LocationId and SONum, so the repair
        /// can fix fewer rows than this reports.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr) {
            
            if (cEmployee.IsSysAdmin) {

                try {
                    EntityList<SOHeader> list2 = new EntityList<SOHeader>();

                    RdbQuery query = new RdbQuery(typeof(SOHeader));
                    query.AddClause(SOHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                    // DataSourceOnly reads the database alone, so entities that exist only in the
                    // cache are not counted.
                    list2.ReplaceRange(pPersMgr.GetEntities<SOHeader>(query, QueryStrategy.DataSourceOnly));
                    string text = String.Format("SOHeader Negative Id Count: {0}", list2.Count);

                    if (list2.Count > 0) {
                        text = text + System.Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult result1 = XtraMessageBox.Show(text, "", MessageBoxButtons.YesNo);

                        if (result1 == DialogResult.Yes) {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else {
                        // The constraint check result is not used here; the message only shows the
                        // zero count.
                        cModelHelper.CheckCheckConstraint(pPersMgr, "SOHeader", "Id");
                        XtraMessageBox.Show(text);
                    }
                }
                catch (Exception ex) {
                    XtraMessageBox.Show(String.Format("Exception Message: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Lets the user confirm the repair, builds one replacement per eligible header, and then
        /// saves. The replacements and old headers are saved first, then the relinked child rows.
        /// It always finishes by checking the Id CHECK constraint and reporting the number of fixed
        /// rows. That number is 0 when the user declines or nothing qualifies.
        /// </summary>
        public static void ClearNegativeSavedIds(PersistenceManager pPersMgr) {
            int recordFix = 0;
            TraceFns.WriteLineIf(true, "Beginning Process of fixing negative SOHeader ids saved to the database.");

            EntityList<SOHeader> entityListSave = new EntityList<SOHeader>();
            EntityList<SOHeader> entityListAdd = new EntityList<SOHeader>();
            EntityList<SOHeader> entityListUpdate = new EntityList<SOHeader>();

            EntityList<SOHeader> entityListNegIds = new EntityList<SOHeader>();
            // ClearNegativeSavedIds_1 fills this with every entity it changed for a header it
            // handled successfully.
            List<Entity> entityListRelinked = new List<Entity>();

            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SOHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            // Headers without a LocationId are excluded. Because the repair sets the old header's
            // LocationId to null, a header that was already repaired drops out of this query on a
            // later run.
            query.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.NE, null);
            query.AddClause(SOHeaderDataRow.SONumEntityColumn, EntityQueryOp.NE, null);
            // Replacements are created in creation-date order, so their new Ids follow that order.
            query.AddOrderBy(SOHeaderDataRow.CreateDateEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            entityListNegIds.ReplaceRange(pPersMgr.GetEntities<SOHeader>(query, QueryStrategy.DataSourceThenCache));
            if (entityListNegIds.Count > 0) {
                string txt3 = string.Format("Found {0} SOHeaders saved with negative ids.", cConvert.ToString(entityListNegIds.Count));

                txt3 = txt3 + System.Environment.NewLine + "Do you want to continue?";
                DialogResult result1 = XtraMessageBox.Show(txt3, "Confirm", MessageBoxButtons.YesNo);

                if (result1 == DialogResult.Yes) {
                    TraceFns.WriteLineIf(true, String.Format("Found {0} SOHeaders saved with negative ids.", cConvert.ToString(entityListNegIds.Count)));

                    foreach (SOHeader item in entityListNegIds) {
                        // Only rows with no pending edits are processed, so edits made elsewhere
                        // in the manager are not swept into the save.
                        if (item.RowState == DataRowState.Unchanged) {
                            TraceFns.WriteLineIf(true, String.Format("Processing Entity with PrimaryKey: {0}", cConvert.ToString(item.PrimaryKey)));
                            var item2 = ClearNegativeSavedIds_1(pPersMgr, item, entityListRelinked);

                            // A null result means that header failed and its changes were already
                            // rolled back, so nothing of it is saved.
                            if (item2 != null) {
                                entityListAdd.Add(item2);
                                entityListSave.Add(item2);
                                entityListSave.Add(item);
                                entityListUpdate.Add(item);
                                recordFix++;
                            }
                        }
                        else {
                            string text = string.Format("Entity with PrimaryKey: {0} does not have a RowState of Unchanged. Cannot Process", cConvert.ToString(item.PrimaryKey));
                            TraceFns.WriteLineIf(true, text);
                        }
                    }

                    if (entityListSave.Count > 0) {
                        int recordCounttmp = entityListAdd.Count;
                        // Each fixed header adds two entries to the save list, the replacement and
                        // the old row. For 3 fixed headers the save list holds 6 entries and the
                        // add list holds 3, so the message reads 3 added and 3 updated.
                        int recordUpdatetmp = entityListSave.Count - entityListAdd.Count;
                        var txtmp = String.Format("Saving {0} added and {1} updated records to the database", recordCounttmp, recordUpdatetmp);
                        TraceFns.WriteLineIf(true, txtmp);
                        // The replacements and the old headers are saved first. The second save
                        // then writes the relinked child rows; other edits pending in the manager
                        // stay unsaved.
                        cPersistenceHelper.SaveChanges_Catch(pPersMgr, entityListSave);

                        TraceFns.WriteLineIf(true, "Saving the relinked child rows to the database");
                        // The relinked list also contains the replacement headers, which were
                        // already part of the first save.
                        cPersistenceHelper.SaveChanges_Basic(pPersMgr, entityListRelinked);

                        XtraMessageBox.Show("All Changes Saved to database.");
                    }
                }
            }
            // Runs whether or not the user went ahead, so the report always includes the
            // constraint status.
            var constraint = cModelHelper.CheckCheckConstraint(pPersMgr, "SOHeader", "Id");
            string txt;
            txt = "dbo.SOHeader";
            // The {0} and {1} placeholders are filled by String.Format below with the fix count
            // and the constraint result.
            txt = txt + System.Environment.NewLine + "Found and corrected {0} record(s) with negative Ids.";
            txt = txt + System.Environment.NewLine + "CHECK Constraint: {1}";
            XtraMessageBox.Show(String.Format(txt, recordFix, constraint));
        }

        /// <summary>
        /// Creates a replacement header and points the purchase orders, receipts, lines, payments
        /// and transfers of the old header at its new Id. Nothing is saved here. The changes stay
        /// pending in pPersMgr until the caller saves; when it works, the replacement and the
        /// relinked rows are added to pRelinked, so the caller can save them alone.
        /// </summary>
        public static SOHeader ClearNegativeSavedIds_1(PersistenceManager pPersMgr, SOHeader itemOld, List<Entity> pRelinked = null) {
            // Every entity touched is recorded here so that a failure can roll back all of them.
            var changed = new List<Entity>();
            try {
                // Allows 50 retries if creating the entity or generating its Id throws.
                var item = CreateSOHeader(pPersMgr, itemOld, 50);
                changed.Add(item);

                TraceFns.WriteLineIf(true, "Replacement SOHeader Created.");

                // The replacement takes every value of the old header but its Id.
                foreach (DataColumn column in itemOld.Table.Columns) {
                    // Copies LocationId, SONum, CompanyCode, CreateDate and every other column by
                    // name, so the replacement differs from the old header only in its Id.
                    if (column.ColumnName != "Id") item[column.ColumnName] = itemOld[column.ColumnName];
                }

                #region Update Child Tables First

                TraceFns.WriteLineIf(true, "Basic Fields Set");
                EntityList<POHeader> orders0 = new EntityList<POHeader>();
                RdbQuery queryPO = new RdbQuery(typeof(POHeader));
                queryPO.AddClause(cPersistenceHelper.CompanyCodeClause);
                // Each child query matches the old header's Id within the current company. The
                // five child sets are the purchase orders, receipts (by OrigSoId), detail lines,
                // payments and transfers.
                queryPO.AddClause(POHeaderDataRow.SOIdEntityColumn, EntityQueryOp.EQ, itemOld.Id);
                // DataSourceThenCache reads from the database and then merges in what the cache
                // holds.
                orders0.ReplaceRange(pPersMgr.GetEntities<POHeader>(queryPO, QueryStrategy.DataSourceThenCache));

                foreach (POHeader line in orders0) {
                    changed.Add(line);
                    // Children are repointed to the replacement's generated Id. They stay pending
                    // until the caller saves.
                    line.SOId = item.Id;
                }

                EntityList<ReceiptHeader> orders1 = new EntityList<ReceiptHeader>();
                RdbQuery queryRec = new RdbQuery(typeof(ReceiptHeader));
                queryRec.AddClause(cPersistenceHelper.CompanyCodeClause);
                queryRec.AddClause(ReceiptHeaderDataRow.OrigSoIdEntityColumn, EntityQueryOp.EQ, itemOld.Id);
                orders1.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(queryRec, QueryStrategy.DataSourceThenCache));

                foreach (ReceiptHeader line in orders1) {
                    changed.Add(line);
                    line.OrigSoId = item.Id;
                }

                EntityList<SODetail> orders2 = new EntityList<SODetail>();
                RdbQuery queryDtl = new RdbQuery(typeof(SODetail));
                queryDtl.AddClause(cPersistenceHelper.CompanyCodeClause);
                queryDtl.AddClause(SODetailDataRow.SOIdEntityColumn, EntityQueryOp.EQ, itemOld.Id);
                orders2.ReplaceRange(pPersMgr.GetEntities<SODetail>(queryDtl, QueryStrategy.DataSourceThenCache));

                foreach (SODetail line in orders2) {
                    changed.Add(line);
                    line.SOId = item.Id;
                }

                EntityList<SOPayment> orders3 = new EntityList<SOPayment>();
                RdbQuery queryPmt = new RdbQuery(typeof(SOPayment));
                queryPmt.AddClause(cPersistenceHelper.CompanyCodeClause);
                queryPmt.AddClause(SOPaymentDataRow.SOIdEntityColumn, EntityQueryOp.EQ, itemOld.Id);
                orders3.ReplaceRange(pPersMgr.GetEntities<SOPayment>(queryPmt, QueryStrategy.DataSourceThenCache));

                foreach (SOPayment line in orders3) {
                    changed.Add(line);
                    line.SOId = item.Id;
                }

                EntityList<TransferHeader> orders4 = new EntityList<TransferHeader>();
                RdbQuery queryTrf = new RdbQuery(typeof(TransferHeader));
                queryTrf.AddClause(cPersistenceHelper.CompanyCodeClause);
                queryTrf.AddClause(TransferHeaderDataRow.SOIdEntityColumn, EntityQueryOp.EQ, itemOld.Id);
                orders4.ReplaceRange(pPersMgr.GetEntities<TransferHeader>(queryTrf, QueryStrategy.DataSourceThenCache));

                foreach (TransferHeader line in orders4) {
                    changed.Add(line);
                    line.SOId = item.Id;
                }

                // The old header keeps its negative Id but loses its LocationId, which takes it
                // out of the repair query on later runs.
                itemOld.LocationId = null;
                TraceFns.WriteLineIf(true, "Old Entity SOHeader link cleared.");
                #endregion
                
                // This line is reached only on success, so a failed header adds nothing to the
                // caller's save list.
                if (pRelinked != null) pRelinked.AddRange(changed);
                return item;
            }
            catch (Exception ex) {
                TraceFns.WriteLineIf(true, "Exception during processing. Message: " + ex.Message);
                // Rolls back every entity changed so far, including the replacement if it was
                // created.
                foreach (Entity e in changed) {
                    if (e != null) e.RejectChanges();
                }
                return null;
            }
        }

        /// <summary>
        /// Attempts to create an entity in the persistence manager with retries if needed
        /// </summary>
        /// <param name="pPersMgr">Active Persistence Manager</param>
        /// <param name="attemptCount">The desired number of attempts</param>
        public static SOHeader CreateSOHeader(PersistenceManager pPersMgr, SOHeader itemOld, int attemptCount) {
            // Each failure recurses with attemptCount one lower and the exception is swallowed.
            // Passing 50 therefore allows up to 51 tries.
            SOHeader item = null;
            try {
                item = (SOHeader)pPersMgr.CreateEntity(typeof(SOHeader));
                // The Id is generated before AddToManager, so the entity enters the manager with
                // its key already set.
                pPersMgr.GenerateId(item, SOHeaderDataRow.IdEntityColumn);
                item.AddToManager();
            }
            catch (Exception) {
                if (attemptCount > 0) {
                    attemptCount--;
                    item = CreateSOHeader(pPersMgr, itemOld, attemptCount);
                }
            }
            return item;
        }


        public static bool DropShip(SOHeader pHeader) {
            return cConvert.ToBool(pHeader.DropShip);
        }

        public static EntityList<SOHeader> GetSOHeader_Completed(DateTime? pStart, DateTime? pEnd) {
            // Uses QueryStrategy.Normal.
            return GetSOHeader_Completed(pStart, pEnd, QueryStrategy.Normal);
        }

        public static EntityList<SOHeader> GetSOHeader_Completed(DateTime? pStart, DateTime? pEnd, QueryStrategy queryStrategy) {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            // Besides the completion-date range, only orders flagged complete are returned.
            query.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, true);

            // Runs on the main form's shared manager rather than a passed one.
            return xMainForm.mPersMgr.GetEntities<SOHeader>(query, queryStrategy);
        }
		
		/// <summary>
		/// Reads in keyset pages of 5000. Each call fetches headers with an Id above the last Id
		/// seen, ordered by Id, and the loop stops when a page comes back short. For example,
		/// 12,000 matches arrive as pages of 5000, 5000 and 2000. With exactly 10,000 matches, a
		/// third call returns 0 and ends the loop. Because minId starts at 0, headers with an Id of
		/// zero or below are never returned.
		/// </summary>
		public static EntityList<SOHeader> GetSOHeader_SaleDateStore(PersistenceManager pPersMgr, long? pInvGroupId, DateTime? pStart, DateTime? pEnd, QueryStrategy queryStrategy) {
            EntityList<SOHeader> items = new EntityList<SOHeader>();

            int pageSize = 5000;
            long minId = 0;
            int resultCount = 0;

            do {

                EntityList<SOHeader> list2 = GetSOHeader_SaleDateStore_retrieve(pPersMgr, pInvGroupId, pStart, pEnd, pageSize, minId, queryStrategy);
                resultCount = list2.Count;

                if (list2.Count > 0) {
                    items.AddRange(list2);
                    // Pages are ordered by Id ascending, so the last Id is the highest one and
                    // becomes the lower bound for the next call.
                    minId = list2.Last().Id;
                }
            } while (!(resultCount < pageSize));

            return items;
        }
        public static EntityList<SOHeader> GetSOHeader_SaleDateStore_retrieve(PersistenceManager pPersMgr, long? pInvGroupId, DateTime? pStart, DateTime? pEnd, int pageSize, long minId, QueryStrategy queryStrategy) {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);

            query.AddClause(SOHeaderDataRow.IdEntityColumn, EntityQueryOp.GT, minId);
            query.AddOrderBy(SOHeaderDataRow.IdEntityColumn);

            // The span loads each header's SOPayment rows with it, and the subquery keeps only
            // headers that have a payment dated within the range.
            query.AddSpan(EntityRelations.SOHeader_SOPayment);
            var subQuery = query.AddSubquery(EntityRelations.SOHeader_SOPayment);
            subQuery.AddClause("PaymentDate", EntityQueryOp.Between, pStart, pEnd);

            // Only the first page of this paged query is read. Further pages come from the caller
            // raising minId.
            var pagedQuery = new PagedRdbQuery(query) {
                PageSize = pageSize,
                PagesShouldOverlap = false
            };


            return pPersMgr.GetEntities<SOHeader>(pagedQuery, queryStrategy);
        }

        /// <summary>
        /// Returns the current company's headers in an inventory group that have a payment in the
        /// date range with tender type "AR Charge" or "OnAccount". The query runs with
        /// QueryStrategy.Normal.
        /// </summary>
        public static EntityList<SOHeader> GetSOHeader_SaleDateStoreArCharge(PersistenceManager pPersMgr, long? pInvGroupId, DateTime? pStart, DateTime? pEnd, QueryStrategy queryStrategy) {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);

            var subQuery = query.AddSubquery(EntityRelations.SOHeader_SOPayment);
            subQuery.AddClause("PaymentDate", EntityQueryOp.Between, pStart, pEnd);
            subQuery.AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            subQuery.AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "OnAccount");
            // The Or operator is added right after the two tender-type clauses so that it joins
            // them.
            subQuery.AddOperator(EntityBooleanOp.Or);
            return pPersMgr.GetEntities<SOHeader>(query, QueryStrategy.Normal);
        }
        /// <summary>
        /// Returns every header of the current company for one customer code, read through the main
        /// form's shared manager.
        /// </summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, long custCode) {
            var items = new EntityList<SOHeader>();
            RdbQuery query = new RdbQuery(typeof(SOHeader));

            query.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, custCode);

            items.ReplaceRange(xMainForm.mPersMgr.GetEntities<SOHeader>(query, QueryStrategy.Normal));
            return items;
        }

        /// <summary>
        /// Returns non-voided headers completed in the range, where IsVoided is either not true or
        /// null. They are read in pages of 1000 until the last page.
        /// </summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, DateTime start, DateTime end) {
            var items = new EntityList<SOHeader>();
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            query.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.NE, true);
            query.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            var pagedQuery = new PagedRdbQuery(query) {
                PageSize = 1000,
                PagesShouldOverlap = false
            };
            items.AddRange(pPersMgr.GetEntities<SOHeader>(pagedQuery, QueryStrategy.Normal));
            // NextPage moves the paged query forward before each further read. The loop ends once
            // IsLastPage is true.
            while (!pagedQuery.IsLastPage) {
                pagedQuery.NextPage();
                items.AddRange(pPersMgr.GetEntities<SOHeader>(pagedQuery, QueryStrategy.Normal));
            }

            return items;
        }

        /// <summary>
        /// Works the same way as the date overload of getList but also requires a customer code,
        /// and uses the caller's query strategy.
        /// </summary>
        public static EntityList<SOHeader> getList_Customer(PersistenceManager pPersMgr, DateTime start, DateTime end, QueryStrategy queryStrategy) {
            var items = new EntityList<SOHeader>();
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            query.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.NE, true);
            query.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            query.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            var pagedQuery = new PagedRdbQuery(query) {
                PageSize = 1000,
                PagesShouldOverlap = false
            };
            items.AddRange(pPersMgr.GetEntities<SOHeader>(pagedQuery, queryStrategy));
            while (!pagedQuery.IsLastPage) {
                pagedQuery.NextPage();
                items.AddRange(pPersMgr.GetEntities<SOHeader>(pagedQuery, queryStrategy));
            }

            return items;
        }

        /// <summary>
        /// Treats null, the IdeaBlade null entity, and a header with no CompanyCode alike, so a
        /// caller can test for all three with one check.
        /// </summary>
        public static bool isNullEntity(SOHeader pItem) {
            if (pItem == null) return true;
            else if (pItem.IsNullEntity) return true;
            else if (!pItem.CompanyCode.HasValue) return true;
            else return false;
        }

        /// <summary>
        /// Passes the nullable flag through unchanged, so null stays distinct from false.
        /// </summary>
        public static bool? UseReserved(SOHeader pHeader) {
            return pHeader.UseReserved;
        }

    }
}
