/*
 * Static helpers around the ReceiptHeader entity that work through IdeaBlade PersistenceManager
 * instances. Most members build an RdbQuery from company, date range, receipt type, location or
 * customer clauses, and some narrow it with subqueries on tenders, details or the location's
 * inventory group. They return an EntityList, and large sets are read page by page or in
 * Id-ordered slices. Several cache-reading lists first call getModifyDateGreaterThan, which merges
 * receipts modified since just before the newest cached one into xMainForm.mPersMgr, so that a
 * following cache query sees them. A repair path started from CheckNegativeSavedIds replaces
 * receipts stored with negative Ids by filled copies and saves both.
 */
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Members are static and work either on the manager passed in or on the shared
    /// xMainForm.mPersMgr; which one a method uses matters, because results land in that manager's
    /// cache.
    /// </summary>
    public class cReceiptHeader
    {
        //unlink, corrupt, clear, fix, bad ids
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            // Only system administrators get this check; for anyone else the method returns at
            // once without running a query or showing a message.
            if (cEmployee.IsSysAdmin)
            {
                try
                {
                    EntityList<ReceiptHeader> list1 = new EntityList<ReceiptHeader>();
                    // The filter here is Id below 0 with no company, location or receipt number
                    // clause, unlike ClearNegativeSavedIds, which also requires the current
                    // company, a LocationId and a ReceiptNum. The count shown here can therefore
                    // be larger than the number the clear step later finds.
                    RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
                    query.AddClause(ReceiptHeader.IdEntityColumn, EntityQueryOp.LT, 0);
                    // DataSourceOnly reads the database and not the cache, so new entities that
                    // exist only in this manager with temporary negative ids are not counted.
                    list1.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.DataSourceOnly));
                    string ss1 = string.Format("ReceiptHeader Negative Id Count: {0}", list1.Count);
                    if (list1.Count > 0)
                    {
                        // With a non-zero count the user decides; answering No ends the method
                        // with nothing changed and no constraint check.
                        ss1 = ss1 + Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult dgresult = XtraMessageBox.Show(ss1, "", MessageBoxButtons.YesNo);
                        if (dgresult == DialogResult.Yes)
                        {
                            // ClearNegativeSavedIds runs its own query and asks again for
                            // confirmation before anything is modified.
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else
                    {
                        // With no negative ids found, the Id CHECK constraint is still checked,
                        // but the text it returns is not used here; only the count message is
                        // shown.
                        cModelHelper.CheckCheckConstraint(pPersMgr, "ReceiptHeader", "Id");
                        DevExpress.XtraEditors.XtraMessageBox.Show(ss1);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the query, the constraint check or the dialogs is shown to
                    // the user instead of being thrown to the caller.
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
                }
            }
        }
       

        #region Properties
        /// <summary>
        /// Each address helper in this region follows the same pattern: a receipt that isNullEntity
        /// rejects (null, null entity or no CompanyCode) yields an empty string, otherwise the
        /// value comes from cCompanyLocation for the receipt's CompanyLocation.
        /// </summary>
        public static string StoreName(ReceiptHeader receiptHeader)
        {
            if (isNullEntity(receiptHeader))
                return "";
            else
                return cCompanyLocation.StoreName(receiptHeader.CompanyLocation);
        }

        public static string Address1(ReceiptHeader receiptHeader)
        {
            if (isNullEntity(receiptHeader))
                return "";
            else
                return cCompanyLocation.Address1(receiptHeader.CompanyLocation);
        }

        public static string Address2(ReceiptHeader receiptHeader)
        {
            if (isNullEntity(receiptHeader))
                return "";
            else
                return cCompanyLocation.Address2(receiptHeader.CompanyLocation);
        }

        public static string City(ReceiptHeader receiptHeader)
        {
            if (isNullEntity(receiptHeader))
                return "";
            else
                return cCompanyLocation.City(receiptHeader.CompanyLocation);
        }

        public static string State(ReceiptHeader receiptHeader)
        {
            if (isNullEntity(receiptHeader))
                return "";
            else
                return cCompanyLocation.State(receiptHeader.CompanyLocation);
        }

        public static string Zip(ReceiptHeader receiptHeader)
        {
            if (isNullEntity(receiptHeader))
                return "";
            else
                return cCompanyLocation.Zip(receiptHeader.CompanyLocation);
        }

        public static string Phone(ReceiptHeader receiptHeader)
        {
            if (isNullEntity(receiptHeader))
                return "";
            else
                return cCompanyLocation.Phone(receiptHeader.CompanyLocation);
        }
        #endregion

        #region Delete Bad Data

        /// <summary>
        /// After a Yes, each unchanged company receipt saved with a negative Id gets a filled copy
        /// from ClearNegativeSavedIds_1, the old row loses its LocationId, and both are saved. A
        /// summary with the replaced count and the Id CHECK constraint result is shown at the end
        /// on every path, including when nothing is found or the user declines, in which case the
        /// count is 0.
        /// </summary>
        public static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            // Counts only receipts whose replacement was built; skipped or failed receipts are
            // left out of the final message.
            int count = 0;
            string ss = "";

            TraceFns.WriteLineIf(true, "Beginning Process of fixing negative ReceiptHeader ids saved to the database.");

            

            // listSave receives each new copy followed by its old receipt, so its count is twice
            // that of listAddNew; the added/updated figures below are derived from that pairing.
            EntityList<ReceiptHeader> listSave = new EntityList<ReceiptHeader>();
            EntityList<ReceiptHeader> listAddNew = new EntityList<ReceiptHeader>();

            EntityList<ReceiptHeader> listDelete = new EntityList<ReceiptHeader>();
            EntityList<ReceiptHeader> listBad = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.IdEntityColumn, EntityQueryOp.LT, 0);

            // Rows with a null LocationId or ReceiptNum are never picked up. Because the repair
            // nulls the old row's LocationId, a row handled on an earlier run drops out of this
            // query on the next one.
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.NE, null);
            query.AddClause(ReceiptHeader.ReceiptNumEntityColumn, EntityQueryOp.NE, null);
                // Oldest CreateDate first, so replacements are built in the order the originals
                // were created.
                query.AddOrderBy(ReceiptHeader.CreateDateEntityColumn, ListSortDirection.Ascending);

            listBad.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.DataSourceThenCache));

            if (listBad.Count > 0)
            {
            string ss0 = string.Format("Found {0} ReceiptHeaders saved with negative ids.", cConvert.ToString(listBad.Count));
            ss0 = ss0 + Environment.NewLine + "Do you want to continue?";
            // A No here skips every change, but the constraint check and summary below still run
            // with a count of 0.
            DialogResult dgresult = XtraMessageBox.Show(ss0, "Confirm", MessageBoxButtons.YesNo);
            if (dgresult == DialogResult.Yes)
            {

                TraceFns.WriteLineIf(true, string.Format("Found {0} ReceiptHeaders saved with negative ids.", cConvert.ToString(listBad.Count)));

                foreach (ReceiptHeader item in listBad)
                {
                    // Only records with no pending local changes are replaced; any other row state
                    // is written to the trace and the receipt is neither copied nor counted.
                    if (item.RowState == DataRowState.Unchanged)
                    {
                        TraceFns.WriteLineIf(true, string.Format("Processing Entity with PrimaryKey: {0}", cConvert.ToString(item.PrimaryKey)));
                        // A null result means the copy could not be created or filled; the old
                        // receipt is then left as it was and is not put into the save batch.
                        ReceiptHeader itemNew = ClearNegativeSavedIds_1(pPersMgr, item);
                        if (itemNew != null)
                        {
                            // Each success adds the new copy and its modified original together,
                            // so the two are saved in the same batch.
                            listAddNew.Add(itemNew);
                            listSave.Add(itemNew);
                            listSave.Add(item);
                            listDelete.Add(item);

                            count++;
                        }
                    }
                    else
                    {
                        string sErr = string.Format("Entity with PrimaryKey: {0} does not have a RowState of Unchanged. Cannot Process", cConvert.ToString(item.PrimaryKey));

                        TraceFns.WriteLineIf(true, sErr);
                    }
                }


                if (listSave.Count > 0)
                {
                    // Example: three replacements give listAddNew 3 and listSave 6, so the message
                    // reads 3 added and 3 updated.
                    int num1 = listAddNew.Count;
                    int num2 = listSave.Count - listAddNew.Count;
                    string s1 = string.Format("Saving {0} added and {1} updated records to the database", num1, num2);

                    TraceFns.WriteLineIf(true, s1);

                    // The batch of copies and originals is saved first through SaveChanges_Catch;
                    // SaveChanges_Basic then saves whatever else is still pending in the manager.
                    cPersistenceHelper.SaveChanges_Catch(pPersMgr, listSave);

                    TraceFns.WriteLineIf(true, "Saving all remaining changes to the database");

                    cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                    DevExpress.XtraEditors.XtraMessageBox.Show("All Changes Saved to database.");
                }
            }
            }

            // Check CheckConstraint
            string sCheck = cModelHelper.CheckCheckConstraint(pPersMgr, "ReceiptHeader", "Id");


            // The placeholders {0} and {1} are built into the text piece by piece and filled only
            // by the final Format call, with the replaced count and the constraint text.
            string s2 = string.Format("dbo.ReceiptHeader");
            s2 = s2 + Environment.NewLine + "Found and corrected {0} record(s) with negative Ids.";
            s2 = s2 + Environment.NewLine + "CHECK Constraint: {1}";

            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(s2, count, sCheck));
        }

        /// <summary>
        /// Builds the replacement for one receipt: a new entity from CreateReceiptHeader with up to
        /// 50 retries, the listed fields copied over, then the old receipt's LocationId set to
        /// null. Any exception is traced and gives null, and a copy that was already created is
        /// deleted first.
        /// </summary>
        public static ReceiptHeader ClearNegativeSavedIds_1(PersistenceManager pPersMgr, ReceiptHeader itemOld)
        {
            ReceiptHeader itemNew = null;
            try
            {
                // If every creation attempt fails, itemNew is null and the first assignment below
                // throws; the catch then turns that into a null result with nothing to delete.
                itemNew = CreateReceiptHeader(pPersMgr, itemOld, 50);
                TraceFns.WriteLineIf(true, "Replacement ReceiptHeader Created.");

                // Only the fields listed here are copied; every other field, CreateDate and
                // ModifyDate among them, keeps the value the new entity was created with.
                itemNew.Archived = itemOld.Archived;
                itemNew.ChangeDue = itemOld.ChangeDue;
                itemNew.CompanyCode = itemOld.CompanyCode;
                itemNew.CreatedBy = itemOld.CreatedBy;

                itemNew.CustomerCode = itemOld.CustomerCode;

                itemNew.DiscPerc = itemOld.DiscPerc;
                itemNew.DiscReason = itemOld.DiscReason;

                itemNew.EstimateHeaderId = itemOld.EstimateHeaderId;

                itemNew.HasBeenHeld = itemOld.HasBeenHeld;

                itemNew.IsTaxInclusive = itemOld.IsTaxInclusive;

                // LocationId and ReceiptNum were also passed to ReceiptHeader.Create above; they
                // are assigned again here along with the other fields.
                itemNew.LocationId = itemOld.LocationId;
                itemNew.LoyaltyId = itemOld.LoyaltyId;
                itemNew.LoyaltyPointsEarned = itemOld.LoyaltyPointsEarned;
                itemNew.Notes1 = itemOld.Notes1;
                itemNew.Notes2 = itemOld.Notes2;
                itemNew.Notes3 = itemOld.Notes3;
                itemNew.Notes4 = itemOld.Notes4;
                itemNew.NotesLong = itemOld.NotesLong;

                itemNew.OrigRecId = itemOld.OrigRecId;
                itemNew.OrigSoId = itemOld.OrigSoId;

                itemNew.ReceiptDateTime = itemOld.ReceiptDateTime;
                itemNew.ReceiptDiscAmt = itemOld.ReceiptDiscAmt;
                itemNew.ReceiptNum = itemOld.ReceiptNum;
                itemNew.ReceiptType = itemOld.ReceiptType;

                itemNew.ReferalName = itemOld.ReferalName;
                itemNew.ReferalTypeId = itemOld.ReferalTypeId;
                itemNew.RestockingFee = itemOld.RestockingFee;

                itemNew.SaleCouponId = itemOld.SaleCouponId;
                itemNew.SubTotal = itemOld.SubTotal;

                itemNew.Tax = itemOld.Tax;
                itemNew.TaxGroupId = itemOld.TaxGroupId;
                itemNew.TenderAmount = itemOld.TenderAmount;

                itemNew.Total = itemOld.Total;
                itemNew.TotalARPayments = itemOld.TotalARPayments;
                itemNew.TotalRecQty = itemOld.TotalRecQty;
                itemNew.TotalSales = itemOld.TotalSales;

                itemNew.VoidBy = itemOld.VoidBy;
                itemNew.VoidReason = itemOld.VoidReason;
                itemNew.VoidTime = itemOld.VoidTime;

                TraceFns.WriteLineIf(true, "Basic Fields Set");

                // This has to remain after all the copying: it is the only change made to the old
                // receipt, so a failure in any earlier step leaves the old row untouched. It also
                // takes the old row out of the repair query's LocationId filter on later runs.
                itemOld.LocationId = null;
                TraceFns.WriteLineIf(true, "Old Entity ReceiptHeader link cleared.");

                return itemNew;

            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(true, "Exception during processing. Message: " + ex.Message);
                // Deleting the partial copy keeps it from staying in the manager as a new entity
                // that a later save would write.
                if (itemNew != null) itemNew.Delete();
                return null;
            }
        }

        /// <summary>
        /// Tries ReceiptHeader.Create and, on an exception, calls itself with attemptCount one
        /// lower until it reaches 0. With attemptCount 50 that makes at most 51 tries, and with 0
        /// just one. When every try fails it returns null, and the exception itself never reaches
        /// the caller.
        /// </summary>
        public static ReceiptHeader CreateReceiptHeader(PersistenceManager pPersMgr, ReceiptHeader itemOld, int attemptCount)
        {
            ReceiptHeader itemNew = null;
            try
            { itemNew = ReceiptHeader.Create(pPersMgr, itemOld.LocationId, itemOld.ReceiptNum); }
            catch (Exception)
            {
                // Try to create it from the server again if one failed
                if (attemptCount > 0)
                {
                    attemptCount--;
                    itemNew = CreateReceiptHeader(pPersMgr, itemOld, attemptCount);
                }
            }
            return itemNew;
        }
        #endregion


        #region GetList

        // getList = This method is used to retrieve the data to be presented in reports etc.
        public static EntityList<ReceiptHeader> getList(PersistenceManager pPersMgr, DateTime pStartTime, DateTime pEndTime, ArrayList pReceiptType)
        {
            // Report query for the current user's company: receipts whose ReceiptDateTime lies
            // between the two times and whose ReceiptType is in pReceiptType, with their details.
            // Results are read page by page until the last page.
            EntityList<ReceiptHeader> pReceiptHeader = new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStartTime, pEndTime);
            query.AddClause("ReceiptType", EntityQueryOp.In, pReceiptType);

            // Employees without SeeOtherStoresInHO only get receipts from the locations listed in
            // the FilterLocationIds setting; everyone else gets every location of the company.
            if (!cEmployee.SeeOtherStoresInHO)
                query.AddClause("LocationId", EntityQueryOp.In, Settings.DefaultSettings.Default.FilterLocationIds);

            // Loads each header's ReceiptDetail rows in the same fetch, so callers can walk the
            // details without further queries.
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            PagedRdbQuery pagedQuery;
            pagedQuery = new PagedRdbQuery(query);
            // Pages of 5000 rows that do not overlap: 12,000 matches take three fetches of 5000,
            // 5000 and 2000.
            pagedQuery.PageSize = 5000;
            pagedQuery.PagesShouldOverlap = false;

            pReceiptHeader.AddRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, QueryStrategy.Normal));

            // IsLastPage is checked after each fetch, so the first fetch always happens, even when
            // nothing matches.
            while (pagedQuery.IsLastPage == false)
            {
                pagedQuery.NextPage();
                pReceiptHeader.AddRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, QueryStrategy.Normal));
            }

            return pReceiptHeader;
        }

        public static EntityList<ReceiptHeader> getList(
            ArrayList pLocIds
            , DateTime? pStart
            , DateTime? pEnd
            , ArrayList pTypes
            )
        {
            // Merges recently modified receipts into xMainForm.mPersMgr before the query; the list
            // it returns is not used, only its effect on the cache.
            getModifyDateGreaterThan();

            // This query has no company clause; the location list alone sets the scope. It runs on
            // the shared manager with the Normal strategy and brings detail and tender rows along.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, pLocIds);
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, pTypes);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);

            return xMainForm.mPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.Normal);
        }

        public static EntityList<ReceiptHeader> getList(
              PersistenceManager pPersMgr
            , ArrayList pLocIds
            , DateTime? pStart
            , DateTime? pEnd
            , ArrayList pTypes
            )
        {
            // Same filters as the overload above, but on the given manager, with no refresh
            // beforehand and no tender rows.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, pLocIds);
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, pTypes);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return pPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.Normal);
        }

        /// <summary>
        /// Customer lists longer than 100 are split. While more than 100 remain, the first 100 are
        /// removed and sent through a recursive call, and this call queries the rest. Example: 250
        /// codes give recursive calls for codes 1–100 and 101–200, then this call queries the last
        /// 50; exactly 100 codes go out in a single query.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_Cust(PersistenceManager pPersMgr, List<long> custCode)
        {
            EntityList<ReceiptHeader> pItems = new EntityList<ReceiptHeader>();

            // Works on a copy, so the caller's list is not shortened by the removals below.
            List<long> myCust = new List<long>();
            myCust.AddRange(custCode);

            while (myCust.Count > 100)
            {
                List<long> tempList = new List<long>();
                for (int i = 0; i < 100; i++)
                {
                    // Always takes the front entry; Remove drops the first value equal to it,
                    // which is that same front entry, even when the list holds duplicates.
                    long custId = myCust[0];
                    myCust.Remove(custId);
                    tempList.Add(custId);
                }

                pItems.AddRange(getList_Cust(pPersMgr, tempList));
            }


            // Receipt types 0 and 1, the codes that isType_Sale and isType_Return test for.
            List<long> tranTypes = new List<long>();
            tranTypes.Add(0L);
            tranTypes.Add(1L);


            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(Model.ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, tranTypes);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.In, myCust);

            // AddRange keeps the chunk results added above in the returned list. The query
            // filters on the trimmed myCust. The query runs on xMainForm.mPersMgr, not on
            // pPersMgr.
            pItems.AddRange(xMainForm.mPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.Normal));

            return pItems;
        }

        public static EntityList<ReceiptHeader> getList_Customer(PersistenceManager pPersMgr, DateTime dateStart, DateTime dateEnd
            , QueryStrategy queryStrategy)
        {
            // Customer receipts of the company in the range that match the shared
            // ReceiptTypeClause, with details, read in 5000-row pages using the caller's strategy.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            // NE null keeps only receipts that have a customer attached.
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            PagedRdbQuery pagedQuery;
            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = 5000;
            pagedQuery.PagesShouldOverlap = false;

            EntityList<ReceiptHeader> fItems = new EntityList<ReceiptHeader>();
            // ReplaceRange for the first page and AddRange afterwards, so the list ends up holding
            // every page in order.
            fItems.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy));

            while (pagedQuery.IsLastPage == false)
            {
                pagedQuery.NextPage();
                fItems.AddRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy));
            }


            return fItems;
        }

        /// <summary>The customer's receipts in the range, read as the connection allows (from the cache when offline).</summary>
        public static EntityList<ReceiptHeader> getList_Customer(long? pCustomerCode, DateTime pStart, DateTime pEnd)
        {
            return getList_Customer(pCustomerCode, pStart, pEnd, cCompany.StrategyVar(xMainForm.mPersMgr));
        }

        /// <summary>The customer's store credit receipts in the range, read as the connection allows.</summary>
        public static EntityList<ReceiptHeader> getList_CustomerStoreCredit(long? pCustomerCode, DateTime pStart, DateTime pEnd)
        {
            return getList_CustomerStoreCredit(pCustomerCode, pStart, pEnd, cCompany.StrategyVar(xMainForm.mPersMgr));
        }

        public static EntityList<ReceiptHeader> getList_Customer(long? pCustomerCode, DateTime pStart, DateTime pEnd
            , QueryStrategy queryStrategy)
        {
            // Always queries xMainForm.mPersMgr with the strategy given. The bounds are ordered
            // before Between: pStart at now and pEnd a month earlier become Between(pEnd, pStart),
            // bounds already in order pass through unchanged, and equal bounds use pEnd for both.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            // The customer screen gives its range latest first (now, then the period's start).
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart < pEnd ? pStart : pEnd, pStart < pEnd ? pEnd : pStart);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return xMainForm.mPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getList_CustomerSaleDate(PersistenceManager pPersMgr, long? pCustomerCode, DateTime? pStart, DateTime? pEnd
            , QueryStrategy queryStrategy)
        {

            // Same filters as the customer range query, but on the given manager and with the
            // bounds used in the order given, so a start later than the end matches nothing.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getList_CustomerSaleDateArCharge(PersistenceManager pPersMgr, long? pCustomerCode, DateTime? pStart, DateTime? pEnd
            , QueryStrategy queryStrategy)
        {
            // A customer's receipts in the range, narrowed by a tender subquery so that only
            // receipts with an AR Charge or OnAccount tender are returned.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            RdbSubquery subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            subquery.AddClause(Model.ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            subquery.AddClause(Model.ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "OnAccount");
            // AddOperator joins the two tender clauses just added with Or; a single tender can
            // only satisfy one of the two values.
            subquery.AddOperator(EntityBooleanOp.Or);

            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getList_CustomerSaleDateArPayment(PersistenceManager pPersMgr, long? pCustomerCode, DateTime? pStart, DateTime? pEnd
            , QueryStrategy queryStrategy)
        {
            // A customer's receipts in the range that carry a non-zero TotalARPayments.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            // The GT and LT clauses joined by the Or below keep totals above or below zero; a null
            // total satisfies neither comparison and is left out.
            query.AddClause(Model.ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.GT, 0.0M);
            query.AddClause(Model.ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.LT, 0.0M);
            query.AddOperator(EntityBooleanOp.Or);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getList_CustomerSaleDateArPayment2(PersistenceManager pPersMgr, long? pCustomerCode, DateTime? pStart, DateTime? pEnd
            , QueryStrategy queryStrategy)
        {
            // The counterpart of the query above: receipts with at least one detail flagged
            // IsARPayment whose header TotalARPayments is null or 0.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            RdbSubquery subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            subquery.AddClause(Model.ReceiptDetail.IsARPaymentEntityColumn, EntityQueryOp.EQ, true);

            query.AddClause(Model.ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.EQ, null);
            query.AddClause(Model.ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.EQ, 0.0M);
            query.AddOperator(EntityBooleanOp.Or);


            // No detail span here, unlike the other customer queries, so details are not loaded
            // together with these headers.
            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getLIst_CustomerStoreCredit(long? pCustomerCode)
        {
            // The query below reads only the shared cache. This refresh is what brings recently
            // modified receipts into it; receipts never loaded into xMainForm.mPersMgr are not
            // found. When offline the refresh does nothing and the cache is read as it stands.
            getModifyDateGreaterThan();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            // The subquery keeps receipts that have at least one tender of type Store Credit.
            RdbSubquery subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            subquery.AddClause(Model.ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");

            return xMainForm.mPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptHeader> getList_CustomerStoreCredit(long? pCustomerCode
            , DateTime pStart, DateTime pEnd
            , QueryStrategy queryStrategy)
        {
            // Refreshes the cache first, then reads the customer's store credit receipts in the
            // range from the shared manager with the given strategy.
            getModifyDateGreaterThan();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            // The customer screen gives its range latest first (now, then the period's start).
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart < pEnd ? pStart : pEnd, pStart < pEnd ? pEnd : pStart);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            RdbSubquery subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            subquery.AddClause(Model.ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");

            return xMainForm.mPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }
        public static EntityList<ReceiptHeader> getList_Paged(PersistenceManager pPersMgr, ArrayList pLocIds
            , DateTime? pStart, DateTime? pEnd
            , ArrayList pTypes
            , QueryStrategy queryStrategy
            )
        {
            // Location, range and type filters with details and tenders, read in pages of 1000
            // rows using the caller's strategy.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, pLocIds);
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, pTypes);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);

            PagedRdbQuery pagedQuery;
            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = 1000;
            pagedQuery.PagesShouldOverlap = false;

            EntityList<ReceiptHeader> listItems = new EntityList<ReceiptHeader>();

            listItems.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy));
            while (pagedQuery.IsLastPage == false)
            {
                pagedQuery.NextPage();
                listItems.AddRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy));
            }
            return listItems;
        }

        /// <summary>
        /// Retrieves all ReceiptHeaders by SaleDate
        /// ** retrieves from the Database
        /// </summary>
        public static EntityList<ReceiptHeader> getList_SaleDate(DateTime pStartTime, DateTime pEndTime)
        {
            // The query called next reads only the cache; the database is reached only through
            // this refresh.
            getModifyDateGreaterThan();
            return getList_SaleDate(pStartTime, pEndTime, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Retrieves all ReceiptHeaders by SaleDate
        /// ** retrieves from the Database
        /// </summary>
        public static EntityList<ReceiptHeader> getList_SaleDate(DateTime pStartTime, DateTime pEndTime, QueryStrategy queryStrategy)
        {
            // Current user's company, any receipt type, details included, always on the shared
            // manager whatever strategy is passed.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(Model.ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStartTime, pEndTime);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return xMainForm.mPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }
        public static EntityList<ReceiptHeader> getList_SaleDate(PersistenceManager pPersMgr, DateTime pStartTime, DateTime pEndTime)
        {
            // Same query on the given manager with the Normal strategy and no refresh first.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(Model.ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStartTime, pEndTime);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return pPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.Normal);
        }

        public static EntityList<ReceiptHeader> getList_SaleDateArCharge(PersistenceManager pPersMgr, DateTime? pStart, DateTime?  pEnd
            , QueryStrategy queryStrategy)
        {
            // Receipts of any customer in the range that were paid at least in part with an AR
            // Charge or OnAccount tender.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            RdbSubquery subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            subquery.AddClause(Model.ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            subquery.AddClause(Model.ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "OnAccount");
            subquery.AddOperator(EntityBooleanOp.Or);

            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getList_SaleDateArPayment(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd
            , QueryStrategy queryStrategy)
        {
            // Receipts of any customer in the range with a non-zero TotalARPayments; null totals
            // fail both comparisons.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            query.AddClause(Model.ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.GT, 0.0M);
            query.AddClause(Model.ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.LT, 0.0M);
            query.AddOperator(EntityBooleanOp.Or);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getList_SaleDateArPayment2(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd
            , QueryStrategy queryStrategy)
        {
            // Receipts of any customer with an IsARPayment detail and a null or zero
            // TotalARPayments.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            RdbSubquery subquery = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            subquery.AddClause(Model.ReceiptDetail.IsARPaymentEntityColumn, EntityQueryOp.EQ, true);

            query.AddClause(Model.ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.EQ, null);
            query.AddClause(Model.ReceiptHeader.TotalARPaymentsEntityColumn, EntityQueryOp.EQ, 0.0M);
            query.AddOperator(EntityBooleanOp.Or);

            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getList_SaleDateStore(PersistenceManager pPersMgr, long? pInvGroupId, DateTime pStartTime, DateTime pEndTime, QueryStrategy queryStrategy)
        {
            // Reads the inventory group's receipts in Id order, one slice at a time. Each slice
            // asks for Ids above the last Id seen, and the loop stops once a slice comes back
            // short.
            EntityList<ReceiptHeader> listPage = new EntityList<ReceiptHeader>();
            int pageSize = 5000;
            // Starting at 0 with the GT clause means receipts with Id 0 or below are never
            // returned.
            long minId = 0;

            int iCount = 0;
            // Example: 12,000 matches give slices of 5000, 5000 and 2000, and the short slice ends
            // the loop; exactly 10,000 take a third call that returns 0 rows.
            do
            {
                EntityList<ReceiptHeader> listTemp = getList_SaleDateStore_retrieve(pPersMgr, pInvGroupId, pStartTime, pEndTime, pageSize, minId, queryStrategy);
                iCount = listTemp.Count;
                if (listTemp.Count > 0)
                {
                    listPage.AddRange(listTemp);
                    // Last() holds the highest Id because the slice is ordered by Id ascending.
                    minId = listTemp.Last().Id;
                }
            } while (iCount >= pageSize);

            return listPage;
        }

        public static EntityList<ReceiptHeader> getList_SaleDateStore_retrieve(PersistenceManager pPersMgr, long? pInvGroupId
            , DateTime pStartTime, DateTime pEndTime
            , int pageSize, long minId
            , QueryStrategy queryStrategy
            )
        {
            // One slice: up to pageSize receipts with Id above minId, ordered by Id, from
            // locations whose InvGroupId equals pInvGroupId. Only the first page of the paged
            // query is fetched; getList_SaleDateStore moves on by raising minId.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(Model.ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStartTime, pEndTime);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);

            query.AddClause(Model.ReceiptHeader.IdEntityColumn, EntityQueryOp.GT, minId);
            query.AddOrderBy(Model.ReceiptHeader.IdEntityColumn, ListSortDirection.Ascending);

            // The subquery through the location relation keeps receipts whose CompanyLocation has
            // the given InvGroupId.
            RdbSubquery subquery = query.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            subquery.AddClause(Model.CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            PagedRdbQuery pagedQuery;
            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = pageSize;
            pagedQuery.PagesShouldOverlap = false;




            return pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getList_SaleDateStoreArCharge(PersistenceManager pPersMgr, long? pInvGroupId, DateTime pStartTime, DateTime pEndTime
            , QueryStrategy queryStrategy)
        {

            // Combines the inventory group subquery with the AR Charge or OnAccount tender
            // subquery, in a single fetch with no paging.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(Model.ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStartTime, pEndTime);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);

            RdbSubquery subquery1 = query.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            subquery1.AddClause(Model.CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);

            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            RdbSubquery subquery2 = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            subquery2.AddClause(Model.ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            subquery2.AddClause(Model.ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "OnAccount");
            subquery2.AddOperator(EntityBooleanOp.Or);

            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getList_Wkst(PersistenceManager pPersMgr
            , string pLocationId, DateTime pStart, DateTime pEnd
            , QueryStrategy queryStrategy
            )
        {
            // One location's receipts in the range, with no spans, so details are not loaded
            // together with them.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);

            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> getModifyDateGreaterThan()
        {
           // Offline, this returns an empty list at once without touching the cache or the
           // database.
           if (cCompany.IsOffline())
                return new EntityList<ReceiptHeader>();

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            // Descending ModifyDate with a page size of 1, read CacheOnly, gives the most recently
            // modified receipt already held in the shared manager.
            query.AddOrderBy(Model.ReceiptHeader.ModifyDateEntityColumn, ListSortDirection.Descending);

            PagedRdbQuery pagedQuery;
            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = 1;
            pagedQuery.PagesShouldOverlap = false;

            ReceiptHeader newestReceipt = xMainForm.mPersMgr.GetEntity<ReceiptHeader>(pagedQuery, QueryStrategy.CacheOnly);
            DateTime modifyFilter = new DateTime(2019, 1, 1);


            // isNullEntity covers both no receipt found and a receipt without a CompanyCode;
            // either case, or a missing ModifyDate, keeps the fixed fallback cutoff.
            if (!isNullEntity(newestReceipt))
                if (newestReceipt.ModifyDate.HasValue)
                    modifyFilter = newestReceipt.ModifyDate.Value;

            return getModifyDateGreaterThan(modifyFilter);
        }

        public static EntityList<ReceiptHeader> getModifyDateGreaterThan(DateTime? modifyDate)
        {
            // Start time for the elapsed time logged below.
            DateTime dtStart = DateTime.Now;
            EntityList<ReceiptHeader> items = new EntityList<ReceiptHeader>();

            // Example: a modifyDate of 10:00 gives a cutoff of 22:00 on the previous day, so
            // changes from the twelve hours before the newest cached one are fetched again.
            DateTime filter = cConvert.ToDateTime(modifyDate).AddHours(-12);

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.ModifyDateEntityColumn, EntityQueryOp.GT, filter);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);


            // Fetches from the database and merges into the cache with PreserveChanges, so
            // receipts edited locally keep their pending values. Details, staff and tenders come
            // in the same fetch.
            items.ReplaceRange(xMainForm.mPersMgr.GetEntities<ReceiptHeader>(query, new QueryStrategy(FetchStrategy.DataSourceAndCache, MergeStrategy.PreserveChanges)));


            cDebug.log_InvList(string.Format("ReceiptHeader getModifyDateGreaterThan, Count: {0}, Cutoff: {1},", items.Count, filter), dtStart);

            return items;
        }

        public static ReceiptHeader getSingle(long headerId)
        {
            // Looks up the Id in the cache only, on the shared manager. Returns null when the
            // receipt is not cached or isNullEntity rejects it, and never queries the database.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.IdEntityColumn, EntityQueryOp.EQ, headerId);

            PagedRdbQuery pagedQuery;
            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = 1;
            pagedQuery.PagesShouldOverlap = false;

            ReceiptHeader fItem = xMainForm.mPersMgr.GetEntity<ReceiptHeader>(pagedQuery, QueryStrategy.CacheOnly);

            if (isNullEntity(fItem))
                return null;
            else
                return fItem;
        }

        #endregion

        #region new Properties

        public static EntityQueryClause ReceiptTypeSaleReturn
        {
            get
            {
                // Builds a new clause on every get: ReceiptType In (0, 1).
                ArrayList tranTypes = new ArrayList();
                tranTypes.Add(0);
                tranTypes.Add(1);

                EntityQueryClause returnClause = new EntityQueryClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, tranTypes);
                return returnClause;
            }
        }

        #endregion

        #region new helpers

        // Location
        public static Int64 InvGroupId(ReceiptHeader pHeader)
        {
            Int64 iInvGroupId = 0;

            // The value comes from cCompanyLocation for the receipt's CompanyLocation.
            iInvGroupId = cCompanyLocation.InvGroupId(pHeader.CompanyLocation);

            return iInvGroupId;
        }




        public static bool isComplexReturn(ReceiptHeader pHeader)
        {
            // True only for a return (type 1) whose OrigRecId is set and not 0. A null header
            // gives false through isType_Return's own catch.
            try { return (isType_Return(pHeader) && pHeader.OrigRecId.HasValue && (pHeader.OrigRecId.GetValueOrDefault() != 0)); }
            catch { return false; }
        }


        public static bool isNullEntity(ReceiptHeader pItem)
        {
            // Counts as empty in three cases: a null reference, the persistence layer's null
            // entity, or a record with no CompanyCode. A half-formed entity is therefore treated
            // like a missing one.
            if (pItem == null)
                return true;
            else if (pItem.IsNullEntity)
                return true;
            else if (!pItem.CompanyCode.HasValue)
                return true;
            else
                return false;
        }

        public static bool isType_Cancelled(ReceiptHeader pHeader)
        {
            // Each type check compares ReceiptType with one fixed code; a null header throws
            // inside the try and yields false.
            try { return (pHeader.ReceiptType == 2L); }
            catch { return false; }
        }

        public static bool isType_Defective(ReceiptHeader pHeader)
        {
            try { return (pHeader.ReceiptType == 4L); }
            catch { return false; }
        }

        public static bool isType_Held(ReceiptHeader pHeader)
        {
            try { return (pHeader.ReceiptType == 5L); }
            catch { return false; }
        }

        public static bool isType_LostSale(ReceiptHeader pHeader)
        {
            try { return (pHeader.ReceiptType == 6L); }
            catch { return false; }
        }


        public static bool isType_Return(ReceiptHeader pHeader)
        {
            try { return (pHeader.ReceiptType == 1L); }
            catch { return false; }
        }

        public static bool isType_Sale(ReceiptHeader pHeader)
        {
            try { return (pHeader.ReceiptType == 0L); }
            catch { return false; }
        }

        public static bool isType_SaleOrReturn(ReceiptHeader pHeader)
        {
            // True for code 0 or code 1.
            try { return isType_Sale(pHeader) || (isType_Return(pHeader)); }
            catch { return false; }
        }

        public static bool isType_Void(ReceiptHeader pHeader)
        {
            try { return (pHeader.ReceiptType == 3L); }
            catch { return false; }
        }

        public static EntityList<ReceiptHeader> getByDate(PersistenceManager pPersMgr, DateTime dateStart, DateTime dateEnd
                                            , QueryStrategy queryStrategy)
        {
            // The company's receipts in the range that match ReceiptTypeClause, with details, read
            // in 5000-row pages using the caller's strategy.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);


            PagedRdbQuery pagedQuery;
            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = 5000;
            pagedQuery.PagesShouldOverlap = false;


            EntityList<ReceiptHeader> fItems = new EntityList<ReceiptHeader>();

            // retrieve all headers
            fItems.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy));
            while (pagedQuery.IsLastPage == false)
            {
                pagedQuery.NextPage();
                fItems.AddRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy));
            }
            return fItems;
        }

        public static EntityList<ReceiptHeader> getByDate(PersistenceManager pPersMgr
            , Int64 invGroupId, DateTime dateStart, DateTime dateEnd
            , QueryStrategy queryStrategy, long? minId = null
            )
        {
            // Each call reads up to 5000 receipts above minId, ordered by Id, from the group's
            // locations; a full page makes it call itself with the last Id. Example: 11,000
            // matches give calls returning 5000, 5000 and 1000, appended in Id order. A null minId
            // omits the Id clause, so the first call has no lower Id bound.
            int pageSize = 5000;

            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            if (minId.HasValue)
                query.AddClause(Model.ReceiptHeader.IdEntityColumn, EntityQueryOp.GT, minId.Value);
            query.AddOrderBy(Model.ReceiptHeader.IdEntityColumn, ListSortDirection.Ascending);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            RdbSubquery subquery = query.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            subquery.AddClause(Model.CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            PagedRdbQuery pagedQuery;
            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = pageSize;
            pagedQuery.PagesShouldOverlap = false;

            EntityList<ReceiptHeader> fItems = new EntityList<ReceiptHeader>();
            fItems.AddRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy));

            if (fItems.Count >= pageSize)
            {
                // The last entry holds the highest Id, because the page is ordered by Id
                // ascending.
                long lastId = fItems.Last().Id;
                fItems.AddRange(getByDate(pPersMgr, invGroupId, dateStart, dateEnd, queryStrategy, lastId));
            }
            return fItems;
        }

        // Misc
        public static string GetReceiptTitleLabel(ReceiptHeader pHeader)
        {
            // Fallback title for codes not listed below and for the case where reading the type
            // throws.
            string sTitle = "Customer Receipt";

            try
            {
                // Code 7 has a title here but no matching isType_ check in this class.
                switch (pHeader.ReceiptType)
                {
                    case 2:
                        sTitle = "Canceled Receipt";
                        break;

                    case 4:
                        sTitle = "Defective Receipt";
                        break;

                    case 5:
                        sTitle = "Held Receipt";
                        break;

                    case 6:
                        sTitle = "Lost Sale Receipt";
                        break;

                    case 1:
                        sTitle = "Return Receipt";
                        break;

                    case 0:
                        sTitle = "Customer Receipt";
                        break;

                    case 3:
                        sTitle = "Voided Receipt";
                        break;

                    case 7:
                        sTitle = "Demo Receipt";
                        break;

                    default:
                        break;
                }

            }
            catch { }

            return sTitle;
        }

        public static DateTime? oldestReceiptDate(PersistenceManager pPersMgr)
        {
            try
            {
                // Ascending ReceiptDateTime with null dates excluded, so the first entity returned
                // holds the oldest date. No match or any exception gives null.
                RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
                query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.NE, null);
                query.AddOrderBy(ReceiptHeader.ReceiptDateTimeEntityColumn, ListSortDirection.Ascending);

                ReceiptHeader oldestReceipt = pPersMgr.GetEntity<ReceiptHeader>(query, QueryStrategy.Normal);

                if (!isNullEntity(oldestReceipt))
                    return oldestReceipt.ReceiptDateTime;
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }

        public static int receiptCount(PersistenceManager pPersMgr)
        {
            DateTime dtStart = DateTime.Now;

            int iReceiptCount = 0;
            try
            {
                // Counts with pass-through SQL through cDynamicEntity instead of loading entities;
                // the company code is formatted straight into the statement.
                string sSql = "SELECT COUNT([Id]) FROM [dbo].[ReceiptHeader] WHERE [CompanyCode] = {0}";

                sSql = string.Format(sSql, cCompany.CompanyCode);



                EntityList<DynamicEntity> results = cDynamicEntity.GetEntities(pPersMgr, nameof(cReceiptHeader.receiptCount), sSql);

                // A missing level anywhere in the result leaves the count at 0; exceptions are
                // logged and also give 0.
                if (results != null)
                    if (results.Count > 0)
                        if (results[0].ItemArray != null)
                            if (results[0].ItemArray.Count() > 0)
                            {
                                object value = results[0].ItemArray[0];
                                iReceiptCount = cConvert.ToInt(value);
                            }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, nameof(cReceiptHeader.receiptCount));
            }
            // Elapsed time is logged whether or not the count succeeded.
            cDebug.log_General("PassthruRdbQuery receiptCount", dtStart);
            return iReceiptCount;

        }

        public static int receiptCount(PersistenceManager pPersMgr, string locationId)
        {
            DateTime dtStart = DateTime.Now;

            int iReceiptCount = 0;
            try
            {
                string sSql = "SELECT COUNT([Id]) FROM [dbo].[ReceiptHeader] WHERE [CompanyCode] = {0} AND [LocationId] = '{1}'";

                // Single quotes in locationId are doubled so the value stays inside its quoted
                // literal: A'B becomes 'A''B'. A null locationId becomes an empty string.
                sSql = string.Format(sSql, cCompany.CompanyCode, (locationId ?? "").Replace("'", "''"));



                EntityList<DynamicEntity> results = cDynamicEntity.GetEntities(pPersMgr, nameof(cReceiptHeader.receiptCount), sSql);

                if (results != null)
                    if (results.Count > 0)
                        if (results[0].ItemArray != null)
                            if (results[0].ItemArray.Count() > 0)
                            {
                                object value = results[0].ItemArray[0];
                                iReceiptCount = cConvert.ToInt(value);
                            }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, nameof(cReceiptHeader.receiptCount));
            }
            cDebug.log_General("PassthruRdbQuery receiptCount", dtStart);
            return iReceiptCount;

        }

        static private Type receiptCountType { get; set; }


        public static decimal TaxRate_Effective(ReceiptHeader pHeader)
        {
            decimal taxRate;
            taxRate = 0.0M;

            try
            {
                // Effective rate in percent: Tax divided by SubTotal, times 100, rounded to 6
                // places with decimal.Round's default banker's rounding. Example: SubTotal 80 and
                // Tax 6.5 give 0.08125 × 100 = 8.125.
                decimal salesTotal = cConvert.ToDecimal(pHeader.SubTotal);
                decimal taxPaidTotal = cConvert.ToDecimal(pHeader.Tax);

                // A zero SubTotal skips the division and returns 0; so does any exception, caught
                // below.
                if (salesTotal != 0.0M)
                {
                    decimal taxRatio = taxPaidTotal / salesTotal;
                    decimal taxRatioNormalized = taxRatio * 100;
                    decimal taxRateRounded = decimal.Round(taxRatioNormalized, 6);
                    taxRate = taxRateRounded;
                }
            }
            catch { }

            return taxRate;
        }



        public static decimal TaxRate_Full(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            decimal dTaxRate;
            dTaxRate = 0.0M;

            try
            {
                // Without a TaxGroupId, or on any exception, the rate stays 0; otherwise cTaxGroup
                // works it out from the group's Id.
                if (pHeader.TaxGroupId.HasValue)
                    dTaxRate = cTaxGroup.TaxRate_Full(pPersMgr, cConvert.ToInt64(pHeader.TaxGroupId));
            }

            catch { }

            return dTaxRate;
        }

        public static void TotalReceiptSales(PersistenceManager pPersMgr)
        {
            try
            {
                // Reads the first 1000 sales and returns of the company, oldest first, into a
                // local list. Nothing is returned, and errors are swallowed.
                RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
                query.AddClause(Model.ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                ArrayList tranTypes = new ArrayList();
                tranTypes.Add(0L);
                tranTypes.Add(1L);
                query.AddClause(Model.ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, tranTypes);
                query.AddOrderBy(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, ListSortDirection.Ascending);

                PagedRdbQuery pagedQuery;
                pagedQuery = new PagedRdbQuery(query);
                pagedQuery.PageSize = 1000;
                pagedQuery.PagesShouldOverlap = false;

                EntityList<ReceiptHeader> fItems = new EntityList<ReceiptHeader>();
                fItems.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, QueryStrategy.Normal));
            }
            catch { }
        }

        private static void TotalReceiptSales_Process(PersistenceManager pPersMgr, EntityList<ReceiptHeader> list01)
        {
        }

        public static void TotalRecQty_update(PersistenceManager pPersMgr, ReceiptHeader receiptHeader)
        {
            decimal dRecQty;
            dRecQty = 0.0M;

            // Details are found by the header's LocationId and ReceiptNum rather than through the
            // entity relation, and summed through cConvert.ToDecimalABV. A receipt with no details
            // gets 0.
            EntityList<ReceiptDetail> items = new EntityList<ReceiptDetail>();
            items.ReplaceRange(
                cPersistenceHelper.GetReceiptDetail_byHeader(pPersMgr, receiptHeader.LocationId, receiptHeader.ReceiptNum));

            foreach (ReceiptDetail detail in items)
            {
                dRecQty = dRecQty + cConvert.ToDecimalABV(detail.Quantity);
            }

            // The total is only set on the entity; saving is left to the caller.
            receiptHeader.TotalRecQty = dRecQty;
        }

        public static bool UpdateTotalQtyData(PersistenceManager pPersMgr)
        {
            try
            {
                string sResult = "";
                // Runs UpdateTotalRecQty on the server. The result is true only when the method
                // returns exactly Completed; any other text, a null, or an exception gives false.
                sResult = (string) pPersMgr.InvokeServerMethod(Model.ReceiptHeader.UpdateTotalRecQty);
                cDebug.log_General(string.Format("UpdateTotalQtyData Result: {0}", sResult));
                if (sResult == "Completed") return true;

                return false;

            }
            catch { return false; }
        }

        /// <summary>
        /// Fills TotalRecQty for one page of receipts where it is null, newest first, then saves
        /// all pending changes in the manager. Returns the number processed, which is 0 on any
        /// failure. Run it again to handle further pages.
        /// </summary>
        public static int UpdateTotalQtyData2(PersistenceManager pPersMgr, int pageSize)
        {
            int iCount = 0;

            try
            {
                RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
                query.AddClause(cPersistenceHelper.CompanyCodeClause);
                // Each processed receipt gets a non-null TotalRecQty. Once saved, it no longer
                // matches this filter, so the next run's first page holds the next batch.
                query.AddClause(Model.ReceiptHeader.TotalRecQtyEntityColumn, EntityQueryOp.EQ, null);
                query.AddOrderBy(Model.ReceiptHeader.ReceiptDateTimeEntityColumn, ListSortDirection.Descending);

                PagedRdbQuery pagedQuery;
                pagedQuery = new PagedRdbQuery(query);
                pagedQuery.PageSize = pageSize;
                pagedQuery.PagesShouldOverlap = false;

                EntityList<ReceiptHeader> fItems = new EntityList<ReceiptHeader>();
                // Only the first page of the paged query is fetched on each call.
                fItems.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(pagedQuery, QueryStrategy.Normal));

                iCount = 0;

                int iChkCount = fItems.Count;

                WindowsApplication2.Prompts.cProgressBox.Show();
                // The progress display runs from 0 up to the number of receipts fetched, and one
                // step is added per receipt in the loop.
                WindowsApplication2.Prompts.cProgressBox.UpdateProgress(iCount, iChkCount, "Updating TotalRecQty");

                foreach (ReceiptHeader receipt in fItems)
                {
                    iCount++;
                    WindowsApplication2.Prompts.cProgressBox.UpdateProgress(iCount, iChkCount, "Updating TotalRecQty");
                    TotalRecQty_update(pPersMgr, receipt);
                }

                WindowsApplication2.Prompts.cProgressBox.UpdateProgress(iCount, iChkCount, "Saving Changes");
                cPersistenceHelper.SaveAllChanges_General(pPersMgr);

                // Skipped on an exception; the catch closes the progress box then.
                WindowsApplication2.Prompts.cProgressBox.Close();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, nameof(cReceiptHeader.UpdateTotalQtyData2));
                WindowsApplication2.Prompts.cProgressBox.Close();
                // After a failure the count is reported as 0, even when some receipts were already
                // updated in memory.
                iCount = 0;
            }

            return iCount;
        }

        #endregion
    }
}
